/*
 * Wraps one event checklist record as a business entity whose properties read and write a backing
 * row when one is attached, and fall back to private fields when Row is null. Each setter writes
 * the row first (if any), then the field, then raises PropertyChanged, with no check for an
 * unchanged value, so every assignment notifies. Nullable columns go through
 * mmType.GetNullableDbValue and SetNullableDbValue; the four non-nullable ones (chk_eveid,
 * eck_create, eck_pk, IsActive) are read through GetNonNullableDbValue with a type name and
 * written directly. Through ICreateEdit, the class reports which of its columns hold creation and
 * edit stamps.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    [ Serializable() ]
    public class EventChecklistEntity : ABusinessEntity, ICreateEdit
        {
        /// <summary>
        /// The four ICreateEdit members return column names rather than values; each name matches a
        /// column read and written by a property below (eck_create, eck_cuser, eck_edit,
        /// eck_euser), so renaming one side without the other breaks the pairing.
        /// </summary>
        public String CreatedField
        {
            get { return "eck_create"; }
        }
        public String CreatedByField
        {
            get { return "eck_cuser"; }
        }
        public String EditedField
        {
            get { return "eck_edit"; }
        }
        public String EditedByField
        {
            get { return "eck_euser"; }
        }

        /// <summary>
        /// _app_user and the other private fields are written on every set but read only when Row
        /// is null, so if other code changes the row directly, these fields no longer match it.
        /// </summary>
        private string _app_user;
        public string app_user
        {
            get
            {
                // The row takes precedence: once Row is set, the field is ignored on reads, so a
                // value stored in _app_user before the row was attached is not seen unless it is
                // written again.
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["app_user"]);
                else
                    return _app_user;
            }
            set
            {
                // Writing the row comes before updating the field, so if the row assignment
                // throws, the field keeps its old value and no change notification is raised.
                if (this.Row != null)
                    this.Row["app_user"] = mmType.SetNullableDbValue(value);
                // The field is updated even when a row exists, so it holds the last value set
                // through this property, which is what a read returns if Row later becomes null.
                _app_user = value;
                // A new PropertyChangedEventArgs is built on every call, and its string must match
                // the property name for bound listeners to recognise the change.
                this.OnPropertyChanged(new PropertyChangedEventArgs("app_user")); ;
            }
        }
        private DateTime? _appdatetim;
        public DateTime? appdatetim
        {
            get
            {
                // The cast to DateTime? succeeds only for null or a boxed DateTime; any other
                // boxed type coming back from the column makes the unboxing throw at runtime.
                if (this.Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["appdatetim"]);
                else
                    return _appdatetim;
            }
            set
            {
                if (this.Row != null)
                    this.Row["appdatetim"] = mmType.SetNullableDbValue(value);
                _appdatetim = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("appdatetim")); ;
            }
        }
        private int _chk_eveid;
        public int chk_eveid
        {
            get
            {
                // The type name passed here and the int cast in front of it describe the same
                // type; if the column's type changes, both must change together, or the unboxing
                // cast fails.
                if (this.Row != null)
                    return (int)mmType.GetNonNullableDbValue(this.Row["chk_eveid"], "System.Int32");
                else
                    return _chk_eveid;
            }
            set
            {
                // Non-nullable columns are assigned the raw value without SetNullableDbValue,
                // since an int can never be null.
                if (this.Row != null)
                    this.Row["chk_eveid"] = value;
                _chk_eveid = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chk_eveid")); ;
            }
        }
        private string _chk_grp;
        public string chk_grp
        {
            get
            {
                // Each string property follows this pattern: a null string is written via
                // SetNullableDbValue and read back through a string cast, which yields null for a
                // null object but throws for a non-string one.
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["chk_grp"]);
                else
                    return _chk_grp;
            }
            set
            {
                if (this.Row != null)
                    this.Row["chk_grp"] = mmType.SetNullableDbValue(value);
                _chk_grp = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chk_grp")); ;
            }
        }
        private string _chk_method;
        public string chk_method
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["chk_method"]);
                else
                    return _chk_method;
            }
            set
            {
                if (this.Row != null)
                    this.Row["chk_method"] = mmType.SetNullableDbValue(value);
                _chk_method = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chk_method")); ;
            }
        }
        private decimal? _chk_qty;
        public decimal? chk_qty
        {
            get
            {
                // As with the other nullable reads, a boxed decimal or null passes the decimal?
                // cast, while a column value boxed as a double would make the unboxing throw.
                if (this.Row != null)
                    return (decimal?)mmType.GetNullableDbValue(this.Row["chk_qty"]);
                else
                    return _chk_qty;
            }
            set
            {
                if (this.Row != null)
                    this.Row["chk_qty"] = mmType.SetNullableDbValue(value);
                _chk_qty = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chk_qty")); ;
            }
        }
        private string _chk_vendor;
        public string chk_vendor
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["chk_vendor"]);
                else
                    return _chk_vendor;
            }
            set
            {
                if (this.Row != null)
                    this.Row["chk_vendor"] = mmType.SetNullableDbValue(value);
                _chk_vendor = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chk_vendor")); ;
            }
        }
        private string _chk_venphn;
        public string chk_venphn
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["chk_venphn"]);
                else
                    return _chk_venphn;
            }
            set
            {
                if (this.Row != null)
                    this.Row["chk_venphn"] = mmType.SetNullableDbValue(value);
                _chk_venphn = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chk_venphn")); ;
            }
        }
        private bool? _chkbox;
        /// <summary>
        /// Three states are possible: true, false, or null for no value, and null is not the same
        /// as false when compared.
        /// </summary>
        public bool? chkbox
        {
            get
            {
                if (this.Row != null)
                    return (bool?)mmType.GetNullableDbValue(this.Row["chkbox"]);
                else
                    return _chkbox;
            }
            set
            {
                if (this.Row != null)
                    this.Row["chkbox"] = mmType.SetNullableDbValue(value);
                _chkbox = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chkbox")); ;
            }
        }
        /// <summary>
        /// chklstdate and chklsttime are separate DateTime? columns; nothing here combines them, so
        /// each is set and read on its own.
        /// </summary>
        private DateTime? _chklstdate;
        public DateTime? chklstdate
        {
            get
            {
                if (this.Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["chklstdate"]);
                else
                    return _chklstdate;
            }
            set
            {
                if (this.Row != null)
                    this.Row["chklstdate"] = mmType.SetNullableDbValue(value);
                _chklstdate = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chklstdate")); ;
            }
        }
        private string _chklstnote;
        public string chklstnote
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["chklstnote"]);
                else
                    return _chklstnote;
            }
            set
            {
                if (this.Row != null)
                    this.Row["chklstnote"] = mmType.SetNullableDbValue(value);
                _chklstnote = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chklstnote")); ;
            }
        }
        private DateTime? _chklsttime;
        public DateTime? chklsttime
        {
            get
            {
                if (this.Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["chklsttime"]);
                else
                    return _chklsttime;
            }
            set
            {
                if (this.Row != null)
                    this.Row["chklsttime"] = mmType.SetNullableDbValue(value);
                _chklsttime = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("chklsttime")); ;
            }
        }
        private string _department;
        public string Department
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["Department"]);
                else
                    return _department;
            }
            set
            {
                if (this.Row != null)
                    this.Row["Department"] = mmType.SetNullableDbValue(value);
                _department = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Department")); ;
            }
        }
        private string _descriptn;
        public string descriptn
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["descriptn"]);
                else
                    return _descriptn;
            }
            set
            {
                if (this.Row != null)
                    this.Row["descriptn"] = mmType.SetNullableDbValue(value);
                _descriptn = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("descriptn")); ;
            }
        }
        private DateTime _eck_create;
        /// <summary>
        /// Non-nullable, so with no row a fresh entity reports DateTime.MinValue, the field's
        /// default, until a value is assigned.
        /// </summary>
        public DateTime eck_create
        {
            get
            {
                if (this.Row != null)
                    return (DateTime)mmType.GetNonNullableDbValue(this.Row["eck_create"], "System.DateTime");
                else
                    return _eck_create;
            }
            set
            {
                if (this.Row != null)
                    this.Row["eck_create"] = value;
                _eck_create = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("eck_create")); ;
            }
        }
        private string _eck_cuser;
        /// <summary>
        /// Named by CreatedByField; eck_edit and eck_euser are named by EditedField and
        /// EditedByField, and unlike eck_create the edit timestamp is nullable, so a record never
        /// edited can carry null there.
        /// </summary>
        public string eck_cuser
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["eck_cuser"]);
                else
                    return _eck_cuser;
            }
            set
            {
                if (this.Row != null)
                    this.Row["eck_cuser"] = mmType.SetNullableDbValue(value);
                _eck_cuser = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("eck_cuser")); ;
            }
        }
        private DateTime? _eck_edit;
        public DateTime? eck_edit
        {
            get
            {
                if (this.Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["eck_edit"]);
                else
                    return _eck_edit;
            }
            set
            {
                if (this.Row != null)
                    this.Row["eck_edit"] = mmType.SetNullableDbValue(value);
                _eck_edit = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("eck_edit")); ;
            }
        }
        private string _eck_euser;
        public string eck_euser
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["eck_euser"]);
                else
                    return _eck_euser;
            }
            set
            {
                if (this.Row != null)
                    this.Row["eck_euser"] = mmType.SetNullableDbValue(value);
                _eck_euser = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("eck_euser")); ;
            }
        }
        private int _eck_pk;
        /// <summary>
        /// With no row, the key is 0 until set, so 0 cannot be told apart from an unassigned key
        /// through this property alone.
        /// </summary>
        public int eck_pk
        {
            get
            {
                if (this.Row != null)
                    return (int)mmType.GetNonNullableDbValue(this.Row["eck_pk"], "System.Int32");
                else
                    return _eck_pk;
            }
            set
            {
                if (this.Row != null)
                    this.Row["eck_pk"] = value;
                _eck_pk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("eck_pk")); ;
            }
        }
        private bool _isActive;
        /// <summary>
        /// Without a row a new entity is inactive, because the field starts false; assigning false
        /// then still raises PropertyChanged.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (this.Row != null)
                    return (bool)mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
                else
                    return _isActive;
            }
            set
            {
                if (this.Row != null)
                    this.Row["IsActive"] = value;
                _isActive = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("IsActive")); ;
            }
        }
        private decimal? _prnt_ordr;
        /// <summary>
        /// Entries without a value read as null, not 0, so comparing prnt_ordr against a number
        /// needs a null check first.
        /// </summary>
        public decimal? prnt_ordr
        {
            get
            {
                if (this.Row != null)
                    return (decimal?)mmType.GetNullableDbValue(this.Row["prnt_ordr"]);
                else
                    return _prnt_ordr;
            }
            set
            {
                if (this.Row != null)
                    this.Row["prnt_ordr"] = mmType.SetNullableDbValue(value);
                _prnt_ordr = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("prnt_ordr")); ;
            }
        }
        private int? _itemFk;
        /// <summary>
        /// The int? cast accepts only null or a boxed int, so a column value boxed as another
        /// integer width, such as a long, would fail at runtime.
        /// </summary>
        public int? ItemFk
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(this.Row["ItemFk"]);
                else
                    return _itemFk;
            }
            set
            {
                if (this.Row != null)
                    this.Row["ItemFk"] = mmType.SetNullableDbValue(value);
                _itemFk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ItemFk")); ;
            }
        }
    }
}
