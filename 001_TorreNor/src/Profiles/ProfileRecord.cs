/*
 * Holds nine fields of profile data, eight strings and one bool. Each field is reached through an
 * overloaded pair of methods that share one name: a no-argument getter and a setter that takes the
 * new value. The class follows the same shape as ContactRecord, except that HasValues is internal,
 * so other classes in the assembly can call it as well.
 */
using System.Runtime.CompilerServices;

namespace Profiles
{
	
	internal class ProfileRecord
	{
		private string title;

		private string summary;

		private bool isActive;

		private string comment;

		private string code;

		private string reference;

		private string owner;

		private string note;

		private string tag;

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Title()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Title(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Summary()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Summary(string value)
		{
		}

		
		
		/// <summary>
		/// IsActive is the only pair built on a bool, so its setter takes a bool where every other
		/// setter takes a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal bool IsActive()
		{
			return default(bool);
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void IsActive(bool value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Comment()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Comment(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Code()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Code(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Reference()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Reference(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Owner()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Owner(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Note()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Note(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Tag()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Tag(string value)
		{
		}

		
		
		/// <summary>
		/// Overrides object.ToString, so string concatenation and interpolation that include a
		/// ProfileRecord call this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return null;
		}

		
		
		/// <summary>
		/// HasValues is internal, so any class in the assembly can call it, unlike the private
		/// HasValues on ContactRecord.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool HasValues()
		{
			return default(bool);
		}

		
		
		/// <summary>
		/// The internal constructor limits creation of ProfileRecord instances to this assembly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ProfileRecord()
		{
		}
	}

}
