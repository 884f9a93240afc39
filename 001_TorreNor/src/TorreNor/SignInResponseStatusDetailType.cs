/*
 * Detail codes for a sign-in response, numbered from 2, with -1 meaning unset.
 */
namespace TorreNor
{
	public enum SignInResponseStatusDetailType
	{
		NotDefined = -1,
		InvalidRequest = 2,
		EmployeeNotFound = 3,
		EmployeeLockedOut = 4,
		ActiveUserLimitExceeded = 5,
		InvalidCredentials = 6
	}
}
