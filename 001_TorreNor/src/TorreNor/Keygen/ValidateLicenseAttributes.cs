/*
 * Maps the attributes object of a license-validation JSON response onto properties through
 * Newtonsoft.Json, binding each property by its JsonProperty key rather than its C# name.
 */
using Newtonsoft.Json;

namespace TorreNor.Keygen
{
    public class ValidateLicenseAttributes
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }

        /// <summary>
        /// Expiry, Created and Updated stay raw strings, so any date parsing falls to the caller.
        /// </summary>
        [JsonProperty("expiry")]
        public string Expiry { get; set; }

        /// <summary>
        /// Uses and MaxUses are 64-bit, so counts beyond the int range still fit.
        /// </summary>
        [JsonProperty("uses")]
        public long Uses { get; set; }

        [JsonProperty("suspended")]
        public bool Suspended { get; set; }

        /// <summary>
        /// Scheme, MaxMachines, LastCheckIn and NextCheckIn are typed object, so Json.NET stores
        /// whatever arrives: null, a boxed primitive such as long or string, or a JToken for nested
        /// values.
        /// </summary>
        [JsonProperty("scheme")]
        public object Scheme { get; set; }

        [JsonProperty("encrypted")]
        public bool Encrypted { get; set; }

        [JsonProperty("strict")]
        public bool Strict { get; set; }

        [JsonProperty("floating")]
        public bool Floating { get; set; }

        [JsonProperty("concurrent")]
        public bool Concurrent { get; set; }

        [JsonProperty("protected")]
        public bool Protected { get; set; }

        [JsonProperty("maxMachines")]
        public object MaxMachines { get; set; }

        [JsonProperty("maxUses")]
        public long MaxUses { get; set; }

        [JsonProperty("requireCheckIn")]
        public bool RequireCheckIn { get; set; }

        [JsonProperty("lastCheckIn")]
        public object LastCheckIn { get; set; }

        [JsonProperty("nextCheckIn")]
        public object NextCheckIn { get; set; }

        [JsonProperty("metadata")]
        public Metadata Metadata { get; set; }

        [JsonProperty("created")]
        public string Created { get; set; }

        [JsonProperty("updated")]
        public string Updated { get; set; }
    }
}
