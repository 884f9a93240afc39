/*
 * Holds the target and correlationId JSON fields that derived request types inherit.
 */
namespace TorreNor
{
    public class BaseRequest
    {
        [Newtonsoft.Json.JsonProperty("target")]
        public int Target { get; set; }

        [Newtonsoft.Json.JsonProperty("correlationId")]
        public string CorrelationId { get; set; }
    }
}
