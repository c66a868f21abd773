/*
 * Holds one customer discount record as typed properties that either wrap a bound data row or,
 * when no row is attached, stand alone in private fields. Each getter reads the row column when
 * the inherited Row is set and otherwise returns its field. Each setter writes the row (when
 * present), then the field, then raises a property-changed notification. The column names used as
 * row indexers match the source columns that the discount data-access commands bind for insert and
 * update, so values set here are what those stored procedures receive. The discount rules class
 * reads cusid, def_pkg, evr_dpct, rev_code and rev_name through these getters when validating.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// CustomerDiscountEntity
    /// </summary>
    [Serializable]
    public class CustomerDiscountEntity : ABusinessEntity
    {
        #region Table => CustomerDiscount
        /*============================================================================
            TABLE => CustomerDiscount Columns.
        ============================================================================*/
        // Private variables for table columns.
        private Nullable<int>   _cusid;  
        /// <summary>
        /// These fields back the properties only while Row is null; once a row is attached the
        /// getters ignore them, so a field can lag behind row values that were loaded or changed
        /// elsewhere.
        /// </summary>
        private string _def_pkg;
        /// <summary>
        /// Non-nullable, so an entity with no row reports 0 for dis_pk until it is set.
        /// </summary>
        private int     _dis_pk;  
        private Nullable<DateTime>  _edit_date; 
        private string  _edit_user;  
        private Decimal? _evr_dpct;
        private string  _rev_code;  
        private string  _rev_name;  

        #endregion //  TABLE => CustomerDiscount

        #region Table => CustomerDiscount ~ Constructors.
        /*============================================================================
            CLASS: CustomerDiscountEntity ~ Constructors.
        ============================================================================*/

        /// <summary>
        /// empty constructor.
        /// </summary>
        public CustomerDiscountEntity()
        {
        }
        #endregion //  TABLE => CustomerDiscount ~ Constructors.

        #region Table => CustomerDiscount ~ Public properties.
        /*============================================================================
            CLASS: CustomerDiscountEntity ~ Public Properties.
        ============================================================================*/

        /// <summary>
        /// 'cusid' column value.
        /// </summary>
        public Nullable<int> cusid
        {
            // Casting the returned object to int? unboxes it: a null result becomes null, but a
            // boxed value of any other type, such as a long, throws InvalidCastException here.
            get {return (((Row != null) ? (int?)mmType.GetNullableDbValue(Row["cusid"]) : _cusid));}
            set
            {
                // The DataRow indexer throws when the table has no column of this name, so a row
                // attached to the entity must carry every column these properties touch.
                if (Row != null) Row["cusid"] = mmType.SetNullableDbValue(value);
                // The field is updated even while a row exists, so it holds the last set value and
                // is what the getter returns once Row is null again.
                _cusid = value;
                // The notification fires on every set, including one that assigns the value
                // already held.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cusid"));
            }
        }  // End of property cusid

        /// <summary>
        /// 'def_pkg' column value.
        /// </summary>
        public string def_pkg
        {
            get {return (((Row != null) ? (string)mmType.GetNullableDbValue(Row["def_pkg"]) : _def_pkg));}
            set
            {
                if (Row != null) Row["def_pkg"] = mmType.SetNullableDbValue(value);
                _def_pkg = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("def_pkg"));
            }
        }  // End of property def_pkg

        /// <summary>
        /// 'dis_pk' column value.
        /// </summary>
        public int dis_pk
        {
            // dis_pk uses the non-nullable reader with the type name System.Int32 and a plain int
            // cast, so unlike the nullable columns its getter has no null case.
            get {return (((Row != null) ? (int)mmType.GetNonNullableDbValue(Row["dis_pk"],"System.Int32") : _dis_pk));}
            set
            {
                // The int is stored into the row as is, without the nullable conversion the other
                // setters apply.
                if (Row != null) Row["dis_pk"] = value;
                _dis_pk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dis_pk"));
            }
        }  // End of property dis_pk

        /// <summary>
        /// 'edit_date' column value.
        /// </summary>
        public Nullable<DateTime> edit_date
        {
            get {return (((Row != null) ? (DateTime?)mmType.GetNullableDbValue(Row["edit_date"]) : _edit_date));}
            set
            {
                if (Row != null) Row["edit_date"] = mmType.SetNullableDbValue(value);
                _edit_date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edit_date"));
            }
        }  // End of property edit_date

        /// <summary>
        /// 'edit_user' column value.
        /// </summary>
        public string edit_user
        {
            get {return (((Row != null) ? (string)mmType.GetNullableDbValue(Row["edit_user"]) : _edit_user));}
            set
            {
                if (Row != null) Row["edit_user"] = mmType.SetNullableDbValue(value);
                _edit_user = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edit_user"));
            }
        }  // End of property edit_user

        /// <summary>
        /// 'evr_dpct' column value.
        /// </summary>
        public Nullable<decimal> evr_dpct
        {
            // The decimal? cast needs the returned object to be null or a boxed decimal; the
            // insert and update commands send this column as SqlDbType.Decimal.
            get {return (((Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["evr_dpct"]) : _evr_dpct));}
            set
            {
                if (Row != null) Row["evr_dpct"] = mmType.SetNullableDbValue(value);
                _evr_dpct = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_dpct"));
            }
        }  // End of property evr_dpct

        /// <summary>
        /// 'rev_code' column value.
        /// </summary>
        public string rev_code
        {
            get {return (((Row != null) ? (string)mmType.GetNullableDbValue(Row["rev_code"]) : _rev_code));}
            set
            {
                if (Row != null) Row["rev_code"] = mmType.SetNullableDbValue(value);
                _rev_code = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rev_code"));
            }
        }  // End of property rev_code

        /// <summary>
        /// 'rev_name' column value.
        /// </summary>
        public string rev_name
        {
            get {return (((Row != null) ? (string)mmType.GetNullableDbValue(Row["rev_name"]) : _rev_name));}
            set
            {
                if (Row != null) Row["rev_name"] = mmType.SetNullableDbValue(value);
                _rev_name = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rev_name"));
            }
        }  // End of property rev_name

        #endregion //  TABLE => CustomerDiscount ~ Public properties.
    } // End of Entity Class CustomerDiscountEntity


} // End of Business Entity Namespace Synergy.WebData.Business
