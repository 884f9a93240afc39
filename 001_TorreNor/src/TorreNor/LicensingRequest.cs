/*
 * Sends a username, password and remember flag along with the shared fields.
 */
namespace TorreNor
{
    public class LicensingRequest : BaseRequest
    {
        [Newtonsoft.Json.JsonProperty("username")]
        public string Username { get; set; }
        [Newtonsoft.Json.JsonProperty("password")]
        public string Password { get; set; }

        /// <summary>
        /// A plain bool, so an unset flag defaults to false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rememberCredentials")]
        public bool RememberCredentials { get; set; }
    }
}
