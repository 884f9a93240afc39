/*
 * Describes an image to save: its type, a reference id and type, the image data as a string, and
 * the creating id.
 */
namespace TorreNor
{
    /// <summary>
    /// Null values are omitted when serialized.
    /// </summary>
    [Newtonsoft.Json.JsonObject(ItemNullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public class SaveImageRequest : BaseRequest
    {
        [Newtonsoft.Json.JsonProperty("imageType")]
        public short ImageType { get; set; }

        [Newtonsoft.Json.JsonProperty("referenceId")]
        public int ReferenceId { get; set; }

        [Newtonsoft.Json.JsonProperty("referenceType")]
        public short ReferenceType { get; set; }

        /// <summary>
        /// When this is null, no imageData key is sent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("imageData")]
        public string ImageData { get; set; }

        [Newtonsoft.Json.JsonProperty("createdBy")]
        public int CreatedBy { get; set; }
    }
}
