/*
 * Serializable entity for one unit record whose properties work in two modes. When the entity is
 * bound to a DataRow, each getter reads that row's column and each setter writes it; when it is
 * unbound, the private fields hold the values. Setters always update the field as well and then
 * raise PropertyChanged with the column name. Values loaded into a row are not copied into the
 * fields, so after the row is unbound the getters return only what was last assigned through the
 * setters, or the field defaults.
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
    public class IunitsEntity : ABusinessEntity
    {
        #region Member Variables
        /// <summary>
        /// These fields hold the values for the unbound case; the nullable columns start as null
        /// and the key starts at 0.
        /// </summary>
        private DateTime? _iun_create = null;
        private String _iun_cuser = null;
        private DateTime? _iun_edit = null;
        private String _iun_euser = null;
        private int _iun_pk = 0;
        private String _iunit = null;
        #endregion

        #region Properties
        public DateTime? iun_create
        {
            get
            {
                // Nullable columns go through the GetNullableDbValue and SetNullableDbValue
                // helpers in both directions, and the cast to DateTime? requires the helper to
                // return null or a DateTime.
                if (this.Row != null)
                {
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["iun_create"]);
                }
                else
                {
                    return this._iun_create;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["iun_create"] = mmType.SetNullableDbValue(value);
                }
                // The field is written even while a row is bound, so it keeps the last value
                // assigned in case the row is later removed.
                this._iun_create = value;
                // Raised on every assignment, because the old and new values are never compared.
                OnPropertyChanged(new PropertyChangedEventArgs("iun_create"));
            }
        } // public DateTime? iun_create

        public String iun_cuser
        {
            get
            {
                if (this.Row != null)
                {
                    return (String)mmType.GetNullableDbValue(this.Row["iun_cuser"]);
                }
                else
                {
                    return this._iun_cuser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["iun_cuser"] = mmType.SetNullableDbValue(value);
                }
                this._iun_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("iun_cuser"));
            }
        } // public String iun_cuser

        public DateTime? iun_edit
        {
            get
            {
                if (this.Row != null)
                {
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["iun_edit"]);
                }
                else
                {
                    return this._iun_edit;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["iun_edit"] = mmType.SetNullableDbValue(value);
                }
                this._iun_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("iun_edit"));
            }
        } // public DateTime? iun_edit

        public String iun_euser
        {
            get
            {
                if (this.Row != null)
                {
                    return (String)mmType.GetNullableDbValue(this.Row["iun_euser"]);
                }
                else
                {
                    return this._iun_euser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["iun_euser"] = mmType.SetNullableDbValue(value);
                }
                this._iun_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("iun_euser"));
            }
        } // public String iun_euser

        public int iun_pk
        {
            get
            {
                if (this.Row != null)
                {
                    // The key is non-nullable, so the getter uses GetNonNullableDbValue with the
                    // type name "System.Int32" and the setter stores the int without the nullable
                    // helper.
                    return (int)mmType.GetNonNullableDbValue(this.Row["iun_pk"], "System.Int32");
                }
                else
                {
                    // An unbound entity whose key was never set reports 0.
                    return this._iun_pk;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["iun_pk"] = value;
                }
                this._iun_pk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("iun_pk"));
            }
        } // public int iun_pk

        public String iunit
        {
            get
            {
                if (this.Row != null)
                {
                    return (String)mmType.GetNullableDbValue(this.Row["iunit"]);
                }
                else
                {
                    return this._iunit;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["iunit"] = mmType.SetNullableDbValue(value);
                }
                // The empty-string default from Iunits.HookSetDefaultValues arrives through this
                // setter, so it lands in both the row and the field.
                this._iunit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("iunit"));
            }
        } // public String iunit        
        #endregion
    }
}
