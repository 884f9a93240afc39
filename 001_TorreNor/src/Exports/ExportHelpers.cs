/*
 * Declares ExportHelpers, an internal static class in Exports with no members.
 */
namespace Exports
{
	
	internal static class ExportHelpers
	{
	}

}
