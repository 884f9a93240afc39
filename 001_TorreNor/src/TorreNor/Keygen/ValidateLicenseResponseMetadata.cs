/*
 * Maps the meta block of a license-validation response: a raw timestamp string, the validity flag,
 * a detail text and a constant code.
 */
using Newtonsoft.Json;

namespace TorreNor.Keygen
{
    public class ValidateLicenseResponseMetadata
    {
        [JsonProperty("ts")]
        public string Ts { get; set; }

        /// <summary>
        /// Valid reads false when the key is absent, since bool has no null.
        /// </summary>
        [JsonProperty("valid")]
        public bool Valid { get; set; }

        [JsonProperty("detail")]
        public string Detail { get; set; }

        [JsonProperty("constant")]
        public string Constant { get; set; }
    }
}
