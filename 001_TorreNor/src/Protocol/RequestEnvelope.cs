/*
 * Carries one request in one of two forms: a BaseRequest object, or payload and signature bytes
 * with a target key. Fields are written only through private setters, so callers fix the contents
 * by choosing a constructor and can then only read them back.
 */
using TorreNor;

namespace Protocol
{
	internal class RequestEnvelope
	{
		private byte[] payloadBytes;
		private byte[] signatureBytes;
		private bool isEncrypted;
		private BaseRequest request;
		private string targetKey;

		/// <summary>
		/// Leaves every field at its default: null references and false.
		/// </summary>
		internal RequestEnvelope()
		{
		}

		/// <summary>
		/// Leaves the byte fields and target key null; only GetRequest yields a value.
		/// </summary>
		internal RequestEnvelope(BaseRequest request)
		{
			SetRequest(request);
		}

		/// <summary>
		/// Leaves request null. The arrays are kept as the caller's references, so later changes to
		/// them show through the getters.
		/// </summary>
		internal RequestEnvelope(byte[] payloadBytes, byte[] signatureBytes, string targetKey)
		{
			SetPayloadBytes(payloadBytes);
			SetSignatureBytes(signatureBytes);
			SetTargetKey(targetKey);
		}

		internal byte[] GetPayloadBytes()
		{
			return payloadBytes;
		}

		private void SetPayloadBytes(byte[] value)
		{
			payloadBytes = value;
		}

		internal byte[] GetSignatureBytes()
		{
			return signatureBytes;
		}

		private void SetSignatureBytes(byte[] value)
		{
			signatureBytes = value;
		}

		internal bool GetIsEncrypted()
		{
			return isEncrypted;
		}

		private void SetIsEncrypted(bool value)
		{
			isEncrypted = value;
		}

		internal BaseRequest GetRequest()
		{
			return request;
		}

		private void SetRequest(BaseRequest value)
		{
			request = value;
		}

		internal string GetTargetKey()
		{
			return targetKey;
		}

		private void SetTargetKey(string value)
		{
			targetKey = value;
		}
	}
}
