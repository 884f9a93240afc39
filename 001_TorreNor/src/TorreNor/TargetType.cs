/*
 * Names the operation or settings area a request targets, numbered consecutively from 2, with -1
 * meaning unset.
 */
namespace TorreNor
{
	internal enum TargetType
	{
		NotDefined = -1,
		Decrypt = 2,
		Encrypt = 3,
		SignIn = 4,
		RuntimeContext = 5,
		ApplicationSettings = 6,
		Licensing = 7,
		LicenseDetails = 8,
		LicenseCredentials = 9,
		ApplyDatabaseUpdateScripts = 10,
		SaveImage = 11,
		CentralSynchronization = 12,
		InterMMSCommunicationSettings = 13
	}
}
