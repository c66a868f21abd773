/*
 * Entity for one MobileLog row. Each column property reads from the bound DataRow when Row is set
 * and from its private field otherwise. Each setter writes to the row when present, always updates
 * the field, and raises PropertyChanged without comparing old and new values. DriverName is not a
 * column: it is looked up from the staff table by the current StaffFk and cached together with the
 * key it was fetched for. The StaffFk setter clears that cache and announces a DriverName change
 * as well.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <inheritdoc />
    public class MobileLogEntity : ABusinessEntity
    {
        /// <summary>
        /// These fields answer reads only while Row is null. Once a row is bound they still receive
        /// every set value, but reads come from the row.
        /// </summary>
        private DateTime _entered;
        private int _eventsFk;
        private decimal _latitude;
        private decimal _longitude;
        private int _mobileLogPk;
        private string _notes;
        private string _type;
        private int _staffFk;

        /// <summary>
        /// Cached DriverName and the StaffFk value it was loaded for; together they decide whether
        /// a new query is needed.
        /// </summary>
        private string _driverName;
        private int _driverNameStaffFk;

        public DateTime Entered
        {
            get
            {
                // check to see if row is bound to database
                if ((this.Row != null))
                {
                    return (DateTime)mmType.GetNonNullableDbValue(this.Row["Entered"], "System.DateTime");
                }
                else
                {
                    return this._entered;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["Entered"] = value;
                }
                // The field is updated even when a row is bound, so if the row is later detached
                // the property still returns the last value set.
                this._entered = value;
                // Raised on every set, even when the value is unchanged, unlike the view classes
                // that compare first.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Entered"));
            }
        }
        public int EventsFk
        {
            get
            {
                // check to see if row is bound to database
                if ((this.Row != null))
                {
                    return (int)mmType.GetNonNullableDbValue(this.Row["EventsFk"], "System.Int32");
                }
                else
                {
                    return this._eventsFk;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["EventsFk"] = value;
                }
                this._eventsFk = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventsFk"));
            }
        }
        public decimal Latitude
        {
            get
            {
                // check to see if row is bound to database
                if ((this.Row != null))
                {
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["Latitude"], "System.Decimal");
                }
                else
                {
                    return this._latitude;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["Latitude"] = value;
                }
                this._latitude = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Latitude"));
            }
        }
        public decimal Longitude
        {
            get
            {
                // check to see if row is bound to database
                if ((this.Row != null))
                {
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["Longitude"], "System.Decimal");
                }
                else
                {
                    return this._longitude;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["Longitude"] = value;
                }
                this._longitude = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Longitude"));
            }
        }
        public int MobileLogPk
        {
            get
            {
                // check to see if row is bound to database
                if ((this.Row != null))
                {
                    return (int)mmType.GetNonNullableDbValue(this.Row["MobileLogPk"], "System.Int32");
                }
                else
                {
                    return this._mobileLogPk;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["MobileLogPk"] = value;
                }
                this._mobileLogPk = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MobileLogPk"));
            }
        }
        public string Notes
        {
            get
            {
                // check to see if row is bound to database
                if ((this.Row != null))
                {
                    // Notes and Type are the only columns here read and written through the
                    // nullable helpers. The value-typed columns use the non-nullable read with an
                    // explicit type name.
                    return (string)mmType.GetNullableDbValue(this.Row["Notes"]);
                }
                else
                {
                    return this._notes;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["Notes"] = mmType.SetNullableDbValue((object)value);
                }
                this._notes = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Notes"));
            }
        }
        public string Type
        {
            get
            {
                // check to see if row is bound to database
                if ((this.Row != null))
                {
                    return (string)mmType.GetNullableDbValue(this.Row["Type"]);
                }
                else
                {
                    return this._type;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["Type"] = mmType.SetNullableDbValue((object)value);
                }
                this._type = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Type"));
            }
        }
        public int StaffFk
        {
            get
            {
                // check to see if row is bound to database
                if ((this.Row != null))
                {
                    return (int)mmType.GetNonNullableDbValue(this.Row["StaffFk"], "System.Int32");
                }
                else
                {
                    return this._staffFk;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["StaffFk"] = value;
                }
                _staffFk = value;
                // Clearing the cached name forces the next DriverName read to query again. The
                // extra DriverName notification lets bindings refresh the displayed name when the
                // staff key changes.
                _driverName = null;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StaffFk"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DriverName"));
            }
        }
        public string DriverName
        {
            get
            {
                // Reading StaffFk once keeps the check, the query and the stored key consistent
                // within this call.
                int staffFk = StaffFk;
                // The cache is also refreshed when the key differs, which covers StaffFk changed
                // in the row without this setter. Example: the name is loaded for 5, the row is
                // changed to 7, and the next read queries for 7. A null result leaves _driverName
                // null, so a missing staff row is queried again on every read.
                if (_driverName == null || _driverNameStaffFk != staffFk)
                {
                    var dao = GetBusinessObject().GetDataAccessObject();
                    // The integer key is formatted into the SQL text; the scalar result is the
                    // sta_name of the staff row whose staid matches.
                    string sql = $"SELECT sta_name FROM staff WHERE staid = {staffFk}";
                    _driverName = (string)mmType.GetNullableDbValue(dao.ExecScalar(sql));
                    _driverNameStaffFk = staffFk;
                }

                return _driverName;
            }
        }
    }
}
