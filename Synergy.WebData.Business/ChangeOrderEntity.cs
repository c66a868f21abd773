/*
 * Holds one change_order record as typed properties with two storage modes, chosen by the Row
 * inherited from ABusinessEntity. While a Row is attached, every getter reads the named column and
 * every setter writes it; while Row is null, the private fields alone supply the values. Each
 * setter writes the column first, then the field, then calls OnPropertyChanged with the property's
 * own name. The field therefore mirrors the last value assigned through the property, not changes
 * made to the row by other means. The two int keys, chg_pk and eveid, use the non-nullable helper;
 * every other column uses the nullable pair.
 */
using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The Serializable attribute lets formatters that honour it copy the private backing fields,
    /// so values assigned while no Row was attached travel with the object.
    /// </summary>
    [Serializable()]
    public class ChangeOrderEntity : ABusinessEntity
    {
        
        
        /// <summary>
        /// Backing fields are read only when Row is null. While a row is attached, setters still
        /// write them but getters ignore them, so a value put straight into the row leaves the
        /// matching field stale.
        /// </summary>
        private string _addl_desc;
        
        private string _addl_desc2;
        
        private string _addl_desc3;
        
        private string _appuser;
        
        private string _change_ord;
        
        private System.Nullable<System.DateTime> _chg_datetime;
        
        /// <summary>
        /// chg_pk is a plain int, so a detached entity that was never assigned reports 0 here
        /// rather than null.
        /// </summary>
        private int _chg_pk;
        
        private System.Nullable<bool> _cleared;
        
        private string _descriptn;
        
        private System.Nullable<System.DateTime> _eve_date;
        
        private int _eveid;
        
        private System.Nullable<int> _item_pk;
        
        private System.Nullable<decimal> _new_qty;
        
        private System.Nullable<decimal> _orig_qty;
        
        private System.Nullable<bool> _printlbl;
        
        private System.Nullable<bool> _printpk;
        
        private System.Nullable<decimal> _revision;
        
        private string _type;

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.addl_desc'.
        /// </summary>
        /// <value>System.String</value>
        public string addl_desc
        {
            get
            {
                // Row decides the source: with a row attached, the column wins even if _addl_desc
                // holds something different.
                if (Row != null)
                {
                    // The string cast succeeds only when the helper returns null or a string; any
                    // other boxed type throws InvalidCastException.
                    return ((string)(mmType.GetNullableDbValue(Row["addl_desc"])));
                }
                // In the detached case this returns whatever was last assigned through this
                // setter, or null if nothing was.
                return _addl_desc;
            }
            set
            {
                // The column is written before the field, so if writing the row throws, neither
                // the field nor the notification is reached and both stores still agree.
                if (Row != null)
                {
                    Row["addl_desc"] = mmType.SetNullableDbValue(value);
                }
                _addl_desc = value;
                // This is called on every assignment, including one that repeats the current
                // value; the view classes compare first. Handlers that read addl_desc at this
                // point already get the new value from either store.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("addl_desc"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.addl_desc2'.
        /// </summary>
        /// <value>System.String</value>
        public string addl_desc2
        {
            get
            {
                if (Row != null)
                {
                    // The same pattern applies to each of the three description columns; they are
                    // independent, and nothing here joins or orders them.
                    return ((string)(mmType.GetNullableDbValue(Row["addl_desc2"])));
                }
                return _addl_desc2;
            }
            set
            {
                if (Row != null)
                {
                    Row["addl_desc2"] = mmType.SetNullableDbValue(value);
                }
                _addl_desc2 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("addl_desc2"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.addl_desc3'.
        /// </summary>
        /// <value>System.String</value>
        public string addl_desc3
        {
            get
            {
                if (Row != null)
                {
                    return ((string)(mmType.GetNullableDbValue(Row["addl_desc3"])));
                }
                return _addl_desc3;
            }
            set
            {
                if (Row != null)
                {
                    Row["addl_desc3"] = mmType.SetNullableDbValue(value);
                }
                _addl_desc3 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("addl_desc3"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.appuser'.
        /// </summary>
        /// <value>System.String</value>
        public string appuser
        {
            get
            {
                if (Row != null)
                {
                    return ((string)(mmType.GetNullableDbValue(Row["appuser"])));
                }
                return _appuser;
            }
            set
            {
                if (Row != null)
                {
                    // appuser goes through SetNullableDbValue like the other strings, so assigning
                    // null passes null to that helper rather than into the row directly.
                    Row["appuser"] = mmType.SetNullableDbValue(value);
                }
                _appuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("appuser"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.change_ord'.
        /// </summary>
        /// <value>System.String</value>
        public string change_ord
        {
            get
            {
                if (Row != null)
                {
                    return ((string)(mmType.GetNullableDbValue(Row["change_ord"])));
                }
                return _change_ord;
            }
            set
            {
                if (Row != null)
                {
                    // change_ord is stored as given; no trimming or case change happens in this
                    // class.
                    Row["change_ord"] = mmType.SetNullableDbValue(value);
                }
                _change_ord = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("change_ord"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.chg_datetime'.
        /// </summary>
        /// <value>System.Nullable&lt;System.DateTime&gt;</value>
        public System.Nullable<System.DateTime> chg_datetime
        {
            get
            {
                if (Row != null)
                {
                    // Unboxing to DateTime? works for null or a boxed DateTime; a string or other
                    // type coming back from the helper throws.
                    return ((System.Nullable<System.DateTime>)(mmType.GetNullableDbValue(Row["chg_datetime"])));
                }
                return _chg_datetime;
            }
            set
            {
                if (Row != null)
                {
                    // Assigning null while detached just leaves _chg_datetime null; with a row
                    // attached, the helper's result for null is what lands in the column.
                    Row["chg_datetime"] = mmType.SetNullableDbValue(value);
                }
                _chg_datetime = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chg_datetime"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.chg_pk'.
        /// </summary>
        /// <value>System.Int32</value>
        public int chg_pk
        {
            get
            {
                if (Row != null)
                {
                    // The type name tells the helper what to return. The (int) unbox then throws
                    // NullReferenceException for null and InvalidCastException for anything but a
                    // boxed Int32, such as a boxed long.
                    return ((int)(mmType.GetNonNullableDbValue(Row["chg_pk"], "System.Int32")));
                }
                return _chg_pk;
            }
            set
            {
                if (Row != null)
                {
                    // Unlike the nullable columns, the int goes into the row as is, since an int
                    // can never be null.
                    Row["chg_pk"] = value;
                }
                _chg_pk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chg_pk"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.cleared'.
        /// </summary>
        /// <value>System.Nullable&lt;System.Boolean&gt;</value>
        public System.Nullable<bool> cleared
        {
            get
            {
                if (Row != null)
                {
                    // A nullable flag comes back in three states, true, false or null; callers
                    // that want null to mean false must map it themselves.
                    return ((System.Nullable<bool>)(mmType.GetNullableDbValue(Row["cleared"])));
                }
                return _cleared;
            }
            set
            {
                if (Row != null)
                {
                    Row["cleared"] = mmType.SetNullableDbValue(value);
                }
                _cleared = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cleared"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.descriptn'.
        /// </summary>
        /// <value>System.String</value>
        public string descriptn
        {
            get
            {
                if (Row != null)
                {
                    return ((string)(mmType.GetNullableDbValue(Row["descriptn"])));
                }
                return _descriptn;
            }
            set
            {
                if (Row != null)
                {
                    Row["descriptn"] = mmType.SetNullableDbValue(value);
                }
                _descriptn = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("descriptn"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.eve_date'.
        /// </summary>
        /// <value>System.Nullable&lt;System.DateTime&gt;</value>
        public System.Nullable<System.DateTime> eve_date
        {
            get
            {
                if (Row != null)
                {
                    // eve_date and chg_datetime are separate columns read the same way; nothing
                    // here ties one to the other.
                    return ((System.Nullable<System.DateTime>)(mmType.GetNullableDbValue(Row["eve_date"])));
                }
                return _eve_date;
            }
            set
            {
                if (Row != null)
                {
                    Row["eve_date"] = mmType.SetNullableDbValue(value);
                }
                _eve_date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_date"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.eveid'.
        /// </summary>
        /// <value>System.Int32</value>
        public int eveid
        {
            get
            {
                if (Row != null)
                {
                    // This is the same non-nullable read as chg_pk; when detached and never
                    // assigned, _eveid yields 0.
                    return ((int)(mmType.GetNonNullableDbValue(Row["eveid"], "System.Int32")));
                }
                return _eveid;
            }
            set
            {
                if (Row != null)
                {
                    Row["eveid"] = value;
                }
                _eveid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eveid"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.item_pk'.
        /// </summary>
        /// <value>System.Nullable&lt;System.Int32&gt;</value>
        public System.Nullable<int> item_pk
        {
            get
            {
                if (Row != null)
                {
                    // item_pk is int?, so a missing value can come back as null instead of failing
                    // in the unbox the way chg_pk would.
                    return ((System.Nullable<int>)(mmType.GetNullableDbValue(Row["item_pk"])));
                }
                return _item_pk;
            }
            set
            {
                if (Row != null)
                {
                    Row["item_pk"] = mmType.SetNullableDbValue(value);
                }
                _item_pk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("item_pk"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.new_qty'.
        /// </summary>
        /// <value>System.Nullable&lt;System.Decimal&gt;</value>
        public System.Nullable<decimal> new_qty
        {
            get
            {
                if (Row != null)
                {
                    // Unboxing does not convert numeric types: a boxed decimal 12.5 yields 12.5m,
                    // but a boxed double 12.5 returned here would throw InvalidCastException.
                    return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(Row["new_qty"])));
                }
                return _new_qty;
            }
            set
            {
                if (Row != null)
                {
                    // new_qty and orig_qty are written independently; nothing in this class keeps
                    // them related or computes a difference.
                    Row["new_qty"] = mmType.SetNullableDbValue(value);
                }
                _new_qty = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("new_qty"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.orig_qty'.
        /// </summary>
        /// <value>System.Nullable&lt;System.Decimal&gt;</value>
        public System.Nullable<decimal> orig_qty
        {
            get
            {
                if (Row != null)
                {
                    // orig_qty reads exactly like new_qty, so the same decimal-only unboxing rule
                    // applies.
                    return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(Row["orig_qty"])));
                }
                return _orig_qty;
            }
            set
            {
                if (Row != null)
                {
                    Row["orig_qty"] = mmType.SetNullableDbValue(value);
                }
                _orig_qty = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("orig_qty"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.printlbl'.
        /// </summary>
        /// <value>System.Nullable&lt;System.Boolean&gt;</value>
        public System.Nullable<bool> printlbl
        {
            get
            {
                if (Row != null)
                {
                    return ((System.Nullable<bool>)(mmType.GetNullableDbValue(Row["printlbl"])));
                }
                return _printlbl;
            }
            set
            {
                if (Row != null)
                {
                    // printlbl and printpk each touch only their own column and field; setting one
                    // never changes the other.
                    Row["printlbl"] = mmType.SetNullableDbValue(value);
                }
                _printlbl = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("printlbl"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.printpk'.
        /// </summary>
        /// <value>System.Nullable&lt;System.Boolean&gt;</value>
        public System.Nullable<bool> printpk
        {
            get
            {
                if (Row != null)
                {
                    return ((System.Nullable<bool>)(mmType.GetNullableDbValue(Row["printpk"])));
                }
                return _printpk;
            }
            set
            {
                if (Row != null)
                {
                    Row["printpk"] = mmType.SetNullableDbValue(value);
                }
                _printpk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("printpk"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.revision'.
        /// </summary>
        /// <value>System.Nullable&lt;System.Decimal&gt;</value>
        public System.Nullable<decimal> revision
        {
            get
            {
                if (Row != null)
                {
                    // revision is a decimal?, so a stored value such as 2 comes back as 2m only if
                    // the helper returns a boxed decimal.
                    return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(Row["revision"])));
                }
                return _revision;
            }
            set
            {
                if (Row != null)
                {
                    Row["revision"] = mmType.SetNullableDbValue(value);
                }
                _revision = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("revision"));
            }
        }

        /// <summary>
        /// Entity strongly typed property. Maps to 'change_order.type'.
        /// </summary>
        /// <value>System.String</value>
        public string type
        {
            get
            {
                if (Row != null)
                {
                    return ((string)(mmType.GetNullableDbValue(Row["type"])));
                }
                return _type;
            }
            set
            {
                // Setting type while detached changes only _type. Attaching a row later does not
                // copy it across through anything in this class, because only setters write
                // columns.
                if (Row != null)
                {
                    Row["type"] = mmType.SetNullableDbValue(value);
                }
                _type = value;
                // The event name is the literal "type", which data binding matches against the
                // property name; renaming the property without changing this string stops bound
                // controls from refreshing.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("type"));
            }
        }
    }
}
