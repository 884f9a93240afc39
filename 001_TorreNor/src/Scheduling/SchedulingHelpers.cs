/*
 * Declares SchedulingHelpers, an internal static class in Scheduling with no members.
 */
namespace Scheduling
{
	
	internal static class SchedulingHelpers
	{
	}

}
