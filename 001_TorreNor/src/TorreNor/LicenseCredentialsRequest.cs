/*
 * Carries a username, password and an optional remember flag alongside the shared request fields.
 */
namespace TorreNor
{
    /// <summary>
    /// Null values are omitted when serialized, so unset fields send no JSON key at all.
    /// </summary>
    [Newtonsoft.Json.JsonObject(ItemNullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public class LicenseCredentialsRequest : BaseRequest
    {
        [Newtonsoft.Json.JsonProperty("username")]
        public string Username { get; set; }

        [Newtonsoft.Json.JsonProperty("password")]
        public string Password { get; set; }

        /// <summary>
        /// Nullable, so an unset flag is dropped from the JSON rather than sent as false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rememberCredentials")]
        public bool? RememberCredentials { get; set; }
    }
}
