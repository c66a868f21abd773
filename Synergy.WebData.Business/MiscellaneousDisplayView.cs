/*
 * Holds one miscellaneous item's display fields as a bindable view. Every property keeps its value
 * in a private field. Its setter stores a new value and raises OnPropertyChanged, inherited from
 * SynergyViewBase, with the property's own name, but only when the new value differs from the
 * stored one. Assigning an equal value is therefore a silent no-op, so bound listeners see one
 * notification per real change. No property validates or converts its input, and nulls are stored
 * as given for the reference and nullable types.
 */
using System;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <inheritdoc />
    public class MiscellaneousDisplayView : SynergyViewBase
    {
        private string _displayColor;
        private byte[] _photograph;
        private int _misid;
        private string _misdesc;
        private decimal _mis_selprc;
        private string _mgp_code;
        private string _misc_group;
        private string _master;
        private bool _isActive;
        private string _mis_cuser;
        private DateTime? _mis_create;
        private string _mis_euser;
        private DateTime? _mis_edit;
        /// <summary>
        /// String != compares contents, so assigning a different string instance with the same
        /// characters raises no event.
        /// </summary>
        public string DisplayColor
        {
            get
            {
                return this._displayColor;
            }
            set
            {
                if ((this._displayColor != value))
                {
                    this._displayColor = value;
                    this.OnPropertyChanged("DisplayColor");
                }
            }
        }
        /// <summary>
        /// byte[] is compared by reference, so a new array holding identical bytes still counts as
        /// a change and raises the event. Changing bytes inside the stored array raises nothing.
        /// </summary>
        public byte[] Photograph
        {
            get
            {
                return this._photograph;
            }
            set
            {
                if ((this._photograph != value))
                {
                    this._photograph = value;
                    this.OnPropertyChanged("Photograph");
                }
            }
        }
        /// <summary>
        /// An int field starts at 0, so setting 0 on a new instance raises no event.
        /// </summary>
        public int misid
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
        public string misdesc
        {
            get
            {
                return this._misdesc;
            }
            set
            {
                if ((this._misdesc != value))
                {
                    this._misdesc = value;
                    this.OnPropertyChanged("misdesc");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores trailing zeros, so changing 2.5m to 2.50m raises no event and
        /// keeps the previously stored scale.
        /// </summary>
        public decimal mis_selprc
        {
            get
            {
                return this._mis_selprc;
            }
            set
            {
                if ((this._mis_selprc != value))
                {
                    this._mis_selprc = value;
                    this.OnPropertyChanged("mis_selprc");
                }
            }
        }
        public string mgp_code
        {
            get
            {
                return this._mgp_code;
            }
            set
            {
                if ((this._mgp_code != value))
                {
                    this._mgp_code = value;
                    this.OnPropertyChanged("mgp_code");
                }
            }
        }
        public string misc_group
        {
            get
            {
                return this._misc_group;
            }
            set
            {
                if ((this._misc_group != value))
                {
                    this._misc_group = value;
                    this.OnPropertyChanged("misc_group");
                }
            }
        }
        public string master
        {
            get
            {
                return this._master;
            }
            set
            {
                if ((this._master != value))
                {
                    this._master = value;
                    this.OnPropertyChanged("master");
                }
            }
        }
        /// <summary>
        /// The field starts as false, so setting false on a fresh instance raises no event, while
        /// setting true does.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this._isActive = value;
                    this.OnPropertyChanged("IsActive");
                }
            }
        }
        public string mis_cuser
        {
            get
            {
                return this._mis_cuser;
            }
            set
            {
                if ((this._mis_cuser != value))
                {
                    this._mis_cuser = value;
                    this.OnPropertyChanged("mis_cuser");
                }
            }
        }
        /// <summary>
        /// The lifted nullable comparison treats null to null as equal and null to a value as a
        /// change. Two values compare by ticks and ignore DateTimeKind, so a value with the same
        /// ticks but a different Kind raises no event and is not stored.
        /// </summary>
        public DateTime? mis_create
        {
            get
            {
                return this._mis_create;
            }
            set
            {
                if ((this._mis_create != value))
                {
                    this._mis_create = value;
                    this.OnPropertyChanged("mis_create");
                }
            }
        }
        public string mis_euser
        {
            get
            {
                return this._mis_euser;
            }
            set
            {
                if ((this._mis_euser != value))
                {
                    this._mis_euser = value;
                    this.OnPropertyChanged("mis_euser");
                }
            }
        }
        public DateTime? mis_edit
        {
            get
            {
                return this._mis_edit;
            }
            set
            {
                if ((this._mis_edit != value))
                {
                    this._mis_edit = value;
                    this.OnPropertyChanged("mis_edit");
                }
            }
        }
    }
}
