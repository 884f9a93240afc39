/*
 * Declares NotificationHelpers, an internal static class in Notifications with no members.
 */
namespace Notifications
{
	internal static class NotificationHelpers
	{
	}
}
