/*
 * Holds one RoleSecurity row, either inside a DataRow or, when no row is attached, in private
 * fields. Every property reads Row when it is set and the backing field otherwise. Every setter
 * writes the row if present, always updates the field, then raises PropertyChanged. The field
 * therefore keeps the last value set even while a row is attached.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Security;

namespace Synergy.WebData.Business
{
    [svServerType(mmServerTypes.DomainService, DefaultSecurityAccessLevel = mmSecurityAccessLevel.Full)]
	[svDomainCategory("User Admin")]
	public class RoleSecurityEntity:ABusinessEntity
    {
		#region Member Variables
		/// <summary>
		/// Fallback storage, read only when Row is null. Setters keep these fields in step even
		/// while a row is attached, though the getters then ignore them.
		/// </summary>
		private short _accessLevel;
		private string _createdBy;
		private DateTime _createdOn;
		private string _editedBy;
		private Nullable<System.DateTime> _editedOn;
		private int _roleFK;
		private int _roleSecurityPK;
		private Guid _securityFK;
		#endregion

		//================================================================
		#region Public Properties
		[svDataColumn(System.Data.SqlDbType.SmallInt, 0, false, 0, 0)]
		public short AccessLevel
		{
			// Non-null columns go through GetNonNullableDbValue with the target type name before
			// the cast to the property type.
			get 
			{
				if(Row != null)
					return (short)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["AccessLevel"], "System.Int16");
				else
					return _accessLevel;
			}
			set
			{ 
				if(Row != null)
					Row["AccessLevel"] = value;
				
				_accessLevel = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("AccessLevel"));
			}
		}

		/// <summary>
		/// CreatedBy, EditedBy and EditedOn read and write through GetNullableDbValue and
		/// SetNullableDbValue. The other properties assign straight to the row. The third
		/// svDataColumn argument is true only for EditedBy and EditedOn.
		/// </summary>
		[svDataColumn(System.Data.SqlDbType.VarChar, 10, false, 0, 0)]
		public string CreatedBy
		{
			get 
			{
				if(Row != null)
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CreatedBy"]);
				else
					return _createdBy;
			}
			set
			{ 
				if(Row != null)
					Row["CreatedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				
				_createdBy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
			}
		}

		[svDataColumn(System.Data.SqlDbType.DateTime, 0, false, 0, 0)]
		public DateTime CreatedOn
		{
			get 
			{
				if(Row != null)
					return (DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["CreatedOn"], "System.DateTime");
				else
					return _createdOn;
			}
			set
			{ 
				if(Row != null)
					Row["CreatedOn"] = value;
				
				_createdOn = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedOn"));
			}
		}

		[svDataColumn(System.Data.SqlDbType.VarChar, 10, true, 0, 0)]
		public string EditedBy
		{
			get 
			{
				if(Row != null)
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EditedBy"]);
				else
					return _editedBy;
			}
			set
			{ 
				if(Row != null)
					Row["EditedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				
				_editedBy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));
			}
		}

		[svDataColumn(System.Data.SqlDbType.DateTime, 0, true, 0, 0)]
		public System.Nullable<DateTime> EditedOn
		{
			get 
			{
				if(Row != null)
					return (Nullable<System.DateTime>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EditedOn"]);
				else
					return _editedOn;
			}
			set
			{ 
				if(Row != null)
					Row["EditedOn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				
				_editedOn = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedOn"));
			}
		}

		[svDataColumn(System.Data.SqlDbType.Int, 0, false, 0, 0)]
		public int RoleFK
		{
			get 
			{
				if(Row != null)
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["RoleFK"], "System.Int32");
				else
					return _roleFK;
			}
			set
			{ 
				if(Row != null)
					Row["RoleFK"] = value;
				
				_roleFK = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RoleFK"));
			}
		}

		/// <summary>
		/// The update and delete commands use this key column to find the row.
		/// </summary>
		[svDataColumn(System.Data.SqlDbType.Int, 0, false, 0, 0)]
		public int RoleSecurityPK
		{
			get 
			{
				if(Row != null)
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["RoleSecurityPK"], "System.Int32");
				else
					return _roleSecurityPK;
			}
			set
			{ 
				if(Row != null)
					Row["RoleSecurityPK"] = value;
				
				_roleSecurityPK = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RoleSecurityPK"));
			}
		}

		[svDataColumn(System.Data.SqlDbType.UniqueIdentifier, 0, false, 0, 0)]
		public Guid SecurityFK
		{
			get 
			{
				if(Row != null)
					return (Guid)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["SecurityFK"], "System.Guid");
				else
					return _securityFK;
			}
			set
			{ 
				if(Row != null)
					Row["SecurityFK"] = value;
				
				_securityFK = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SecurityFK"));
			}
		}
		#endregion
    }
}
