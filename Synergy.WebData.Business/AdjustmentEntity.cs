/*
 * Exposes one adjustment record as typed properties that read and write either an attached data
 * row or private backing fields. Each getter returns the value from Row when Row is set and
 * otherwise returns the backing field. Each setter writes Row first when it is present, then the
 * backing field, then raises PropertyChanged with the column name. Nullable columns pass through
 * mmType.GetNullableDbValue and SetNullableDbValue. adj_code and maintenance, typed int and bool,
 * are read through GetNonNullableDbValue with a type name and are stored into Row unconverted. The
 * column names used as Row keys match the source columns of the adjustment data access parameters.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Adjustment Business Entity
	/// </summary>
	[Serializable()]
	public class AdjustmentEntity : ABusinessEntity
	{
	    
		/// <summary>
		/// Default Entity Constructor
		/// </summary>
		public AdjustmentEntity()
		{
		} 
		
        #region Entity Properties <auto generated code>
        ///<summary>
        /// adj_by Property  <auto generated code>
        ///</summary>
        public string adj_by
        {
            // While Row is attached, the backing field is ignored on read, so a value set before
            // the row was attached is no longer returned once it is.
            get
            {
                // The cast to string accepts null or a string; any other object coming back from
                // GetNullableDbValue throws InvalidCastException.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["adj_by"]);
                // Without a row, returns the last value set, or null if nothing was set.
                return _adj_by;
            }	
            set
            {
                // Row is written before the field, so if the row rejects the value, the exception
                // leaves the field unchanged and no PropertyChanged is raised.
                if (Row != null)
                    Row["adj_by"] = mmType.SetNullableDbValue(value);

                _adj_by = value;
                // Raised on every set, even when the new value equals the old one.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adj_by"));
            }
        }
        /// <summary>
        /// Holds the value when no row is attached and mirrors each value set while one is.
        /// </summary>
        private string _adj_by;

        ///<summary>
        /// adj_code Property  <auto generated code>
        ///</summary>
        public int adj_code
        {
            get
            {
                // Read as a non-nullable int: GetNonNullableDbValue receives the type name
                // System.Int32 and its result is unboxed. Anything other than a boxed int, a boxed
                // long for example, throws InvalidCastException.
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["adj_code"], "System.Int32");
                // Without a row, this is 0 until a value is set.
                return _adj_code;
            }	
            set
            {
                // Stored into Row as the plain int without SetNullableDbValue, unlike the nullable
                // properties.
                if (Row != null)
                    Row["adj_code"] = value;

                _adj_code = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adj_code"));
            }
        }
        private int _adj_code;

        ///<summary>
        /// adj_cus_name Property  <auto generated code>
        ///</summary>
        public string adj_cus_name
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["adj_cus_name"]);
                return _adj_cus_name;
            }	
            set
            {
                if (Row != null)
                    Row["adj_cus_name"] = mmType.SetNullableDbValue(value);

                _adj_cus_name = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adj_cus_name"));
            }
        }
        private string _adj_cus_name;

        ///<summary>
        /// adj_cusid Property  <auto generated code>
        ///</summary>
        public Nullable<int> adj_cusid
        {
            get
            {
                // Cast from object to Nullable<int>: null gives a null result and a boxed int
                // gives its value, so a boxed 42 yields 42, while a boxed long or decimal throws
                // InvalidCastException.
                if (Row != null)
                    return (Nullable<int>)mmType.GetNullableDbValue(Row["adj_cusid"]);
                return _adj_cusid;
            }	
            set
            {
                // The nullable value goes through SetNullableDbValue before reaching the row,
                // unlike the int-typed adj_code.
                if (Row != null)
                    Row["adj_cusid"] = mmType.SetNullableDbValue(value);

                _adj_cusid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adj_cusid"));
            }
        }
        private Nullable<int> _adj_cusid;

        ///<summary>
        /// adj_date Property  <auto generated code>
        ///</summary>
        public Nullable<DateTime> adj_date
        {
            get
            {
                // Same cast rule as adj_cusid, applied to DateTime: the row value must be null or
                // a boxed DateTime.
                if (Row != null)
                    return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["adj_date"]);
                return _adj_date;
            }	
            set
            {
                if (Row != null)
                    Row["adj_date"] = mmType.SetNullableDbValue(value);

                _adj_date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adj_date"));
            }
        }
        private Nullable<DateTime> _adj_date;

        ///<summary>
        /// back_in_service Property  <auto generated code>
        ///</summary>
        public Nullable<DateTime> back_in_service
        {
            get
            {
                if (Row != null)
                    return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["back_in_service"]);
                return _back_in_service;
            }	
            set
            {
                // Setting null here passes null to SetNullableDbValue, and the backing field also
                // becomes null, so reads without a row return null.
                if (Row != null)
                    Row["back_in_service"] = mmType.SetNullableDbValue(value);

                _back_in_service = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("back_in_service"));
            }
        }
        private Nullable<DateTime> _back_in_service;

        ///<summary>
        /// cost Property  <auto generated code>
        ///</summary>
        public Nullable<decimal> cost
        {
            get
            {
                // The row value must be null or a boxed decimal; a boxed double such as 12.5
                // throws on this cast instead of being converted.
                if (Row != null)
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["cost"]);
                return _cost;
            }	
            set
            {
                if (Row != null)
                    Row["cost"] = mmType.SetNullableDbValue(value);

                _cost = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cost"));
            }
        }
        private Nullable<decimal> _cost;

        ///<summary>
        /// CostCenter Property  <auto generated code>
        ///</summary>
        public string CostCenter
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["CostCenter"]);
                // The backing field is spelled _costCenter, while the Row key and the event name
                // keep the column spelling CostCenter.
                return _costCenter;
            }	
            set
            {
                // The Row key is a literal string, so renaming the property does not change which
                // column is written.
                if (Row != null)
                    Row["CostCenter"] = mmType.SetNullableDbValue(value);

                _costCenter = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CostCenter"));
            }
        }
        private string _costCenter;

        ///<summary>
        /// eveid Property  <auto generated code>
        ///</summary>
        public Nullable<int> eveid
        {
            get
            {
                // Like the other Nullable<int> properties, a null row value yields null rather
                // than 0.
                if (Row != null)
                    return (Nullable<int>)mmType.GetNullableDbValue(Row["eveid"]);
                return _eveid;
            }	
            set
            {
                if (Row != null)
                    Row["eveid"] = mmType.SetNullableDbValue(value);

                _eveid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eveid"));
            }
        }
        private Nullable<int> _eveid;

        ///<summary>
        /// item Property  <auto generated code>
        ///</summary>
        public string item
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["item"]);
                return _item;
            }	
            set
            {
                if (Row != null)
                    Row["item"] = mmType.SetNullableDbValue(value);

                _item = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("item"));
            }
        }
        private string _item;

        ///<summary>
        /// item_id Property  <auto generated code>
        ///</summary>
        public Nullable<int> item_id
        {
            get
            {
                // A boxed 15 in the row yields 15. Without a row, the backing field starts as
                // null, not 0.
                if (Row != null)
                    return (Nullable<int>)mmType.GetNullableDbValue(Row["item_id"]);
                return _item_id;
            }	
            set
            {
                if (Row != null)
                    Row["item_id"] = mmType.SetNullableDbValue(value);

                _item_id = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("item_id"));
            }
        }
        private Nullable<int> _item_id;

        ///<summary>
        /// maintenance Property  <auto generated code>
        ///</summary>
        public bool maintenance
        {
            get
            {
                // Unboxed to bool after GetNonNullableDbValue with System.Boolean, so the property
                // cannot report a missing value.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["maintenance"], "System.Boolean");
                // Defaults to false when no row is attached and nothing has been set.
                return _maintenance;
            }	
            set
            {
                // Written directly to Row, like adj_code, without SetNullableDbValue.
                if (Row != null)
                    Row["maintenance"] = value;

                _maintenance = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("maintenance"));
            }
        }
        private bool _maintenance;

        ///<summary>
        /// out_of_service Property  <auto generated code>
        ///</summary>
        public Nullable<DateTime> out_of_service
        {
            get
            {
                if (Row != null)
                    return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["out_of_service"]);
                return _out_of_service;
            }	
            set
            {
                if (Row != null)
                    Row["out_of_service"] = mmType.SetNullableDbValue(value);

                _out_of_service = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("out_of_service"));
            }
        }
        private Nullable<DateTime> _out_of_service;

        ///<summary>
        /// quantity Property  <auto generated code>
        ///</summary>
        public Nullable<decimal> quantity
        {
            get
            {
                // The row value must be null or a boxed decimal. A quantity of 3 stored as a boxed
                // int would throw on this cast.
                if (Row != null)
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["quantity"]);
                return _quantity;
            }	
            set
            {
                if (Row != null)
                    Row["quantity"] = mmType.SetNullableDbValue(value);

                _quantity = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("quantity"));
            }
        }
        private Nullable<decimal> _quantity;

        ///<summary>
        /// reason Property  <auto generated code>
        ///</summary>
        public string reason
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["reason"]);
                return _reason;
            }	
            set
            {
                // Null is accepted and routed through SetNullableDbValue before reaching the row.
                if (Row != null)
                    Row["reason"] = mmType.SetNullableDbValue(value);

                _reason = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("reason"));
            }
        }
        private string _reason;

        ///<summary>
        /// repairs_needed Property  <auto generated code>
        ///</summary>
        public string repairs_needed
        {
            get
            {
                // Same string rule as the other text columns: null or a string, otherwise
                // InvalidCastException.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["repairs_needed"]);
                return _repairs_needed;
            }	
            set
            {
                if (Row != null)
                    Row["repairs_needed"] = mmType.SetNullableDbValue(value);

                _repairs_needed = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("repairs_needed"));
            }
        }
        private string _repairs_needed;

        ///<summary>
        /// type Property  <auto generated code>
        ///</summary>
        public string type
        {
            get
            {
                // The Row key "type" is independent of the property name, so a rename must update
                // the key, the event name and the data access parameter source column together.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["type"]);
                return _type;
            }	
            set
            {
                if (Row != null)
                    Row["type"] = mmType.SetNullableDbValue(value);

                _type = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("type"));
            }
        }
        private string _type;

        ///<summary>
        /// unit Property  <auto generated code>
        ///</summary>
        public string unit
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["unit"]);
                return _unit;
            }	
            set
            {
                // Text values go through SetNullableDbValue before reaching the row, like every
                // other string property here.
                if (Row != null)
                    Row["unit"] = mmType.SetNullableDbValue(value);

                _unit = value;
                // The event argument string has to match the property name for bound controls to
                // pick up the change.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("unit"));
            }
        }
        /// <summary>
        /// Only meaningful when no row is attached; while one is, the getter reads the row instead.
        /// </summary>
        private string _unit;
        #endregion

	}
}
