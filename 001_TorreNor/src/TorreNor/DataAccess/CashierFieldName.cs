/*
 * Keeps cashier field names as string constants, so every caller uses one spelling for each field.
 */
namespace TorreNor.DataAccess
{
	
	internal static class CashierFieldName
	{
		internal const string Name = "Name";

		internal const string Inactive = "Inactive";

		internal const string Password = "Password";

		internal const string Privileges = "Privileges";
	}
}
