/*
 * Outcome codes for an action, with -1 marking an unset value.
 */
namespace TorreNor
{
	public enum ActionStatus
	{
		NotDefined = -1,
		Failure = 0,
		Success = 1,
		NoAction = 2
	}
}
