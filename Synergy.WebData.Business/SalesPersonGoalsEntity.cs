/*
 * Holds one sales-person goal record and exposes each column as a typed property that raises
 * PropertyChanged when set. Every property works in two modes: while the base class supplies a
 * DataRow (Row), reads and writes go through the row's column of the same name; otherwise they use
 * a private backing field. Setters write to the row when it is present and to the field in every
 * case. As a result, the field holds the last value assigned through the property, while values
 * loaded into the row by other means are visible only while Row is set. Each column name used here
 * must exist in the row's table, or the DataRow indexer throws ArgumentException.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    [Serializable()]
    public class SalesPersonGoalsEntity : ABusinessEntity
    {
        /// <summary>
        /// Backing fields are read only when no row is attached, yet each setter updates them even
        /// while a row is attached.
        /// </summary>
        private bool _isActive;
        private decimal _spg_Book;
        private System.DateTime _spg_create;
        private string _spg_cuser;
        /// <summary>
        /// The only nullable value-type field; its property goes through the nullable helpers
        /// instead of GetNonNullableDbValue.
        /// </summary>
        private System.Nullable<System.DateTime> _spg_edit;
        private string _spg_euser;
        private decimal _spg_GoalShortage;
        /// <summary>
        /// Row key: it is sent to the update, delete and select-by-key procedures but not to the
        /// insert procedure.
        /// </summary>
        private int _spg_id;
        private int _spg_Month;
        private decimal _spg_Revenue;
        private int _spg_salid;
        private int _spg_year;
        private string _costCenter;


        public bool IsActive
        {
            get
            {
                if (Row != null)
                {
                    // The CLR type name tells GetNonNullableDbValue which kind of value to return.
                    // The (bool) unboxing cast throws InvalidCastException unless the returned
                    // object is exactly a boxed Boolean.
                    return ((bool)(mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean")));
                }
                return _isActive;
            }
            set
            {
                if (Row != null)
                {
                    Row["IsActive"] = value;
                }
                _isActive = value;
                // Raised only after both the row and the field hold the new value, so a handler
                // that reads the property sees it.
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        public decimal spg_Book
        {
            get
            {
                if (Row != null)
                {
                    // Unboxing to decimal needs a boxed Decimal exactly; a boxed double or int
                    // would throw rather than convert.
                    return ((decimal)(mmType.GetNonNullableDbValue(Row["spg_Book"], "System.Decimal")));
                }
                return _spg_Book;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_Book"] = value;
                }
                _spg_Book = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_Book"));
            }
        }

        public System.DateTime spg_create
        {
            get
            {
                if (Row != null)
                {
                    return ((System.DateTime)(mmType.GetNonNullableDbValue(Row["spg_create"], "System.DateTime")));
                }
                return _spg_create;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_create"] = value;
                }
                _spg_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_create"));
            }
        }

        public string spg_cuser
        {
            get
            {
                if (Row != null)
                {
                    // Strings pass no type name, and the (string) cast accepts null, so a null
                    // result is returned as null rather than throwing.
                    return ((string)(mmType.GetNullableDbValue(Row["spg_cuser"])));
                }
                return _spg_cuser;
            }
            set
            {
                if (Row != null)
                {
                    // The row receives SetNullableDbValue's result, while the field keeps the
                    // argument itself.
                    Row["spg_cuser"] = mmType.SetNullableDbValue(value);
                }
                _spg_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_cuser"));
            }
        }

        public System.Nullable<System.DateTime> spg_edit
        {
            get
            {
                if (Row != null)
                {
                    // Casting an object to Nullable<DateTime> succeeds for null or a boxed
                    // DateTime, so this getter can return null instead of a default date.
                    return ((System.Nullable<System.DateTime>)(mmType.GetNullableDbValue(Row["spg_edit"])));
                }
                return _spg_edit;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_edit"] = mmType.SetNullableDbValue(value);
                }
                _spg_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_edit"));
            }
        }

        public string spg_euser
        {
            get
            {
                if (Row != null)
                {
                    return ((string)(mmType.GetNullableDbValue(Row["spg_euser"])));
                }
                return _spg_euser;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_euser"] = mmType.SetNullableDbValue(value);
                }
                _spg_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_euser"));
            }
        }

        public decimal spg_GoalShortage
        {
            get
            {
                if (Row != null)
                {
                    return ((decimal)(mmType.GetNonNullableDbValue(Row["spg_GoalShortage"], "System.Decimal")));
                }
                return _spg_GoalShortage;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_GoalShortage"] = value;
                }
                _spg_GoalShortage = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_GoalShortage"));
            }
        }

        public int spg_id
        {
            get
            {
                if (Row != null)
                {
                    return ((int)(mmType.GetNonNullableDbValue(Row["spg_id"], "System.Int32")));
                }
                return _spg_id;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_id"] = value;
                }
                _spg_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_id"));
            }
        }

        public int spg_Month
        {
            get
            {
                if (Row != null)
                {
                    // The setter accepts any int; Validatespg_Month in the goals rules flags
                    // values above 12.
                    return ((int)(mmType.GetNonNullableDbValue(Row["spg_Month"], "System.Int32")));
                }
                return _spg_Month;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_Month"] = value;
                }
                _spg_Month = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_Month"));
            }
        }

        public decimal spg_Revenue
        {
            get
            {
                if (Row != null)
                {
                    return ((decimal)(mmType.GetNonNullableDbValue(Row["spg_Revenue"], "System.Decimal")));
                }
                return _spg_Revenue;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_Revenue"] = value;
                }
                _spg_Revenue = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_Revenue"));
            }
        }

        public int spg_salid
        {
            get
            {
                if (Row != null)
                {
                    return ((int)(mmType.GetNonNullableDbValue(Row["spg_salid"], "System.Int32")));
                }
                return _spg_salid;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_salid"] = value;
                }
                _spg_salid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_salid"));
            }
        }

        public int spg_year
        {
            get
            {
                if (Row != null)
                {
                    // Stored as a plain int with no range; Validatespg_year tests it only with
                    // mmType.IsEmpty.
                    return ((int)(mmType.GetNonNullableDbValue(Row["spg_year"], "System.Int32")));
                }
                return _spg_year;
            }
            set
            {
                if (Row != null)
                {
                    Row["spg_year"] = value;
                }
                _spg_year = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spg_year"));
            }
        }

        public string CostCenter
        {
            get
            {
                if (Row != null)
                {
                    // Handled like the other strings, but CheckRulesHook never validates it, so
                    // nothing here stops it from being null.
                    return ((string)(mmType.GetNullableDbValue(Row["CostCenter"])));
                }
                return _costCenter;
            }
            set
            {
                if (Row != null)
                {
                    Row["CostCenter"] = mmType.SetNullableDbValue(value);
                }
                _costCenter = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CostCenter"));
            }
        }







    }
}
