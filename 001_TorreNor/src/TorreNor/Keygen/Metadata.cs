/*
 * Reads three integer limits from a license's metadata, and any absent key is left at zero.
 */
using System.Dynamic;
using System.Net.Http;
using Newtonsoft.Json;
namespace TorreNor.Keygen
{
	public class Metadata
	{
		[JsonProperty("userLimit")]
		public int UserLimit { get; set; }

		[JsonProperty("productListLimit")]
		public int ProductListLimit { get; set; }

		[JsonProperty("productListEntryLimit")]
		public int ProductListEntryLimit { get; set; }
	}
}
