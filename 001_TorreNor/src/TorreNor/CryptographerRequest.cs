/*
 * Adds a value to convert and a directory path to the shared JSON request fields.
 */
namespace TorreNor
{
    public class CryptographerRequest : BaseRequest
    {
        [Newtonsoft.Json.JsonProperty("valueToConvert")]
        public string ValueToConvert { get; set; }

        [Newtonsoft.Json.JsonProperty("retailManagementHeroDirectoryPath")]
        public string RetailManagementHeroDirectoryPath { get; set; }
    }
}
