/*
 * Declares BillingHelpers, an internal static class in Billing with no members.
 */
namespace Billing
{
	internal static class BillingHelpers
	{
	}
}
