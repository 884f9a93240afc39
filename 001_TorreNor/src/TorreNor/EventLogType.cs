/*
 * Numeric event-log codes for failed sign-ins and unblocking them, with -1 meaning unset.
 */
namespace TorreNor
{
	internal enum EventLogType
	{
		NotDefined = -1,
		FailedSignIn = 1002,
		UnblockFailedSignIns = 1021
	}
}
