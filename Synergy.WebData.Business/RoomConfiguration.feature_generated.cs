/*
 * Wraps one room configuration record as typed properties that read from the attached DataRow when
 * there is one and from private backing fields when there is not. Each setter writes the row if
 * present, always updates its field, and then raises PropertyChanged with the property name.
 * Changing the minor-room key clears a cached description. MinorRoomDescription then reloads it on
 * the next read by looking the room up through a Room business object.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class RoomConfigurationEntity : ABusinessEntity
    {
        #region Constructor
        public RoomConfigurationEntity()
        {
        }
        #endregion

        #region Properties
        //Add this line if flag properties are not specified with 'is' or 'has' prefix: [PropertyDescriptor(DisplayName = "Is Active")]
        public bool IsActive
        {
            get
            {
                // The row wins over the field whenever Row is set. The type name given to the
                // helper and the cast on this line name the same type; if they differed, the
                // unboxing cast would throw at run time.
                if (Row != null)
                return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                else
                return _isActive;
            }
            set
            {
                // The field is written even while a row is attached, so if Row later becomes null
                // the getter falls back to this last value.
                if (Row != null)
                    Row["IsActive"] = value;
                _isActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }
        public System.DateTime rcg_create
        {
            get
            {
                if (Row != null)
                return (System.DateTime)mmType.GetNonNullableDbValue(Row["rcg_create"], "System.DateTime");
                else
                return _rcg_create;
            }
            set
            {
                if (Row != null)
                    Row["rcg_create"] = value;
                _rcg_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcg_create"));
            }
        }
        public string rcg_cuser
        {
            get
            {
                // String and nullable columns are read without a type hint. Their setters store
                // through mmType.SetNullableDbValue, while the non-nullable setters put the raw
                // value into the row.
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rcg_cuser"]);
                else
                return _rcg_cuser;
            }
            set
            {
                if (Row != null)
                    Row["rcg_cuser"] = mmType.SetNullableDbValue(value);
                _rcg_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcg_cuser"));
            }
        }
        public System.Nullable<System.DateTime> rcg_edit
        {
            get
            {
                // Casting the helper's object result to DateTime? gives null for a null reference
                // and the date for a boxed DateTime.
                if (Row != null)
                return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["rcg_edit"]);
                else
                return _rcg_edit;
            }
            set
            {
                if (Row != null)
                    Row["rcg_edit"] = mmType.SetNullableDbValue(value);
                _rcg_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcg_edit"));
            }
        }
        public string rcg_euser
        {
            get
            {
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rcg_euser"]);
                else
                return _rcg_euser;
            }
            set
            {
                if (Row != null)
                    Row["rcg_euser"] = mmType.SetNullableDbValue(value);
                _rcg_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcg_euser"));
            }
        }
        public int rcg_pk
        {
            get
            {
                // The key is a plain int, so an entity with no row that was never assigned reports
                // 0.
                if (Row != null)
                return (int)mmType.GetNonNullableDbValue(Row["rcg_pk"], "System.Int32");
                else
                return _rcg_pk;
            }
            set
            {
                if (Row != null)
                    Row["rcg_pk"] = value;
                _rcg_pk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcg_pk"));
            }
        }
        public System.Nullable<int> rcg_romfk
        {
            get
            {
                // The room key is nullable here, so an unset key reads as null rather than 0.
                if (Row != null)
                return (System.Nullable<int>)mmType.GetNullableDbValue(Row["rcg_romfk"]);
                else
                return _rcg_romfk;
            }
            set
            {
                if (Row != null)
                    Row["rcg_romfk"] = mmType.SetNullableDbValue(value);
                _rcg_romfk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcg_romfk"));
            }
        }
        public System.Nullable<int> rcg_minorromfk
        {
            get
            {
                if (Row != null)
                return (System.Nullable<int>)mmType.GetNullableDbValue(Row["rcg_minorromfk"]);
                else
                return _rcg_minorromfk;
            }
            set
            {
                if (Row != null)
                    Row["rcg_minorromfk"] = mmType.SetNullableDbValue(value);
                // Setting the key invalidates the cached description. Clearing the field forces
                // MinorRoomDescription to query again, and the second notification tells bound
                // controls to re-read it. A write made straight to Row skips this and leaves the
                // old description cached.
                _rcg_minorromfk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcg_minorromfk"));
                _minorRoomDescription = null;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MinorRoomDescription"));
            }
        }

        public string MinorRoomDescription
        {
            get
            {
                // Null means not cached. If the key is null, no query runs and null is returned.
                // If a lookup finds no values, the cache stays null, so every later read repeats
                // the query.
                if (_minorRoomDescription == null)
                {
                    if (rcg_minorromfk.HasValue)
                    {
                        // A new Room object is built for each lookup. For example, with
                        // rcg_minorromfk = 12, GetByPk(12) runs and room_descr is cached only if
                        // the result reports HasValues.
                        Room room = new Room();
                        RoomEntity roomEntity = room.GetByPk(rcg_minorromfk.Value);
                        _minorRoomDescription = roomEntity.HasValues ? roomEntity.room_descr : null;

                    }
                }

                return _minorRoomDescription;
            }
        }
        #endregion
        #region Variables
        private bool _isActive;
        private System.DateTime _rcg_create;
        private string _rcg_cuser;
        private System.Nullable<System.DateTime> _rcg_edit;
        private string _rcg_euser;
        private int _rcg_pk;
        private System.Nullable<int> _rcg_romfk;
        private System.Nullable<int> _rcg_minorromfk;
        #endregion

        /// <summary>
        /// Cache behind MinorRoomDescription. It is not one of the column-backed fields, and it is
        /// reset only by the rcg_minorromfk setter.
        /// </summary>
        private string _minorRoomDescription;

    }

}
