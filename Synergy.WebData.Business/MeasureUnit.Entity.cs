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
	/// Contains the View/Entity for the Measunit table.
	/// </summary>
	[Serializable()]
	public class MeasureUnitEntity : ABusinessEntity
	{
		#region Entity Instance Variables

		// ----------------------------
		// COLUMN - conv1 : float
		// ----------------------------
		private decimal _conv1;

		// ----------------------------
		// COLUMN - conv2 : float
		// ----------------------------
		private decimal _conv2;

		// ----------------------------
		// COLUMN - conv3 : float
		// ----------------------------
		private decimal _conv3;

		// ----------------------------
		// COLUMN - conv4 : float
		// ----------------------------
		private decimal _conv4;

		// ----------------------------
		// COLUMN - conv5 : float
		// ----------------------------
		private decimal _conv5;

		// ----------------------------
		// COLUMN - conv6 : float
		// ----------------------------
		private decimal _conv6;

		// ----------------------------
		// COLUMN - conv7 : float
		// ----------------------------
		private decimal _conv7;

		// ----------------------------
		// COLUMN - conv8 : float
		// ----------------------------
		private decimal _conv8;

		// ----------------------------
		// COLUMN - IsActive : bit
		// ----------------------------
		private bool _isActive;

		// ----------------------------
		// COLUMN - mea_create : datetime
		// ----------------------------
		private System.DateTime _mea_create;

		// ----------------------------
		// COLUMN - mea_cuser : varchar
		// ----------------------------
		private string _mea_cuser;

		// ----------------------------
		// COLUMN - mea_pk : int
		// ----------------------------
		private int _mea_pk;

		// ----------------------------
		// COLUMN - mes_code : varchar
		// ----------------------------
		private string _mes_code;

		// ----------------------------
		// COLUMN - unit1 : char
		// ----------------------------
		private string _unit1;

		// ----------------------------
		// COLUMN - unit2 : char
		// ----------------------------
		private string _unit2;

		// ----------------------------
		// COLUMN - unit3 : char
		// ----------------------------
		private string _unit3;

		// ----------------------------
		// COLUMN - unit4 : char
		// ----------------------------
		private string _unit4;

		// ----------------------------
		// COLUMN - unit5 : char
		// ----------------------------
		private string _unit5;

		// ----------------------------
		// COLUMN - unit6 : char
		// ----------------------------
		private string _unit6;

		// ----------------------------
		// COLUMN - unit7 : char
		// ----------------------------
		private string _unit7;

		// ----------------------------
		// COLUMN - unit8 : char
		// ----------------------------
		private string _unit8;

		#endregion
		
		#region Entity Constructors/Destructor

		/// <summary>
		/// Instantiates a strongly typed MeasureUnitEntity object.
		/// </summary>
		public MeasureUnitEntity()
		{
		}
		#endregion

		#region Entity Public Properties


/// <summary> 
/// Gets or sets the conv1.
/// </summary>
public decimal conv1
{
	get
	{
		// conv columns are SQL float, and GetNonNullableDbValue converts them to Decimal, so
		// DBNull arrives as a converted value, not null.
		if (this.Row != null)
			return (decimal) mmType.GetNonNullableDbValue(this.Row["conv1"], "System.Decimal");
		else
			return this._conv1;
	}
	set
	{
		// The row and the backing field are both updated, so a detached entity keeps the last
		// value set.
		if (this.Row != null)
			this.Row["conv1"] = value;
		this._conv1 = value;
		// The change notification fires on every set, even when the value is unchanged.
		this.OnPropertyChanged( new PropertyChangedEventArgs("conv1") );
	}
}

/// <summary> 
/// Gets or sets the conv2.
/// </summary>
public decimal conv2
{
	get
	{
		if (this.Row != null)
			return (decimal) mmType.GetNonNullableDbValue(this.Row["conv2"], "System.Decimal");
		else
			return this._conv2;
	}
	set
	{
		if (this.Row != null)
			this.Row["conv2"] = value;
		this._conv2 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("conv2") );
	}
}

/// <summary> 
/// Gets or sets the conv3.
/// </summary>
public decimal conv3
{
	get
	{
		if (this.Row != null)
			return (decimal) mmType.GetNonNullableDbValue(this.Row["conv3"], "System.Decimal");
		else
			return this._conv3;
	}
	set
	{
		if (this.Row != null)
			this.Row["conv3"] = value;
		this._conv3 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("conv3") );
	}
}

/// <summary> 
/// Gets or sets the conv4.
/// </summary>
public decimal conv4
{
	get
	{
		if (this.Row != null)
			return (decimal) mmType.GetNonNullableDbValue(this.Row["conv4"], "System.Decimal");
		else
			return this._conv4;
	}
	set
	{
		if (this.Row != null)
			this.Row["conv4"] = value;
		this._conv4 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("conv4") );
	}
}

/// <summary> 
/// Gets or sets the conv5.
/// </summary>
public decimal conv5
{
	get
	{
		if (this.Row != null)
			return (decimal) mmType.GetNonNullableDbValue(this.Row["conv5"], "System.Decimal");
		else
			return this._conv5;
	}
	set
	{
		if (this.Row != null)
			this.Row["conv5"] = value;
		this._conv5 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("conv5") );
	}
}

/// <summary> 
/// Gets or sets the conv6.
/// </summary>
public decimal conv6
{
	get
	{
		if (this.Row != null)
			return (decimal) mmType.GetNonNullableDbValue(this.Row["conv6"], "System.Decimal");
		else
			return this._conv6;
	}
	set
	{
		if (this.Row != null)
			this.Row["conv6"] = value;
		this._conv6 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("conv6") );
	}
}

/// <summary> 
/// Gets or sets the conv7.
/// </summary>
public decimal conv7
{
	get
	{
		if (this.Row != null)
			return (decimal) mmType.GetNonNullableDbValue(this.Row["conv7"], "System.Decimal");
		else
			return this._conv7;
	}
	set
	{
		if (this.Row != null)
			this.Row["conv7"] = value;
		this._conv7 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("conv7") );
	}
}

/// <summary> 
/// Gets or sets the conv8.
/// </summary>
public decimal conv8
{
	get
	{
		// conv8 is the last slot that ConvertUnit tries.
		if (this.Row != null)
			return (decimal) mmType.GetNonNullableDbValue(this.Row["conv8"], "System.Decimal");
		else
			return this._conv8;
	}
	set
	{
		if (this.Row != null)
			this.Row["conv8"] = value;
		this._conv8 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("conv8") );
	}
}

/// <summary> 
/// Gets or sets the IsActive.
/// </summary>
public bool IsActive
{
	get
	{
		if (this.Row != null)
			return (bool) mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
		else
			return this._isActive;
	}
	set
	{
		if (this.Row != null)
			this.Row["IsActive"] = value;
		this._isActive = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("IsActive") );
	}
}

/// <summary> 
/// Gets or sets the mea_create.
/// </summary>
public System.DateTime mea_create
{
	get
	{
		// The create date is never null when read, because a DBNull is converted to a DateTime.
		if (this.Row != null)
			return (System.DateTime) mmType.GetNonNullableDbValue(this.Row["mea_create"], "System.DateTime");
		else
			return this._mea_create;
	}
	set
	{
		if (this.Row != null)
			this.Row["mea_create"] = value;
		this._mea_create = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mea_create") );
	}
}

/// <summary> 
/// Gets or sets the mea_cuser.
/// </summary>
public string mea_cuser
{
	get
	{
		// Null reads back as null, so Validatemea_cuser sees null and reports it.
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["mea_cuser"]);
		else
			return this._mea_cuser;
	}
	set
	{
		if (this.Row != null)
			this.Row["mea_cuser"] = mmType.SetNullableDbValue(value);
		this._mea_cuser = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mea_cuser") );
	}
}

/// <summary> 
/// Gets or sets the mea_pk.
/// </summary>
public int mea_pk
{
	get
	{
		// mea_pk is read as non-null Int32, and it is the key used by the update, delete and
		// select-by-key procedures.
		if (this.Row != null)
			return (int) mmType.GetNonNullableDbValue(this.Row["mea_pk"], "System.Int32");
		else
			return this._mea_pk;
	}
	set
	{
		if (this.Row != null)
			this.Row["mea_pk"] = value;
		this._mea_pk = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mea_pk") );
	}
}

/// <summary> 
/// Gets or sets the mes_code.
/// </summary>
public string mes_code
{
	get
	{
		// mes_code is defaulted and saved, but no rule here checks it.
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["mes_code"]);
		else
			return this._mes_code;
	}
	set
	{
		if (this.Row != null)
			this.Row["mes_code"] = mmType.SetNullableDbValue(value);
		this._mes_code = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("mes_code") );
	}
}

/// <summary> 
/// Gets or sets the unit1.
/// </summary>
public string unit1
{
	get
	{
		// unit columns are char, so values can be padded; CanConvert trims, but ConvertUnit
		// returns them as stored.
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["unit1"]);
		else
			return this._unit1;
	}
	set
	{
		// Assigning null stores DBNull, which GetUnitsByUnit then treats as an empty slot.
		if (this.Row != null)
			this.Row["unit1"] = mmType.SetNullableDbValue(value);
		this._unit1 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("unit1") );
	}
}

/// <summary> 
/// Gets or sets the unit2.
/// </summary>
public string unit2
{
	get
	{
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["unit2"]);
		else
			return this._unit2;
	}
	set
	{
		if (this.Row != null)
			this.Row["unit2"] = mmType.SetNullableDbValue(value);
		this._unit2 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("unit2") );
	}
}

/// <summary> 
/// Gets or sets the unit3.
/// </summary>
public string unit3
{
	get
	{
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["unit3"]);
		else
			return this._unit3;
	}
	set
	{
		if (this.Row != null)
			this.Row["unit3"] = mmType.SetNullableDbValue(value);
		this._unit3 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("unit3") );
	}
}

/// <summary> 
/// Gets or sets the unit4.
/// </summary>
public string unit4
{
	get
	{
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["unit4"]);
		else
			return this._unit4;
	}
	set
	{
		if (this.Row != null)
			this.Row["unit4"] = mmType.SetNullableDbValue(value);
		this._unit4 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("unit4") );
	}
}

/// <summary> 
/// Gets or sets the unit5.
/// </summary>
public string unit5
{
	get
	{
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["unit5"]);
		else
			return this._unit5;
	}
	set
	{
		if (this.Row != null)
			this.Row["unit5"] = mmType.SetNullableDbValue(value);
		this._unit5 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("unit5") );
	}
}

/// <summary> 
/// Gets or sets the unit6.
/// </summary>
public string unit6
{
	get
	{
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["unit6"]);
		else
			return this._unit6;
	}
	set
	{
		if (this.Row != null)
			this.Row["unit6"] = mmType.SetNullableDbValue(value);
		this._unit6 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("unit6") );
	}
}

/// <summary> 
/// Gets or sets the unit7.
/// </summary>
public string unit7
{
	get
	{
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["unit7"]);
		else
			return this._unit7;
	}
	set
	{
		if (this.Row != null)
			this.Row["unit7"] = mmType.SetNullableDbValue(value);
		this._unit7 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("unit7") );
	}
}

/// <summary> 
/// Gets or sets the unit8.
/// </summary>
public string unit8
{
	get
	{
		// unit8 pairs with conv8 in ConvertUnit.
		if (this.Row != null)
			return (string) mmType.GetNullableDbValue(this.Row["unit8"]);
		else
			return this._unit8;
	}
	set
	{
		if (this.Row != null)
			this.Row["unit8"] = mmType.SetNullableDbValue(value);
		this._unit8 = value;
		this.OnPropertyChanged( new PropertyChangedEventArgs("unit8") );
	}
}

		#endregion

		#region Custom Business Methods

		#endregion
	}
}
