/*
 * Holds application settings that round-trip through JSON. Because of
 * ItemNullValueHandling.Ignore, nullable properties left unset are not written, so only configured
 * values are saved. BuildSummary turns the same non-null public properties into a readable line.
 */
using System.Linq;
using Newtonsoft.Json;

namespace TorreNor
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Settings
    {
        [JsonProperty("rmsSignInPassword")]
        public string RMSSignInPassword { get; set; }
        [JsonProperty("rmsElevatedSignInPassword")]
        public string RMSElevatedSignInPassword { get; set; }

        /// <summary>
        /// The misspelled and the corrected key map to two separate properties, so a document may
        /// fill either one; the one whose key is absent stays null and is not written back.
        /// </summary>
        [JsonProperty("isHeadquartersEnvironemt")]
        public bool? IsHeadquartersEnvironmentOld { get; set; }
        [JsonProperty("isHeadquartersEnvironment")]
        public bool? IsHeadquartersEnvironmentNew { get; set; }

        [JsonProperty("primarySuggestedBuyPeriodLength")]
        public int? PrimarySuggestedBuyPeriodLength { get; set; }
        [JsonProperty("secondarySuggestedBuyPeriodLength")]
        public int? SecondarySuggestedBuyPeriodLength { get; set; }

        [JsonProperty("isPurchaseOrderQuickReceiveAllAllowed")]
        public bool? IsPurchaseOrderQuickReceiveAllAllowed { get; set; }
        [JsonProperty("isPurchaseOrderSignatureCaptureRequired")]
        public bool? IsPurchaseOrderSignatureCaptureRequired { get; set; }

        /// <summary>
        /// This property is not nullable, so it is always serialized, and it reads as true when its
        /// key is missing from the input.
        /// </summary>
        [JsonProperty("rememberLicenseCredentials")]
        public bool RememberLicenseCredentials { get; set; } = true;
        [JsonProperty("licensePassword")]
        public string LicensePassword { get; set; }
        [JsonProperty("licenseUsername")]
        public string LicenseUsername { get; set; }
        [JsonProperty("licenseExpiryDate")]
        public long? LicenseExpiry { get; set; }

        [JsonProperty("userLimit")]
        public int? UserLimit { get; set; }
        [JsonProperty("productListLimit")]
        public int? ProductListLimit { get; set; }
        [JsonProperty("productListEntryLimit")]
        public int? ProductListEntryLimit { get; set; }

        [JsonProperty("printerDefaultId")]
        public int? PrinterDefaultId { get; set; }
        [JsonProperty("printerDefaultTemplateKey")]
        public string PrinterDefaultTemplateKey { get; set; }

        /// <summary>
        /// JsonIgnore keeps this runtime flag out of the JSON.
        /// </summary>
        [JsonIgnore]
        internal bool IsActive { get; set; } = true;
        internal string BuildSummary()
        {
            // GetProperties returns only public properties, so the internal IsActive is left out,
            // and null values are skipped. For example, with only UserLimit set to 5, the result
            // holds "UserLimit: 5" and "RememberLicenseCredentials: True", in whatever order
            // reflection returns them.
            return string.Join(", ", typeof(Settings).GetProperties().Where(p => p.GetValue(this) != null).Select(p => $"{p.Name}: {p.GetValue(this)}"));
        }
    }
}
