/*
 * Declares DiscountHelpers, an internal static class in Discounts with no members.
 */
namespace Discounts
{
	internal static class DiscountHelpers
	{
	}
}
