/*
 * Presents one room rate record as typed properties over a DataRow, with private fields standing
 * in when no row is attached. Every getter reads the row first and falls back to its field only
 * when Row is null. Every setter writes the row if there is one, always updates the field, and
 * raises PropertyChanged for that property's name. IsActive, rrt_create and rrt_pk use the
 * non-nullable read helper and are stored raw; the other properties use mmType's nullable helpers
 * in both directions. Time-of-day and day-of-week values are held as strings.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class RoomRateEntity : ABusinessEntity
    {
        #region Constructor
        public RoomRateEntity()
        {
        }
        #endregion

        #region Properties
        //Add this line if flag properties are not specified with 'is' or 'has' prefix: [PropertyDescriptor(DisplayName = "Is Active")]
        public bool IsActive
        {
            get
            {
                // The helper is told System.Boolean, matching the cast; a mismatch between the two
                // would make the unboxing throw.
                if (Row != null)
                return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                else
                return _isActive;
            }
            set
            {
                if (Row != null)
                    Row["IsActive"] = value;
                // The field is kept in step even with a row attached, so it still holds the last
                // set value if Row later becomes null.
                _isActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }
        public System.Nullable<decimal> rrt_addtevt
        {
            get
            {
                // Casting to decimal? unboxes a boxed decimal or gives null for a null reference.
                // A boxed value of another numeric type would make this cast throw.
                if (Row != null)
                return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["rrt_addtevt"]);
                else
                return _rrt_addtevt;
            }
            set
            {
                // Stored through SetNullableDbValue rather than directly, as every nullable and
                // string setter here does.
                if (Row != null)
                    Row["rrt_addtevt"] = mmType.SetNullableDbValue(value);
                _rrt_addtevt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_addtevt"));
            }
        }
        public System.Nullable<decimal> rrt_addthours
        {
            get
            {
                if (Row != null)
                return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["rrt_addthours"]);
                else
                return _rrt_addthours;
            }
            set
            {
                if (Row != null)
                    Row["rrt_addthours"] = mmType.SetNullableDbValue(value);
                _rrt_addthours = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_addthours"));
            }
        }
        public System.Nullable<decimal> rrt_amt
        {
            get
            {
                // RoomRate.HookSetDefaultValues starts a new record at 0m, so a new rate reads 0
                // rather than null until changed.
                if (Row != null)
                return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["rrt_amt"]);
                else
                return _rrt_amt;
            }
            set
            {
                if (Row != null)
                    Row["rrt_amt"] = mmType.SetNullableDbValue(value);
                _rrt_amt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_amt"));
            }
        }
        public System.DateTime rrt_create
        {
            get
            {
                // Non-nullable: with no row and nothing set it reads DateTime.MinValue. New
                // records get Utility.Now from RoomRate's defaults.
                if (Row != null)
                return (System.DateTime)mmType.GetNonNullableDbValue(Row["rrt_create"], "System.DateTime");
                else
                return _rrt_create;
            }
            set
            {
                if (Row != null)
                    Row["rrt_create"] = value;
                _rrt_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_create"));
            }
        }
        public string rrt_cuser
        {
            get
            {
                // Read through the nullable helper, so a loaded row can return null even though
                // new records start with an empty string.
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rrt_cuser"]);
                else
                return _rrt_cuser;
            }
            set
            {
                if (Row != null)
                    Row["rrt_cuser"] = mmType.SetNullableDbValue(value);
                _rrt_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_cuser"));
            }
        }
        public string rrt_dayofweeklup
        {
            get
            {
                // Kept as the raw string stored in the column; nothing here parses or checks it.
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rrt_dayofweeklup"]);
                else
                return _rrt_dayofweeklup;
            }
            set
            {
                if (Row != null)
                    Row["rrt_dayofweeklup"] = mmType.SetNullableDbValue(value);
                _rrt_dayofweeklup = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_dayofweeklup"));
            }
        }
        public System.Nullable<System.DateTime> rrt_edate
        {
            get
            {
                // HookSetDefaultValues leaves this unset, so a new unattached entity reads null.
                if (Row != null)
                return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["rrt_edate"]);
                else
                return _rrt_edate;
            }
            set
            {
                if (Row != null)
                    Row["rrt_edate"] = mmType.SetNullableDbValue(value);
                _rrt_edate = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_edate"));
            }
        }
        public System.Nullable<System.DateTime> rrt_edit
        {
            get
            {
                // Not defaulted for new records and not checked by RoomRateRules.
                if (Row != null)
                return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["rrt_edit"]);
                else
                return _rrt_edit;
            }
            set
            {
                if (Row != null)
                    Row["rrt_edit"] = mmType.SetNullableDbValue(value);
                _rrt_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_edit"));
            }
        }
        public string rrt_endtime
        {
            get
            {
                // Text that matches the VarChar parameter. No time parsing or format check happens
                // here or in the rules.
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rrt_endtime"]);
                else
                return _rrt_endtime;
            }
            set
            {
                if (Row != null)
                    Row["rrt_endtime"] = mmType.SetNullableDbValue(value);
                _rrt_endtime = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_endtime"));
            }
        }
        public string rrt_euser
        {
            get
            {
                // Nullable string with no default and no rule, so it stays null on new records
                // unless a caller sets it.
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rrt_euser"]);
                else
                return _rrt_euser;
            }
            set
            {
                if (Row != null)
                    Row["rrt_euser"] = mmType.SetNullableDbValue(value);
                _rrt_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_euser"));
            }
        }
        public string rrt_evtfk
        {
            get
            {
                // A string rather than an int, unlike the room key. New records start with an
                // empty string, not null.
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rrt_evtfk"]);
                else
                return _rrt_evtfk;
            }
            set
            {
                if (Row != null)
                    Row["rrt_evtfk"] = mmType.SetNullableDbValue(value);
                _rrt_evtfk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_evtfk"));
            }
        }
        public System.Nullable<decimal> rrt_min
        {
            get
            {
                // Decimal? like the other amounts, and also defaulted to 0m for new records.
                if (Row != null)
                return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["rrt_min"]);
                else
                return _rrt_min;
            }
            set
            {
                if (Row != null)
                    Row["rrt_min"] = mmType.SetNullableDbValue(value);
                _rrt_min = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_min"));
            }
        }
        public int rrt_pk
        {
            get
            {
                // Primary key; with no row and no value set it reads 0.
                if (Row != null)
                return (int)mmType.GetNonNullableDbValue(Row["rrt_pk"], "System.Int32");
                else
                return _rrt_pk;
            }
            set
            {
                if (Row != null)
                    Row["rrt_pk"] = value;
                _rrt_pk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_pk"));
            }
        }
        public System.Nullable<int> rrt_romfk
        {
            get
            {
                // Nullable here, but new records start at 0, not null, so a set-but-unchosen room
                // looks like key 0.
                if (Row != null)
                return (System.Nullable<int>)mmType.GetNullableDbValue(Row["rrt_romfk"]);
                else
                return _rrt_romfk;
            }
            set
            {
                if (Row != null)
                    Row["rrt_romfk"] = mmType.SetNullableDbValue(value);
                _rrt_romfk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_romfk"));
            }
        }
        public System.Nullable<System.DateTime> rrt_sdate
        {
            get
            {
                // No default is applied, so a new record has no start date until one is set.
                if (Row != null)
                return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["rrt_sdate"]);
                else
                return _rrt_sdate;
            }
            set
            {
                if (Row != null)
                    Row["rrt_sdate"] = mmType.SetNullableDbValue(value);
                _rrt_sdate = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_sdate"));
            }
        }
        public string rrt_starttime
        {
            get
            {
                // Like rrt_endtime, held as free text; new records start as an empty string.
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rrt_starttime"]);
                else
                return _rrt_starttime;
            }
            set
            {
                if (Row != null)
                    Row["rrt_starttime"] = mmType.SetNullableDbValue(value);
                _rrt_starttime = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_starttime"));
            }
        }
        #endregion
        #region Variables
        /// <summary>
        /// Fields mirror the last value set through each property and are not refreshed when the
        /// row changes directly.
        /// </summary>
        private bool _isActive;
        private System.Nullable<decimal> _rrt_addtevt;
        private System.Nullable<decimal> _rrt_addthours;
        private System.Nullable<decimal> _rrt_amt;
        private System.DateTime _rrt_create;
        private string _rrt_cuser;
        private string _rrt_dayofweeklup;
        private System.Nullable<System.DateTime> _rrt_edate;
        private System.Nullable<System.DateTime> _rrt_edit;
        private string _rrt_endtime;
        private string _rrt_euser;
        private string _rrt_evtfk;
        private System.Nullable<decimal> _rrt_min;
        private int _rrt_pk;
        private System.Nullable<int> _rrt_romfk;
        private System.Nullable<System.DateTime> _rrt_sdate;
        private string _rrt_starttime;
        #endregion
    }

}
