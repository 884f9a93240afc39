/*
 * Declares LedgerHelpers, an internal static class in Ledgers with no members.
 */
namespace Ledgers
{
	
	internal static class LedgerHelpers
	{
	}

}
