/*
 * Holds one customer-to-room link as typed properties over a bound data row, falling back to
 * private fields when no row is attached. Getters read the row column whenever the inherited Row
 * is set; setters write the row first, then the field, then raise a property-changed notification.
 * CustomersToRooms keys its lookups on CustomerToRoomsID, and its default-value hook sets cus_id,
 * rom_code and IsActive through these setters, so a new link starts as customer 0, room 0, active.
 * The row column names match the source columns of the link data-access commands.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// CustomersToRoomsEntity
    /// </summary>
    [Serializable]
    public class CustomersToRoomsEntity : ABusinessEntity
    {
        #region Table => CustomersToRooms
        /*============================================================================
            TABLE => CustomersToRooms Columns.
        ============================================================================*/
        // Private variables for table columns.
        private Nullable<DateTime>  _cus_create; 
        /// <summary>
        /// Only read while Row is null; with a row attached the getters go to the row, so these
        /// fields can differ from the row after it is filled or edited elsewhere.
        /// </summary>
        private string  _cus_cuser;  
        private Nullable<DateTime>  _cus_edit; 
        private string  _cus_euser;  
        /// <summary>
        /// The three int columns and IsActive are value types, so with no row and no setter call
        /// they read as 0 and false.
        /// </summary>
        private int     _cus_id;  
        private int     _customerToRoomsID;  
        private int     _rom_code;  
        private bool     _isActive;  

        #endregion //  TABLE => CustomersToRooms

        #region Table => CustomersToRooms ~ Constructors.
        /*============================================================================
            CLASS: CustomersToRoomsEntity ~ Constructors.
        ============================================================================*/

        /// <summary>
        /// empty constructor.
        /// </summary>
        public CustomersToRoomsEntity()
        {
        }
        #endregion //  TABLE => CustomersToRooms ~ Constructors.

        #region Table => CustomersToRooms ~ Public properties.
        /*============================================================================
            CLASS: CustomersToRoomsEntity ~ Public Properties.
        ============================================================================*/

        /// <summary>
        /// 'cus_create' column value.
        /// </summary>
        public Nullable<DateTime> cus_create
        {
            // The DateTime? cast unboxes the returned object, so it must be null or a boxed
            // DateTime; any other type throws InvalidCastException.
            get {return (((Row != null) ? (DateTime?)mmType.GetNullableDbValue(Row["cus_create"]) : _cus_create));}
            set
            {
                // Every nullable setter in both entity classes passes its value through this same
                // converter before storing it in the row.
                if (Row != null) Row["cus_create"] = mmType.SetNullableDbValue(value);
                _cus_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_create"));
            }
        }  // End of property cus_create

        /// <summary>
        /// 'cus_cuser' column value.
        /// </summary>
        public string cus_cuser
        {
            get {return (((Row != null) ? (string)mmType.GetNullableDbValue(Row["cus_cuser"]) : _cus_cuser));}
            set
            {
                if (Row != null) Row["cus_cuser"] = mmType.SetNullableDbValue(value);
                _cus_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_cuser"));
            }
        }  // End of property cus_cuser

        /// <summary>
        /// 'cus_edit' column value.
        /// </summary>
        public Nullable<DateTime> cus_edit
        {
            get {return (((Row != null) ? (DateTime?)mmType.GetNullableDbValue(Row["cus_edit"]) : _cus_edit));}
            set
            {
                if (Row != null) Row["cus_edit"] = mmType.SetNullableDbValue(value);
                _cus_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_edit"));
            }
        }  // End of property cus_edit

        /// <summary>
        /// 'cus_euser' column value.
        /// </summary>
        public string cus_euser
        {
            get {return (((Row != null) ? (string)mmType.GetNullableDbValue(Row["cus_euser"]) : _cus_euser));}
            set
            {
                if (Row != null) Row["cus_euser"] = mmType.SetNullableDbValue(value);
                _cus_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_euser"));
            }
        }  // End of property cus_euser

        /// <summary>
        /// 'cus_id' column value.
        /// </summary>
        public int cus_id
        {
            // cus_id is read with the non-nullable reader and cast straight to int, so the row
            // value must come back as a boxed int; GetForDisplayByCustomer skips rows whose cus_id
            // or rom_code is null before reading them.
            get {return (((Row != null) ? (int)mmType.GetNonNullableDbValue(Row["cus_id"],"System.Int32") : _cus_id));}
            set
            {
                // Non-nullable columns write the value straight into the row, skipping the
                // converter the nullable setters use.
                if (Row != null) Row["cus_id"] = value;
                _cus_id = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_id"));
            }
        }  // End of property cus_id

        /// <summary>
        /// 'CustomerToRoomsID' column value.
        /// </summary>
        public int CustomerToRoomsID
        {
            // This is the primary key that GetByPk passes as @CustomerToRoomsID and that the
            // update and delete commands bind by column name.
            get {return (((Row != null) ? (int)mmType.GetNonNullableDbValue(Row["CustomerToRoomsID"],"System.Int32") : _customerToRoomsID));}
            set
            {
                if (Row != null) Row["CustomerToRoomsID"] = value;
                _customerToRoomsID = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerToRoomsID"));
            }
        }  // End of property CustomerToRoomsID

        /// <summary>
        /// 'rom_code' column value.
        /// </summary>
        public int rom_code
        {
            get {return (((Row != null) ? (int)mmType.GetNonNullableDbValue(Row["rom_code"],"System.Int32") : _rom_code));}
            set
            {
                if (Row != null) Row["rom_code"] = value;
                _rom_code = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rom_code"));
            }
        }  // End of property rom_code

        /// <summary>
        /// 'IsActive' column value.
        /// </summary>
        public bool IsActive
        {
            // IsActive is read with the type name System.Boolean and cast to bool, so the column
            // must hold a boolean; the data-access commands send it as SqlDbType.Bit.
            get {return (((Row != null) ? (bool)mmType.GetNonNullableDbValue(Row["IsActive"],"System.Boolean") : _isActive));}
            set
            {
                if (Row != null) Row["IsActive"] = value;
                _isActive = value;
                // Listeners see IsActive change on every set, even when the value is unchanged,
                // including the true set by the default-value hook.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }  // End of property IsActive

#endregion //  TABLE => CustomersToRooms ~ Public properties.
} // End of Entity Class CustomersToRoomsEntity

} // End of Business Entity Namespace Synergy.WebData.Business
