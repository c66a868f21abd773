/*
 * Serializable entity for one jurisdiction record whose properties read and write the bound
 * DataRow when there is one, and the private fields otherwise. Every setter updates the field as
 * well, then raises PropertyChanged with the column name, so the field always holds the last
 * assigned value. IsActive, jur_create and jur_pk are non-nullable and go through
 * GetNonNullableDbValue with a type name; the remaining columns use the nullable helpers. Values
 * loaded into a row are not copied to the fields, so an entity that loses its row falls back to
 * what was last set through the properties.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Microsoft.Reporting.WebForms;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Synergy.WebData.Business
{
    [Serializable()]
    public class JurisdictionEntity : ABusinessEntity
    {
        #region Member Variables
        /// <summary>
        /// Unbound defaults: not active, DateTime.MinValue for the creation time because the field
        /// is a non-nullable DateTime, null for the nullable columns and 0 for the key.
        /// </summary>
        private bool _isActive = false;
        private DateTime _jur_create;
        private String _jur_cuser = null;
        private DateTime? _jur_edit = null;
        private String _jur_euser = null;
        private int _jur_pk = 0;
        private String _jurisdict = null;
        #endregion

        #region Properties
        public bool IsActive
        {
            get
            {
                if (this.Row != null)
                {
                    // The type name "System.Boolean" tells GetNonNullableDbValue what to return,
                    // and the cast to bool requires that result.
                    return (bool)mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
                }
                else
                {
                    return this._isActive;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // Non-nullable values are stored in the row directly, without
                    // SetNullableDbValue.
                    this.Row["IsActive"] = value;
                }
                this._isActive = value;
                // Raised on every assignment, because the old and new values are never compared.
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        } // public bool IsActive

        public DateTime jur_create
        {
            get
            {
                if (this.Row != null)
                {
                    // The creation time is read as a non-nullable DateTime, so the result is
                    // always a DateTime and never null.
                    return (DateTime)mmType.GetNonNullableDbValue(this.Row["jur_create"], "System.DateTime");
                }
                else
                {
                    // An unbound entity whose creation time was never set returns
                    // DateTime.MinValue; Jurisdiction.HookSetDefaultValues sets it from
                    // Utility.Now.
                    return this._jur_create;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["jur_create"] = value;
                }
                this._jur_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("jur_create"));
            }
        } // public DateTime jur_create

        public String jur_cuser
        {
            get
            {
                if (this.Row != null)
                {
                    return (String)mmType.GetNullableDbValue(this.Row["jur_cuser"]);
                }
                else
                {
                    return this._jur_cuser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["jur_cuser"] = mmType.SetNullableDbValue(value);
                }
                this._jur_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("jur_cuser"));
            }
        } // public String jur_cuser

        public DateTime? jur_edit
        {
            get
            {
                if (this.Row != null)
                {
                    // The edit time is nullable, so an unedited record can report null here,
                    // unlike jur_create.
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["jur_edit"]);
                }
                else
                {
                    return this._jur_edit;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["jur_edit"] = mmType.SetNullableDbValue(value);
                }
                this._jur_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("jur_edit"));
            }
        } // public DateTime? jur_edit

        public String jur_euser
        {
            get
            {
                if (this.Row != null)
                {
                    return (String)mmType.GetNullableDbValue(this.Row["jur_euser"]);
                }
                else
                {
                    return this._jur_euser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["jur_euser"] = mmType.SetNullableDbValue(value);
                }
                this._jur_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("jur_euser"));
            }
        } // public String jur_euser

        public int jur_pk
        {
            get
            {
                if (this.Row != null)
                {
                    // The key uses GetNonNullableDbValue with "System.Int32", and the setter
                    // stores the int without the nullable helper.
                    return (int)mmType.GetNonNullableDbValue(this.Row["jur_pk"], "System.Int32");
                }
                else
                {
                    // An unbound entity whose key was never set reports 0.
                    return this._jur_pk;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["jur_pk"] = value;
                }
                this._jur_pk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("jur_pk"));
            }
        } // public int jur_pk

        public String jurisdict
        {
            get
            {
                if (this.Row != null)
                {
                    return (String)mmType.GetNullableDbValue(this.Row["jurisdict"]);
                }
                else
                {
                    return this._jurisdict;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["jurisdict"] = mmType.SetNullableDbValue(value);
                }
                // The field is written even while a row is bound, so it keeps the last value
                // assigned if the row is later removed.
                this._jurisdict = value;
                OnPropertyChanged(new PropertyChangedEventArgs("jurisdict"));
            }
        } // public String jurisdict        
        #endregion
    }
}
