/*
 * Holds one callback record's values as strongly typed properties: callback text, creation and
 * edit stamps with their users, an integer key, a decimal factor and an active flag. Each property
 * reads from the attached data row when there is one, and from its own backing field when there is
 * not. Each setter writes to the row if it is attached, then stores the value in the backing field
 * and raises a property-changed notification. The four ICreateEdit members return the column names
 * used by the creation and edit stamp properties declared below.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The business entity base class for the Callback entity.
    /// </summary>
    [Serializable]
    public class CallbackEntity : ABusinessEntity, ICreateEdit
    {
		#region ICreateEdit implementation
        /// <summary>
        /// Create date field name.
        /// </summary>
        public string CreatedField { get { return "cbk_create"; } }
        /// <summary>
        /// Create person field name.
        /// </summary>
        public string CreatedByField { get { return "cbk_cuser"; } }
        /// <summary>
        /// Edit date field name.
        /// </summary>
        public string EditedField { get { return "cbk_edit"; } }
        /// <summary>
        /// Edit person field name.
        /// </summary>
        public string EditedByField { get { return "cbk_euser"; } }
		#endregion
       
        #region private instance fields
        /// <summary>
        /// These backing fields are the store when no data row is attached. The setters also keep
        /// them in step while a row exists, so each one holds the last value set through its
        /// property.
        /// </summary>
        private string _callback;
        /// <summary>
        /// The stamp fields start as null, so a detached entity reports no creation or edit time or
        /// user until one is assigned.
        /// </summary>
        private Nullable<DateTime> _cbk_create = null;
        private string _cbk_cuser = null;
        private Nullable<DateTime> _cbk_edit = null;
        private string _cbk_euser = null;
        /// <summary>
        /// On a detached entity these value-type fields read as 0, 0m and false. With a row
        /// attached, the getters read the column instead.
        /// </summary>
        private int _cbk_id;
        private decimal _factor;
        private bool isActive;
        #endregion

        #region public properties
        /// <summary>
        /// Strongly-typed property for the callback.
        /// </summary>
        public string callback
        {
            get
            {
                // A non-null row takes priority over the field, so values written into the row by
                // other code show up here even when the backing field holds something else.
                if (this.Row != null)
                {
                    // The value is read through the nullable helper, the same one the stamp
                    // properties use. The result is cast to string, so it must be a string or
                    // null.
                    return (string)mmType.GetNullableDbValue(this.Row["callback"]);
                }
                else
                {
                    return this._callback;
                }
            }
            set
            {
                // The row is written only when one is attached. The backing field is set on the
                // next line in both cases, so the value is still there if the entity is read
                // without a row.
                if (this.Row != null)
                {
                    this.Row["callback"] = mmType.SetNullableDbValue((string)value);
                }
                this._callback = value;
                // The notification is raised on every set, with no check that the value changed,
                // so assigning the same value twice raises it twice.
                OnPropertyChanged(new PropertyChangedEventArgs("callback"));
            }
        }
        /// <summary>
        /// Strongly-typed property for the cbk_create.
        /// </summary>
        public Nullable<DateTime> cbk_create
        {
            get
            {
                if (this.Row != null)
                {
                    // The cast to Nullable<DateTime> requires the helper to return a boxed
                    // DateTime or null.
                    return (Nullable<DateTime>)mmType.GetNullableDbValue(this.Row["cbk_create"]);
                }
                else
                {
                    return this._cbk_create;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["cbk_create"] = mmType.SetNullableDbValue((Nullable<DateTime>)value);
                }
                this._cbk_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cbk_create"));
            }
        }
        /// <summary>
        /// Strongly-typed property for the cbk_cuser.
        /// </summary>
        public string cbk_cuser
        {
            get
            {
                if (this.Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["cbk_cuser"]);
                }
                else
                {
                    return this._cbk_cuser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["cbk_cuser"] = mmType.SetNullableDbValue((string)value);
                }
                this._cbk_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cbk_cuser"));
            }
        }
        /// <summary>
        /// Strongly-typed property for the cbk_edit.
        /// </summary>
        public Nullable<DateTime> cbk_edit
        {
            get
            {
                if (this.Row != null)
                {
                    return (Nullable<DateTime>)mmType.GetNullableDbValue(this.Row["cbk_edit"]);
                }
                else
                {
                    return this._cbk_edit;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["cbk_edit"] = mmType.SetNullableDbValue((Nullable<DateTime>)value);
                }
                this._cbk_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cbk_edit"));
            }
        }
        /// <summary>
        /// Strongly-typed property for the cbk_euser.
        /// </summary>
        public string cbk_euser
        {
            get
            {
                if (this.Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["cbk_euser"]);
                }
                else
                {
                    return this._cbk_euser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["cbk_euser"] = mmType.SetNullableDbValue((string)value);
                }
                this._cbk_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cbk_euser"));
            }
        }
        /// <summary>
        /// Strongly-typed property for the cbk_id.
        /// </summary>
        public int cbk_id
        {
            get
            {
                if (this.Row != null)
                {
                    // Non-nullable columns go through a different helper that also receives the
                    // target type name, here "System.Int32". Its result is unboxed to int, so it
                    // must be a boxed Int32.
                    return (int)mmType.GetNonNullableDbValue(this.Row["cbk_id"], "System.Int32");
                }
                else
                {
                    return this._cbk_id;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // Non-nullable values are stored in the row directly, without the nullable
                    // conversion helper that the string and date setters use.
                    this.Row["cbk_id"] = (int)value;
                }
                this._cbk_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cbk_id"));
            }
        }
        /// <summary>
        /// Strongly-typed property for the factor.
        /// </summary>
        public decimal factor
        {
            get
            {
                if (this.Row != null)
                {
                    // Same pattern with "System.Decimal". Unboxing requires an exact boxed
                    // decimal; a boxed double or int would throw here.
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["factor"], "System.Decimal");
                }
                else
                {
                    return this._factor;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["factor"] = (decimal)value;
                }
                this._factor = value;
                OnPropertyChanged(new PropertyChangedEventArgs("factor"));
            }
        }
        /// <summary>
        /// Strongly-typed property for the isActive.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (this.Row != null)
                {
                    // The column is named "IsActive" while the backing field is isActive. The
                    // setter's notification uses the column spelling.
                    return (bool)mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
                }
                else
                {
                    return this.isActive;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["IsActive"] = (bool)value;
                }
                this.isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }
        #endregion
    }
}
