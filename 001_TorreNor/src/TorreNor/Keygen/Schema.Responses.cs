namespace TorreNor.Keygen {
    using System;
    using Newtonsoft.Json;
    /// <summary>
    /// Class AllLicensesResponse.
    /// </summary>
    public class AllLicensesResponse : BaseResponse {
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        [JsonProperty("data")]
        public AllLicensesData[] Data {
            get;
            set;
        }
        /// <summary>
        /// Parameterless constructor for Json.NET deserialization. When the service omits "data",
        /// Data stays null rather than becoming an empty array, so callers must check for null
        /// before enumerating.
        /// </summary>
        public AllLicensesResponse() {}
    }
    /// <summary>
    /// Class AllLicensesData.
    /// </summary>
    public class AllLicensesData {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [JsonProperty("id")]
        public Guid Id {
            // The "id" must be GUID text. Any other string makes Json.NET throw during
            // deserialization instead of leaving Id empty.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [JsonProperty("type")]
        public string Type {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        /// <value>
        /// The attributes.
        /// </value>
        [JsonProperty("attributes")]
        public AllLicensesAttributes Attributes {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the relationships.
        /// </summary>
        /// <value>
        /// The relationships.
        /// </value>
        [JsonProperty("relationships")]
        public AllLicensesRelationships Relationships {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the links.
        /// </summary>
        /// <value>
        /// The links.
        /// </value>
        [JsonProperty("links")]
        public DataLinks Links {
            get;
            set;
        }

        /// <summary>
        /// Json.NET needs this constructor. Every nested object stays null when its key is absent
        /// from the reply.
        /// </summary>
        public AllLicensesData() {}
    }
}
