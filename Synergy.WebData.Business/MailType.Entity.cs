using System;
using System.ComponentModel;
using System.Security.Permissions;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Contains the View/Entity for the Mailtype table.
	/// </summary>
	[Serializable()]
	public class MailTypeEntity : ABusinessEntity
	{
		#region Entity Instance Variables

		// ----------------------------
		// COLUMN - IsActive : bit
		// ----------------------------
		private bool _isActive;

		// ----------------------------
		// COLUMN - mai_create : datetime
		// ----------------------------
		private System.DateTime _mai_create;

		// ----------------------------
		// COLUMN - mai_cuser : varchar
		// ----------------------------
		private string _mai_cuser;

		// ----------------------------
		// COLUMN - mai_desc : char
		// ----------------------------
		private string _mai_desc;

		// ----------------------------
		// COLUMN - mai_edit : datetime
		// ----------------------------
		private System.DateTime? _mai_edit;

		// ----------------------------
		// COLUMN - mai_euser : varchar
		// ----------------------------
		private string _mai_euser;

		// ----------------------------
		// COLUMN - mai_id : int
		// ----------------------------
		private int _mai_id;

		// ----------------------------
		// COLUMN - showWeb : bit
		// ----------------------------
		private bool _showWeb;

		#endregion
		
		#region Entity Constructors/Destructor

		/// <summary>
		/// Instantiates a strongly typed MailTypeEntity object.
		/// </summary>
		public MailTypeEntity()
		{
		}
		#endregion

		#region Entity Public Properties


/// <summary> 
/// Gets or sets the IsActive.
/// </summary>
public bool IsActive
{
	// The getter reads from the bound DataRow when there is one, and from the backing field only
	// for a detached entity.
	get
	{
		// A DBNull in the row is converted to a non-null Boolean by mmType, so a missing value
		// never reaches the caller as null.
		if (this.Row != null)
			return (bool) mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
		else
			return this._isActive;
	}
	set
	{
		// The setter writes to both the row and the field, so the entity stays consistent if it is
		// later detached.
		if (this.Row != null)
			this.Row["IsActive"] = value;
		this._isActive = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("IsActive") );
	}
}

/// <summary> 
/// Gets or sets the mai_create.
/// </summary>
public System.DateTime mai_create
{
	get
	{
		if (this.Row != null)
			return (System.DateTime) mmType.GetNonNullableDbValue(this.Row["mai_create"], "System.DateTime");
		else
			return this._mai_create;
	}
	set
	{
		if (this.Row != null)
			this.Row["mai_create"] = value;
		this._mai_create = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mai_create") );
	}
}

/// <summary> 
/// Gets or sets the mai_cuser.
/// </summary>
public string mai_cuser
{
	get
	{
		// DBNull comes back as a null string, so callers must allow for a null mai_cuser.
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["mai_cuser"]);
		else
			return this._mai_cuser;
	}
	set
	{
		// The value is run through SetNullableDbValue, so assigning null stores DBNull in the row.
		if (this.Row != null)
			this.Row["mai_cuser"] = mmType.SetNullableDbValue(value);
		this._mai_cuser = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mai_cuser") );
	}
}

/// <summary> 
/// Gets or sets the mai_desc.
/// </summary>
public string mai_desc
{
	get
	{
		// mai_desc is stored as a char column, so values read from the row may carry trailing
		// padding.
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["mai_desc"]);
		else
			return this._mai_desc;
	}
	set
	{
		if (this.Row != null)
			this.Row["mai_desc"] = mmType.SetNullableDbValue(value);
		this._mai_desc = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mai_desc") );
	}
}

/// <summary> 
/// Gets or sets the mai_edit.
/// </summary>
public System.DateTime? mai_edit
{
	// mai_edit is the only nullable date here, and it stays null until the row has been edited.
	get
	{
		if (this.Row != null)
			return (System.DateTime?) mmType.GetNullableDbValue(this.Row["mai_edit"]);
		else
			return this._mai_edit;
	}
	set
	{
		// Assigning null stores DBNull, which sends a null @mai_edit to the insert and update
		// procedures.
		if (this.Row != null)
			this.Row["mai_edit"] = mmType.SetNullableDbValue(value);
		this._mai_edit = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mai_edit") );
	}
}

/// <summary> 
/// Gets or sets the mai_euser.
/// </summary>
public string mai_euser
{
	get
	{
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["mai_euser"]);
		else
			return this._mai_euser;
	}
	set
	{
		if (this.Row != null)
			this.Row["mai_euser"] = mmType.SetNullableDbValue(value);
		this._mai_euser = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mai_euser") );
	}
}

/// <summary> 
/// Gets or sets the mai_id.
/// </summary>
public int mai_id
{
	get
	{
		// The key is read as a non-null Int32, so an unsaved row with a DBNull key is returned as
		// a converted value, never as null.
		if (this.Row != null)
			return (int) mmType.GetNonNullableDbValue(this.Row["mai_id"], "System.Int32");
		else
			return this._mai_id;
	}
	set
	{
		if (this.Row != null)
			this.Row["mai_id"] = value;
		this._mai_id = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mai_id") );
	}
}

/// <summary> 
/// Gets or sets the showWeb.
/// </summary>
public bool showWeb
{
	get
	{
		// showWeb selects the rows that GetActiveWeb returns, through its stored procedure.
		if (this.Row != null)
			return (bool) mmType.GetNonNullableDbValue(this.Row["showWeb"], "System.Boolean");
		else
			return this._showWeb;
	}
	set
	{
		if (this.Row != null)
			this.Row["showWeb"] = value;
		this._showWeb = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("showWeb") );
	}
}

		#endregion

		#region Custom Business Methods

		#endregion
	}
}
