using System.Runtime.CompilerServices;

namespace EmbeddedResources
{
	internal partial class EmbeddedResourceLoader
	{
		/// <summary>
		/// The loader's own assembly serves as the bundled one; no alias is known.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LoadResources()
		{
			_resources = typeof(EmbeddedResourceLoader).Assembly;
			_initialized = true;
		}
	}
}
