/*
 * Declares ReceiptHelpers, an internal static class in Receipts with no members.
 */
namespace Receipts
{
	internal static class ReceiptHelpers
	{
	}
}
