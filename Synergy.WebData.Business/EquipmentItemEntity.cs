using System;
#if !SilverlightClient && !uFORMS
using System.ComponentModel;
#endif
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// EquipmentItemEntity table details holds all the columns in EquipmentItemEntity Table
    /// </summary>
    public class EquipmentItemEntity : ABusinessEntity
    {
        #region  Entity

        /// <summary>
        /// EquipmentItemEntity base class... Persists all columns internally
        /// </summary>
        private Nullable<decimal> _adv_deliv;

        private string _cont_notes;
        private string _equdesc;
        private Boolean _hasAutoOption;
        private Boolean _isActive;
        private Nullable<int> _master_id;
        private Nullable<decimal> _pei_crat;
        private Nullable<DateTime> _pei_create;
        private string _pei_cuser;
        private Nullable<DateTime> _pei_edit;
        private string _pei_euser;
        private Nullable<decimal> _pei_lcos;
        private Int32 _pei_pk;
        private Nullable<decimal> _pei_qy;
        private Nullable<bool> _pei_scale;
        private Nullable<decimal> _pei_setup;
        private string _pei_subpkg;
        private Nullable<decimal> _pei_takedo;
        private Nullable<decimal> _pei_turnar;
        private Nullable<decimal> _pei_ucos;
        private string _pei_unit;
        private string _peicode;
        private Nullable<decimal> _peq_tsel;
        private Int32 _pequid;
        private Decimal _sequence;

        /// <summary>
        /// From the Column adv_deliv in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<decimal> adv_deliv
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["adv_deliv"]);
                }
                else
                {
                    return _adv_deliv;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["adv_deliv"] = mmType.SetNullableDbValue(value);
                }

                _adv_deliv = value;

                OnPropertyChanged(new PropertyChangedEventArgs("adv_deliv"));
            }
        }

        /// <summary>
        /// From the Column cont_notes in the EquipmentItemEntity base class
        /// </summary>
        public string cont_notes
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["cont_notes"]);
                }
                else
                {
                    return _cont_notes;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["cont_notes"] = mmType.SetNullableDbValue(value);
                }

                _cont_notes = value;

                OnPropertyChanged(new PropertyChangedEventArgs("cont_notes"));
            }
        }

        /// <summary>
        /// From the Column equdesc in the EquipmentItemEntity base class
        /// </summary>
        public string equdesc
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["equdesc"]);
                }
                else
                {
                    return _equdesc;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["equdesc"] = mmType.SetNullableDbValue(value);
                }

                _equdesc = value;

                OnPropertyChanged(new PropertyChangedEventArgs("equdesc"));
            }
        }

        /// <summary>
        /// From the Column HasAutoOption in the EquipmentItemEntity base class
        /// </summary>
        public Boolean HasAutoOption
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["HasAutoOption"], "System.Boolean");
                }
                else
                {
                    return _hasAutoOption;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["HasAutoOption"] =  value;
                }

                _hasAutoOption = value;

                OnPropertyChanged(new PropertyChangedEventArgs("HasAutoOption"));
            }
        }

        /// <summary>
        /// From the Column IsActive in the EquipmentItemEntity base class
        /// </summary>
        public Boolean IsActive
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                }
                else
                {
                    return _isActive;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["IsActive"] =  value;
                }

                _isActive = value;

                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// From the Column master_id in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<int> master_id
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<int>)mmType.GetNullableDbValue(Row["master_id"]);
                }
                else
                {
                    return _master_id;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["master_id"] = mmType.SetNullableDbValue(value);
                }

                _master_id = value;

                OnPropertyChanged(new PropertyChangedEventArgs("master_id"));
            }
        }

        /// <summary>
        /// From the Column pei_crat in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<decimal> pei_crat
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["pei_crat"]);
                }
                else
                {
                    return _pei_crat;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_crat"] = mmType.SetNullableDbValue(value);
                }

                _pei_crat = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_crat"));
            }
        }

        /// <summary>
        /// From the Column pei_create in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<DateTime> pei_create
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["pei_create"]);
                }
                else
                {
                    return _pei_create;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_create"] = mmType.SetNullableDbValue(value);
                }

                _pei_create = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_create"));
            }
        }

        /// <summary>
        /// From the Column pei_cuser in the EquipmentItemEntity base class
        /// </summary>
        public string pei_cuser
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["pei_cuser"]);
                }
                else
                {
                    return _pei_cuser;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_cuser"] = mmType.SetNullableDbValue(value);
                }

                _pei_cuser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_cuser"));
            }
        }

        /// <summary>
        /// From the Column pei_edit in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<DateTime> pei_edit
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["pei_edit"]);
                }
                else
                {
                    return _pei_edit;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_edit"] = mmType.SetNullableDbValue(value);
                }

                _pei_edit = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_edit"));
            }
        }

        /// <summary>
        /// From the Column pei_euser in the EquipmentItemEntity base class
        /// </summary>
        public string pei_euser
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["pei_euser"]);
                }
                else
                {
                    return _pei_euser;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_euser"] = mmType.SetNullableDbValue(value);
                }

                _pei_euser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_euser"));
            }
        }

        /// <summary>
        /// From the Column pei_lcos in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<decimal> pei_lcos
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["pei_lcos"]);
                }
                else
                {
                    return _pei_lcos;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_lcos"] = mmType.SetNullableDbValue(value);
                }

                _pei_lcos = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_lcos"));
            }
        }

        /// <summary>
        /// From the Column pei_pk in the EquipmentItemEntity base class
        /// </summary>
        public Int32 pei_pk
        {
            get
            {
                if (Row != null)
                {
                    return (Int32)mmType.GetNonNullableDbValue(Row["pei_pk"], "System.Int32");
                }
                else
                {
                    return _pei_pk;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_pk"] =  value;
                }

                _pei_pk = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_pk"));
            }
        }

        /// <summary>
        /// From the Column pei_qy in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<decimal> pei_qy
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["pei_qy"]);
                }
                else
                {
                    return _pei_qy;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_qy"] = mmType.SetNullableDbValue(value);
                }

                _pei_qy = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_qy"));
            }
        }

        /// <summary>
        /// From the Column pei_scale in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<bool> pei_scale
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["pei_scale"]);
                }
                else
                {
                    return _pei_scale;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_scale"] = mmType.SetNullableDbValue(value);
                }

                _pei_scale = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_scale"));
            }
        }

        /// <summary>
        /// From the Column pei_setup in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<decimal> pei_setup
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["pei_setup"]);
                }
                else
                {
                    return _pei_setup;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_setup"] = mmType.SetNullableDbValue(value);
                }

                _pei_setup = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_setup"));
            }
        }

        /// <summary>
        /// From the Column pei_subpkg in the EquipmentItemEntity base class
        /// </summary>
        public string pei_subpkg
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["pei_subpkg"]);
                }
                else
                {
                    return _pei_subpkg;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_subpkg"] = mmType.SetNullableDbValue(value);
                }

                _pei_subpkg = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_subpkg"));
            }
        }

        /// <summary>
        /// From the Column pei_takedo in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<decimal> pei_takedo
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["pei_takedo"]);
                }
                else
                {
                    return _pei_takedo;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_takedo"] = mmType.SetNullableDbValue(value);
                }

                _pei_takedo = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_takedo"));
            }
        }

        /// <summary>
        /// From the Column pei_turnar in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<decimal> pei_turnar
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["pei_turnar"]);
                }
                else
                {
                    return _pei_turnar;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_turnar"] = mmType.SetNullableDbValue(value);
                }

                _pei_turnar = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_turnar"));
            }
        }

        /// <summary>
        /// From the Column pei_ucos in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<decimal> pei_ucos
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["pei_ucos"]);
                }
                else
                {
                    return _pei_ucos;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_ucos"] = mmType.SetNullableDbValue(value);
                }

                _pei_ucos = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_ucos"));
            }
        }

        /// <summary>
        /// From the Column pei_unit in the EquipmentItemEntity base class
        /// </summary>
        public string pei_unit
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["pei_unit"]);
                }
                else
                {
                    return _pei_unit;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pei_unit"] = mmType.SetNullableDbValue(value);
                }

                _pei_unit = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pei_unit"));
            }
        }

        /// <summary>
        /// From the Column peicode in the EquipmentItemEntity base class
        /// </summary>
        public string peicode
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["peicode"]);
                }
                else
                {
                    return _peicode;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["peicode"] = mmType.SetNullableDbValue(value);
                }

                _peicode = value;

                OnPropertyChanged(new PropertyChangedEventArgs("peicode"));
            }
        }

        /// <summary>
        /// From the Column peq_tsel in the EquipmentItemEntity base class
        /// </summary>
        public Nullable<decimal> peq_tsel
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<decimal>)mmType.GetNullableDbValue(Row["peq_tsel"]);
                }
                else
                {
                    return _peq_tsel;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["peq_tsel"] = mmType.SetNullableDbValue(value);
                }

                _peq_tsel = value;

                OnPropertyChanged(new PropertyChangedEventArgs("peq_tsel"));
            }
        }

        /// <summary>
        /// From the Column pequid in the EquipmentItemEntity base class
        /// </summary>
        public Int32 pequid
        {
            get
            {
                if (Row != null)
                {
                    return (Int32)mmType.GetNonNullableDbValue(Row["pequid"], "System.Int32");
                }
                else
                {
                    return _pequid;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["pequid"] =  value;
                }

                _pequid = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pequid"));
            }
        }

        /// <summary>
        /// From the Column sequence in the EquipmentItemEntity base class
        /// </summary>
        public Decimal sequence
        {
            get
            {
                if (Row != null)
                {
                    return (Decimal)mmType.GetNonNullableDbValue(Row["sequence"], "System.Decimal");
                }
                else
                {
                    return _sequence;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["sequence"] =  value;
                }

                _sequence = value;

                OnPropertyChanged(new PropertyChangedEventArgs("sequence"));
            }
        }

        #endregion
    }
}
