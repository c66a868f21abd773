namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;

    /// <summary>
    /// Entity Class.
    /// Wizard generated code updated: 02/08/2021 10:39:11 AM
    /// </summary>
    [Serializable]
    public class TravelZoneEntity : ABusinessEntity 
    {
        #region Private members
        /// <summary>
        /// The fields hold values only while the entity has no DataRow; once bound, the properties
        /// read and write the row instead.
        /// </summary>
        private bool _isActive;
        private DateTime _zon_create;
        private string _zon_cuser;
        private DateTime? _zon_edit;
        private string _zon_euser;
        private int _zon_id;
        private string _zone_code;
        /// <summary>
        /// zone_cost is nullable and zone_rate is not, which is why they are read through different
        /// mmType helpers.
        /// </summary>
        private decimal? _zone_cost;
        private string _zone_name;
        private decimal _zone_rate;
        #endregion
        #region Constructor

        /// <summary>
        /// Wizard generated code updated: 02/08/2021 10:39:11 AM
        /// </summary>
        public TravelZoneEntity() {}

        #endregion Constructor

        #region IsActive

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public bool IsActive
        {
            get
            {
                // A non-nullable read goes through GetNonNullableDbValue with the CLR type name,
                // so that a database null can be turned into a typed value before the cast.
                if (Row != null)  // create entity from DataRow
                    return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], (new bool()).GetType().ToString());
                else
                    return _isActive;  //no DataRow - return value from Enitity itself
            }
            set
            {
                // The setter writes to both the row and the private field, so the value survives
                // if the entity is later detached from its row.
                if (Row != null) Row["IsActive"] = value; // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _isActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }

        #endregion Properties

        #region zon_create

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public DateTime zon_create
        {
            get
            {
                if (Row != null)  // create entity from DataRow
                    return (DateTime)mmType.GetNonNullableDbValue(Row["zon_create"], (new DateTime()).GetType().ToString());
                else
                    return _zon_create;  //no DataRow - return value from Enitity itself
            }
            set
            {
                if (Row != null) Row["zon_create"] = value; // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _zon_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zon_create"));
            }
        }

        #endregion Properties

        #region zon_cuser

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public string zon_cuser
        {
            get
            {
                if (Row != null)  // create entity from DataRow
                    return (string)mmType.GetNullableDbValue(Row["zon_cuser"]);
                else
                    return _zon_cuser;  //no DataRow - return value from Enitity itself
            }
            set
            {
                // Reference and nullable values go through SetNullableDbValue before being stored
                // in the row, while non-nullable ones are written as is.
                if (Row != null) Row["zon_cuser"] = mmType.SetNullableDbValue(value); // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _zon_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zon_cuser"));
            }
        }

        #endregion Properties

        #region zon_edit

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public DateTime? zon_edit
        {
            get
            {
                // zon_edit can come back null, and neither insert nor update defaults it.
                if (Row != null)  // create entity from DataRow
                    return (DateTime?)mmType.GetNullableDbValue(Row["zon_edit"]);
                else
                    return _zon_edit;  //no DataRow - return value from Enitity itself
            }
            set
            {
                if (Row != null) Row["zon_edit"] = mmType.SetNullableDbValue(value); // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _zon_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zon_edit"));
            }
        }

        #endregion Properties

        #region zon_euser

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public string zon_euser
        {
            get
            {
                if (Row != null)  // create entity from DataRow
                    return (string)mmType.GetNullableDbValue(Row["zon_euser"]);
                else
                    return _zon_euser;  //no DataRow - return value from Enitity itself
            }
            set
            {
                if (Row != null) Row["zon_euser"] = mmType.SetNullableDbValue(value); // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _zon_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zon_euser"));
            }
        }

        #endregion Properties

        #region zon_id

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public int zon_id
        {
            get
            {
                // zon_id is the primary key; its value is read from the row but is not sent by the
                // insert command.
                if (Row != null)  // create entity from DataRow
                    return (int)mmType.GetNonNullableDbValue(Row["zon_id"], (new int()).GetType().ToString());
                else
                    return _zon_id;  //no DataRow - return value from Enitity itself
            }
            set
            {
                if (Row != null) Row["zon_id"] = value; // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _zon_id = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zon_id"));
            }
        }

        #endregion Properties

        #region zone_code

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public string zone_code
        {
            get
            {
                if (Row != null)  // create entity from DataRow
                    return (string)mmType.GetNullableDbValue(Row["zone_code"]);
                else
                    return _zone_code;  //no DataRow - return value from Enitity itself
            }
            set
            {
                if (Row != null) Row["zone_code"] = mmType.SetNullableDbValue(value); // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _zone_code = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zone_code"));
            }
        }

        #endregion Properties

        #region zone_cost

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public decimal? zone_cost
        {
            get
            {
                // A database null in zone_cost comes back as a null decimal?, not as 0.
                if (Row != null)  // create entity from DataRow
                    return (decimal?)mmType.GetNullableDbValue(Row["zone_cost"]);
                else
                    return _zone_cost;  //no DataRow - return value from Enitity itself
            }
            set
            {
                if (Row != null) Row["zone_cost"] = mmType.SetNullableDbValue(value); // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _zone_cost = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zone_cost"));
            }
        }

        #endregion Properties

        #region zone_name

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public string zone_name
        {
            get
            {
                if (Row != null)  // create entity from DataRow
                    return (string)mmType.GetNullableDbValue(Row["zone_name"]);
                else
                    return _zone_name;  //no DataRow - return value from Enitity itself
            }
            set
            {
                if (Row != null) Row["zone_name"] = mmType.SetNullableDbValue(value); // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _zone_name = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zone_name"));
            }
        }

        #endregion Properties

        #region zone_rate

        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public decimal zone_rate
        {
            get
            {
                if (Row != null)  // create entity from DataRow
                    return (decimal)mmType.GetNonNullableDbValue(Row["zone_rate"], (new decimal()).GetType().ToString());
                else
                    return _zone_rate;  //no DataRow - return value from Enitity itself
            }
            set
            {
                if (Row != null) Row["zone_rate"] = value; // If entity is binded to BindingList<TravelZoneEntity> (public override mmBindingList<TravelZoneEntity> Entities) , then update its current row.
                _zone_rate = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zone_rate"));
            }
        }

        #endregion Properties
    }
}
