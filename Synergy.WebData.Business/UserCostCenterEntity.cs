/*
 * Typed wrapper for a UserCostCenter row. Each property reads from the attached DataRow when there
 * is one, and from its own backing field otherwise. Setters write to both and raise
 * PropertyChanged with the property name. The backing fields hold only values set through these
 * setters, so values loaded into a row are not kept once the entity has no row.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	[System.Serializable]
	public class UserCostCenterEntity :
				ABusinessEntity
	{
		#region Private Variables
		
		private	bool              _isActive;
		private	string            _ucc_cc;
		private	System.DateTime   _ucc_create;
		private	string            _ucc_cuser;
		private	System.DateTime?  _ucc_edit;
		private	string            _ucc_euser;
		private	int               _ucc_pk;
		private	bool?             _ucc_primary;
		private	string            _ucc_usrfk;
		
		#endregion

		#region Public Properties

		/// <summary>
		/// Non-nullable columns are read through GetNonNullableDbValue with the CLR type name and
		/// written to the row as is. Nullable and string columns go through GetNullableDbValue and
		/// SetNullableDbValue instead.
		/// </summary>
		public	bool IsActive
		{
			get
			{
				if (Row != null)
				{	return	(bool)			mmType.GetNonNullableDbValue(Row["IsActive"],        "System.Boolean");	}
				else
				{	return	_isActive;		}
			}
			// Raises PropertyChanged even when the value is unchanged.
			set
			{
				if (Row != null)
				{	Row["IsActive"] = value;		}

				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}		
		public	string ucc_cc
		{
			get
			{
				if (Row != null)
				{	return	(string)		mmType.GetNullableDbValue(Row["ucc_cc"]);		}
				else
				{	return	_ucc_cc;		}
			}
			set
			{
				if (Row != null)
				{	Row["ucc_cc"] = mmType.SetNullableDbValue(value);		}

				_ucc_cc = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ucc_cc"));
			}
		}		
		public	System.DateTime ucc_create
		{
			get
			{
				if (Row != null)
				{	return	(System.DateTime)		mmType.GetNonNullableDbValue(Row["ucc_create"],        "System.DateTime");	}
				else
				{	return	_ucc_create;		}
			}
			set
			{
				if (Row != null)
				{	Row["ucc_create"] = value;		}

				_ucc_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ucc_create"));
			}
		}		
		public	string ucc_cuser
		{
			get
			{
				if (Row != null)
				{	return	(string)		mmType.GetNullableDbValue(Row["ucc_cuser"]);		}
				else
				{	return	_ucc_cuser;		}
			}
			set
			{
				if (Row != null)
				{	Row["ucc_cuser"] = mmType.SetNullableDbValue(value);		}

				_ucc_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ucc_cuser"));
			}
		}		
		/// <summary>
		/// Nullable so that an unedited row can carry no edit time; HookSetDefaultValues leaves it
		/// unset.
		/// </summary>
		public	System.DateTime? ucc_edit
		{
			get
			{
				if (Row != null)
				{	return	(System.DateTime?)		mmType.GetNullableDbValue(Row["ucc_edit"]);		}
				else
				{	return	_ucc_edit;		}
			}
			set
			{
				if (Row != null)
				{	Row["ucc_edit"] = mmType.SetNullableDbValue(value);		}

				_ucc_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ucc_edit"));
			}
		}		
		public	string ucc_euser
		{
			get
			{
				if (Row != null)
				{	return	(string)		mmType.GetNullableDbValue(Row["ucc_euser"]);		}
				else
				{	return	_ucc_euser;		}
			}
			set
			{
				if (Row != null)
				{	Row["ucc_euser"] = mmType.SetNullableDbValue(value);		}

				_ucc_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ucc_euser"));
			}
		}		
		/// <summary>
		/// The insert command sends no key, while the update and delete commands use this value.
		/// </summary>
		public	int ucc_pk
		{
			get
			{
				if (Row != null)
				{	return	(int)		mmType.GetNonNullableDbValue(Row["ucc_pk"],        "System.Int32");	}
				else
				{	return	_ucc_pk;		}
			}
			set
			{
				if (Row != null)
				{	Row["ucc_pk"] = value;		}

				_ucc_pk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ucc_pk"));
			}
		}
		/// <summary>
		/// Nullable even though the defaults set it to false, so rows loaded with no value read as
		/// null.
		/// </summary>
		public	bool? ucc_primary
		{
			get
			{
				if (Row != null)
				{	return	(bool?)		mmType.GetNullableDbValue(Row["ucc_primary"]);		}
				else
				{	return	_ucc_primary;		}
			}
			set
			{
				if (Row != null)
				{	Row["ucc_primary"] = mmType.SetNullableDbValue(value);		}

				_ucc_primary = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ucc_primary"));
			}
		}		
		/// <summary>
		/// Sent to the database as SqlDbType.Char, unlike the VarChar string columns.
		/// </summary>
		public	string ucc_usrfk
		{
			get
			{
				if (Row != null)
				{	return	(string)		mmType.GetNullableDbValue(Row["ucc_usrfk"]);		}
				else
				{	return	_ucc_usrfk;		}
			}
			set
			{
				if (Row != null)
				{	Row["ucc_usrfk"] = mmType.SetNullableDbValue(value);		}

				_ucc_usrfk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ucc_usrfk"));
			}
		}
		#endregion
	}
}
