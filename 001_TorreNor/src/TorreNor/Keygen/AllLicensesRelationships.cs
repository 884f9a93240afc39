/*
 * Groups a license's related resources, where account, product, policy and user all reuse the
 * Account shape of links plus a type-and-id data reference.
 */
using System.Dynamic;
using System.Net.Http;
using Newtonsoft.Json;
namespace TorreNor.Keygen
{
	public class AllLicensesRelationships
	{
		[JsonProperty("account")]
		public Account Account { get; set; }

		[JsonProperty("product")]
		public Account Product { get; set; }

		[JsonProperty("policy")]
		public Account Policy { get; set; }

		[JsonProperty("user")]
		public Account User { get; set; }

		[JsonProperty("machines")]
		public Machines Machines { get; set; }

		[JsonProperty("tokens")]
		public Tokens Tokens { get; set; }
	}
}
