/*
 * Holds one cashier's name, inactive flag, privileges number, password and attempts count, and
 * plugs into RecordLoader through two overridden mapping hooks. One hook receives an IDataRecord
 * row and the other a string-keyed dictionary of values. Outside code reads the data through
 * properties and a getter method, while every setter stays private to Cashier.
 */
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;

namespace Cashiers
{
	
	internal class Cashier : RecordLoading.RecordLoader
	{
		private string name;

		private bool inactive;

		private int privileges;

		private string password;

		private int attempts;

		
		
		/// <summary>
		/// NoInlining stops the JIT from inlining this method into its callers; every method and
		/// accessor in Cashier carries the same attribute. MapValues below takes its input as a
		/// string-keyed dictionary instead of a data record.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		 protected override void MapRecord(IDataRecord record)
		{
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		 protected override void MapValues(Dictionary<string, object> values)
		{
		}

		/// <summary>
		/// Any code in the assembly can read these properties, but only Cashier can set them.
		/// </summary>
		internal string Name
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		internal bool Inactive
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		internal int Privileges
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		internal string Password
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		
		/// <summary>
		/// Attempts is read and written through a method pair rather than a property. GetAttempts
		/// is internal and SetAttempts is private, so code outside Cashier can read the count but
		/// never change it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal int GetAttempts()
		{
			return default(int);
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		private void SetAttempts(int value)
		{
		}
	}

}
