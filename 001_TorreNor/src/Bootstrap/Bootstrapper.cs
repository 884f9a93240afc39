/*
 * Declares an internal class whose static method, instance constructor and static constructor all
 * have empty bodies and are never inlined.
 */
using System.Runtime.CompilerServices;

namespace Bootstrap
{
	internal class Bootstrapper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Ping()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Bootstrapper()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Bootstrapper()
		{
		}
	}
}
