/*
 * Role levels for active users, numbered from 2, with -1 meaning unset.
 */
namespace TorreNor.DataAccess
{
	internal enum ActiveUserRole
	{
		NotDefined = -1,
		Basic = 2,
		Elevated = 3
	}
}
