/*
 * Typed wrapper over one Spfprod row, with one property per column. When Row is set, each property
 * reads and writes the attached DataRow, converting database nulls through the mmType helpers.
 * Otherwise it uses its own backing field. Setters write both the row and the field, then raise
 * PropertyChanged with the column name so bound controls refresh. ChefProduction.Entity rebinds
 * the entity to the current DataRow each time it is read.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MiraLix.MM.Main;

#endregion

namespace Synergy.WebData.Business
{
    /// <summary>
    /// This object represents a "ROW" of data.
    /// </summary>
    public class ChefProductionEntity : ABusinessEntity
    {
        /// <summary>
        /// Backing fields supply values only while no DataRow is attached; once Row is set, getters
        /// read the row and ignore them.
        /// </summary>
        private int? _eveid;

        private string _orderent;

        private decimal? _prod_qty;

        private int? _recid;

        private string _sfp_chef;

        private string _sfp_daytxt;

        /// <summary>
        /// The only non-nullable backing field, matching the primary key column.
        /// </summary>
        private int _sfp_pk;

        private DateTime? _sfp_prddat;

        private string _sfp_prodday;

        private string _spf_prdnot;

        private int? _spfsfi_pk;

        /// <summary>
        /// ChefProduction.HookSetDefaultValues gives no default here, so a new unattached entity
        /// keeps null.
        /// </summary>
        private int? _timeRecordFk;

        #region properties

        /// <summary>
        /// Casting to int? lets a null from GetNullableDbValue come through as null rather than 0.
        /// </summary>
        public int? eveid
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(this.Row["eveid"]);
                return this._eveid;
            }
            set
            {
                if (this.Row != null)
                    this.Row["eveid"] = mmType.SetNullableDbValue(value);
                // The field is written even when a row is attached, so it holds the last value set
                // through this property if Row is later cleared.
                this._eveid = value;
                // PropertyChanged is raised on every set, even when the value is unchanged.
                this.OnPropertyChanged(new PropertyChangedEventArgs("eveid"));
            }
        }

        public string orderent
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["orderent"]);
                return this._orderent;
            }
            set
            {
                if (this.Row != null)
                    this.Row["orderent"] = mmType.SetNullableDbValue(value);
                this._orderent = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("orderent"));
            }
        }

        /// <summary>
        /// Nullable decimal, matching the Decimal parameter the insert and update commands send for
        /// prod_qty.
        /// </summary>
        public decimal? prod_qty
        {
            get
            {
                if (this.Row != null)
                    return (decimal?)mmType.GetNullableDbValue(this.Row["prod_qty"]);
                return this._prod_qty;
            }
            set
            {
                if (this.Row != null)
                    this.Row["prod_qty"] = mmType.SetNullableDbValue(value);
                this._prod_qty = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("prod_qty"));
            }
        }

        public int? recid
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(this.Row["recid"]);
                return this._recid;
            }
            set
            {
                if (this.Row != null)
                    this.Row["recid"] = mmType.SetNullableDbValue(value);
                this._recid = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("recid"));
            }
        }

        public string sfp_chef
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["sfp_chef"]);
                return this._sfp_chef;
            }
            set
            {
                if (this.Row != null)
                    this.Row["sfp_chef"] = mmType.SetNullableDbValue(value);
                this._sfp_chef = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("sfp_chef"));
            }
        }

        public string sfp_daytxt
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["sfp_daytxt"]);
                return this._sfp_daytxt;
            }
            set
            {
                if (this.Row != null)
                    this.Row["sfp_daytxt"] = mmType.SetNullableDbValue(value);
                this._sfp_daytxt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("sfp_daytxt"));
            }
        }

        /// <summary>
        /// Unlike the other properties, the getter uses GetNonNullableDbValue with the Int32 type
        /// name, and the setter writes the int into the row without SetNullableDbValue.
        /// </summary>
        public int sfp_pk
        {
            get
            {
                if (this.Row != null)
                    return (int)mmType.GetNonNullableDbValue(this.Row["sfp_pk"], "System.Int32");
                return this._sfp_pk;
            }
            set
            {
                if (this.Row != null)
                    this.Row["sfp_pk"] = value;
                this._sfp_pk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("sfp_pk"));
            }
        }

        /// <summary>
        /// Sent to a DateTime procedure parameter; HookSetDefaultValues leaves it null for new
        /// entities.
        /// </summary>
        public DateTime? sfp_prddat
        {
            get
            {
                if (this.Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["sfp_prddat"]);
                return this._sfp_prddat;
            }
            set
            {
                if (this.Row != null)
                    this.Row["sfp_prddat"] = mmType.SetNullableDbValue(value);
                this._sfp_prddat = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("sfp_prddat"));
            }
        }

        /// <summary>
        /// Sent as a Char parameter by the insert and update commands; ChefProduction defaults it
        /// to an empty string.
        /// </summary>
        public string sfp_prodday
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["sfp_prodday"]);
                return this._sfp_prodday;
            }
            set
            {
                if (this.Row != null)
                    this.Row["sfp_prodday"] = mmType.SetNullableDbValue(value);
                this._sfp_prodday = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("sfp_prodday"));
            }
        }

        public string spf_prdnot
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["spf_prdnot"]);
                return this._spf_prdnot;
            }
            set
            {
                if (this.Row != null)
                    this.Row["spf_prdnot"] = mmType.SetNullableDbValue(value);
                this._spf_prdnot = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spf_prdnot"));
            }
        }

        /// <summary>
        /// HookSetDefaultValues sets this to 0 rather than null for new entities.
        /// </summary>
        public int? spfsfi_pk
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(this.Row["spfsfi_pk"]);
                return this._spfsfi_pk;
            }
            set
            {
                if (this.Row != null)
                    this.Row["spfsfi_pk"] = mmType.SetNullableDbValue(value);
                this._spfsfi_pk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spfsfi_pk"));
            }
        }

        /// <summary>
        /// Sent by the insert and update commands but absent from the view mapping in
        /// ChefProduction.GetProductionViews.
        /// </summary>
        public int? TimeRecordFk
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(this.Row["TimeRecordFk"]);
                return this._timeRecordFk;
            }
            set
            {
                if (this.Row != null)
                    this.Row["TimeRecordFk"] = mmType.SetNullableDbValue(value);
                this._timeRecordFk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("TimeRecordFk"));
            }
        }
        #endregion

    }
}
