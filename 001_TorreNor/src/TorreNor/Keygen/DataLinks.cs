/*
 * Carries the "self" link string from a JSON links object.
 */
using System.Dynamic;
using System.Net.Http;
using Newtonsoft.Json;
namespace TorreNor.Keygen
{
	public class DataLinks
	{
		[JsonProperty("self")]
		public string Self { get; set; }
	}
}
