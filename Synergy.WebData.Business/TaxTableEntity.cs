/*
 * Wraps one tax table record so it can be read and written either through an attached data row or,
 * when none is attached, through private fields. Each getter reads from Row whenever Row is
 * non-null and falls back to its field only otherwise. Each setter writes the row when present and
 * always writes the field, then raises PropertyChanged without comparing old and new values.
 * Nullable columns pass through mmType's nullable helpers in both directions. Non-nullable columns
 * are written as they are and read back through GetNonNullableDbValue with a type name. The column
 * names match those the data-access parameters bind to.
 */
namespace Synergy.WebData.Business
{
    using System;
    
    using MiraLix.MM.Main;
    using System.ComponentModel;
	

    /// <summary>
    /// Because the class is marked Serializable, the private fields below are part of its
    /// serialized state.
    /// </summary>
    [Serializable]
    public class TaxTableEntity : ABusinessEntity
    {
		#region Accessors

		/// <summary>
		/// The first value of each percentage pair is nullable and the *2 value is not. An
		/// unattached entity that was never set therefore reports null for pct but 0 for pct2.
		/// </summary>
		private Nullable<decimal> _commtaxpct;
		private decimal _commtaxpct2;
		private Nullable<decimal> _fueltaxpct;
		private decimal _fueltaxpct2;
		private Nullable<decimal> _grattaxpct;
		private decimal _grattaxpct2;
		private string _grp;
		private bool _isActive;
		private decimal _mealstaxpct;
		private Nullable<decimal> _pct;
		private decimal _pct2;
		private string _pkg_code;
		private Nullable<decimal> _servtaxpct;
		private decimal _servtaxpct2;
		private string _state;
		private string _tax_code;
		private string _tax_code2;
		/// <summary>
		/// This field is not nullable, so an unattached entity that was never given a create time
		/// reports DateTime.MinValue.
		/// </summary>
		private DateTime _tax_create;
		private string _tax_cuser;
		/// <summary>
		/// The edit time is nullable and starts as null, unlike tax_create.
		/// </summary>
		private Nullable<DateTime> _tax_edit;
		private string _tax_euser;
		private int _tax_id;
		private Nullable<decimal> _waivtaxpct;
		private decimal _waivtaxpct2;
		private string _jurisdict;

		#endregion //Accessors

		#region Properties


		public Nullable<decimal> commtaxpct
		{
			get
			{
				// Once a Row is attached, the field is ignored on read, so a value set earlier
				// while unattached is not seen unless the row also holds it. The cast to decimal?
				// turns a null result into null and a boxed decimal into a value. Any other boxed
				// type throws InvalidCastException.
				if (Row != null) return (Nullable<decimal>)mmType.GetNullableDbValue(Row["commtaxpct"]);
				else return _commtaxpct;
			}						
			set
			{
				// There is no equality check, unlike the display view: setting the same value
				// again still writes the row and raises PropertyChanged. The field is updated as
				// well, so whenever Row is null the getter returns the last value set here.
				if (Row != null) Row["commtaxpct"] = mmType.SetNullableDbValue(value);
				_commtaxpct = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("commtaxpct"));
			}		
		} //commtaxpct
		
		public decimal commtaxpct2
		{
			get
			{
				// The type name tells the helper what to produce. The (decimal) unbox needs
				// exactly a boxed decimal back, or it throws InvalidCastException.
				if (Row != null) return (decimal)mmType.GetNonNullableDbValue(Row["commtaxpct2"], "System.Decimal");
				else return _commtaxpct2;
			}						
			set
			{
				// Non-nullable values go into the row as they are, without the SetNullableDbValue
				// conversion that commtaxpct uses.
				if (Row != null) Row["commtaxpct2"] = value;
				_commtaxpct2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("commtaxpct2"));
			}		
		} //commtaxpct2
		
		public Nullable<decimal> fueltaxpct
		{
			get
			{
				if (Row != null) return (Nullable<decimal>)mmType.GetNullableDbValue(Row["fueltaxpct"]);
				else return _fueltaxpct;
			}						
			set
			{
				if (Row != null) Row["fueltaxpct"] = mmType.SetNullableDbValue(value);
				_fueltaxpct = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fueltaxpct"));
			}		
		} //fueltaxpct
		
		public decimal fueltaxpct2
		{
			get
			{
				if (Row != null) return (decimal)mmType.GetNonNullableDbValue(Row["fueltaxpct2"], "System.Decimal");
				else return _fueltaxpct2;
			}						
			set
			{
				if (Row != null) Row["fueltaxpct2"] = value;
				_fueltaxpct2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fueltaxpct2"));
			}		
		} //fueltaxpct2
		
		public Nullable<decimal> grattaxpct
		{
			get
			{
				if (Row != null) return (Nullable<decimal>)mmType.GetNullableDbValue(Row["grattaxpct"]);
				else return _grattaxpct;
			}						
			set
			{
				if (Row != null) Row["grattaxpct"] = mmType.SetNullableDbValue(value);
				_grattaxpct = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("grattaxpct"));
			}		
		} //grattaxpct
		
		public decimal grattaxpct2
		{
			get
			{
				if (Row != null) return (decimal)mmType.GetNonNullableDbValue(Row["grattaxpct2"], "System.Decimal");
				else return _grattaxpct2;
			}						
			set
			{
				if (Row != null) Row["grattaxpct2"] = value;
				_grattaxpct2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("grattaxpct2"));
			}		
		} //grattaxpct2
		
		public string grp
		{
			get
			{
				// Strings go through the same nullable helpers as the decimal? properties in both
				// directions.
				if (Row != null) return (string)mmType.GetNullableDbValue(Row["grp"]);
				else return _grp;
			}						
			set
			{
				if (Row != null) Row["grp"] = mmType.SetNullableDbValue(value);
				_grp = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("grp"));
			}		
		} //grp
		
		public bool IsActive
		{
			get
			{
				// The helper is asked for System.Boolean and the result is unboxed to bool, so a
				// row value of any other type throws InvalidCastException.
				if (Row != null) return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				else return _isActive;
			}						
			set
			{
				if (Row != null) Row["IsActive"] = value;
				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}		
		} //IsActive
		
		public decimal mealstaxpct
		{
			get
			{
				if (Row != null) return (decimal)mmType.GetNonNullableDbValue(Row["mealstaxpct"], "System.Decimal");
				else return _mealstaxpct;
			}						
			set
			{
				if (Row != null) Row["mealstaxpct"] = value;
				_mealstaxpct = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("mealstaxpct"));
			}		
		} //mealstaxpct
		
		public Nullable<decimal> pct
		{
			get
			{
				if (Row != null) return (Nullable<decimal>)mmType.GetNullableDbValue(Row["pct"]);
				else return _pct;
			}						
			set
			{
				if (Row != null) Row["pct"] = mmType.SetNullableDbValue(value);
				_pct = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pct"));
			}		
		} //pct
		
		public decimal pct2
		{
			get
			{
				if (Row != null) return (decimal)mmType.GetNonNullableDbValue(Row["pct2"], "System.Decimal");
				else return _pct2;
			}						
			set
			{
				if (Row != null) Row["pct2"] = value;
				_pct2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pct2"));
			}		
		} //pct2
		
		public string pkg_code
		{
			get
			{
				if (Row != null) return (string)mmType.GetNullableDbValue(Row["pkg_code"]);
				else return _pkg_code;
			}						
			set
			{
				if (Row != null) Row["pkg_code"] = mmType.SetNullableDbValue(value);
				_pkg_code = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pkg_code"));
			}		
		} //pkg_code
		
		public Nullable<decimal> servtaxpct
		{
			get
			{
				if (Row != null) return (Nullable<decimal>)mmType.GetNullableDbValue(Row["servtaxpct"]);
				else return _servtaxpct;
			}						
			set
			{
				if (Row != null) Row["servtaxpct"] = mmType.SetNullableDbValue(value);
				_servtaxpct = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("servtaxpct"));
			}		
		} //servtaxpct
		
		public decimal servtaxpct2
		{
			get
			{
				if (Row != null) return (decimal)mmType.GetNonNullableDbValue(Row["servtaxpct2"], "System.Decimal");
				else return _servtaxpct2;
			}						
			set
			{
				if (Row != null) Row["servtaxpct2"] = value;
				_servtaxpct2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("servtaxpct2"));
			}		
		} //servtaxpct2
		
		public string state
		{
			get
			{
				if (Row != null) return (string)mmType.GetNullableDbValue(Row["state"]);
				else return _state;
			}						
			set
			{
				if (Row != null) Row["state"] = mmType.SetNullableDbValue(value);
				_state = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("state"));
			}		
		} //state
		
		public string tax_code
		{
			get
			{
				if (Row != null) return (string)mmType.GetNullableDbValue(Row["tax_code"]);
				else return _tax_code;
			}						
			set
			{
				if (Row != null) Row["tax_code"] = mmType.SetNullableDbValue(value);
				_tax_code = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_code"));
			}		
		} //tax_code
		
		public string tax_code2
		{
			get
			{
				if (Row != null) return (string)mmType.GetNullableDbValue(Row["tax_code2"]);
				else return _tax_code2;
			}						
			set
			{
				if (Row != null) Row["tax_code2"] = mmType.SetNullableDbValue(value);
				_tax_code2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_code2"));
			}		
		} //tax_code2
		
		public DateTime tax_create
		{
			get
			{
				// The create time is read through the non-nullable helper as System.DateTime,
				// matching its non-nullable field.
				if (Row != null) return (DateTime)mmType.GetNonNullableDbValue(Row["tax_create"], "System.DateTime");
				else return _tax_create;
			}						
			set
			{
				if (Row != null) Row["tax_create"] = value;
				_tax_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_create"));
			}		
		} //tax_create
		
		public string tax_cuser
		{
			get
			{
				if (Row != null) return (string)mmType.GetNullableDbValue(Row["tax_cuser"]);
				else return _tax_cuser;
			}						
			set
			{
				if (Row != null) Row["tax_cuser"] = mmType.SetNullableDbValue(value);
				_tax_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_cuser"));
			}		
		} //tax_cuser
		
		public Nullable<DateTime> tax_edit
		{
			get
			{
				// The edit time uses the nullable helper, so a row without an edit time can come
				// back as null here.
				if (Row != null) return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["tax_edit"]);
				else return _tax_edit;
			}						
			set
			{
				if (Row != null) Row["tax_edit"] = mmType.SetNullableDbValue(value);
				_tax_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_edit"));
			}		
		} //tax_edit
		
		public string tax_euser
		{
			get
			{
				if (Row != null) return (string)mmType.GetNullableDbValue(Row["tax_euser"]);
				else return _tax_euser;
			}						
			set
			{
				if (Row != null) Row["tax_euser"] = mmType.SetNullableDbValue(value);
				_tax_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_euser"));
			}		
		} //tax_euser
		
		public int tax_id
		{
			get
			{
				// This is the key value that the update, delete and select-by-key commands bind as
				// @tax_id from the row's tax_id column.
				if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["tax_id"], "System.Int32");
				else return _tax_id;
			}						
			set
			{
				// Writing tax_id into an attached row changes the value that a command bound to
				// tax_id would read from that row.
				if (Row != null) Row["tax_id"] = value;
				_tax_id = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_id"));
			}		
		} //tax_id
		
		public Nullable<decimal> waivtaxpct
		{
			get
			{
				if (Row != null) return (Nullable<decimal>)mmType.GetNullableDbValue(Row["waivtaxpct"]);
				else return _waivtaxpct;
			}						
			set
			{
				if (Row != null) Row["waivtaxpct"] = mmType.SetNullableDbValue(value);
				_waivtaxpct = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("waivtaxpct"));
			}		
		} //waivtaxpct
		
		public decimal waivtaxpct2
		{
			get
			{
				if (Row != null) return (decimal)mmType.GetNonNullableDbValue(Row["waivtaxpct2"], "System.Decimal");
				else return _waivtaxpct2;
			}						
			set
			{
				if (Row != null) Row["waivtaxpct2"] = value;
				_waivtaxpct2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("waivtaxpct2"));
			}		
		} //waivtaxpct2
		
		public string jurisdict
		{
			get
			{
				if (Row != null) return (string)mmType.GetNullableDbValue(Row["jurisdict"]);
				else return _jurisdict;
			}						
			set
			{
                // Null is turned into an empty string before it is stored, so both the row and the
                // field receive "" rather than null. Setting jurisdict to null and reading it back
                // while unattached yields "". No other setter in this class does this.
                string s = value ?? String.Empty;
				if (Row != null) Row["jurisdict"] = mmType.SetNullableDbValue(s);
				_jurisdict = s;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("jurisdict"));
			}		
		} //jurisdict
		
		#endregion
	} // class TaxTableEntity
} // end of namespace
