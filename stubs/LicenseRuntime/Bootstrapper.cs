// Stand-in for the licence runtime (LicenseRuntime.Bootstrapper) that TorreNor's internal plumbing
// starts: outside code that is not in this repo. It always refuses: every member throws, so no
// licence check is passed.
using System;

namespace LicenseRuntime
{
	internal static class Bootstrapper
	{
		private const string Refusal = "The licence runtime is not available: this stand-in refuses.";

		internal static void Initialize()
		{
			throw new NotSupportedException(Refusal);
		}

		internal class Invoker
		{
			internal object Invoke()
			{
				throw new NotSupportedException(Refusal);
			}

			internal object InvokeAt(int index)
			{
				throw new NotSupportedException(Refusal);
			}
		}
	}
}
