/*
 * Declares InventoryHelpers, an internal static class in Inventory with no members.
 */
namespace Inventory
{
internal static class InventoryHelpers
{
}

}
