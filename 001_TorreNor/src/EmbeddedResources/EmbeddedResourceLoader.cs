/*
 * Hooks the AppDomain ResourceResolve event so that manifest resource requests whose name matches
 * an entry in _resourceAliases are answered with the assembly held in _resources.
 * ListResourceNames combines the names from the loader's own assembly with that assembly's names.
 * Both paths call LoadResources first while _initialized is false. Activate registers the handler
 * through the constructor. The remaining statics are thin wrappers that take object arguments and
 * cast them to Assembly, Stream, IDisposable or the invoker type. The bodies of the nested
 * NativeMemory class return zero or null, and its static constructor runs
 * LicenseRuntime.Bootstrapper.Initialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Bootstrap;

namespace EmbeddedResources
{
	internal partial class EmbeddedResourceLoader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string[] ListResourceNames(object o)
		{
			// Only the loader's own assembly gets the extra names, and any other assembly returns
			// just its own list.
			if (((Assembly)o) == typeof(EmbeddedResourceLoader).Assembly)
			{
				if (!_initialized) LoadResources();
				List<string> list = new List<string>();
				list.AddRange(((Assembly)o).GetManifestResourceNames());
				// This step needs LoadResources to have stored an Assembly in _resources, or the
				// call fails on null.
				list.AddRange(((Assembly)_resources).GetManifestResourceNames());
				// Names from the loader's assembly come first, then the loaded assembly's names,
				// and duplicates are kept.
				return list.ToArray();
			}
			else return ((Assembly)o).GetManifestResourceNames();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Assembly OnResourceResolve(object o, object x)
		{
			if (!_initialized) LoadResources();
			string name = ((ResolveEventArgs)x).Name;
			// The match is an exact, case-sensitive comparison, so a request for "x.resources"
			// misses an alias "X.resources".
			for (int a = 0; a < ((string[])_resourceAliases).Length; a++)
			{
				if (((string[])_resourceAliases)[a] == name) return (Assembly)_resources;
			}
			// Returning null tells the runtime that this handler has no assembly for the name.
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EmbeddedResourceLoader()
		{
			// Each constructed instance adds another handler, so Activate is the
			// single-registration path.
			AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
			// Calling Ping runs Bootstrapper's static constructor if it has not run yet.
			Bootstrapper.Ping();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Activate()
		{
			if (!_active)
			{
				// The flag is set before construction, so later calls do nothing even if the
				// constructor throws.
				_active = true;
				new EmbeddedResourceLoader();
			}
		}

		/// <summary>
		/// The field is stored as object and cast at each use. While it is empty, OnResourceResolve
		/// matches nothing.
		/// </summary>
		private static object _resourceAliases = new string[0];
		private static object _resources = null;
		private static bool _initialized = false;
		private static bool _active = false;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type TypeOf(RuntimeTypeHandle o)
		{
			return Type.GetTypeFromHandle(o);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object OpenResourceStream(object o, object x)
		{
			// GetManifestResourceStream returns null when no resource has that name.
			return ((Assembly)o).GetManifestResourceStream((string)x);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InvokeUnwrapped(object o)
		{
			return ((LicenseRuntime.Bootstrapper.Invoker)o).Invoke();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStreamPosition(object o, long x)
		{
			((Stream)o).Position = x;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetStreamLength(object o)
		{
			return ((Stream)o).Length;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InvokeIndexed(object o, int x)
		{
			return ((LicenseRuntime.Bootstrapper.Invoker)o).InvokeAt(x);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object PassThrough(object o)
		{
			// The call forwards to NativeMemory.ToNativeHandle, which returns null in the body
			// shown.
			return NativeMemory.ToNativeHandle(o);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CopyStream(object o, object x)
		{
			((Stream)o).CopyTo((Stream)x);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object o)
		{
			((IDisposable)o).Dispose();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object MemoryStreamToArray(object o)
		{
			// ToArray copies the whole buffer, whatever the stream's current Position is.
			return ((MemoryStream)o).ToArray();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeStream(object o)
		{
			((Stream)o).Dispose();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadBytes(object o, uint x)
		{
			// The call forwards to NativeMemory.ReadBytesAt, which returns null in the body shown.
			return NativeMemory.ReadBytesAt(o, x);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceNamesBoxed(object o)
		{
			return ((Assembly)o).GetManifestResourceNames();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return null == null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReturnNull()
		{
			return null;
		}

		internal class NativeMemory
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static uint ReadSize(object o, uint x)
			{
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ToNativeHandle(object o)
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] ReadBytesAt(object o, uint x)
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public NativeMemory()
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void EnsureFieldInitialized(object o, RuntimeFieldHandle x)
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static Type ResolveType(RuntimeTypeHandle o)
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object TryInvoke(object o, object x, object y)
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint GetIndex(object o, uint x)
			{
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint GetIndexWithContext(object o, uint x, object y)
			{
				return 0;
			}
			/// <summary>
			/// This runs once before the first use of any NativeMemory member, so each such call
			/// first triggers Initialize.
			/// </summary>
			static NativeMemory()
			{
				LicenseRuntime.Bootstrapper.Initialize();
			}
		}
	}
}
internal class Warmup
{
	/// <summary>
	/// Touching this type in any way runs Initialize once.
	/// </summary>
	static Warmup()
	{
		LicenseRuntime.Bootstrapper.Initialize();
	}
}
