using System.Net.Http;
using Newtonsoft.Json;
using System.Net;
namespace TorreNor.Keygen
{
	/// <summary>
	/// JsonIgnore keeps these out of the JSON body; code in this assembly sets them.
	/// </summary>
	public class BaseResponse
	{
		/// <summary>
		/// Internal, so only this assembly can read it.
		/// </summary>
		[JsonIgnore]
		internal string RequestId { get; set; }

		// The error message if the request resulted in an error
		[JsonIgnore]
		internal string ErrorMessage { get; set; }

		// The HTTP status code of the response
		[JsonIgnore]
		internal HttpStatusCode StatusCode { get; set; }
	}
}
