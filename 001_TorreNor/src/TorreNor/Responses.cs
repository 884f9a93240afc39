/*
 * Declares the JSON reply shapes that Newtonsoft.Json maps through the JsonProperty names. Each
 * reply derives from BaseResponse, so status, message, correlation id and detail type sit beside
 * its own data, such as settings, licensing limits, credentials, a context label, sign-in results
 * or a converted value.
 */
using Newtonsoft.Json;

namespace TorreNor
{
	/// <summary>
	/// When serializing, Ignore drops properties of this object whose value is null, such as an
	/// unset PrinterDefaultTemplateKey.
	/// </summary>
	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class ApplicationSettingsResponse : BaseResponse
	{
		[JsonProperty("isHeadquartersEnvironment")]
		public bool IsHeadquartersEnvironment { get; set; }

		/// <summary>
		/// Nullable, so a missing or null value stays null rather than reading as false.
		/// </summary>
		[JsonProperty("isRMSSignInPasswordDefined")]
		public bool? IsRMSSignInPasswordDefined { get; set; }

		/// <summary>
		/// A non-nullable int, so a missing field deserializes as 0.
		/// </summary>
		[JsonProperty("primarySuggestedBuyPeriodLength")]
		public int PrimarySuggestedBuyPeriodLength { get; set; }

		[JsonProperty("secondarySuggestedBuyPeriodLength")]
		public int SecondarySuggestedBuyPeriodLength { get; set; }

		[JsonProperty("isPurchaseOrderQuickReceiveAllAllowed")]
		public bool IsPurchaseOrderQuickReceiveAllAllowed { get; set; }

		[JsonProperty("isPurchaseOrderSignatureCaptureRequired")]
		public bool IsPurchaseOrderSignatureCaptureRequired { get; set; }

		/// <summary>
		/// Null means no default printer id was sent, which differs from an id of 0.
		/// </summary>
		[JsonProperty("printerDefaultId")]
		public int? PrinterDefaultId { get; set; }

		[JsonProperty("printerDefaultTemplateKey")]
		public string PrinterDefaultTemplateKey { get; set; }
	}

	public class BaseResponse
	{
		[JsonProperty("status")]
		public ActionStatus Status { get; set; }

		[JsonProperty("message")]
		public string Message { get; set; }

		[JsonProperty("correlationId")]
		public string CorrelationId { get; set; }

		/// <summary>
		/// Also non-nullable, so a reply without this field reads as 0.
		/// </summary>
		[JsonProperty("statusDetailType")]
		public int StatusDetailType { get; set; }
	}
}
namespace TorreNor
{
	public class CryptographerResponse : BaseResponse
	{
		[JsonProperty("convertedValue")]
		public string ConvertedValue { get; set; }
	}

	/// <summary>
	/// Serializing skips null properties, such as an unset Expiry, Password or Username.
	/// </summary>
	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class LicenseCredentialsResponse : BaseResponse
	{
		[JsonProperty("expiry")]
		public long? Expiry { get; set; }

		[JsonProperty("password")]
		public string Password { get; set; }

		[JsonProperty("username")]
		public string Username { get; set; }

		[JsonProperty("rememberCredentials")]
		public bool RememberCredentials { get; set; }
	}

	public class LicensingDetailsResponse : BaseResponse
	{
		/// <summary>
		/// Only Expiry is omitted when null; the three limits are plain ints and default to 0 when
		/// absent.
		/// </summary>
		[JsonProperty("expiry", NullValueHandling = NullValueHandling.Ignore)]
		public long? Expiry { get; set; }

		[JsonProperty("userLimit")]
		public int UserLimit { get; set; }

		[JsonProperty("productListLimit")]
		public int ProductListLimit { get; set; }

		[JsonProperty("productListEntryLimit")]
		public int ProductListEntryLimit { get; set; }
	}

	public class RuntimeContextResponse : BaseResponse
	{
		[JsonProperty("contextLabel")]
		public string ContextLabel { get; set; }
	}

	public class SignInResponse : BaseResponse
	{
		[JsonProperty("isElevatedUser")]
		public bool IsElevatedUser { get; set; }

		[JsonProperty("signInSuccessful")]
		public bool SignInSuccessful { get; set; }
	}
}
