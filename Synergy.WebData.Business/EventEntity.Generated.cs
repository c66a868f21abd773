/*
 * Exposes columns of an event record as typed, change-notifying properties on a partial business
 * entity. Each column property reads from the bound data row when `Row` is set and otherwise from
 * a private backing field. Each setter writes to the row when there is one, always updates the
 * field, then raises `PropertyChanged`. A few properties differ: `bil_email` and `EventType` fetch
 * their values with SQL through the business object's data access and cache them, and `DaysLate`
 * asks the `Event` business object once and caches the answer. Several text columns come back
 * trimmed and never null, `e_mail` is cleaned before storage, and setting `numguests` also raises
 * `GuestCountChanged`. The `ICreateEdit` members name the columns that hold the creation and edit
 * audit values.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
    public partial class EventEntity : ABusinessEntity, ICreateEdit
    {
        /// <summary>
        /// Nullable text column. A database null comes back as null here, not as an empty string.
        /// The trimmed text properties lower in the file behave differently.
        /// </summary>
        public string retn_time5
        {
            get
            {
                // The bound row takes precedence over the backing field. The value from
                // `GetNullableDbValue` is cast directly, so the column's stored type must match
                // the property type.
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["retn_time5"]);
                return _retn_time5;
            }
            set
            {
                // The value goes through `SetNullableDbValue` before it reaches the row, so a null
                // from the caller is converted for the data column instead of being stored as a
                // raw null.
                if (Row != null)
                    Row["retn_time5"] = mmType.SetNullableDbValue(value);
                // The field is updated even when a row exists. That keeps the last value set
                // through this property available if the entity is later used without a row.
                _retn_time5 = value;
                // Notification fires on every assignment, even when the new value equals the old
                // one, because no comparison is made first.
                OnPropertyChanged(new PropertyChangedEventArgs("retn_time5"));
            }
        }
        /// <summary>
        /// Tri-state flag: true, false, or null when the column holds no value. Callers must handle
        /// the null case, not just true or false.
        /// </summary>
        public bool? SecurityListRequired
        {
            get
            {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["SecurityListRequired"]);
                return _securityListRequired;
            }
            set
            {
                if (Row != null)
                    Row["SecurityListRequired"] = mmType.SetNullableDbValue(value);
                _securityListRequired = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SecurityListRequired"));
            }
        }
        /// <summary>
        /// Tri-state flag read and written with the same row-first pattern. A null means the column
        /// is unset.
        /// </summary>
        public bool? septruck
        {
            get
            {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["septruck"]);
                return _septruck;
            }
            set
            {
                if (Row != null)
                    Row["septruck"] = mmType.SetNullableDbValue(value);
                _septruck = value;
                OnPropertyChanged(new PropertyChangedEventArgs("septruck"));
            }
        }
        /// <summary>
        /// Free-text column. Whatever is stored, including surrounding spaces, is returned
        /// unchanged because this property does no trimming.
        /// </summary>
        public string setuptime
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["setuptime"]);
                return _setuptime;
            }
            set
            {
                if (Row != null)
                    Row["setuptime"] = mmType.SetNullableDbValue(value);
                _setuptime = value;
                OnPropertyChanged(new PropertyChangedEventArgs("setuptime"));
            }
        }
        /// <summary>
        /// Text column passed through untrimmed. Null in the row stays null.
        /// </summary>
        public string Ship_Via
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["Ship_Via"]);
                return _ship_Via;
            }
            set
            {
                if (Row != null)
                    Row["Ship_Via"] = mmType.SetNullableDbValue(value);
                _ship_Via = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Ship_Via"));
            }
        }
        /// <summary>
        /// Nullable boolean column. Setting null writes the row's null marker through
        /// `SetNullableDbValue`.
        /// </summary>
        public bool? sitepickup
        {
            get
            {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["sitepickup"]);
                return _sitepickup;
            }
            set
            {
                if (Row != null)
                    Row["sitepickup"] = mmType.SetNullableDbValue(value);
                _sitepickup = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sitepickup"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column, using the same row-or-field pattern as the properties
        /// above.
        /// </summary>
        public string special_in
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["special_in"]);
                return _special_in;
            }
            set
            {
                if (Row != null)
                    Row["special_in"] = mmType.SetNullableDbValue(value);
                _special_in = value;
                OnPropertyChanged(new PropertyChangedEventArgs("special_in"));
            }
        }
        /// <summary>
        /// Nullable text column. Unlike `costcenter` and similar properties, a null value is not
        /// converted to an empty string.
        /// </summary>
        public string sta_chang
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["sta_chang"]);
                return _sta_chang;
            }
            set
            {
                if (Row != null)
                    Row["sta_chang"] = mmType.SetNullableDbValue(value);
                _sta_chang = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_chang"));
            }
        }
        /// <summary>
        /// Nullable decimal count. Null means the column has no value, which is different from
        /// zero.
        /// </summary>
        public decimal? staff_asgn
        {
            get
            {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["staff_asgn"]);
                return _staff_asgn;
            }
            set
            {
                if (Row != null)
                    Row["staff_asgn"] = mmType.SetNullableDbValue(value);
                _staff_asgn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staff_asgn"));
            }
        }
        /// <summary>
        /// Nullable decimal. This can be read alongside `staff_asgn`, but the entity does no
        /// arithmetic between the two.
        /// </summary>
        public decimal? staff_rqrd
        {
            get
            {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["staff_rqrd"]);
                return _staff_rqrd;
            }
            set
            {
                if (Row != null)
                    Row["staff_rqrd"] = mmType.SetNullableDbValue(value);
                _staff_rqrd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staff_rqrd"));
            }
        }
        /// <summary>
        /// Time value kept as a string, not a `DateTime`, so no parsing or format check happens
        /// here.
        /// </summary>
        public string start_time
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["start_time"]);
                return _start_time;
            }
            set
            {
                if (Row != null)
                    Row["start_time"] = mmType.SetNullableDbValue(value);
                _start_time = value;
                OnPropertyChanged(new PropertyChangedEventArgs("start_time"));
            }
        }
        /// <summary>
        /// Non-nullable decimal. The getter uses `GetNonNullableDbValue` with the type name
        /// "System.Decimal", so a database null is turned into a decimal result instead of null.
        /// </summary>
        public decimal stf_damt
        {
            get
            {
                // The type name argument tells the helper which type the result must be. The
                // direct cast to `decimal` depends on that.
                if (Row != null)
                    return (decimal) mmType.GetNonNullableDbValue(Row["stf_damt"], "System.Decimal");
                return _stf_damt;
            }
            set
            {
                // The value is assigned to the row directly, with no null conversion, because a
                // `decimal` can never be null.
                if (Row != null)
                    Row["stf_damt"] = value;
                _stf_damt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stf_damt"));
            }
        }
        /// <summary>
        /// Nullable decimal that sits beside the non-nullable `stf_damt`. Here a null in the column
        /// stays null.
        /// </summary>
        public decimal? stf_dpct
        {
            get
            {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["stf_dpct"]);
                return _stf_dpct;
            }
            set
            {
                if (Row != null)
                    Row["stf_dpct"] = mmType.SetNullableDbValue(value);
                _stf_dpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stf_dpct"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column.
        /// </summary>
        public string supervisor
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["supervisor"]);
                return _supervisor;
            }
            set
            {
                if (Row != null)
                    Row["supervisor"] = mmType.SetNullableDbValue(value);
                _supervisor = value;
                OnPropertyChanged(new PropertyChangedEventArgs("supervisor"));
            }
        }
        /// <summary>
        /// Non-nullable decimal handled like `stf_damt`: the reader always yields a decimal, and
        /// the writer stores the value without null conversion.
        /// </summary>
        public decimal totl_damt
        {
            get
            {
                // Reads through the non-nullable helper, so callers of this property never see
                // null.
                if (Row != null)
                    return (decimal) mmType.GetNonNullableDbValue(Row["totl_damt"], "System.Decimal");
                return _totl_damt;
            }
            set
            {
                // Direct assignment is enough here since the value type cannot carry null.
                if (Row != null)
                    Row["totl_damt"] = value;
                _totl_damt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("totl_damt"));
            }
        }
        /// <summary>
        /// Nullable decimal. Null is kept distinct from zero.
        /// </summary>
        public decimal? totl_dpct
        {
            get
            {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["totl_dpct"]);
                return _totl_dpct;
            }
            set
            {
                if (Row != null)
                    Row["totl_dpct"] = mmType.SetNullableDbValue(value);
                _totl_dpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("totl_dpct"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column.
        /// </summary>
        public string tr1driver
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["tr1driver"]);
                return _tr1driver;
            }
            set
            {
                if (Row != null)
                    Row["tr1driver"] = mmType.SetNullableDbValue(value);
                _tr1driver = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tr1driver"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column, using the same row-first read and dual write as its
        /// neighbours.
        /// </summary>
        public string tr1number
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["tr1number"]);
                return _tr1number;
            }
            set
            {
                if (Row != null)
                    Row["tr1number"] = mmType.SetNullableDbValue(value);
                _tr1number = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tr1number"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column.
        /// </summary>
        public string tr2driver
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["tr2driver"]);
                return _tr2driver;
            }
            set
            {
                if (Row != null)
                    Row["tr2driver"] = mmType.SetNullableDbValue(value);
                _tr2driver = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tr2driver"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column.
        /// </summary>
        public string tr3driver
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["tr3driver"]);
                return _tr3driver;
            }
            set
            {
                if (Row != null)
                    Row["tr3driver"] = mmType.SetNullableDbValue(value);
                _tr3driver = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tr3driver"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column.
        /// </summary>
        public string tr3number
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["tr3number"]);
                return _tr3number;
            }
            set
            {
                if (Row != null)
                    Row["tr3number"] = mmType.SetNullableDbValue(value);
                _tr3number = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tr3number"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column.
        /// </summary>
        public string tr4driver
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["tr4driver"]);
                return _tr4driver;
            }
            set
            {
                if (Row != null)
                    Row["tr4driver"] = mmType.SetNullableDbValue(value);
                _tr4driver = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tr4driver"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column.
        /// </summary>
        public string tr4number
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["tr4number"]);
                return _tr4number;
            }
            set
            {
                if (Row != null)
                    Row["tr4number"] = mmType.SetNullableDbValue(value);
                _tr4number = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tr4number"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column.
        /// </summary>
        public string tr5driver
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["tr5driver"]);
                return _tr5driver;
            }
            set
            {
                if (Row != null)
                    Row["tr5driver"] = mmType.SetNullableDbValue(value);
                _tr5driver = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tr5driver"));
            }
        }
        /// <summary>
        /// Untrimmed nullable text column.
        /// </summary>
        public string tr5number
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["tr5number"]);
                return _tr5number;
            }
            set
            {
                if (Row != null)
                    Row["tr5number"] = mmType.SetNullableDbValue(value);
                _tr5number = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tr5number"));
            }
        }
        /// <summary>
        /// Nullable integer column. The cast to `int?` means the row column must hold an
        /// integer-typed value.
        /// </summary>
        public int? truck_no
        {
            get
            {
                if (Row != null)
                    return (int?) mmType.GetNullableDbValue(Row["truck_no"]);
                return _truck_no;
            }
            set
            {
                if (Row != null)
                    Row["truck_no"] = mmType.SetNullableDbValue(value);
                _truck_no = value;
                OnPropertyChanged(new PropertyChangedEventArgs("truck_no"));
            }
        }
        /// <summary>
        /// Nullable timestamp. Null is returned as null rather than a default date.
        /// </summary>
        public DateTime? up_dated
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["up_dated"]);
                return _up_dated;
            }
            set
            {
                if (Row != null)
                    Row["up_dated"] = mmType.SetNullableDbValue(value);
                _up_dated = value;
                OnPropertyChanged(new PropertyChangedEventArgs("up_dated"));
            }
        }
        /// <summary>
        /// Nullable `DateTime` column, read and written with the standard row-or-field pattern.
        /// </summary>
        public DateTime? web_actArrive
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["web_actArrive"]);
                return _web_actArrive;
            }
            set
            {
                if (Row != null)
                    Row["web_actArrive"] = mmType.SetNullableDbValue(value);
                _web_actArrive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_actArrive"));
            }
        }
        /// <summary>
        /// Nullable `DateTime` column. Null stays null.
        /// </summary>
        public DateTime? web_actCompl
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["web_actCompl"]);
                return _web_actCompl;
            }
            set
            {
                if (Row != null)
                    Row["web_actCompl"] = mmType.SetNullableDbValue(value);
                _web_actCompl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_actCompl"));
            }
        }
        /// <summary>
        /// Nullable `DateTime` column.
        /// </summary>
        public DateTime? web_actEqArrive
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["web_actEqArrive"]);
                return _web_actEqArrive;
            }
            set
            {
                if (Row != null)
                    Row["web_actEqArrive"] = mmType.SetNullableDbValue(value);
                _web_actEqArrive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_actEqArrive"));
            }
        }
        /// <summary>
        /// Nullable `DateTime` column.
        /// </summary>
        public DateTime? web_actEqCompl
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["web_actEqCompl"]);
                return _web_actEqCompl;
            }
            set
            {
                if (Row != null)
                    Row["web_actEqCompl"] = mmType.SetNullableDbValue(value);
                _web_actEqCompl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_actEqCompl"));
            }
        }
        /// <summary>
        /// Nullable `DateTime` column.
        /// </summary>
        public DateTime? web_actEqLeave
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["web_actEqLeave"]);
                return _web_actEqLeave;
            }
            set
            {
                if (Row != null)
                    Row["web_actEqLeave"] = mmType.SetNullableDbValue(value);
                _web_actEqLeave = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_actEqLeave"));
            }
        }
        /// <summary>
        /// Nullable `DateTime` column.
        /// </summary>
        public DateTime? web_actLeave
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["web_actLeave"]);
                return _web_actLeave;
            }
            set
            {
                if (Row != null)
                    Row["web_actLeave"] = mmType.SetNullableDbValue(value);
                _web_actLeave = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_actLeave"));
            }
        }
        /// <summary>
        /// Nullable `DateTime` column.
        /// </summary>
        public DateTime? web_actPuArrive
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["web_actPuArrive"]);
                return _web_actPuArrive;
            }
            set
            {
                if (Row != null)
                    Row["web_actPuArrive"] = mmType.SetNullableDbValue(value);
                _web_actPuArrive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_actPuArrive"));
            }
        }
        /// <summary>
        /// Nullable `DateTime` column.
        /// </summary>
        public DateTime? web_actPuCompl
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["web_actPuCompl"]);
                return _web_actPuCompl;
            }
            set
            {
                if (Row != null)
                    Row["web_actPuCompl"] = mmType.SetNullableDbValue(value);
                _web_actPuCompl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_actPuCompl"));
            }
        }
        /// <summary>
        /// Nullable `DateTime` column.
        /// </summary>
        public DateTime? web_actPuLeave
        {
            get
            {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["web_actPuLeave"]);
                return _web_actPuLeave;
            }
            set
            {
                if (Row != null)
                    Row["web_actPuLeave"] = mmType.SetNullableDbValue(value);
                _web_actPuLeave = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_actPuLeave"));
            }
        }
        /// <summary>
        /// Nullable decimal column. Null is distinct from zero.
        /// </summary>
        public decimal? weightInbound
        {
            get
            {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["weightInbound"]);
                return _weightInbound;
            }
            set
            {
                if (Row != null)
                    Row["weightInbound"] = mmType.SetNullableDbValue(value);
                _weightInbound = value;
                OnPropertyChanged(new PropertyChangedEventArgs("weightInbound"));
            }
        }
        /// <summary>
        /// Nullable decimal column, handled like `weightInbound`.
        /// </summary>
        public decimal? weightOutbound
        {
            get
            {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["weightOutbound"]);
                return _weightOutbound;
            }
            set
            {
                if (Row != null)
                    Row["weightOutbound"] = mmType.SetNullableDbValue(value);
                _weightOutbound = value;
                OnPropertyChanged(new PropertyChangedEventArgs("weightOutbound"));
            }
        }
        /// <summary>
        /// Nullable decimal column whose setter also raises `GuestCountChanged` after the usual
        /// property notification.
        /// </summary>
        public decimal? numguests
        {
            get
            {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["numguests"]);
                return _numguests;
            }
            set
            {
                if (Row != null)
                    Row["numguests"] = mmType.SetNullableDbValue(value);
                _numguests = value;
                OnPropertyChanged(new PropertyChangedEventArgs("numguests"));
            // Runs after `PropertyChanged`, so handlers of either event see the new value already
            // stored. It fires on every assignment, whether or not the count actually changed.
            OnGuestCountChanged();
            }
        }
        /// <summary>
        /// Billing e-mail read from and written to the `eventbil` table by SQL keyed on `eveid`,
        /// not from this entity's row. The setter saves immediately instead of waiting for the
        /// entity to be saved.
        /// </summary>
        public string bil_email
        {
            get
            {
				// The lookup runs only while the cache is null. If the query returns no value the
				// cache stays null, so every later read queries the database again.
				if (_bil_email == null)
				{
                    // The key is built into the SQL text with `string.Format`. For example,
                    // `eveid` 42 gives "... WHERE eveid = 42".
                    var sql = string.Format("SELECT e_mail FROM eventbil WHERE eveid = {0}",eveid);
                    _bil_email = (string) mmType.GetNullableDbValue((BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql).ExecScalar(sql));
				}
                // Returns the cached value, which may still be null if nothing was found.
                return _bil_email;
            }
            set 
            {
                // The cache takes the caller's value as given. If null is set, the database
                // receives an empty string while the cache holds null, so the next read queries
                // again and returns the stored empty string.
                _bil_email = value;
                // This issues an `UPDATE` only. If no `eventbil` row exists for this `eveid`,
                // nothing is written, yet the cached value already reflects the new address.
                var sql = string.Format("UPDATE eventbil SET e_mail = @e_mail WHERE eveid = {0}", eveid);
                (BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql).ExecNonQuery(sql, System.Data.CommandType.Text, new System.Data.IDbDataParameter[] { new SqlParameter("@e_mail", value ?? string.Empty) });
				OnPropertyChanged(new PropertyChangedEventArgs("bil_email"));
            }
        }
		/// <summary>
		/// Number of days late, computed by the `Event` business object for this `eveid` and cached
		/// in a nullable field.
		/// </summary>
		public int DaysLate
        {
            get
            {
				// The first read fills the cache. Nothing in this file resets `_daysLate`, so
				// later reads return the first result even if the underlying data changes.
				if (!_daysLate.HasValue)
				{
					_daysLate = ((Event) BusinessObject).GetDaysLate(this.eveid);
				}
                return _daysLate.Value;
            }
            // The setter is empty, so assigning a value has no effect and raises no notification.
            set
            {
            }
        }
        /// <summary>
        /// Text column returned trimmed and never null. For example, a stored "  A1 " reads back as
        /// "A1", and a database null reads back as "".
        /// </summary>
        public string costcenter
        {
            get
            {
                // Trimming happens on read. The row may therefore hold the untrimmed value the
                // setter wrote while callers still see the trimmed form.
                if (Row != null)
                    return ((string) mmType.GetNullableDbValue(Row["costcenter"]) ?? string.Empty).Trim();
                return _costcenter;
            }
            set
            {
                // The row receives the value as passed, without trimming or null-to-empty
                // conversion.
                if (Row != null)
                    Row["costcenter"] = mmType.SetNullableDbValue(value);
                // The field copy is normalised at write time. That keeps the no-row path
                // consistent with the trimmed row read: setting null gives "" either way.
                _costcenter = (value ?? string.Empty).Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("costcenter"));
            }
        }
        /// <summary>
        /// Status text returned trimmed and never null, using the same normalisation as
        /// `costcenter`.
        /// </summary>
        public string eve_stat
        {
            get
            {
                if (Row != null)
                    return ((string) mmType.GetNullableDbValue(Row["eve_stat"]) ?? string.Empty).Trim();
                return _eve_stat;
            }
            set
            {
                if (Row != null)
                    Row["eve_stat"] = mmType.SetNullableDbValue(value);
                _eve_stat = (value ?? string.Empty).Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("eve_stat"));
            }
        }
        /// <summary>
        /// Descriptive text for `evt_code`, looked up lazily in the `evnttype` table and cached
        /// until `evt_code` changes.
        /// </summary>
        public string EventType
        {
            get
            {
				// No lookup happens while `evt_code` is empty. In that case the current cache,
				// possibly null, is returned.
				if (evt_code.IsNotEmpty() && _eventType == null)
				{
                    var sql = "select evt_text from evnttype where evt_code = @evt_code";
                    // A missing match is cached as an empty string rather than null. That stops
                    // the query from repeating on every read until `evt_code` is set again.
                    _eventType = (string) mmType.GetNullableDbValue((BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql).ExecScalar(sql, System.Data.CommandType.Text, new System.Data.IDbDataParameter[] { new SqlParameter("@evt_code", evt_code) })) ?? string.Empty;
					// Raising a notification from inside the getter tells bound views that the
					// value just became available. It fires once per lookup.
					OnPropertyChanged(new PropertyChangedEventArgs("EventType"));	
				}
                return _eventType;
            }
        }
        /// <summary>
        /// Event type code. Setting it invalidates the cached `EventType` text.
        /// </summary>
        public string evt_code
        {
            get
            {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["evt_code"]);
                return _evt_code;
            }
            set
            {
                if (Row != null)
                    Row["evt_code"] = mmType.SetNullableDbValue(value);
                _evt_code = value;
                // Clearing the cache makes the next `EventType` read query `evnttype` again for
                // the new code.
                _eventType = null;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
                // Notifies listeners of `EventType` so they re-read it, which triggers the fresh
                // lookup.
                OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
            }
        }
        /// <summary>
        /// Trimmed, never-null text column, using the same read-time and write-time normalisation
        /// as `costcenter`.
        /// </summary>
        public string recv_cstcn
        {
            get
            {
                if (Row != null)
                    return ((string) mmType.GetNullableDbValue(Row["recv_cstcn"]) ?? string.Empty).Trim();
                return _recv_cstcn;
            }
            set
            {
                if (Row != null)
                    Row["recv_cstcn"] = mmType.SetNullableDbValue(value);
                _recv_cstcn = (value ?? string.Empty).Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("recv_cstcn"));
            }
        }
        /// <summary>
        /// Trimmed, never-null text column.
        /// </summary>
        public string cussper
        {
            get
            {
                if (Row != null)
                    return ((string) mmType.GetNullableDbValue(Row["cussper"]) ?? string.Empty).Trim();
                return _cussper;
            }
            set
            {
                if (Row != null)
                    Row["cussper"] = mmType.SetNullableDbValue(value);
                _cussper = (value ?? string.Empty).Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("cussper"));
            }
        }
        /// <summary>
        /// Trimmed, never-null text column.
        /// </summary>
        public string ctp_text
        {
            get
            {
                if (Row != null)
                    return ((string) mmType.GetNullableDbValue(Row["ctp_text"]) ?? string.Empty).Trim();
                return _ctp_text;
            }
            set
            {
                if (Row != null)
                    Row["ctp_text"] = mmType.SetNullableDbValue(value);
                _ctp_text = (value ?? string.Empty).Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("ctp_text"));
            }
        }
        /// <summary>
        /// Trimmed, never-null text column.
        /// </summary>
        public string refrby
        {
            get
            {
                if (Row != null)
                    return ((string) mmType.GetNullableDbValue(Row["refrby"]) ?? string.Empty).Trim();
                return _refrby;
            }
            set
            {
                if (Row != null)
                    Row["refrby"] = mmType.SetNullableDbValue(value);
                _refrby = (value ?? string.Empty).Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("refrby"));
            }
        }
        /// <summary>
        /// Trimmed, never-null text column.
        /// </summary>
        public string mailtype
        {
            get
            {
                if (Row != null)
                    return ((string) mmType.GetNullableDbValue(Row["mailtype"]) ?? string.Empty).Trim();
                return _mailtype;
            }
            set
            {
                if (Row != null)
                    Row["mailtype"] = mmType.SetNullableDbValue(value);
                _mailtype = (value ?? string.Empty).Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("mailtype"));
            }
        }
        /// <summary>
        /// Trimmed, never-null text column.
        /// </summary>
        public string cus_rep
        {
            get
            {
                if (Row != null)
                    return ((string) mmType.GetNullableDbValue(Row["cus_rep"]) ?? string.Empty).Trim();
                return _cus_rep;
            }
            set
            {
                if (Row != null)
                    Row["cus_rep"] = mmType.SetNullableDbValue(value);
                _cus_rep = (value ?? string.Empty).Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("cus_rep"));
            }
        }
        /// <summary>
        /// Trimmed, never-null text column. A stored null reads as "".
        /// </summary>
        public string location
        {
            get
            {
                if (Row != null)
                    return ((string) mmType.GetNullableDbValue(Row["location"]) ?? string.Empty).Trim();
                return _location;
            }
            set
            {
                if (Row != null)
                    Row["location"] = mmType.SetNullableDbValue(value);
                _location = (value ?? string.Empty).Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("location"));
            }
        }
        /// <summary>
        /// E-mail column. The read returns what is stored, and the write passes the input through
        /// `Utility.CleanEmailAddresses` before storing it.
        /// </summary>
        public string e_mail
        {
            get
            {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["e_mail"]);
				return _e_mail;
            }
			set
			{
				// Cleaning runs before both the row write and the field write, so the two copies
				// always hold the same cleaned text.
				var cleanValue = Utility.CleanEmailAddresses(value);
				if (Row != null)
					Row["e_mail"] = mmType.SetNullableDbValue(cleanValue);
				_e_mail = cleanValue;
				OnPropertyChanged(new PropertyChangedEventArgs("e_mail"));
			}
        }
        /// <summary>
        /// Raised by the `numguests` setter after each assignment.
        /// </summary>
        public event EventHandler GuestCountChanged;
            void OnGuestCountChanged()
            {
                // The handler is copied to a local before the null check, so a subscriber removed
                // between the check and the call cannot cause a null invocation.
                EventHandler handler = this.GuestCountChanged;
                if (handler != null)
                    handler(this, new EventArgs());
            }

        #region ICreateEdit Members

        /// <summary>
        /// These four members map the `ICreateEdit` roles (created time, created by, edited time,
        /// edited by) to this table's column names.
        /// </summary>
        public string CreatedField { get { return "eve_create"; } }
        public string CreatedByField { get { return "eve_cuser"; } }
        public string EditedField { get { return "eve_edit"; } }
        public string EditedByField { get { return "eve_euser"; } }
        #endregion
    }
}
