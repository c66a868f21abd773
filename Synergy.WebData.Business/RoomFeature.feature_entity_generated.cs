/*
 * Exposes one room feature record as typed properties over a DataRow, with private fields standing
 * in when no row is attached. Getters prefer the row and convert its value through mmType helpers.
 * Setters write the row when present, always update the backing field, and raise PropertyChanged
 * with the property name so bound views refresh. Both foreign keys are plain ints, so an unset key
 * reads as 0 rather than null.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class RoomFeatureEntity : ABusinessEntity
    {
        #region Constructor
        public RoomFeatureEntity()
        {
        }
        #endregion

        #region Properties
        //Add this line if flag properties are not specified with 'is' or 'has' prefix: [PropertyDescriptor(DisplayName = "Is Active")]
        public bool IsActive
        {
            get
            {
                // With a row attached, the field is ignored on read, even if it holds a value set
                // while no row was attached.
                if (Row != null)
                return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                else
                return _isActive;
            }
            set
            {
                if (Row != null)
                    Row["IsActive"] = value;
                _isActive = value;
                // The event argument must equal the property name exactly, or data binding will
                // not pick up the change.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }
        public System.DateTime rmf_create
        {
            get
            {
                // Non-nullable DateTime: with no row and no value set, it reads as
                // DateTime.MinValue.
                if (Row != null)
                return (System.DateTime)mmType.GetNonNullableDbValue(Row["rmf_create"], "System.DateTime");
                else
                return _rmf_create;
            }
            set
            {
                if (Row != null)
                    Row["rmf_create"] = value;
                _rmf_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rmf_create"));
            }
        }
        public string rmf_cuser
        {
            get
            {
                // Strings come back through the nullable helper, so a row value can arrive as
                // null. The setter stores through SetNullableDbValue, as every nullable and string
                // setter here does.
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rmf_cuser"]);
                else
                return _rmf_cuser;
            }
            set
            {
                if (Row != null)
                    Row["rmf_cuser"] = mmType.SetNullableDbValue(value);
                _rmf_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rmf_cuser"));
            }
        }
        public System.Nullable<System.DateTime> rmf_edit
        {
            get
            {
                // Casting the helper's object result to DateTime? yields null for a null reference
                // and the date for a boxed DateTime.
                if (Row != null)
                return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["rmf_edit"]);
                else
                return _rmf_edit;
            }
            set
            {
                if (Row != null)
                    Row["rmf_edit"] = mmType.SetNullableDbValue(value);
                _rmf_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rmf_edit"));
            }
        }
        public string rmf_euser
        {
            get
            {
                if (Row != null)
                return (string)mmType.GetNullableDbValue(Row["rmf_euser"]);
                else
                return _rmf_euser;
            }
            set
            {
                if (Row != null)
                    Row["rmf_euser"] = mmType.SetNullableDbValue(value);
                _rmf_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rmf_euser"));
            }
        }
        public int rmf_featurelupfk
        {
            get
            {
                // The typed helper is given System.Int32 to match the int cast. An entity with no
                // row that was never assigned reports 0.
                if (Row != null)
                return (int)mmType.GetNonNullableDbValue(Row["rmf_featurelupfk"], "System.Int32");
                else
                return _rmf_featurelupfk;
            }
            set
            {
                if (Row != null)
                    Row["rmf_featurelupfk"] = value;
                _rmf_featurelupfk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rmf_featurelupfk"));
            }
        }
        public int rmf_pk
        {
            get
            {
                // Primary key, matched against the rmf_pk parameter of the update, delete and
                // by-key commands.
                if (Row != null)
                return (int)mmType.GetNonNullableDbValue(Row["rmf_pk"], "System.Int32");
                else
                return _rmf_pk;
            }
            set
            {
                if (Row != null)
                    Row["rmf_pk"] = value;
                _rmf_pk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rmf_pk"));
            }
        }
        public int rmf_romfk
        {
            get
            {
                // Room key as a non-nullable int. RoomFeature.HookSetDefaultValues starts it at 0.
                if (Row != null)
                return (int)mmType.GetNonNullableDbValue(Row["rmf_romfk"], "System.Int32");
                else
                return _rmf_romfk;
            }
            set
            {
                if (Row != null)
                    Row["rmf_romfk"] = value;
                _rmf_romfk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rmf_romfk"));
            }
        }
        #endregion
        #region Variables
        /// <summary>
        /// Fields mirror every value set through the properties. They are not refreshed when the
        /// row is changed directly.
        /// </summary>
        private bool _isActive;
        private System.DateTime _rmf_create;
        private string _rmf_cuser;
        private System.Nullable<System.DateTime> _rmf_edit;
        private string _rmf_euser;
        private int _rmf_featurelupfk;
        private int _rmf_pk;
        private int _rmf_romfk;
        #endregion
    }

}
