/*
 * Holds the attributes of one license record read from JSON by Newtonsoft.Json, with each property
 * bound to its camel-case key by JsonProperty.
 */
using System;
using System.Dynamic;
using System.Net.Http;
using Newtonsoft.Json;
namespace TorreNor.Keygen
{
	public class AllLicensesAttributes
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("key")]
		public string Key { get; set; }

		/// <summary>
		/// This is nullable so a license whose expiry is null deserializes as null instead of
		/// throwing.
		/// </summary>
		[JsonProperty("expiry")]
		public DateTimeOffset? Expiry { get; set; }

		[JsonProperty("uses")]
		public long Uses { get; set; }

		[JsonProperty("suspended")]
		public bool Suspended { get; set; }

		/// <summary>
		/// Typed as object, so any JSON value is kept without conversion.
		/// </summary>
		[JsonProperty("scheme")]
		public object Scheme { get; set; }

		[JsonProperty("encrypted")]
		public bool Encrypted { get; set; }

		[JsonProperty("strict")]
		public bool Strict { get; set; }

		[JsonProperty("floating")]
		public bool Floating { get; set; }

		[JsonProperty("concurrent")]
		public bool Concurrent { get; set; }

		[JsonProperty("protected")]
		public bool Protected { get; set; }

		/// <summary>
		/// Also left as object, so a null or a number both deserialize.
		/// </summary>
		[JsonProperty("maxMachines")]
		public object MaxMachines { get; set; }

		[JsonProperty("maxUses")]
		public long MaxUses { get; set; }

		[JsonProperty("requireCheckIn")]
		public bool RequireCheckIn { get; set; }

		[JsonProperty("lastCheckIn")]
		public object LastCheckIn { get; set; }

		[JsonProperty("nextCheckIn")]
		public object NextCheckIn { get; set; }

		[JsonProperty("metadata")]
		public Metadata Metadata { get; set; }

		/// <summary>
		/// Not nullable, so a null "created" value makes deserialization throw.
		/// </summary>
		[JsonProperty("created")]
		public DateTimeOffset Created { get; set; }

		[JsonProperty("updated")]
		public DateTimeOffset Updated { get; set; }
	}
}
