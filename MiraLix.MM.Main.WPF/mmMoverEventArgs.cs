/*
 * Carries an entity's primary key value along with its parent's key, which is given either as one
 * value or as an array of values; the constructor sets all three properties, and each can be
 * reassigned afterwards.
 */
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF
{
	public class mmMoverEventArgs
	{
		private object _primaryKeyValue;
		/// <summary>The value in the database of the id for this entity.</summary>
		/// <value>System.object</value>
		public object PrimaryKeyValue
		{
			get{return _primaryKeyValue;}
			set{_primaryKeyValue = value;}
		}
		private object _parentPrimaryKeyValue;
		public object ParentPrimaryKeyValue
		{
			get{return _parentPrimaryKeyValue;}
			set{_parentPrimaryKeyValue = value;}
		}
		private object[] _parentPrimaryKeyValues;
		public object[] ParentPrimaryKeyValues
		{
			get{return _parentPrimaryKeyValues;}
			set{_parentPrimaryKeyValues = value;}
		}

		/// <summary>
		/// Nothing ties the single parent key to the array, and any argument may be null.
		/// </summary>
		public mmMoverEventArgs(object primaryKeyValue, 
			object parentPrimaryKeyValue, object[] parentPrimaryKeyValues)
		{
			PrimaryKeyValue = primaryKeyValue;
			ParentPrimaryKeyValue = parentPrimaryKeyValue;
			ParentPrimaryKeyValues = parentPrimaryKeyValues;
		}
	}
}
