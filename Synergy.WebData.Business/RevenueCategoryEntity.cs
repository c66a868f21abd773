/*
 * Wraps one revenue category record as a serializable business entity whose properties read and
 * write either a bound DataRow or private fields. Each getter reads from Row when it is non-null
 * and otherwise returns its backing field. Each setter writes Row first when it is present, then
 * stores the value in the field and raises a change notification. Nullable columns go through
 * mmType's nullable helpers, while non-nullable ones are read with GetNonNullableDbValue and a
 * type name and written to the row as is. rev_code and MaxDiscountPct depart from this pattern:
 * the first trims its value, and the second substitutes 100 for a missing value and writes it back
 * into the row.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The attribute marks this class's fields, including the backing values below, for
    /// serialization by formatters that require it.
    /// </summary>
    [Serializable()]
    public class RevenueCategoryEntity : ABusinessEntity
    {
        #region P U B L I C     P R O P E R T I E S

        /// <summary>
        /// While Row is bound, the getter ignores this field, so it holds only values assigned
        /// through the property, never values loaded into the row.
        /// </summary>
        private string _category;
        public string Category
        {
            get
            {
                // A bound row takes precedence over the field: the column value goes through
                // GetNullableDbValue and is cast to string, and the field is not consulted.
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Category"]));
                else
                    return _category;

            }
            set
            {
                // The row is written before the field, so if the DataRow rejects the value with an
                // exception, both the field and the notification are left untouched.
                if (Row != null)
                    Row["Category"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _category = value;

                // Fires on every assignment, even when the new value equals the old one.
                // MaxDiscountPct is the only property here that compares before notifying.
                OnPropertyChanged(new PropertyChangedEventArgs("Category"));
            }
        }

        /// <summary>
        /// Typed decimal? so the property can report and accept null, which the setter passes to
        /// SetNullableDbValue for storage in the row. The other percentage and sequence properties
        /// below follow the same pattern.
        /// </summary>
        private decimal? _comm_pct;
        public decimal? comm_pct
        {
            get
            {
                if (Row != null)
                    return ((decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["comm_pct"]));
                else
                    return _comm_pct;

            }
            set
            {
                if (Row != null)
                    Row["comm_pct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _comm_pct = value;

                OnPropertyChanged(new PropertyChangedEventArgs("comm_pct"));
            }
        }

        private string _commissionMethod;
        public string CommissionMethod
        {
            get
            {
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CommissionMethod"]));
                else
                    return _commissionMethod;

            }
            set
            {
                if (Row != null)
                    Row["CommissionMethod"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _commissionMethod = value;

                OnPropertyChanged(new PropertyChangedEventArgs("CommissionMethod"));
            }
        }

        private string _def_pkg;
        public string def_pkg
        {
            get
            {
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["def_pkg"]));
                else
                    return _def_pkg;

            }
            set
            {
                if (Row != null)
                    Row["def_pkg"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _def_pkg = value;

                OnPropertyChanged(new PropertyChangedEventArgs("def_pkg"));
            }
        }

        /// <summary>
        /// The insert and update commands send this column as SqlDbType.Int. The cast to int? here
        /// expects the value read back to be a boxed Int32 or null; a boxed value of another
        /// numeric type would throw InvalidCastException on unboxing.
        /// </summary>
        private int? _defaultTaxCodeFk;
        public int? DefaultTaxCodeFk
        {
            get
            {
                if (Row != null)
                    return ((int?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["DefaultTaxCodeFk"]));
                else
                    return _defaultTaxCodeFk;

            }
            set
            {
                if (Row != null)
                    Row["DefaultTaxCodeFk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _defaultTaxCodeFk = value;

                OnPropertyChanged(new PropertyChangedEventArgs("DefaultTaxCodeFk"));
            }
        }

        private decimal? _fuel_pct;
        public decimal? fuel_pct
        {
            get
            {
                if (Row != null)
                    return ((decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["fuel_pct"]));
                else
                    return _fuel_pct;

            }
            set
            {
                if (Row != null)
                    Row["fuel_pct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _fuel_pct = value;

                OnPropertyChanged(new PropertyChangedEventArgs("fuel_pct"));
            }
        }

        private decimal? _grat_pct;
        public decimal? grat_pct
        {
            get
            {
                if (Row != null)
                    return ((decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["grat_pct"]));
                else
                    return _grat_pct;

            }
            set
            {
                if (Row != null)
                    Row["grat_pct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _grat_pct = value;

                OnPropertyChanged(new PropertyChangedEventArgs("grat_pct"));
            }
        }

        private string _inv_brkdn;
        public string inv_brkdn
        {
            get
            {
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["inv_brkdn"]));
                else
                    return _inv_brkdn;

            }
            set
            {
                if (Row != null)
                    Row["inv_brkdn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _inv_brkdn = value;

                OnPropertyChanged(new PropertyChangedEventArgs("inv_brkdn"));
            }
        }

        private bool _isActive;
        public bool IsActive
        {
            get
            {
                // Reads through GetNonNullableDbValue with the type name "System.Boolean", then
                // unboxes to bool. The same pattern, with other type names, serves rev_create,
                // rev_pk, RewardFactor, Rewards and AllowRounding.
                if (Row != null)
                    return ((bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"));
                else
                    return _isActive;

            }
            set
            {
                // A bool is never null, so the value is stored in the row as is rather than
                // through SetNullableDbValue.
                if (Row != null)
                    Row["IsActive"] = value;
                _isActive = value;

                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        private bool? _non_appl;
        /// <summary>
        /// Unlike IsActive and Rewards, the non_appl and non_totals flags are bool?, so they can
        /// hold null as well as true and false, and their setters route values through
        /// SetNullableDbValue.
        /// </summary>
        public bool? non_appl
        {
            get
            {
                if (Row != null)
                    return ((bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["non_appl"]));
                else
                    return _non_appl;

            }
            set
            {
                if (Row != null)
                    Row["non_appl"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _non_appl = value;

                OnPropertyChanged(new PropertyChangedEventArgs("non_appl"));
            }
        }

        private decimal? _non_subtot;
        public decimal? non_subtot
        {
            get
            {
                if (Row != null)
                    return ((decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["non_subtot"]));
                else
                    return _non_subtot;

            }
            set
            {
                if (Row != null)
                    Row["non_subtot"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _non_subtot = value;

                OnPropertyChanged(new PropertyChangedEventArgs("non_subtot"));
            }
        }

        private bool? _non_totals;
        public bool? non_totals
        {
            get
            {
                if (Row != null)
                    return ((bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["non_totals"]));
                else
                    return _non_totals;

            }
            set
            {
                if (Row != null)
                    Row["non_totals"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _non_totals = value;

                OnPropertyChanged(new PropertyChangedEventArgs("non_totals"));
            }
        }

        private string _prop_name;
        public string prop_name
        {
            get
            {
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["prop_name"]));
                else
                    return _prop_name;

            }
            set
            {
                if (Row != null)
                    Row["prop_name"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _prop_name = value;

                OnPropertyChanged(new PropertyChangedEventArgs("prop_name"));
            }
        }

        private decimal? _prop_seq;
        public decimal? prop_seq
        {
            get
            {
                if (Row != null)
                    return ((decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["prop_seq"]));
                else
                    return _prop_seq;

            }
            set
            {
                if (Row != null)
                    Row["prop_seq"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _prop_seq = value;

                OnPropertyChanged(new PropertyChangedEventArgs("prop_seq"));
            }
        }

        /// <summary>
        /// Unlike rev_edit, this stamp is a non-nullable DateTime. With no row bound, an entity
        /// that was never assigned reports DateTime.MinValue, the field's default.
        /// </summary>
        private DateTime _rev_create;
        public DateTime rev_create
        {
            get
            {
                if (Row != null)
                    return ((DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["rev_create"], "System.DateTime"));
                else
                    return _rev_create;

            }
            set
            {
                if (Row != null)
                    Row["rev_create"] = value;
                _rev_create = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rev_create"));
            }
        }

        private string _rev_cuser;
        public string rev_cuser
        {
            get
            {
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rev_cuser"]));
                else
                    return _rev_cuser;

            }
            set
            {
                if (Row != null)
                    Row["rev_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _rev_cuser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rev_cuser"));
            }
        }

        private DateTime? _rev_edit;
        /// <summary>
        /// Nullable, so this property can report null, whereas rev_create always yields a DateTime
        /// value.
        /// </summary>
        public DateTime? rev_edit
        {
            get
            {
                if (Row != null)
                    return ((DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rev_edit"]));
                else
                    return _rev_edit;

            }
            set
            {
                if (Row != null)
                    Row["rev_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _rev_edit = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rev_edit"));
            }
        }

        private string _rev_euser;
        public string rev_euser
        {
            get
            {
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rev_euser"]));
                else
                    return _rev_euser;

            }
            set
            {
                if (Row != null)
                    Row["rev_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _rev_euser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rev_euser"));
            }
        }

        private string _rev_name;
        public string rev_name
        {
            get
            {
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rev_name"]));
                else
                    return _rev_name;

            }
            set
            {
                if (Row != null)
                    Row["rev_name"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _rev_name = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rev_name"));
            }
        }

        /// <summary>
        /// An int that defaults to 0 when no row is bound. The update, delete and select-by-key
        /// commands take this column as their rev_pk parameter, while insert does not send it.
        /// </summary>
        private int _rev_pk;
        public int rev_pk
        {
            get
            {
                if (Row != null)
                    return ((int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["rev_pk"], "System.Int32"));
                else
                    return _rev_pk;

            }
            set
            {
                if (Row != null)
                    Row["rev_pk"] = value;
                _rev_pk = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rev_pk"));
            }
        }

        /// <summary>
        /// A non-nullable decimal, so without a row an entity that was never assigned reports 0
        /// rather than null.
        /// </summary>
        private decimal _rewardFactor;
        public decimal RewardFactor
        {
            get
            {
                if (Row != null)
                    return ((decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["RewardFactor"], "System.Decimal"));
                else
                    return _rewardFactor;

            }
            set
            {
                if (Row != null)
                    Row["RewardFactor"] = value;
                _rewardFactor = value;

                OnPropertyChanged(new PropertyChangedEventArgs("RewardFactor"));
            }
        }

        private bool _rewards;
        public bool Rewards
        {
            get
            {
                if (Row != null)
                    return ((bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["Rewards"], "System.Boolean"));
                else
                    return _rewards;

            }
            set
            {
                if (Row != null)
                    Row["Rewards"] = value;
                _rewards = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Rewards"));
            }
        }

        private decimal? _rpt_seq;
        /// <summary>
        /// rpt_seq and rpt_seq2 each have their own column and field; setting one does not change
        /// the other.
        /// </summary>
        public decimal? rpt_seq
        {
            get
            {
                if (Row != null)
                    return ((decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rpt_seq"]));
                else
                    return _rpt_seq;

            }
            set
            {
                if (Row != null)
                    Row["rpt_seq"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _rpt_seq = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rpt_seq"));
            }
        }

        private decimal? _rpt_seq2;
        public decimal? rpt_seq2
        {
            get
            {
                if (Row != null)
                    return ((decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rpt_seq2"]));
                else
                    return _rpt_seq2;

            }
            set
            {
                if (Row != null)
                    Row["rpt_seq2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _rpt_seq2 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rpt_seq2"));
            }
        }

        private decimal? _serv_pct;
        public decimal? serv_pct
        {
            get
            {
                if (Row != null)
                    return ((decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["serv_pct"]));
                else
                    return _serv_pct;

            }
            set
            {
                if (Row != null)
                    Row["serv_pct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _serv_pct = value;

                OnPropertyChanged(new PropertyChangedEventArgs("serv_pct"));
            }
        }

        private string _short_name;
        public string short_name
        {
            get
            {
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["short_name"]));
                else
                    return _short_name;

            }
            set
            {
                if (Row != null)
                    Row["short_name"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _short_name = value;

                OnPropertyChanged(new PropertyChangedEventArgs("short_name"));
            }
        }

        private string _spec_order;
        public string spec_order
        {
            get
            {
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["spec_order"]));
                else
                    return _spec_order;

            }
            set
            {
                if (Row != null)
                    Row["spec_order"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _spec_order = value;

                OnPropertyChanged(new PropertyChangedEventArgs("spec_order"));
            }
        }

        private decimal? _waiv_pct;
        public decimal? waiv_pct
        {
            get
            {
                if (Row != null)
                    return ((decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["waiv_pct"]));
                else
                    return _waiv_pct;

            }
            set
            {
                if (Row != null)
                    Row["waiv_pct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _waiv_pct = value;

                OnPropertyChanged(new PropertyChangedEventArgs("waiv_pct"));
            }
        }

        /// <summary>
        /// Backing field for rev_code; the setter always stores it trimmed.
        /// </summary>
        string _rev_code;
        public string rev_code
        {
            // Trimming on read means a padded value in the row comes back without its trailing
            // spaces, so a row holding "AB  " returns "AB". The data access commands send this
            // column as SqlDbType.Char, a fixed-length type that SQL Server pads with spaces.
            get
            {
                // A row with rev_code as DBNull reads as null.
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rev_code"]))?.Trim();
                else
                    return _rev_code;

            }
            set
            {
                // The row receives the value untrimmed while the field receives it trimmed.
                // Setting " AB " stores " AB " in a bound row but "AB" in the field, and both read
                // back as "AB" because the getter trims row values too.
                if (Row != null)
                    Row["rev_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _rev_code = value?.Trim();

                OnPropertyChanged(new PropertyChangedEventArgs("rev_code"));
            }
        }

        /// <summary>
        /// The backing field is decimal? while the property is decimal, and a null here is reported
        /// as 100.
        /// </summary>
        private decimal? _maxDiscountPct;
        public decimal MaxDiscountPct
        {
            get
            {
                if (Row != null)
                {
                    // Reading has a side effect: a DBNull in the bound row is replaced by 100m,
                    // which changes the row's current value and marks an Unchanged row as
                    // Modified.
                    if (Row["MaxDiscountPct"] == System.DBNull.Value) { Row["MaxDiscountPct"] = 100m; }

                    var r = (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["MaxDiscountPct"]);
                    return !r.HasValue ? 100 : r.GetValueOrDefault();
                }
                else
                {
                    // Without a row, a field that was never set yields 100, so a new unbound
                    // entity reports MaxDiscountPct 100 until assigned.
                    return !_maxDiscountPct.HasValue ? 100 : _maxDiscountPct.GetValueOrDefault();
                }

            }
            // The comparison calls the getter, so on a bound row holding DBNull it first writes
            // 100 into the row. Setting 100 then raises no event and leaves the field unset, while
            // setting 25 writes 25 to both row and field and raises MaxDiscountPct.
            set
            {
                // Compared against the value read, from the row when there is one; unlike the
                // other setters, no change event fires for an unchanged value.
                if (MaxDiscountPct != value)
                {
                    if (Row != null)
                        Row["MaxDiscountPct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                    _maxDiscountPct = value;

                    // Uses the string overload of OnPropertyChanged, whereas the other setters
                    // pass a PropertyChangedEventArgs instance.
                    OnPropertyChanged("MaxDiscountPct");
                }
            }
        }

        private bool _allowRounding;
        /// <summary>
        /// Like IsActive, this is read with GetNonNullableDbValue for System.Boolean and written to
        /// the row as is. The insert and update commands send it as SqlDbType.Bit, and an unbound
        /// entity that was never assigned reports false.
        /// </summary>
        public bool AllowRounding
        {
            get
            {
                if (Row != null)
                    return ((bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["AllowRounding"], "System.Boolean"));
                else
                    return _allowRounding;

            }
            set
            {
                if (Row != null)
                    Row["AllowRounding"] = value;
                _allowRounding = value;

                OnPropertyChanged(new PropertyChangedEventArgs("AllowRounding"));
            }
        }

        #endregion
    }
}
