/*
 * Carries the 22 column values of one ingcost row, held either inside a bound DataRow or in its
 * own private fields. Every property follows one pattern: when Row is not null the getter reads
 * the row cell and the setter writes to it, and in every case the setter also stores the value in
 * the private field and raises PropertyChanged with the column name. Strings and nullable decimals
 * and dates pass through mmType's nullable helpers, while ics_pk, ingid and RequireInventory are
 * read with GetNonNullableDbValue and written as plain values. IngredientCostCenter binds the row
 * through SetDataRow.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Serializable covers the private fields below; values that exist only in a bound row reach
    /// those fields only when set through a property.
    /// </summary>
    [Serializable]
    public class IngredientCostCenterEntity : ABusinessEntity
    {
        #region Private Variables

        /// <summary>
        /// Backing fields hold only what was assigned through setters; values loaded into a bound
        /// row are never copied here. With Row null, a getter returns the last value set, or the
        /// type default if none was set.
        /// </summary>
        private string _bin;
        private decimal? _commtd;
        private string _costcenter;
        /// <summary>
        /// Plain int to match the non-nullable read of ics_pk; an entity with no row and no
        /// assignment reports 0.
        /// </summary>
        private int _ics_pk;
        private DateTime? _ing_create;
        private string _ing_cuser;
        private DateTime? _ing_edit;
        private string _ing_euser;
        private decimal? _ing_inve;
        private decimal? _ing_order;
        private decimal? _ing_org_in;
        private decimal? _ing_par;
        private decimal? _ing_seq;
        private int _ingid;
        private string _locate;
        private string _objcode;
        private decimal? _on_order;
        private string _rack;
        /// <summary>
        /// Plain bool, so an unbound entity with nothing assigned reports false.
        /// </summary>
        private bool _requireInventory;
        private string _row;
        private decimal? _ven_code;

        /// <summary>
        /// Backing field for ingdesc, which no insert or update command sends.
        /// </summary>
        private string _ingdesc;
        #endregion

        #region Public Properties
       /// <summary>
       /// With a row bound, the cell goes through GetNullableDbValue and is cast to string, and
       /// _bin is ignored even if it was set earlier.
       /// </summary>
       public string bin 
        {
             get
             {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["bin"]);
                }
                else
                {
                    return _bin ;
                }
             }
             set
             {
                if (Row != null)
                {
                    // The row is written before the field, so both agree after a set while a row
                    // is bound, and the event fires only after both are updated.
                    Row["bin"] = mmType.SetNullableDbValue(value);
                }
                _bin = value;
                // PropertyChanged carries the literal name bin; renaming the property means
                // changing this string too, or bound listeners get the old name.
                this.OnPropertyChanged(new PropertyChangedEventArgs("bin"));
             }
        }
       public decimal? commtd 
        {
             get
             {
                if (Row != null)
                {
                    // The cast is an unboxing conversion, so the value from GetNullableDbValue
                    // must be a decimal or null; a boxed double or int would throw
                    // InvalidCastException.
                    return (decimal?) mmType.GetNullableDbValue(Row["commtd"]);
                }
                else
                {
                    return _commtd ;
                }
             }
             set
             {
                if (Row != null)
                {
                    // Example: setting commtd to 5m on a bound entity writes
                    // SetNullableDbValue(5m) to the commtd cell, stores 5m in _commtd and raises
                    // PropertyChanged for commtd. Setting null hands null to the helper the same
                    // way rather than writing it straight into the cell.
                    Row["commtd"] = mmType.SetNullableDbValue(value);
                }
                _commtd = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("commtd"));
             }
        }
       public string costcenter 
        {
             get
             {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["costcenter"]);
                }
                else
                {
                    return _costcenter ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["costcenter"] = mmType.SetNullableDbValue(value);
                }
                _costcenter = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("costcenter"));
             }
        }
       public int ics_pk 
        {
             get
             {
                if (Row != null)
                {
                    // The helper is given the type name System.Int32 and its result is unboxed to
                    // int, so it must return a boxed int.
                    return (int) mmType.GetNonNullableDbValue(Row["ics_pk"], "System.Int32");
                }
                else
                {
                    return _ics_pk ;
                }
             }
             set
             {
                if (Row != null)
                {
                    // Written straight into the cell without SetNullableDbValue, since an int
                    // value is never null.
                    Row["ics_pk"] = value;
                }
                _ics_pk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ics_pk"));
             }
        }
       public DateTime? ing_create 
        {
             get
             {
                if (Row != null)
                {
                    // Read as DateTime?; HookSetDefaultValues sets it to Utility.Now for new rows,
                    // and the insert command sends it as DateTime.
                    return (DateTime?) mmType.GetNullableDbValue(Row["ing_create"]);
                }
                else
                {
                    return _ing_create ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ing_create"] = mmType.SetNullableDbValue(value);
                }
                _ing_create = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ing_create"));
             }
        }
       public string ing_cuser 
        {
             get
             {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["ing_cuser"]);
                }
                else
                {
                    return _ing_cuser ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ing_cuser"] = mmType.SetNullableDbValue(value);
                }
                _ing_cuser = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ing_cuser"));
             }
        }
       /// <summary>
       /// ing_edit and ing_euser get no default in HookSetDefaultValues, so with no row bound they
       /// stay null until assigned.
       /// </summary>
       public DateTime? ing_edit 
        {
             get
             {
                if (Row != null)
                {
                    return (DateTime?) mmType.GetNullableDbValue(Row["ing_edit"]);
                }
                else
                {
                    return _ing_edit ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ing_edit"] = mmType.SetNullableDbValue(value);
                }
                _ing_edit = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ing_edit"));
             }
        }
       public string ing_euser 
        {
             get
             {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["ing_euser"]);
                }
                else
                {
                    return _ing_euser ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ing_euser"] = mmType.SetNullableDbValue(value);
                }
                _ing_euser = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ing_euser"));
             }
        }
       public decimal? ing_inve 
        {
             get
             {
                if (Row != null)
                {
                    return (decimal?) mmType.GetNullableDbValue(Row["ing_inve"]);
                }
                else
                {
                    return _ing_inve ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ing_inve"] = mmType.SetNullableDbValue(value);
                }
                _ing_inve = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ing_inve"));
             }
        }
       public decimal? ing_order 
        {
             get
             {
                if (Row != null)
                {
                    return (decimal?) mmType.GetNullableDbValue(Row["ing_order"]);
                }
                else
                {
                    return _ing_order ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ing_order"] = mmType.SetNullableDbValue(value);
                }
                _ing_order = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ing_order"));
             }
        }
       public decimal? ing_org_in 
        {
             get
             {
                if (Row != null)
                {
                    return (decimal?) mmType.GetNullableDbValue(Row["ing_org_in"]);
                }
                else
                {
                    return _ing_org_in ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ing_org_in"] = mmType.SetNullableDbValue(value);
                }
                _ing_org_in = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ing_org_in"));
             }
        }
       public decimal? ing_par 
        {
             get
             {
                if (Row != null)
                {
                    return (decimal?) mmType.GetNullableDbValue(Row["ing_par"]);
                }
                else
                {
                    return _ing_par ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ing_par"] = mmType.SetNullableDbValue(value);
                }
                _ing_par = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ing_par"));
             }
        }
       public decimal? ing_seq 
        {
             get
             {
                if (Row != null)
                {
                    return (decimal?) mmType.GetNullableDbValue(Row["ing_seq"]);
                }
                else
                {
                    return _ing_seq ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ing_seq"] = mmType.SetNullableDbValue(value);
                }
                _ing_seq = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ing_seq"));
             }
        }
       /// <summary>
       /// Ingredient key matched by the business object's ingredient lookups; read like ics_pk as a
       /// non-nullable int.
       /// </summary>
       public int ingid 
        {
             get
             {
                if (Row != null)
                {
                    return (int) mmType.GetNonNullableDbValue(Row["ingid"], "System.Int32");
                }
                else
                {
                    return _ingid ;
                }
             }
             set
             {
                if (Row != null)
                {
                    // Plain assignment for the same reason as ics_pk: the value type cannot be
                    // null.
                    Row["ingid"] = value;
                }
                _ingid = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ingid"));
             }
        }
       public string locate 
        {
             get
             {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["locate"]);
                }
                else
                {
                    return _locate ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["locate"] = mmType.SetNullableDbValue(value);
                }
                _locate = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("locate"));
             }
        }
       public string objcode 
        {
             get
             {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["objcode"]);
                }
                else
                {
                    return _objcode ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["objcode"] = mmType.SetNullableDbValue(value);
                }
                _objcode = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("objcode"));
             }
        }
       public decimal? on_order 
        {
             get
             {
                if (Row != null)
                {
                    return (decimal?) mmType.GetNullableDbValue(Row["on_order"]);
                }
                else
                {
                    return _on_order ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["on_order"] = mmType.SetNullableDbValue(value);
                }
                _on_order = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("on_order"));
             }
        }
       public string rack 
        {
             get
             {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["rack"]);
                }
                else
                {
                    return _rack ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["rack"] = mmType.SetNullableDbValue(value);
                }
                _rack = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("rack"));
             }
        }
       public bool RequireInventory 
        {
             get
             {
                if (Row != null)
                {
                    // Read with the type name System.Boolean and unboxed to bool; the insert and
                    // update commands send it as Bit.
                    return (bool) mmType.GetNonNullableDbValue(Row["RequireInventory"], "System.Boolean");
                }
                else
                {
                    return _requireInventory ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["RequireInventory"] = value;
                }
                _requireInventory = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("RequireInventory"));
             }
        }
       /// <summary>
       /// This lowercase row property is a column value and is separate from Row, which decides
       /// whether storage is the DataRow or the fields.
       /// </summary>
       public string row 
        {
             get
             {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["row"]);
                }
                else
                {
                    return _row ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["row"] = mmType.SetNullableDbValue(value);
                }
                _row = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("row"));
             }
        }
       /// <summary>
       /// Decimal like the other numeric columns; HookSetDefaultValues starts it at 0m.
       /// </summary>
       public decimal? ven_code 
        {
             get
             {
                if (Row != null)
                {
                    return (decimal?) mmType.GetNullableDbValue(Row["ven_code"]);
                }
                else
                {
                    return _ven_code ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ven_code"] = mmType.SetNullableDbValue(value);
                }
                _ven_code = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ven_code"));
             }
        }
       /// <summary>
       /// The getter and setter index Row by ingdesc, so a bound row's table must have that column
       /// or the DataRow indexer throws ArgumentException. No data access command sends this value.
       /// </summary>
       public string ingdesc 
        {
             get
             {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["ingdesc"]);
                }
                else
                {
                    return _ingdesc ;
                }
             }
             set
             {
                if (Row != null)
                {
                    Row["ingdesc"] = mmType.SetNullableDbValue(value);
                }
                _ingdesc = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ingdesc"));
             }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every backing field at its type default, so until values are set an entity with
        /// no row returns null, 0 or false.
        /// </summary>
        public IngredientCostCenterEntity()
        {
        }
        #endregion
    }
}
