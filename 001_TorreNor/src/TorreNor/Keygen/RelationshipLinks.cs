using Newtonsoft.Json;

namespace TorreNor.Keygen
{
	/// <summary>
	/// The link to the related resource exactly as sent.
	/// </summary>
	public class AccountLinks
	{
		[JsonProperty("related")]
		public string Related { get; set; }
	}

	public class Machines
	{
		[JsonProperty("links")]
		public AccountLinks Links { get; set; }
	}

	public class Tokens
	{
		[JsonProperty("links")]
		public AccountLinks Links { get; set; }
	}
}
