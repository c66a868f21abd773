/*
 * Wraps one event-type record as a bindable object whose typed properties each map to the column
 * of the same name. Each getter reads Row when it is non-null and otherwise returns a private
 * field. Each setter writes Row first when one is present, then the field, then raises
 * PropertyChanged with the property's own name. Nullable columns pass through mmType's
 * GetNullableDbValue and SetNullableDbValue. The key, the creation date and three plain flags use
 * GetNonNullableDbValue with a type name and are written to the row as they are. The four
 * ICreateEdit members only return fixed column names and hold no state.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Entity for one event type. Every property reads and writes the bound DataRow when one is
    /// attached, and falls back to its private field only when Row is null.
    /// </summary>
    [Serializable]
    public class EventTypeEntity : ABusinessEntity, ICreateEdit
    {
        #region Variables

        /// <summary>
        /// These fields are the fallback store used while Row is null. Setters assign them even
        /// with a row attached, but getters never copy row values into them. After a load, a field
        /// holds only what was set through its property, or its default. For example, if the row
        /// holds allowcomm false and it is never set, allowcomm returns false while the row is
        /// attached and null once Row is null.
        /// </summary>
        private Int32 _evt_pk;
        /// <summary>
        /// With no row and no set, evt_create returns default(DateTime), which is
        /// DateTime.MinValue, not null.
        /// </summary>
        private DateTime _evt_create;
        private String _evt_cuser;
        private DateTime? _evt_edit;
        private String _evt_euser;
        /// <summary>
        /// The three plain flags default to false and evt_pk defaults to 0 while no row is
        /// attached.
        /// </summary>
        private Boolean _includeOnEventManagement;
        private Boolean _isActive;
        private Boolean _isWebEnabled;
        /// <summary>
        /// These flags have three states. With no row, null is their starting value and means not
        /// set.
        /// </summary>
        private Boolean? _dispatch;
        private Boolean? _allowcomm;
        private Boolean? _allowfuel;
        private Boolean? _allowgrat;
        private Boolean? _allowserv;
        private Boolean? _allowwaiv;
        private Boolean? _inc_delivery;
        private Boolean? _lock_sellp;
        private Boolean? _multiselec;
        private Boolean? _perguest;
        private Boolean? _UPS_Logistics;
        private Boolean? _UPS_Worldship;
        private Boolean? _use_retail;
        private Boolean? _disable_rd;
        private String _costcntr;
        private String _evt_code;
        private String _evt_master;
        private String _evt_text;
        /// <summary>
        /// These three decimals default to null, not zero, when there is no row.
        /// </summary>
        private Decimal? _cost_pct;
        private Decimal? _old_cstpct;
        private Decimal? _oldecstpct;

        #endregion

        #region Properties

        /// <summary>
        /// Column names returned for ICreateEdit. They must match the evt_create, evt_cuser,
        /// evt_edit and evt_euser columns, or the create and edit stamps land on the wrong column
        /// or fail.
        /// </summary>
        public String CreatedField
        {
            get
            {
                return "evt_create";
            }
        }

        /// <summary>
        /// Returns a constant and never reads Row, so the result is the same with or without a row.
        /// The evt_cuser property reads and writes this same column name.
        /// </summary>
        public String CreatedByField
        {
            get
            {
                return "evt_cuser";
            }
        }

        /// <summary>
        /// Constant as well. It names the nullable column behind evt_edit, so the edit stamp can be
        /// written as a database null before the first edit.
        /// </summary>
        public String EditedField
        {
            get
            {
                return "evt_edit";
            }
        }

        /// <summary>
        /// Constant. It must stay identical to the string that evt_euser uses for its row column.
        /// </summary>
        public String EditedByField
        {
            get
            {
                return "evt_euser";
            }
        }
        
        /// <summary>
        /// The (Boolean?) cast unboxes the object the helper returns. A null or a boxed Boolean
        /// passes, but a boxed value of another type, such as an integer flag, throws
        /// InvalidCastException.
        /// </summary>
        public Boolean? allowcomm
        {
            get 
            { 
                // With a Row attached, the row is the source of truth and the backing field is
                // ignored. A value set before the row was attached is not read back once Row
                // exists.
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["allowcomm"]));
                else
                    return _allowcomm; 
            }

            // Row is written before the field and the event. A PropertyChanged handler that reads
            // allowcomm therefore sees the new value. If the row assignment throws, the field
            // keeps its old value and no event is raised.
            set 
            {
                // SetNullableDbValue is used so that a null value is written to the row as a
                // database null.
                if (Row != null)
                    Row["allowcomm"] = mmType.SetNullableDbValue(value);
                // The backing field is updated even when a Row exists, so it still holds the last
                // value set if the row is later detached.
                _allowcomm = value;
                // Change notification is raised on every set, even when the value is unchanged.
                // Binding code must tolerate repeated events.
                OnPropertyChanged(new PropertyChangedEventArgs("allowcomm"));
            }
        }

        /// <summary>
        /// Same pattern as allowcomm. Assigning null with a row attached goes through
        /// SetNullableDbValue, so the getter then returns null rather than false.
        /// </summary>
        public Boolean? allowfuel
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["allowfuel"]));
                else
                    return _allowfuel;
            }

            set
            {
                if (Row != null)
                    Row["allowfuel"] = mmType.SetNullableDbValue(value);
                _allowfuel = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowfuel"));
            }
        }

        /// <summary>
        /// Independent column. Setting allowgrat changes no other flag, and every allowed-flag
        /// property can be null separately.
        /// </summary>
        public Boolean? allowgrat
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["allowgrat"]));
                else
                    return _allowgrat;
            }

            set
            {
                if (Row != null)
                    Row["allowgrat"] = mmType.SetNullableDbValue(value);
                _allowgrat = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowgrat"));
            }
        }

        /// <summary>
        /// Reads and writes only the allowserv column. Its null state is kept apart from false in
        /// both the row and the field.
        /// </summary>
        public Boolean? allowserv
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["allowserv"]));
                else
                    return _allowserv;
            }

            set
            {
                if (Row != null)
                    Row["allowserv"] = mmType.SetNullableDbValue(value);
                _allowserv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowserv"));
            }
        }

        /// <summary>
        /// Like the other nullable flags, the getter's cast needs the column to hold a Boolean or a
        /// database null.
        /// </summary>
        public Boolean? allowwaiv
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["allowwaiv"]));
                else
                    return _allowwaiv;
            }

            set
            {
                if (Row != null)
                    Row["allowwaiv"] = mmType.SetNullableDbValue(value);
                _allowwaiv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowwaiv"));
            }
        }

        /// <summary>
        /// Nullable decimal. A DBNull column reads as null, not zero, so arithmetic on it must
        /// handle the missing case.
        /// </summary>
        public Decimal? cost_pct
        {
            // The (Decimal?) cast is also an unboxing conversion. A column that stores a double or
            // an integer instead of a decimal throws InvalidCastException here.
            get
            {
                if (Row != null)
                    return ((Decimal?)mmType.GetNullableDbValue(Row["cost_pct"]));
                else
                    return _cost_pct;
            }

            set
            {
                if (Row != null)
                    Row["cost_pct"] = mmType.SetNullableDbValue(value);
                _cost_pct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cost_pct"));
            }
        }

        /// <summary>
        /// The (String) cast is a reference cast. A null from the helper comes back as null, and a
        /// non-string value throws InvalidCastException.
        /// </summary>
        public String costcntr
        {
            get
            {
                if (Row != null)
                    return ((String)mmType.GetNullableDbValue(Row["costcntr"]));
                else
                    return _costcntr;
            }

            set
            {
                if (Row != null)
                    Row["costcntr"] = mmType.SetNullableDbValue(value);
                _costcntr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("costcntr"));
            }
        }

        /// <summary>
        /// Nullable flag backed by its own column. Its null state is distinct from false.
        /// </summary>
        public Boolean? disable_rd
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["disable_rd"]));
                else
                    return _disable_rd;
            }

            set
            {
                if (Row != null)
                    Row["disable_rd"] = mmType.SetNullableDbValue(value);
                _disable_rd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("disable_rd"));
            }
        }

        /// <summary>
        /// Same read and write order as the other nullable flags. The field is updated only after
        /// the row write succeeds.
        /// </summary>
        public Boolean? dispatch
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["dispatch"]));
                else
                    return _dispatch;
            }

            set
            {
                if (Row != null)
                    Row["dispatch"] = mmType.SetNullableDbValue(value);
                _dispatch = value;
                OnPropertyChanged(new PropertyChangedEventArgs("dispatch"));
            }
        }

        /// <summary>
        /// Stored exactly as assigned, with no trimming, length check or uniqueness check in this
        /// class. It is independent of evt_pk.
        /// </summary>
        public String evt_code
        {
            get
            {
                if (Row != null)
                    return ((String)mmType.GetNullableDbValue(Row["evt_code"]));
                else
                    return _evt_code;
            }

            set
            {
                if (Row != null)
                    Row["evt_code"] = mmType.SetNullableDbValue(value);
                _evt_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
            }
        }

        /// <summary>
        /// Non-nullable creation stamp. GetNonNullableDbValue is given the type name so a DBNull
        /// column still yields a DateTime and not null.
        /// </summary>
        public DateTime evt_create
        {
            get 
            { 
                if (Row != null)
                    return ((DateTime)mmType.GetNonNullableDbValue(Row["evt_create"], "System.DateTime"));
                else
                    return _evt_create; 
            }

            set 
            { 
                // The value is written straight into the row without SetNullableDbValue, because a
                // DateTime can never be null.
                if (Row != null)
                    Row["evt_create"] = value;
                _evt_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_create"));
            }
        }

        /// <summary>
        /// Nothing in this class fills this in. It changes only when a caller assigns it, for
        /// example code that stamps by the name from CreatedByField.
        /// </summary>
        public String evt_cuser
        {
            get
            {
                if (Row != null)
                    return ((String)mmType.GetNullableDbValue(Row["evt_cuser"]));
                else
                    return _evt_cuser;
            }

            set
            {
                if (Row != null)
                    Row["evt_cuser"] = mmType.SetNullableDbValue(value);
                _evt_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_cuser"));
            }
        }

        /// <summary>
        /// Nullable because a type that has never been edited has no edit stamp. The row keeps
        /// DBNull until the first edit.
        /// </summary>
        public DateTime? evt_edit
        {
            get
            {
                if (Row != null)
                    return ((DateTime?)mmType.GetNullableDbValue(Row["evt_edit"]));
                else
                    return _evt_edit;
            }

            // Assigning null clears the edit stamp, so the row goes back to a database null and
            // the getter returns null.
            set
            {
                if (Row != null)
                    Row["evt_edit"] = mmType.SetNullableDbValue(value);
                _evt_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_edit"));
            }
        }

        /// <summary>
        /// Like evt_cuser, it is set only by callers. Paired with evt_edit, it can stay null until
        /// the first edit.
        /// </summary>
        public String evt_euser
        {
            get
            {
                if (Row != null)
                    return ((String)mmType.GetNullableDbValue(Row["evt_euser"]));
                else
                    return _evt_euser;
            }

            set
            {
                if (Row != null)
                    Row["evt_euser"] = mmType.SetNullableDbValue(value);
                _evt_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_euser"));
            }
        }

        /// <summary>
        /// Stored as given, with no check against evt_code or any other row. A null clears the
        /// column through SetNullableDbValue.
        /// </summary>
        public String evt_master
        {
            get
            {
                if (Row != null)
                    return ((String)mmType.GetNullableDbValue(Row["evt_master"]));
                else
                    return _evt_master;
            }

            set
            {
                if (Row != null)
                    Row["evt_master"] = mmType.SetNullableDbValue(value);
                _evt_master = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_master"));
            }
        }

        /// <summary>
        /// Key column, read as a non-nullable Int32. An unsaved row with DBNull in this column
        /// still yields an Int32 rather than null.
        /// </summary>
        public Int32 evt_pk
        {
            get 
            { 
                if (Row != null)
                    return ((Int32)mmType.GetNonNullableDbValue(Row["evt_pk"], "System.Int32"));
                else
                    return _evt_pk; 
            }

            // The value is written straight into the row's key column. No duplicate check is made
            // here, so two entities can be given the same key.
            set 
            { 
                if (Row != null)
                    Row["evt_pk"] = value;
                _evt_pk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_pk"));
            }
        }

        /// <summary>
        /// Plain nullable string column that follows the usual row-then-field-then-event order.
        /// </summary>
        public String evt_text
        {
            get
            {
                if (Row != null)
                    return ((String)mmType.GetNullableDbValue(Row["evt_text"]));
                else
                    return _evt_text;
            }

            set
            {
                if (Row != null)
                    Row["evt_text"] = mmType.SetNullableDbValue(value);
                _evt_text = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_text"));
            }
        }

        /// <summary>
        /// Three-state like the other flags. The getter returns null, not false, for a null column.
        /// </summary>
        public Boolean? inc_delivery
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["inc_delivery"]));
                else
                    return _inc_delivery;
            }

            set
            {
                if (Row != null)
                    Row["inc_delivery"] = mmType.SetNullableDbValue(value);
                _inc_delivery = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inc_delivery"));
            }
        }

        /// <summary>
        /// The three non-nullable flags use GetNonNullableDbValue, so a DBNull column reads as a
        /// Boolean rather than null. The flags that follow are three-state by contrast.
        /// </summary>
        public Boolean IncludeOnEventManagement
        {
            get 
            { 
                if (Row != null)
                    return ((Boolean)mmType.GetNonNullableDbValue(Row["IncludeOnEventManagement"], "System.Boolean"));
                else
                    return _includeOnEventManagement; 
            }

            set 
            { 
                if (Row != null)
                    Row["IncludeOnEventManagement"] = value;
                _includeOnEventManagement = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IncludeOnEventManagement"));
            }
        }

        /// <summary>
        /// Two-state. With a row attached, writing false stores false in the column and never a
        /// database null.
        /// </summary>
        public Boolean IsActive
        {
            get 
            { 
                if (Row != null)
                    return ((Boolean)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"));
                else
                    return _isActive; 
            }

            set 
            { 
                if (Row != null)
                    Row["IsActive"] = value;
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// No link to IsActive is kept here. Each flag is set on its own, so an inactive type can
        /// still be web enabled.
        /// </summary>
        public Boolean IsWebEnabled
        {
            get 
            { 
                if (Row != null)
                    return ((Boolean)mmType.GetNonNullableDbValue(Row["IsWebEnabled"], "System.Boolean"));
                else
                    return _isWebEnabled; 
            }

            set 
            { 
                if (Row != null)
                    Row["IsWebEnabled"] = value;
                _isWebEnabled = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsWebEnabled"));
            }
        }

        /// <summary>
        /// Nullable flag with its own column. Setting it leaves every other flag unchanged.
        /// </summary>
        public Boolean? lock_sellp
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["lock_sellp"]));
                else
                    return _lock_sellp;
            }

            set
            {
                if (Row != null)
                    Row["lock_sellp"] = mmType.SetNullableDbValue(value);
                _lock_sellp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("lock_sellp"));
            }
        }

        /// <summary>
        /// Same three-state handling. A PropertyChanged event fires on every assignment, including
        /// null.
        /// </summary>
        public Boolean? multiselec
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["multiselec"]));
                else
                    return _multiselec;
            }

            set
            {
                if (Row != null)
                    Row["multiselec"] = mmType.SetNullableDbValue(value);
                _multiselec = value;
                OnPropertyChanged(new PropertyChangedEventArgs("multiselec"));
            }
        }

        /// <summary>
        /// old_cstpct and oldecstpct have their own columns and are read and written independently
        /// of cost_pct. Setting one never changes the others.
        /// </summary>
        public Decimal? old_cstpct
        {
            get
            {
                if (Row != null)
                    return ((Decimal?)mmType.GetNullableDbValue(Row["old_cstpct"]));
                else
                    return _old_cstpct;
            }

            set
            {
                if (Row != null)
                    Row["old_cstpct"] = mmType.SetNullableDbValue(value);
                _old_cstpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("old_cstpct"));
            }
        }

        /// <summary>
        /// Has its own column, so a caller that moves cost_pct into one of these history values
        /// must assign each property itself.
        /// </summary>
        public Decimal? oldecstpct
        {
            get
            {
                if (Row != null)
                    return ((Decimal?)mmType.GetNullableDbValue(Row["oldecstpct"]));
                else
                    return _oldecstpct;
            }

            set
            {
                if (Row != null)
                    Row["oldecstpct"] = mmType.SetNullableDbValue(value);
                _oldecstpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("oldecstpct"));
            }
        }

        /// <summary>
        /// Nullable flag. The cast needs the column to hold a Boolean or a database null.
        /// </summary>
        public Boolean? perguest
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["perguest"]));
                else
                    return _perguest;
            }

            set
            {
                if (Row != null)
                    Row["perguest"] = mmType.SetNullableDbValue(value);
                _perguest = value;
                OnPropertyChanged(new PropertyChangedEventArgs("perguest"));
            }
        }

        /// <summary>
        /// Reads and writes only the UPS_Logistics column. UPS_Worldship is a separate column and
        /// is not kept in step with it.
        /// </summary>
        public Boolean? UPS_Logistics
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["UPS_Logistics"]));
                else
                    return _UPS_Logistics;
            }

            set
            {
                if (Row != null)
                    Row["UPS_Logistics"] = mmType.SetNullableDbValue(value);
                _UPS_Logistics = value;
                OnPropertyChanged(new PropertyChangedEventArgs("UPS_Logistics"));
            }
        }

        /// <summary>
        /// Independent of UPS_Logistics. Both can be true, false or null in any combination.
        /// </summary>
        public Boolean? UPS_Worldship
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["UPS_Worldship"]));
                else
                    return _UPS_Worldship;
            }

            set
            {
                if (Row != null)
                    Row["UPS_Worldship"] = mmType.SetNullableDbValue(value);
                _UPS_Worldship = value;
                OnPropertyChanged(new PropertyChangedEventArgs("UPS_Worldship"));
            }
        }

        /// <summary>
        /// Last of the nullable flags, following the same pattern. With no row, it returns the last
        /// value set, or null.
        /// </summary>
        public Boolean? use_retail
        {
            get
            {
                if (Row != null)
                    return ((Boolean?)mmType.GetNullableDbValue(Row["use_retail"]));
                else
                    return _use_retail;
            }

            set
            {
                if (Row != null)
                    Row["use_retail"] = mmType.SetNullableDbValue(value);
                _use_retail = value;
                OnPropertyChanged(new PropertyChangedEventArgs("use_retail"));
            }
        }

        #endregion
    }
}
