namespace Synergy.WebData.Business
{
    using System;
    using System.ComponentModel;
    using MiraLix.MM.Main;
    
    
    [Serializable()]
    public class EventEquipmentItemEntity : ABusinessEntity
    {
        private Nullable<System.DateTime> _add_date;
        
        private Nullable<decimal> _adv_deliv;
        
        private Nullable<bool> _all_rcvd;
        
        private string _assembly;
        
        private string _cont_notes;
        
        private string _costcenter;

        private int _damagedQuantity;
        
        private Nullable<System.DateTime> _date_req;
        
        private Nullable<decimal> _desalt;
        
        private string _descriptn;
        
        private Nullable<System.DateTime> _dte_rcvd;

        private string _equdesc;
        
        private Nullable<int> _financialRollupFk;
        
        private string _location;
        
        private Nullable<int> _master_id;
        
        private bool _newequip;
        
        private Nullable<int> _optpei_fk;
        
        private Nullable<bool> _ordered;
        
        private bool _overbooked;
        
        private string _page_break;
        
        private Nullable<bool> _pei_consum;
        
        private decimal _pei_crat;
        
        private Nullable<decimal> _pei_lcos;
        
        private Nullable<bool> _pei_linen;
        
        private Nullable<decimal> _pei_origqy;
        
        private decimal _pei_overbk;
        
        private Nullable<bool> _pei_purch;
        
        private Nullable<int> _pei_purdif;
        
        private Nullable<decimal> _pei_qy;
        
        private Nullable<bool> _pei_scale;
        
        private Nullable<decimal> _pei_setup;
        
        private string _pei_subpkg;
        
        private Nullable<bool> _pei_subrent;
        
        private Nullable<int> _pei_subrnt;
        
        private Nullable<decimal> _pei_takedo;
        
        private Nullable<decimal> _pei_turnar;
        
        private Nullable<decimal> _pei_ucos;
        
        private string _pei_unit;
        
        private string _peicode;
        
        private decimal _peq_tsel;
        
        private int _pequid;
        
        private int _pkg_num;
        
        private string _po_text;
        
        private bool _price_chng;
        
        private Nullable<bool> _print_prop;
        
        private Nullable<bool> _printPhoto;

        private Nullable<int> _priority;
        
        private string _prod_notes;
        
        private string _propgroup;

        private string _propsect;
        
        private Nullable<decimal> _qty_rcvd;

        private Nullable<int> _quantityPacked;
        
        private Nullable<int> _quantityReturned;
        
        private Nullable<int> _quantityShort;
        
        private Nullable<int> _recequ_fk;
        
        private Nullable<decimal> _rentfactor;
        
        private Nullable<int> _sei_spefk;
        
        private Nullable<decimal> _sel_price;
        
        private decimal _sellprice;
        
        private Nullable<decimal> _sequence;
        
        private string _serial_num;
        
        private Nullable<System.DateTime> _spe_create;
        
        private string _spe_cuser;
        
        private Nullable<System.DateTime> _spe_edit;
        
        private string _spe_equgrp;
        
        private string _spe_equloc;
        
        private string _spe_euser;
        
        private string _spe_method;
        
        private Nullable<decimal> _spe_mis_qy;
        
        private int _spe_pk;
        
        private Nullable<decimal> _spe_rplace;
        
        private Nullable<decimal> _spe_rpltot;
        
        private Nullable<bool> _spe_update;
        
        private string _spe_vendor;
        
        private string _spe_venphn;
        
        private Nullable<decimal> _spent;
        
        private Nullable<bool> _taxable;
        
        private Nullable<decimal> _taxrate;
        
        private decimal _taxrate2;
        
        private byte[] _timestamp_column;
        
        private Nullable<decimal> _unitid;
        
        private Nullable<decimal> _ven_code;
        
        public Nullable<System.DateTime> add_date
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<System.DateTime>)(mmType.GetNullableDbValue(Row["add_date"])));
                }
                else
                {
                    return this._add_date;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["add_date"] = mmType.SetNullableDbValue(value);
                }
                this._add_date = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("add_date"));
            }
        }

        public Nullable<decimal> adv_deliv
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["adv_deliv"])));
                }
                else
                {
                    return this._adv_deliv;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["adv_deliv"] = mmType.SetNullableDbValue(value);
                }
                this._adv_deliv = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("adv_deliv"));
            }
        }

        public Nullable<bool> all_rcvd
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["all_rcvd"])));
                }
                else
                {
                    return this._all_rcvd;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["all_rcvd"] = mmType.SetNullableDbValue(value);
                }
                this._all_rcvd = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("all_rcvd"));
            }
        }

        public string assembly
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["assembly"])));
                }
                else
                {
                    return this._assembly;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["assembly"] = mmType.SetNullableDbValue(value);
                }
                this._assembly = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("assembly"));
            }
        }

        public string cont_notes
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["cont_notes"])));
                }
                else
                {
                    return this._cont_notes;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["cont_notes"] = mmType.SetNullableDbValue(value);
                }
                this._cont_notes = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("cont_notes"));
            }
        }

        public string costcenter
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["costcenter"])));
                }
                else
                {
                    return this._costcenter;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["costcenter"] = mmType.SetNullableDbValue(value);
                }
                this._costcenter = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("costcenter"));
            }
        }

        public int DamagedQuantity
        {
            get
            {
                if ((Row != null))
                {
                    return ((int)(mmType.GetNonNullableDbValue(Row["DamagedQuantity"], "System.Int32")));
                }
                else
                {
                    return this._damagedQuantity;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["DamagedQuantity"] = value;
                }
                this._damagedQuantity = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("DamagedQuantity"));
            }
        }

        public Nullable<System.DateTime> date_req
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<System.DateTime>)(mmType.GetNullableDbValue(Row["date_req"])));
                }
                else
                {
                    return this._date_req;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["date_req"] = mmType.SetNullableDbValue(value);
                }
                this._date_req = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("date_req"));
            }
        }

        public Nullable<decimal> desalt
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["desalt"])));
                }
                else
                {
                    return this._desalt;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["desalt"] = mmType.SetNullableDbValue(value);
                }
                this._desalt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("desalt"));
            }
        }

        public string descriptn
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["descriptn"])));
                }
                else
                {
                    return this._descriptn;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["descriptn"] = mmType.SetNullableDbValue(value);
                }
                this._descriptn = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("descriptn"));
            }
        }

        public Nullable<System.DateTime> dte_rcvd
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<System.DateTime>)(mmType.GetNullableDbValue(Row["dte_rcvd"])));
                }
                else
                {
                    return this._dte_rcvd;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["dte_rcvd"] = mmType.SetNullableDbValue(value);
                }
                this._dte_rcvd = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("dte_rcvd"));
            }
        }

        public string equdesc
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["equdesc"])));
                }
                else
                {
                    return this._equdesc;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["equdesc"] = mmType.SetNullableDbValue(value);
                }
                this._equdesc = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("equdesc"));
            }
        }

        public Nullable<int> FinancialRollupFk
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["FinancialRollupFk"])));
                }
                else
                {
                    return this._financialRollupFk;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["FinancialRollupFk"] = mmType.SetNullableDbValue(value);
                }
                this._financialRollupFk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("FinancialRollupFk"));
            }
        }

        public string location
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["location"])));
                }
                else
                {
                    return this._location;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["location"] = mmType.SetNullableDbValue(value);
                }
                this._location = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("location"));
            }
        }

        public Nullable<int> master_id
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["master_id"])));
                }
                else
                {
                    return this._master_id;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["master_id"] = mmType.SetNullableDbValue(value);
                }
                this._master_id = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("master_id"));
            }
        }

        public bool newequip
        {
            get
            {
                if ((Row != null))
                {
                    return ((bool)(mmType.GetNonNullableDbValue(Row["newequip"], "System.Boolean")));
                }
                else
                {
                    return this._newequip;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["newequip"] = value;
                }
                this._newequip = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("newequip"));
            }
        }

        public Nullable<int> optpei_fk
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["optpei_fk"])));
                }
                else
                {
                    return this._optpei_fk;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["optpei_fk"] = mmType.SetNullableDbValue(value);
                }
                this._optpei_fk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("optpei_fk"));
            }
        }

        public Nullable<bool> ordered
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["ordered"])));
                }
                else
                {
                    return this._ordered;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["ordered"] = mmType.SetNullableDbValue(value);
                }
                this._ordered = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ordered"));
            }
        }

        public bool overbooked
        {
            get
            {
                if ((Row != null))
                {
                    return ((bool)(mmType.GetNonNullableDbValue(Row["overbooked"], "System.Boolean")));
                }
                else
                {
                    return this._overbooked;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["overbooked"] = value;
                }
                this._overbooked = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("overbooked"));
            }
        }

        public string page_break
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["page_break"])));
                }
                else
                {
                    return this._page_break;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["page_break"] = mmType.SetNullableDbValue(value);
                }
                this._page_break = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("page_break"));
            }
        }

        public Nullable<bool> pei_consum
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["pei_consum"])));
                }
                else
                {
                    return this._pei_consum;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_consum"] = mmType.SetNullableDbValue(value);
                }
                this._pei_consum = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_consum"));
            }
        }

        public decimal pei_crat
        {
            get
            {
                if ((Row != null))
                {
                    return ((decimal)(mmType.GetNonNullableDbValue(Row["pei_crat"], "System.Decimal")));
                }
                else
                {
                    return this._pei_crat;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_crat"] = value;
                }
                this._pei_crat = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_crat"));
            }
        }

        public Nullable<decimal> pei_lcos
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["pei_lcos"])));
                }
                else
                {
                    return this._pei_lcos;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_lcos"] = mmType.SetNullableDbValue(value);
                }
                this._pei_lcos = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_lcos"));
            }
        }

        public Nullable<bool> pei_linen
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["pei_linen"])));
                }
                else
                {
                    return this._pei_linen;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_linen"] = mmType.SetNullableDbValue(value);
                }
                this._pei_linen = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_linen"));
            }
        }

        public Nullable<decimal> pei_origqy
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["pei_origqy"])));
                }
                else
                {
                    return this._pei_origqy;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_origqy"] = mmType.SetNullableDbValue(value);
                }
                this._pei_origqy = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_origqy"));
            }
        }

        public decimal pei_overbk
        {
            get
            {
                if ((Row != null))
                {
                    return ((decimal)(mmType.GetNonNullableDbValue(Row["pei_overbk"], "System.Decimal")));
                }
                else
                {
                    return this._pei_overbk;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_overbk"] = mmType.SetNullableDbValue(value);
                }
                this._pei_overbk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_overbk"));
            }
        }

        public Nullable<bool> pei_purch
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["pei_purch"])));
                }
                else
                {
                    return this._pei_purch;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_purch"] = mmType.SetNullableDbValue(value);
                }
                this._pei_purch = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_purch"));
            }
        }

        public Nullable<int> pei_purdif
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["pei_purdif"])));
                }
                else
                {
                    return this._pei_purdif;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_purdif"] = mmType.SetNullableDbValue(value);
                }
                this._pei_purdif = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_purdif"));
            }
        }

        public Nullable<decimal> pei_qy
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["pei_qy"])));
                }
                else
                {
                    return this._pei_qy;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_qy"] = mmType.SetNullableDbValue(value);
                }
                this._pei_qy = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_qy"));
            }
        }

        public Nullable<bool> pei_scale
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["pei_scale"])));
                }
                else
                {
                    return this._pei_scale;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_scale"] = mmType.SetNullableDbValue(value);
                }
                this._pei_scale = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_scale"));
            }
        }

        public Nullable<decimal> pei_setup
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["pei_setup"])));
                }
                else
                {
                    return this._pei_setup;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_setup"] = mmType.SetNullableDbValue(value);
                }
                this._pei_setup = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_setup"));
            }
        }

        public string pei_subpkg
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["pei_subpkg"])));
                }
                else
                {
                    return this._pei_subpkg;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_subpkg"] = mmType.SetNullableDbValue(value);
                }
                this._pei_subpkg = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_subpkg"));
            }
        }

        public Nullable<bool> pei_subrent
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["pei_subrent"])));
                }
                else
                {
                    return this._pei_subrent;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_subrent"] = mmType.SetNullableDbValue(value);
                }
                this._pei_subrent = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_subrent"));
            }
        }

        public Nullable<int> pei_subrnt
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["pei_subrnt"])));
                }
                else
                {
                    return this._pei_subrnt;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_subrnt"] = mmType.SetNullableDbValue(value);
                }
                this._pei_subrnt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_subrnt"));
            }
        }

        public Nullable<decimal> pei_takedo
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["pei_takedo"])));
                }
                else
                {
                    return this._pei_takedo;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_takedo"] = mmType.SetNullableDbValue(value);
                }
                this._pei_takedo = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_takedo"));
            }
        }

        public Nullable<decimal> pei_turnar
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["pei_turnar"])));
                }
                else
                {
                    return this._pei_turnar;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_turnar"] = mmType.SetNullableDbValue(value);
                }
                this._pei_turnar = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_turnar"));
            }
        }

        public Nullable<decimal> pei_ucos
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["pei_ucos"])));
                }
                else
                {
                    return this._pei_ucos;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_ucos"] = mmType.SetNullableDbValue(value);
                }
                this._pei_ucos = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_ucos"));
            }
        }

        public string pei_unit
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["pei_unit"])));
                }
                else
                {
                    return this._pei_unit;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pei_unit"] = mmType.SetNullableDbValue(value);
                }
                this._pei_unit = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pei_unit"));
            }
        }

        public string peicode
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["peicode"])));
                }
                else
                {
                    return this._peicode;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["peicode"] = mmType.SetNullableDbValue(value);
                }
                this._peicode = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("peicode"));
            }
        }

        public decimal peq_tsel
        {
            get
            {
                if ((Row != null))
                {
                    return ((decimal)(mmType.GetNonNullableDbValue(Row["peq_tsel"], "System.Decimal")));
                }
                else
                {
                    return this._peq_tsel;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["peq_tsel"] = value;
                }
                this._peq_tsel = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("peq_tsel"));
            }
        }

        public int pequid
        {
            get
            {
                if ((Row != null))
                {
                    return ((int)(mmType.GetNonNullableDbValue(Row["pequid"], "System.Int32")));
                }
                else
                {
                    return this._pequid;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pequid"] = value;
                }
                this._pequid = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pequid"));
            }
        }

        public int pkg_num
        {
            get
            {
                if ((Row != null))
                {
                    return ((int)(mmType.GetNonNullableDbValue(Row["pkg_num"], "System.Int32")));
                }
                else
                {
                    return this._pkg_num;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["pkg_num"] = value;
                }
                this._pkg_num = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("pkg_num"));
            }
        }

        public string po_text
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["po_text"])));
                }
                else
                {
                    return this._po_text;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["po_text"] = mmType.SetNullableDbValue(value);
                }
                this._po_text = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("po_text"));
            }
        }

        public bool price_chng
        {
            get
            {
                if ((Row != null))
                {
                    return ((bool)(mmType.GetNonNullableDbValue(Row["price_chng"], "System.Boolean")));
                }
                else
                {
                    return this._price_chng;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["price_chng"] = value;
                }
                this._price_chng = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("price_chng"));
            }
        }

        public Nullable<bool> print_prop
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["print_prop"])));
                }
                else
                {
                    return this._print_prop;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["print_prop"] = mmType.SetNullableDbValue(value);
                }
                this._print_prop = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("print_prop"));
            }
        }

        public Nullable<bool> PrintPhoto
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["PrintPhoto"])));
                }
                else
                {
                    return this._printPhoto;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["PrintPhoto"] = mmType.SetNullableDbValue(value);
                }
                this._printPhoto = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("PrintPhoto"));
            }
        }

        public Nullable<int> priority
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["priority"])));
                }
                else
                {
                    return this._priority;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["priority"] = mmType.SetNullableDbValue(value);
                }
                this._priority = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("priority"));
            }
        }

        public string prod_notes
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["prod_notes"])));
                }
                else
                {
                    return this._prod_notes;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["prod_notes"] = mmType.SetNullableDbValue(value);
                }
                this._prod_notes = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("prod_notes"));
            }
        }

        public string propgroup
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["propgroup"])));
                }
                else
                {
                    return this._propgroup;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["propgroup"] = mmType.SetNullableDbValue(value);
                }
                this._propgroup = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("propgroup"));
            }
        }

        public string propsect
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["propsect"])));
                }
                else
                {
                    return this._propsect;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["propsect"] = mmType.SetNullableDbValue(value);
                }
                this._propsect = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("propsect"));
            }
        }

        public Nullable<decimal> qty_rcvd
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["qty_rcvd"])));
                }
                else
                {
                    return this._qty_rcvd;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["qty_rcvd"] = mmType.SetNullableDbValue(value);
                }
                this._qty_rcvd = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("qty_rcvd"));
            }
        }
        
        public Nullable<int> QuantityPacked
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["QuantityPacked"])));
                }
                else
                {
                    return this._quantityPacked;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["QuantityPacked"] = mmType.SetNullableDbValue(value);
                }
                this._quantityPacked = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("QuantityPacked"));
            }
        }
        
        public Nullable<int> QuantityReturned
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["QuantityReturned"])));
                }
                else
                {
                    return this._quantityReturned;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["QuantityReturned"] = mmType.SetNullableDbValue(value);
                }
                this._quantityReturned = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("QuantityReturned"));
            }
        }

        public Nullable<int> QuantityShort
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["QuantityShort"])));
                }
                else
                {
                    return this._quantityShort;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["QuantityShort"] = mmType.SetNullableDbValue(value);
                }
                this._quantityShort = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("QuantityShort"));
            }
        }

        public Nullable<int> recequ_fk
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["recequ_fk"])));
                }
                else
                {
                    return this._recequ_fk;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["recequ_fk"] = mmType.SetNullableDbValue(value);
                }
                this._recequ_fk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("recequ_fk"));
            }
        }
        
        public Nullable<decimal> rentfactor
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["rentfactor"])));
                }
                else
                {
                    return this._rentfactor;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["rentfactor"] = mmType.SetNullableDbValue(value);
                }
                this._rentfactor = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("rentfactor"));
            }
        }
        
        public Nullable<int> sei_spefk
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(Row["sei_spefk"])));
                }
                else
                {
                    return this._sei_spefk;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["sei_spefk"] = mmType.SetNullableDbValue(value);
                }
                this._sei_spefk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("sei_spefk"));
            }
        }
        
        public Nullable<decimal> sel_price
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["sel_price"])));
                }
                else
                {
                    return this._sel_price;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["sel_price"] = mmType.SetNullableDbValue(value);
                }
                this._sel_price = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("sel_price"));
            }
        }
        
        public decimal sellprice
        {
            get
            {
                if ((Row != null))
                {
                    return ((decimal)(mmType.GetNonNullableDbValue(Row["sellprice"], "System.Decimal")));
                }
                else
                {
                    return this._sellprice;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["sellprice"] = value;
                }
                this._sellprice = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("sellprice"));
            }
        }

        public Nullable<decimal> sequence
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["sequence"])));
                }
                else
                {
                    return this._sequence;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["sequence"] = mmType.SetNullableDbValue(value);
                }
                this._sequence = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("sequence"));
            }
        }
        
        public string serial_num
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["serial_num"])));
                }
                else
                {
                    return this._serial_num;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["serial_num"] = mmType.SetNullableDbValue(value);
                }
                this._serial_num = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("serial_num"));
            }
        }
        
        public Nullable<System.DateTime> spe_create
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<System.DateTime>)(mmType.GetNullableDbValue(Row["spe_create"])));
                }
                else
                {
                    return this._spe_create;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_create"] = mmType.SetNullableDbValue(value);
                }
                this._spe_create = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_create"));
            }
        }
        
        public string spe_cuser
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["spe_cuser"])));
                }
                else
                {
                    return this._spe_cuser;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_cuser"] = mmType.SetNullableDbValue(value);
                }
                this._spe_cuser = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_cuser"));
            }
        }
        
        public Nullable<System.DateTime> spe_edit
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<System.DateTime>)(mmType.GetNullableDbValue(Row["spe_edit"])));
                }
                else
                {
                    return this._spe_edit;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_edit"] = mmType.SetNullableDbValue(value);
                }
                this._spe_edit = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_edit"));
            }
        }
        
        public string spe_equgrp
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["spe_equgrp"])));
                }
                else
                {
                    return this._spe_equgrp;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_equgrp"] = mmType.SetNullableDbValue(value);
                }
                this._spe_equgrp = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_equgrp"));
            }
        }
        
        public string spe_equloc
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["spe_equloc"])));
                }
                else
                {
                    return this._spe_equloc;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_equloc"] = mmType.SetNullableDbValue(value);
                }
                this._spe_equloc = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_equloc"));
            }
        }
        
        public string spe_euser
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["spe_euser"])));
                }
                else
                {
                    return this._spe_euser;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_euser"] = mmType.SetNullableDbValue(value);
                }
                this._spe_euser = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_euser"));
            }
        }
        
        public string spe_method
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["spe_method"])));
                }
                else
                {
                    return this._spe_method;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_method"] = mmType.SetNullableDbValue(value);
                }
                this._spe_method = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_method"));
            }
        }
        
        public Nullable<decimal> spe_mis_qy
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["spe_mis_qy"])));
                }
                else
                {
                    return this._spe_mis_qy;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_mis_qy"] = mmType.SetNullableDbValue(value);
                }
                this._spe_mis_qy = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_mis_qy"));
            }
        }
        
        public int spe_pk
        {
            get
            {
                if ((Row != null))
                {
                    return ((int)(mmType.GetNonNullableDbValue(Row["spe_pk"], "System.Int32")));
                }
                else
                {
                    return this._spe_pk;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_pk"] = value;
                }
                this._spe_pk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_pk"));
            }
        }
        
        public Nullable<decimal> spe_rplace
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["spe_rplace"])));
                }
                else
                {
                    return this._spe_rplace;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_rplace"] = mmType.SetNullableDbValue(value);
                }
                this._spe_rplace = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_rplace"));
            }
        }
        
        public Nullable<decimal> spe_rpltot
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["spe_rpltot"])));
                }
                else
                {
                    return this._spe_rpltot;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_rpltot"] = mmType.SetNullableDbValue(value);
                }
                this._spe_rpltot = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_rpltot"));
            }
        }
        
        public Nullable<bool> spe_update
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["spe_update"])));
                }
                else
                {
                    return this._spe_update;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_update"] = mmType.SetNullableDbValue(value);
                }
                this._spe_update = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_update"));
            }
        }
        
        public string spe_vendor
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["spe_vendor"])));
                }
                else
                {
                    return this._spe_vendor;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_vendor"] = mmType.SetNullableDbValue(value);
                }
                this._spe_vendor = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_vendor"));
            }
        }
        
        public string spe_venphn
        {
            get
            {
                if ((Row != null))
                {
                    return ((string)(mmType.GetNullableDbValue(Row["spe_venphn"])));
                }
                else
                {
                    return this._spe_venphn;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spe_venphn"] = mmType.SetNullableDbValue(value);
                }
                this._spe_venphn = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spe_venphn"));
            }
        }
        
        public Nullable<decimal> spent
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["spent"])));
                }
                else
                {
                    return this._spent;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["spent"] = mmType.SetNullableDbValue(value);
                }
                this._spent = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("spent"));
            }
        }
        
        public Nullable<bool> taxable
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(Row["taxable"])));
                }
                else
                {
                    return this._taxable;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["taxable"] = mmType.SetNullableDbValue(value);
                }
                this._taxable = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("taxable"));
            }
        }
        
        public Nullable<decimal> taxrate
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["taxrate"])));
                }
                else
                {
                    return this._taxrate;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["taxrate"] = mmType.SetNullableDbValue(value);
                }
                this._taxrate = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("taxrate"));
            }
        }
        
        public decimal taxrate2
        {
            get
            {
                if ((Row != null))
                {
                    return ((decimal)(mmType.GetNonNullableDbValue(Row["taxrate2"], "System.Decimal")));
                }
                else
                {
                    return this._taxrate2;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["taxrate2"] = value;
                }
                this._taxrate2 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("taxrate2"));
            }
        }

        public byte[] timestamp_column
        {
            get
            {
                if ((Row != null))
                {
                    return ((byte[])(mmType.GetNullableDbValue(Row["timestamp_column"])));
                }
                else
                {
                    return this._timestamp_column;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["timestamp_column"] = mmType.SetNullableDbValue(value);
                }
                this._timestamp_column = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
            }
        }
        
        public Nullable<decimal> unitid
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["unitid"])));
                }
                else
                {
                    return this._unitid;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["unitid"] = mmType.SetNullableDbValue(value);
                }
                this._unitid = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("unitid"));
            }
        }
        
        public Nullable<decimal> ven_code
        {
            get
            {
                if ((Row != null))
                {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(Row["ven_code"])));
                }
                else
                {
                    return this._ven_code;
                }
            }
            set
            {
                if ((Row != null))
                {
                    Row["ven_code"] = mmType.SetNullableDbValue(value);
                }
                this._ven_code = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("ven_code"));
            }
        }
    }
}
