/*
 * Maps a JSON response that carries a separate API key and public certificate fingerprint for the
 * store side and the central side, on top of what BaseResponse already holds.
 */
using Newtonsoft.Json;

namespace TorreNor
{
    public class InterMMSCommunicationSettingsResponse : BaseResponse
    {
        [JsonProperty("storeApiKey")]
        public string StoreApiKey { get; set; }

        [JsonProperty("storePublicCertificateFingerprint")]
        public string StorePublicCertificateFingerprint { get; set; }

        [JsonProperty("centralApiKey")]
        public string CentralApiKey { get; set; }

        [JsonProperty("centralPublicCertificateFingerprint")]
        public string CentralPublicCertificateFingerprint { get; set; }
    }
}
