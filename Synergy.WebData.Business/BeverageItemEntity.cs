/*
 * Holds a beverage line's column values either in an attached DataRow, taken from the base class's
 * Row, or in private fields when no row is attached. Each property follows one shape. The getter
 * reads the row's column when Row is set and the field otherwise. The setter writes the row first,
 * then the field, then raises PropertyChanged. BeverageItemRules reads the row state through
 * GetDataRow before validating, so only writes that reach the row count toward a check. Nothing in
 * these properties copies field values into a row attached later, so after attaching, the getters
 * show the row's values, not earlier field values.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.ComponentModel;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Data;
    
    /// <summary>
    /// Beverage line entity. While a DataRow is attached, every getter and setter goes through the
    /// row; with no row the private fields hold the values, so a value set before a row is attached
    /// stays only in the field.
    /// </summary>
    public class BeverageItemEntity : ABusinessEntity
    {	
		
		/// <summary>
		/// The Nullable fields map to columns that allow DBNull; the plain bool, int, decimal and
		/// DateTime fields map to columns read as non-nullable.
		/// </summary>
		private Nullable<decimal> _adv_deliv;
		private string _bevdesc;
		private string _cont_notes;
		private string _descriptn;
		/// <summary>
		/// _isActive is the one field whose casing differs from its property, IsActive, so a rename
		/// has to keep the field, the property and the column string in step by hand.
		/// </summary>
		private bool _isActive;
		private Nullable<int> _master_id;
		/// <summary>
		/// _pbe_tsel, like _pbi_qy, _pbi_ucos and _pbi_lcos, is nullable here but a plain decimal
		/// in BeverageItemDisplayView, so code filling that view from this entity must pick a
		/// number for null.
		/// </summary>
		private Nullable<decimal> _pbe_tsel;
		private int _pbevid;
		private Nullable<decimal> _pbi_crat;
		private System.DateTime _pbi_create;
		private string _pbi_cuser;
		/// <summary>
		/// _pbi_edit is nullable, unlike _pbi_create, so an entity with no row and no edit reports
		/// no edit date rather than a placeholder date.
		/// </summary>
		private Nullable<System.DateTime> _pbi_edit;
		private string _pbi_euser;
		private Nullable<decimal> _pbi_lcos;
		/// <summary>
		/// With no row, pbi_pk reads 0 until it is set, so 0 is what an unset key looks like on a
		/// detached entity.
		/// </summary>
		private int _pbi_pk;
		private Nullable<decimal> _pbi_qy;
		private Nullable<bool> _pbi_scale;
		private string _pbi_subpkg;
		private Nullable<decimal> _pbi_ucos;
		private string _pbi_unit;
		private string _pbicode;
		private bool _print_prop;
		private decimal _sequence;

        #region Public Properties
		
		public Nullable<decimal> adv_deliv
		{
		    // The cast unboxes whatever GetNullableDbValue returns, so it works for null or a
		    // boxed decimal; if the column's values come back as another numeric type such as
		    // double, the unbox throws InvalidCastException.
		    get 
            {
                    // Reading from Row when one is present keeps this property in step with
                    // changes made straight to the DataRow, bypassing the field.
                    if (Row != null)
                        return (Nullable<decimal>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["adv_deliv"]);
                    else
                        return _adv_deliv; 
            }
		    // The row is written before the field, so if the DataRow rejects the value, for
		    // example on a read-only column or a failed constraint, the exception leaves the field
		    // and the event untouched.
		    set
		    {
                    // SetNullableDbValue turns a null value into the database null for the row;
                    // the field keeps the value as given.
                    if (Row != null)
                        Row["adv_deliv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    // The field is updated even when the row is written, so a later detach still
                    // returns the last value set.
                    _adv_deliv = value;
		            // Unlike the display view, the event fires on every set, even when the value
		            // did not change.
		            OnPropertyChanged(new PropertyChangedEventArgs("adv_deliv"));
		    }
		}
		
		public string bevdesc
		{
		    get 
            {
                    // The column name is looked up by the DataRow indexer; a name missing from the
                    // row's table throws ArgumentException rather than falling back to the field.
                    if (Row != null)
                        return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["bevdesc"]);
                    else
                        return _bevdesc; 
            }
		    set
		    {
                    // A write through the row can move its RowState from Unchanged to Modified,
                    // which is what makes BeverageItemRules validate this entity on the next
                    // check.
                    if (Row != null)
                        Row["bevdesc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _bevdesc = value;
		            // The event is raised after both stores are updated, so a handler that reads
		            // bevdesc back gets the new value whether or not a row is attached.
		            OnPropertyChanged(new PropertyChangedEventArgs("bevdesc"));
		    }
		}
		
		public string cont_notes
		{
		    get 
            {
                    // cont_notes, like pbi_euser, pbi_edit and pbi_pk, has no required-field rule
                    // in BeverageItemRules, so an empty value here does not fail a save on its
                    // own.
                    if (Row != null)
                        return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["cont_notes"]);
                    else
                        return _cont_notes; 
            }
		    set
		    {
                    if (Row != null)
                        Row["cont_notes"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _cont_notes = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("cont_notes"));
		    }
		}
		
		public string descriptn
		{
		    get 
            {
                    if (Row != null)
                        return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["descriptn"]);
                    else
                        return _descriptn; 
            }
		    set
		    {
                    if (Row != null)
                        Row["descriptn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _descriptn = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("descriptn"));
		    }
		}
		
		public bool IsActive
		{
		    get 
            {
                    // GetNonNullableDbValue with a type name gives a non-null value for that type
                    // when the column holds DBNull, so this getter never throws on a null column.
                    if (Row != null)
                        return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsActive"],"System.Boolean");
                    else
                        return _isActive; 
            }
		    set
		    {
                    // Non-nullable values are stored in the row directly, without
                    // SetNullableDbValue, because they can never be null.
                    if (Row != null)
                        Row["IsActive"] = value;   
                    _isActive = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
		    }
		}
		
		/// <summary>
		/// The (Nullable&lt;int&gt;) cast needs the row to return a boxed Int32 or null; a column
		/// typed as Int64 or Int16 makes this cast throw even when the number would fit.
		/// </summary>
		public Nullable<int> master_id
		{
		    get 
            {
                    if (Row != null)
                        return (Nullable<int>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["master_id"]);
                    else
                        return _master_id; 
            }
		    set
		    {
                    if (Row != null)
                        Row["master_id"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _master_id = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("master_id"));
		    }
		}
		
		public Nullable<decimal> pbe_tsel
		{
		    get 
            {
                    if (Row != null)
                        return (Nullable<decimal>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbe_tsel"]);
                    else
                        return _pbe_tsel; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbe_tsel"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbe_tsel = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbe_tsel"));
		    }
		}
		
		public int pbevid
		{
		    get 
            {
                    // The type name passed to GetNonNullableDbValue and the (int) cast name the
                    // same type; changing one without the other can make the unbox of the returned
                    // value fail.
                    if (Row != null)
                        return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["pbevid"],"System.Int32");
                    else
                        return _pbevid; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbevid"] = value;   
                    _pbevid = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbevid"));
		    }
		}
		
		public Nullable<decimal> pbi_crat
		{
		    get 
            {
                    if (Row != null)
                        return (Nullable<decimal>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_crat"]);
                    else
                        return _pbi_crat; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_crat"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_crat = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_crat"));
		    }
		}
		
		/// <summary>
		/// Non-nullable creation date: with no row, the field starts as DateTime.MinValue until
		/// set.
		/// </summary>
		public System.DateTime pbi_create
		{
		    // When the column holds DBNull this getter still returns a DateTime, so a missing
		    // creation date cannot be told apart here from a stored date equal to the substitute
		    // value.
		    get 
            {
                    if (Row != null)
                        return (System.DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["pbi_create"],"System.DateTime");
                    else
                        return _pbi_create; 
            }
		    set
		    {
                    // Assigning DateTime.MinValue writes that date into the row as a real value,
                    // not a database null, because this setter bypasses SetNullableDbValue.
                    if (Row != null)
                        Row["pbi_create"] = value;   
                    _pbi_create = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_create"));
		    }
		}
		
		public string pbi_cuser
		{
		    get 
            {
                    if (Row != null)
                        return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_cuser"]);
                    else
                        return _pbi_cuser; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_cuser = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_cuser"));
		    }
		}
		
		public Nullable<System.DateTime> pbi_edit
		{
		    get 
            {
                    // pbi_edit, unlike pbi_create, reads DBNull back as null, so callers must
                    // check HasValue before using the date.
                    if (Row != null)
                        return (Nullable<System.DateTime>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_edit"]);
                    else
                        return _pbi_edit; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_edit = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_edit"));
		    }
		}
		
		public string pbi_euser
		{
		    get 
            {
                    if (Row != null)
                        return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_euser"]);
                    else
                        return _pbi_euser; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_euser = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_euser"));
		    }
		}
		
		public Nullable<decimal> pbi_lcos
		{
		    get 
            {
                    if (Row != null)
                        return (Nullable<decimal>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_lcos"]);
                    else
                        return _pbi_lcos; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_lcos"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_lcos = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_lcos"));
		    }
		}
		
		public int pbi_pk
		{
		    get 
            {
                    if (Row != null)
                        return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["pbi_pk"],"System.Int32");
                    else
                        return _pbi_pk; 
            }
		    set
		    {
                    // Setting pbi_pk writes the key column of the attached row like any other
                    // column; nothing in this setter checks the value against other rows.
                    if (Row != null)
                        Row["pbi_pk"] = value;   
                    _pbi_pk = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_pk"));
		    }
		}
		
		public Nullable<decimal> pbi_qy
		{
		    get 
            {
                    if (Row != null)
                        return (Nullable<decimal>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_qy"]);
                    else
                        return _pbi_qy; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_qy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_qy = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_qy"));
		    }
		}
		
		/// <summary>
		/// Nullable&lt;bool&gt; gives three states, null, false and true, while the display view's
		/// pbi_scale is a plain bool, so filling it must collapse null to one of the two.
		/// </summary>
		public Nullable<bool> pbi_scale
		{
		    get 
            {
                    if (Row != null)
                        return (Nullable<bool>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_scale"]);
                    else
                        return _pbi_scale; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_scale"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_scale = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_scale"));
		    }
		}
		
		/// <summary>
		/// Like pbi_unit, pbicode, adv_deliv, master_id and pbi_crat, pbi_subpkg has no property of
		/// the same name in BeverageItemDisplayView, yet BeverageItemRules still requires it on
		/// each added or modified row.
		/// </summary>
		public string pbi_subpkg
		{
		    get 
            {
                    if (Row != null)
                        return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_subpkg"]);
                    else
                        return _pbi_subpkg; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_subpkg"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_subpkg = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_subpkg"));
		    }
		}
		
		public Nullable<decimal> pbi_ucos
		{
		    get 
            {
                    // If GetNullableDbValue returns null, the cast yields a Nullable<decimal> with
                    // HasValue false; a boxed 2.50m unboxes to 2.50.
                    if (Row != null)
                        return (Nullable<decimal>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_ucos"]);
                    else
                        return _pbi_ucos; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_ucos"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_ucos = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_ucos"));
		    }
		}
		
		public string pbi_unit
		{
		    get 
            {
                    if (Row != null)
                        return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbi_unit"]);
                    else
                        return _pbi_unit; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbi_unit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbi_unit = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbi_unit"));
		    }
		}
		
		public string pbicode
		{
		    get 
            {
                    if (Row != null)
                        return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pbicode"]);
                    else
                        return _pbicode; 
            }
		    set
		    {
                    if (Row != null)
                        Row["pbicode"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    _pbicode = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("pbicode"));
		    }
		}
		
		public bool print_prop
		{
		    get 
            {
                    if (Row != null)
                        return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["print_prop"],"System.Boolean");
                    else
                        return _print_prop; 
            }
		    set
		    {
                    // print_prop is a plain bool yet goes through SetNullableDbValue, unlike
                    // IsActive, which assigns the row directly.
                    if (Row != null)
                        Row["print_prop"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);   
                    // Both print_prop and IsActive are plain bools, so with no row an unset value
                    // reads as false, which is what their required-field rules then receive.
                    _print_prop = value;
		            OnPropertyChanged(new PropertyChangedEventArgs("print_prop"));
		    }
		}
		
		public decimal sequence
		{
		    get 
            {
                    // sequence reads back as a non-null decimal even when the column holds DBNull.
                    if (Row != null)
                        return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["sequence"],"System.Decimal");
                    else
                        return _sequence; 
            }
		    set
		    {
                    // sequence is a decimal, so a fractional value such as 1.5 is stored as given,
                    // with no rounding in this setter.
                    if (Row != null)
                        Row["sequence"] = value;   
                    _sequence = value;
		            // PropertyChanged is raised with the property name as a literal string;
		            // renaming the property without changing this string leaves bindings listening
		            // on the old name.
		            OnPropertyChanged(new PropertyChangedEventArgs("sequence"));
		    }
		}
		#endregion
    }
}
