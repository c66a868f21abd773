/*
 * Holds one Days record as typed properties. Each property reads and writes a bound DataRow when
 * one is attached, and keeps its value in a private field when none is. Each getter reads the row
 * column of the same name when Row is set, converting through the framework's database-value
 * helpers, and otherwise returns its field. Each setter writes the row first when one is attached,
 * always updates the field, and then raises PropertyChanged. It raises the event even when the
 * value did not change, so bound views refresh on every set.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;    
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    ///<summary>
    ///Represents the "Days" business entity.
    ///</summary>
    ///<remarks>Inherits from the "ABusinessEntity" base class.</remarks>
    [Serializable()]
    public class DaysEntity : ABusinessEntity
    {

        #region Properties
        /// <summary>
        /// Used only while no row is attached. Once Row is set the getter ignores this field, so a
        /// value stored here before binding is not what callers see afterwards.
        /// </summary>
        private System.DateTime _day_create;
        public System.DateTime day_create
        {
            get
            {
                // The result is unboxed straight to DateTime, so the helper must never return null
                // or DBNull here, or the cast throws.
                if(Row != null)
                    return (System.DateTime)(mmType.GetNonNullableDbValue(Row["day_create"], "System.DateTime"));
                else
                    return _day_create;
            }
            set
            {
                if(Row != null)
                    Row["day_create"] = value;
                // The field is written even when a row exists, keeping a copy that becomes the
                // returned value if the row is later detached.
                _day_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("day_create"));
            }
        }
        private string _day_cuser;
        public string day_cuser
        {
            get
            {
                // A plain cast to string accepts null but not DBNull, so the helper must turn a
                // database null into null for this to work.
                if(Row != null)
                    return (string)(mmType.GetNullableDbValue(Row["day_cuser"]));
                else
                    return _day_cuser;
            }
            set
            {
                // Strings go through SetNullableDbValue because they can be null, unlike the
                // DateTime columns, which are written as they are.
                if(Row != null)
                    Row["day_cuser"] = mmType.SetNullableDbValue(value);
                _day_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("day_cuser"));
            }
        }
        private System.DateTime _day_day;
        public System.DateTime day_day
        {
            get
            {
                if(Row != null)
                    return (System.DateTime)(mmType.GetNonNullableDbValue(Row["day_day"], "System.DateTime"));
                else
                    return _day_day;
            }
            set
            {
                if(Row != null)
                    Row["day_day"] = value;
                _day_day = value;
                OnPropertyChanged(new PropertyChangedEventArgs("day_day"));
            }
        }
        /// <summary>
        /// This is the only nullable column: an unset edit time stays null instead of defaulting to
        /// DateTime.MinValue the way a plain DateTime field does.
        /// </summary>
        private System.Nullable<System.DateTime> _day_edit;
        public System.Nullable<System.DateTime> day_edit
        {
            get
            {
                // If the helper returns null for a database null, the cast yields an empty
                // Nullable instead of throwing.
                if(Row != null)
                    return (System.Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["day_edit"]);
                else
                    return (System.Nullable<System.DateTime>) _day_edit;
            }
            set
            {
                if(Row != null)
                    Row["day_edit"] = mmType.SetNullableDbValue(value);
                _day_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("day_edit"));
            }
        }
        private string _day_euser;
        public string day_euser
        {
            get
            {
                if(Row != null)
                    return (string)(mmType.GetNullableDbValue(Row["day_euser"]));
                else
                    return _day_euser;
            }
            set
            {
                if(Row != null)
                    Row["day_euser"] = mmType.SetNullableDbValue(value);
                _day_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("day_euser"));
            }
        }
        private string _day_text;
        public string day_text
        {
            get
            {
                if(Row != null)
                    return (string)(mmType.GetNullableDbValue(Row["day_text"]));
                else
                    return _day_text;
            }
            set
            {
                if(Row != null)
                    Row["day_text"] = mmType.SetNullableDbValue(value);
                _day_text = value;
                OnPropertyChanged(new PropertyChangedEventArgs("day_text"));
            }
        }
        /// <summary>
        /// This is the primary key column. DaysDataAccess passes it to the update, delete and
        /// select-by-key commands but not to the insert.
        /// </summary>
        private int _daysId;
        public int daysId
        {
            get
            {
                if(Row != null)
                    return (int)(mmType.GetNonNullableDbValue(Row["daysId"], "System.Int32"));
                else
                    return _daysId;
            }
            set
            {
                if(Row != null)
                    Row["daysId"] = value;
                _daysId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("daysId"));
            }
        }
        /// <summary>
        /// Days.HookSetDefaultValues sets this to true for new records; without that, the plain
        /// bool field defaults to false when no row is attached.
        /// </summary>
        private bool _isActive;
        public bool isActive
        {
            get
            {
                if(Row != null)
                    return (bool)(mmType.GetNonNullableDbValue(Row["isActive"], "System.Boolean"));
                else
                    return _isActive;
            }
            set
            {
                if(Row != null)
                    Row["isActive"] = value;
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("isActive"));
            }
        }
        /// <summary>
        /// WebAction and WebMessage follow the same row-or-field pattern, and
        /// Days.HookSetDefaultValues sets both to an empty string for new records.
        /// </summary>
        private string _webAction;
        public string WebAction
        {
            get
            {
                if(Row != null)
                    return (string)(mmType.GetNullableDbValue(Row["WebAction"]));
                else
                    return _webAction;
            }
            set
            {
                if(Row != null)
                    Row["WebAction"] = mmType.SetNullableDbValue(value);
                _webAction = value;
                OnPropertyChanged(new PropertyChangedEventArgs("WebAction"));
            }
        }
        private string _webMessage;
        public string WebMessage
        {
            get
            {
                if(Row != null)
                    return (string)(mmType.GetNullableDbValue(Row["WebMessage"]));
                else
                    return _webMessage;
            }
            set
            {
                if(Row != null)
                    Row["WebMessage"] = mmType.SetNullableDbValue(value);
                _webMessage = value;
                OnPropertyChanged(new PropertyChangedEventArgs("WebMessage"));
            }
        }
        #endregion
    }
}
