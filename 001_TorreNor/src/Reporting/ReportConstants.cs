/*
 * Declares ReportConstants, an internal static class in Reporting with no members.
 */
namespace Reporting
{
	
	internal static class ReportConstants
	{
	}

}
