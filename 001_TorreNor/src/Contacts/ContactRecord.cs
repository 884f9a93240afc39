/*
 * Holds nine string fields of contact data. Each field is reached through an overloaded pair of
 * methods that share one name: a getter with no arguments and a setter that takes the new value.
 * The class also overrides ToString, has a private HasValues check, and has an internal
 * constructor, so only code in the same assembly can create instances.
 */
using System.Runtime.CompilerServices;

namespace Contacts
{
	
	/// <summary>
	/// Instances can be created only from inside this assembly, because the constructor below is
	/// internal.
	/// </summary>
	internal class ContactRecord
	{
		private string alias;

		private string address;

		private string contact;

		private string region;

		private string department;

		private string notes;

		private string code;

		private string label;

		private string tag;

		
		
		/// <summary>
		/// The getter and setter share the name Alias and differ only in the parameter. A call with
		/// no argument selects the getter, and a call with a string selects the setter. Every field
		/// below follows the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Alias()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Alias(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Address()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Address(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Contact()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Contact(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Region()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Region(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Department()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Department(string value)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal string Notes()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Notes(string value)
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
		internal string Label()
		{
			return null;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal void Label(string value)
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
		/// ContactRecord call this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return null;
		}

		
		
		/// <summary>
		/// HasValues is private here, so only ContactRecord's own members can call it, unlike the
		/// internal HasValues on ProfileRecord.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool HasValues()
		{
			return default(bool);
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ContactRecord()
		{
		}
	}

}
