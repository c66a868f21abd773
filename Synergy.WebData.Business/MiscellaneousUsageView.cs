/*
 * Carries one row of miscellaneous item usage data for display, combining item, cost center, event
 * and customer fields. Each property stores into its private field. Only when the value actually
 * changes does it raise OnPropertyChanged from SynergyViewBase with the property's name. For
 * misdesc and discriptn, that name is what bound views see, not the backing field's name. No
 * setter validates or converts input.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <inheritdoc />
    public class MiscellaneousUsageView : SynergyViewBase
    {
        private int? _misid;
        private string _misdesd;
        private string _costcenter;
        private string _miscGroup;
        private int? _eveid;
        private DateTime? _delDate2;
        private DateTime? _eveDate;
        private int? _cusid;
        private string _cusName;
        private string _ciscriptn;
        private string _evtText;
        private string _eveStat;
        private string _status;
        private string _revCode;

        /// <summary>
        /// Because this is int?, null and 0 are distinct: changing null to 0 raises the event,
        /// while null to null raises nothing.
        /// </summary>
        public int? misid
        {
            get
            {
                return this._misid;
            }
            set
            {
                if ((this._misid != value))
                {
                    this._misid = value;
                    this.OnPropertyChanged("misid");
                }
            }
        }
        /// <summary>
        /// The event name "misdesc" matches this property, which is what binding listeners look up;
        /// the backing field's name plays no part.
        /// </summary>
        public string misdesc
        {
            get
            {
                return this._misdesd;
            }
            set
            {
                if ((this._misdesd != value))
                {
                    this._misdesd = value;
                    this.OnPropertyChanged("misdesc");
                }
            }
        }
        public string costcenter
        {
            get
            {
                return this._costcenter;
            }
            set
            {
                if ((this._costcenter != value))
                {
                    this._costcenter = value;
                    this.OnPropertyChanged("costcenter");
                }
            }
        }
        public string miscGroup
        {
            get
            {
                return this._miscGroup;
            }
            set
            {
                if ((this._miscGroup != value))
                {
                    this._miscGroup = value;
                    this.OnPropertyChanged("miscGroup");
                }
            }
        }
        public int? eveid
        {
            get
            {
                return this._eveid;
            }
            set
            {
                if ((this._eveid != value))
                {
                    this._eveid = value;
                    this.OnPropertyChanged("eveid");
                }
            }
        }
        /// <summary>
        /// When both sides have values, nullable DateTime comparison uses ticks and ignores
        /// DateTimeKind. Replacing a local value with a UTC value of the same ticks therefore
        /// raises no event.
        /// </summary>
        public DateTime? delDate2
        {
            get
            {
                return this._delDate2;
            }
            set
            {
                if ((this._delDate2 != value))
                {
                    this._delDate2 = value;
                    this.OnPropertyChanged("delDate2");
                }
            }
        }
        public DateTime? eveDate
        {
            get
            {
                return this._eveDate;
            }
            set
            {
                if ((this._eveDate != value))
                {
                    this._eveDate = value;
                    this.OnPropertyChanged("eveDate");
                }
            }
        }
        /// <summary>
        /// Follows the same nullable rule as misid and eveid: a move between null and any number,
        /// including 0, counts as a change.
        /// </summary>
        public int? cusid
        {
            get
            {
                return this._cusid;
            }
            set
            {
                if ((this._cusid != value))
                {
                    this._cusid = value;
                    this.OnPropertyChanged("cusid");
                }
            }
        }
        public string cusName
        {
            get
            {
                return this._cusName;
            }
            set
            {
                if ((this._cusName != value))
                {
                    this._cusName = value;
                    this.OnPropertyChanged("cusName");
                }
            }
        }
        /// <summary>
        /// Raises "discriptn", the property's public name, so bindings must use that spelling.
        /// </summary>
        public string discriptn
        {
            get
            {
                return this._ciscriptn;
            }
            set
            {
                if ((this._ciscriptn != value))
                {
                    this._ciscriptn = value;
                    this.OnPropertyChanged("discriptn");
                }
            }
        }
        public string evtText
        {
            get
            {
                return this._evtText;
            }
            set
            {
                if ((this._evtText != value))
                {
                    this._evtText = value;
                    this.OnPropertyChanged("evtText");
                }
            }
        }
        public string eveStat
        {
            get
            {
                return this._eveStat;
            }
            set
            {
                if ((this._eveStat != value))
                {
                    this._eveStat = value;
                    this.OnPropertyChanged("eveStat");
                }
            }
        }
        /// <summary>
        /// String != is ordinal and case-sensitive, so changing "open" to "Open" is stored and
        /// raises the event.
        /// </summary>
        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                if ((this._status != value))
                {
                    this._status = value;
                    this.OnPropertyChanged("status");
                }
            }
        }
        /// <summary>
        /// No property depends on another, so setting them in any order gives the same final state
        /// and one notification per actual change.
        /// </summary>
        public string revCode
        {
            get
            {
                return this._revCode;
            }
            set
            {
                if ((this._revCode != value))
                {
                    this._revCode = value;
                    this.OnPropertyChanged("revCode");
                }
            }
        }
    }
}
