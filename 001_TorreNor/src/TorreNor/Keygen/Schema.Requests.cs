namespace TorreNor.Keygen {
    using Newtonsoft.Json;
    /// <summary>
    /// Generic envelope whose payload is serialized under the JSON key "meta". The new() constraint
    /// lets callers build it with new T() and fill the metadata in place.
    /// </summary>
    public class BaseRequest<T> where T : new() {
        /// <summary>
        /// Gets or sets the metadata.
        /// </summary>
        /// <value>
        /// The metadata.
        /// </value>
        [JsonProperty("meta")]
        public T Metadata {
            get;
            set;
        }
        public BaseRequest() {}
    }
    /// <summary>
    /// Class IncrementUsageRequest.
    /// </summary>
    public class IncrementUsageRequest {
        /// <summary>
        /// Gets or sets the increment amount.
        /// </summary>
        /// <value>
        /// The increment amount.
        /// </value>
        [JsonProperty("increment")]
        public int IncrementAmount {
            get;
            set;
        }
        /// <summary>
        /// Used as the "meta" payload for the increment-usage request. An unset amount serializes
        /// as 0.
        /// </summary>
        public IncrementUsageRequest() {}
    }
}
