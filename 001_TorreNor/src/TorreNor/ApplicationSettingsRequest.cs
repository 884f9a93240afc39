/*
 * Holds a set of optional application settings as a request object that Newtonsoft.Json turns into
 * JSON, with each property mapped to a fixed camel-case key. Every value is a string or a nullable
 * type, so a property that was never set stays null and is left out of the JSON rather than being
 * sent as false or zero.
 */
using Newtonsoft.Json;

namespace TorreNor
{
    /// <summary>
    /// Ignoring null values means a property only shows up in the JSON once a caller has given it a
    /// value. Setting a property back to null removes its key again.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ApplicationSettingsRequest : BaseRequest
    {
        #region fields
        private string rmsSignInPassword;
        /// <summary>
        /// Nullable, so that an unset flag (null, omitted) differs from an explicit false, which is
        /// still written as "isHeadquartersEnvironment": false.
        /// </summary>
        private bool? isHeadquartersEnvironment;
        /// <summary>
        /// Nothing here checks the range, so zero or a negative length is sent unchanged.
        /// </summary>
        private int? primarySuggestedBuyPeriodLength;
        private int? secondarySuggestedBuyPeriodLength;
        private string rmsElevatedSignInPassword;
        private bool? isPurchaseOrderQuickReceiveAllAllowed;
        private bool? isPurchaseOrderSignatureCaptureRequired;
        private int? printerDefaultId;
        private string printerDefaultTemplateKey;
        #endregion
        #region properties
        /// <summary>
        /// Each JsonProperty name sets the JSON key apart from the C# name, so renaming a property
        /// does not change the wire format. For example, RMSSignInPassword is still written as
        /// "rmsSignInPassword".
        /// </summary>
        [JsonProperty("rmsSignInPassword")]
        public string RMSSignInPassword
        {
            get
            {
                return rmsSignInPassword;
            }
            set
            {
                rmsSignInPassword = value;
            }
        }

        [JsonProperty("isHeadquartersEnvironment")]
        public bool? IsHeadquartersEnvironment
        {
            get
            {
                return isHeadquartersEnvironment;
            }
            set
            {
                isHeadquartersEnvironment = value;
            }
        }

        [JsonProperty("primarySuggestedBuyPeriodLength")]
        public int? PrimarySuggestedBuyPeriodLength
        {
            get
            {
                return primarySuggestedBuyPeriodLength;
            }
            set
            {
                primarySuggestedBuyPeriodLength = value;
            }
        }

        [JsonProperty("secondarySuggestedBuyPeriodLength")]
        public int? SecondarySuggestedBuyPeriodLength
        {
            get
            {
                return secondarySuggestedBuyPeriodLength;
            }
            set
            {
                secondarySuggestedBuyPeriodLength = value;
            }
        }

        [JsonProperty("rmsElevatedSignInPassword")]
        public string RMSElevatedSignInPassword
        {
            get
            {
                return rmsElevatedSignInPassword;
            }
            set
            {
                rmsElevatedSignInPassword = value;
            }
        }

        [JsonProperty("isPurchaseOrderQuickReceiveAllAllowed")]
        public bool? IsPurchaseOrderQuickReceiveAllAllowed
        {
            get
            {
                return isPurchaseOrderQuickReceiveAllAllowed;
            }
            set
            {
                isPurchaseOrderQuickReceiveAllAllowed = value;
            }
        }

        [JsonProperty("isPurchaseOrderSignatureCaptureRequired")]
        public bool? IsPurchaseOrderSignatureCaptureRequired
        {
            get
            {
                return isPurchaseOrderSignatureCaptureRequired;
            }
            set
            {
                isPurchaseOrderSignatureCaptureRequired = value;
            }
        }

        /// <summary>
        /// Nullable, so 0 is written as a real id and only null leaves the key out.
        /// </summary>
        [JsonProperty("printerDefaultId")]
        public int? PrinterDefaultId
        {
            get
            {
                return printerDefaultId;
            }
            set
            {
                printerDefaultId = value;
            }
        }

        [JsonProperty("printerDefaultTemplateKey")]
        public string PrinterDefaultTemplateKey
        {
            get
            {
                return printerDefaultTemplateKey;
            }
            set
            {
                printerDefaultTemplateKey = value;
            }
        }
        #endregion
        #region constructors

        /// <summary>
        /// Starts with every property null, so an object serialized with nothing set has none of
        /// these keys.
        /// </summary>
        public ApplicationSettingsRequest()
        {
        }
        #endregion
    }
}
