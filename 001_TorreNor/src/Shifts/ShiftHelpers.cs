/*
 * An internal static class in the Shifts namespace with no members.
 */
namespace Shifts
{
	
	internal static class ShiftHelpers
	{
	}
}
