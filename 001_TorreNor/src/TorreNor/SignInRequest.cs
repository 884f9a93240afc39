/*
 * Carries an employee id, password and session key with the shared request fields.
 */
namespace TorreNor
{
    public class SignInRequest : BaseRequest
    {
        [Newtonsoft.Json.JsonProperty("employeeId")]
        public int EmployeeId { get; set; }

        [Newtonsoft.Json.JsonProperty("password")]
        public string Password { get; set; }

        [Newtonsoft.Json.JsonProperty("sessionKey")]
        public string SessionKey { get; set; }
    }
}
