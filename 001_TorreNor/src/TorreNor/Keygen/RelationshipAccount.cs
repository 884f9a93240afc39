/*
 * Describes a relationship entry that pairs its links with a data reference naming the related
 * resource by type and id strings.
 */
using System;
using System.Dynamic;
using System.Net.Http;
using Newtonsoft.Json;
namespace TorreNor.Keygen
{
	public class Account
	{
		[JsonProperty("links")]
		public AccountLinks Links { get; set; }

		[JsonProperty("data")]
		public AccountData Data { get; set; }
	}

	public class AccountData
	{
		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("id")]
		public string Id { get; set; }
	}
}
