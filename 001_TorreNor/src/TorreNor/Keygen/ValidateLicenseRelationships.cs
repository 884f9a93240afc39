/*
 * Maps the relationships object of a license-validation response, binding each related resource by
 * its JSON key.
 */
using Newtonsoft.Json;

namespace TorreNor.Keygen
{
    public class ValidateLicenseRelationships
    {
        [JsonProperty("account")]
        public Account Account { get; set; }

        /// <summary>
        /// Product, Policy and User reuse the Account type, so they deserialize with the same shape
        /// as the account link.
        /// </summary>
        [JsonProperty("product")]
        public Account Product { get; set; }

        [JsonProperty("policy")]
        public Account Policy { get; set; }

        [JsonProperty("user")]
        public Account User { get; set; }

        [JsonProperty("machines")]
        public Machines Machines { get; set; }

        [JsonProperty("tokens")]
        public Tokens Tokens { get; set; }
    }
}
