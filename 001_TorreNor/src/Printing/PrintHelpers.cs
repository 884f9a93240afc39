/*
 * Declares PrintHelpers, an internal static class in Printing with no members.
 */
namespace Printing
{
	
	internal static class PrintHelpers
	{
	}

}
