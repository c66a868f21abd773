/*
 * Holds setup settings as typed properties. Each one is mirrored both in a column of the attached
 * Row and in a private backing field. Every getter checks Row: with a row it reads the column of
 * the same name through mmType, and without one it returns the field. Every setter writes the
 * column when a row exists, then always assigns the field, then raises PropertyChanged. Double and
 * Boolean properties read with GetNonNullableDbValue plus a type name and write the raw value.
 * String and Nullable<Boolean> properties use GetNullableDbValue and SetNullableDbValue instead.
 * So the fields track only values assigned through setters, never values read from the row.
 */
using System;
using System.ComponentModel;
using AutoMapper;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    [Serializable]

    public partial class SetupEntity : ABusinessEntity
    {
		#region Private Variables
        /// <summary>
        /// Each backing field is the property's only store while Row is null. Until a setter runs,
        /// it keeps its CLR default. So on a fresh entity with no row, addl_rate reads 0.0, Boolean
        /// flags read false, and string and Nullable properties read null. Because the class is
        /// marked [Serializable], these private fields take part in formatter-based serialization
        /// of the entity, whatever the row holds.
        /// </summary>
        private double _addl_rate;
        private bool _alt_desc;
        private double _animate;
        private String _arch_path;
        private double _arch_space;
        /// <summary>
        /// Nullable&lt;Boolean&gt; fields such as this one have three states: null, true and false.
        /// Their properties cast the helper result to Nullable&lt;Boolean&gt;, which turns a null
        /// object into a null value instead of throwing. A property that was never assigned
        /// therefore reads as null, not false.
        /// </summary>
        private System.Nullable<Boolean> _autoUpStaf;
        private string _ba_inc_cnb;
        private Boolean _baddr_rqd;
        private string _bc_email;
        private System.Nullable<Boolean> _bev_InvCon;
        private Boolean _bevscale;
        private String _budgetpass;
        private Boolean _cancelro;
        private Boolean _cancelstc;
        private Boolean _childdisc;
        private Boolean _chngordrpr;
        private Boolean _combineCostcntrInvTracking;
        private System.Nullable<Boolean> _comm_tax;
        private string _comp_1addr;
        private string _comp_2addr;
        private string _comp_3addr;
        private string _comp_fax;
        private string _comp_name;
        private string _comp_phone;
        private System.Nullable<Boolean> _consu_cost;
        private System.Nullable<Boolean> _consu_sell;
        private Boolean _copyarceve;
        private Boolean _copyevmemo;
        private String _data_path;
        private double _days_after;
        private double _days_prior;
        private String _dbl_book;
        private String _def_cstcnt;
        private String _def_st_abb;
        private Boolean _deposittax;
        private System.Nullable<Boolean> _disablfood;
        private string _disc_pwd;
        private Boolean _disp_child;
        private string _disp_warn;
        private Boolean _dispcall;
        private Boolean _display8x6;
        private Boolean _dynamicgrd;
        private double _early_time;
        private string _edit_dur;
        private Boolean _edit_tax;
        private Boolean _editassy;
        private Boolean _editeqdesc;
        private Boolean _editeqpric;
        private Boolean _edittax;
        private System.Nullable<Boolean> _elec_time;
        private string _emailpath;
        private string _end_day;
        private System.Nullable<Boolean> _equ_InvCon;
        private string _equip_inv;
        private Boolean _equqtyone;
        private Boolean _equscale;
        private string _eve_hist;
        private System.Nullable<Boolean> _evnt_cost;
        private Boolean _evs_prompt;
        private string _excel_code;
        private string _exceldot;
        private string _exp_dir;
        private Boolean _fastsave;
        private Boolean _fill_billt;
        /// <summary>
        /// _frm_maxrecs is a nullable decimal, not a double. Like _equcallbk, _evecallbk and
        /// _numguests further down, it starts as null rather than 0, so code reading it must handle
        /// the no-value case before doing arithmetic.
        /// </summary>
        private System.Nullable<decimal> _frm_maxrecs;
        private System.Nullable<Boolean> _grat_tax;
        private Boolean _guar_date;
        private string _ingr_pwd;
        private Boolean _init_print;
        private Boolean _intl_tax;
        private Boolean _inv_check;
        private string _invorder;
        private double _jan_col;
        private double _late_hrs;
        private double _late_rate;
        private Boolean _lckbevselp;
        private Boolean _lckequselp;
        private Boolean _lckmenselp;
        private Boolean _lckpkgselp;
        private string _log_change;
        private System.Nullable<Boolean> _mapPnt_On;
        private double _max_prep;
        private Boolean _menscale;
        private System.Nullable<Boolean> _misc_One;
        private Boolean _misscale;
        private System.Nullable<Boolean> _nochngqty;
        private Boolean _nonstd_mis;
        private Boolean _nooutloc;
        private string _outlo_code;
        private Boolean _outlook;
        private Boolean _outlookapp;
        private Boolean _outlookcb;
        private Boolean _outlookloc;
        private string _outlookm1;
        private string _outlookm2;
        private string _outlookm3;
        private Boolean _outlookmes;
        private Boolean _outlookser;
        private Boolean _outlooktd;
        private System.Nullable<Boolean> _over_warn;
        private double _p_ven_code;
        private Boolean _pagenofmt;
        private string _parpakme;
        private string _parpakst;
        private string _parpakwh;
        private System.Nullable<Boolean> _paymentPwd;
        private System.Nullable<Boolean> _pg_bev;
        private System.Nullable<Boolean> _pg_equ;
        private System.Nullable<Boolean> _pg_men;
        private System.Nullable<Boolean> _pg_mis;
        private System.Nullable<Boolean> _pg_sta;
        private string _phone_mask;
        private string _po_by_cst;
        private System.Nullable<Boolean> _po_scale;
        private double _price_days;
        private string _price_path;
        private Boolean _prod_dow;
        private Boolean _rangefiltr;
        private string _reci_pwd;
        private System.Nullable<Boolean> _recost_c;
        private System.Nullable<Boolean> _recost_p;
        private double _reg_hrs;
        private Boolean _revdiscnt;
        private string _revisions;
        private Boolean _rndbevqty;
        private Boolean _rollupequ;
        private Boolean _room_chk;
        private Boolean _room_link;
        private Boolean _saleslock;
        private Boolean _serpostdis;
        private double _serv_empl;
        private double _serv_hous;
        private System.Nullable<Boolean> _serv_tax;
        private double _set_bev_cpct;
        private string _set_bev_notes;
        private double _set_bev_pct;
        private double _set_childdiscountpercent;
        private double _set_chng_days_after;
        private string _set_chng_notes;
        private string _set_comm_i;
        private string _set_commrv;
        private string _set_corp_notes;
        private string _set_crdpwd;
        /// <summary>
        /// _set_crid, _set_refrsh and _set_reproc are plain int fields. Like every non-nullable
        /// numeric field in this list, each holds 0 until something assigns it.
        /// </summary>
        private int _set_crid;
        private double _set_days_before;
        private Boolean _set_days_out;
        private double _set_defeveendtime;
        private Boolean _set_defofp;
        private double _set_dep2pct;
        private double _set_dep3pct;
        private double _set_deppct;
        private double _set_deps_date;
        private double _set_deps2_date;
        private double _set_deps3_date;
        private string _set_each;
        private double _set_equ_cpct;
        private string _set_equ_notes;
        private double _set_equ_pct;
        private Boolean _set_equpop;
        private Boolean _set_equpri;
        private string _set_explode;
        private Boolean _set_export;
        private double _set_food_cpct;
        private double _set_food_pct;
        private double _set_grat;
        private string _set_gratrv;
        private double _set_guar_date;
        private double _set_ing_len;
        private string _set_intldt;
        private string _set_intlph;
        private string _set_inv_notes;
        private string _set_linen;
        private string _set_men_notes;
        private double _set_minsec;
        private double _set_mis_cpct;
        private string _set_mis_notes;
        private double _set_mis_pct;
        private string _set_nampwd;
        private Boolean _set_oldisp;
        private Boolean _set_other;
        private Boolean _set_persel;
        private Boolean _set_printtoapp;
        private string _set_proposaltext;
        private string _set_proppath;
        private int _set_refrsh;
        private Boolean _set_remind;
        private int _set_reproc;
        private string _set_rev_sel;
        private string _set_rnd_rsel;
        private string _set_rnd_sel;
        private double _set_roundpayroll;
        private Boolean _set_rpteng;
        private string _set_rv;
        private string _set_salesrep;
        private string _set_seat;
        private string _set_sellprc;
        private string _set_setup_notes;
        private string _set_soc_notes;
        private string _set_spec;
        private string _set_srvcrv;
        private Boolean _set_sta_ck;
        private string _set_sta_notes;
        private double _set_staf_pct;
        private double _set_staff_cpct;
        private Boolean _set_statck;
        private double _set_svc;
        private Boolean _set_test;
        private string _set_thnk_notes;
        private string _set_time_notes;
        private Boolean _set_tip;
        private string _set_track;
        private Boolean _set_truck;
        private double _set_varneg;
        private double _set_varplus;
        private string _set_wed_notes;
        private string _set_worken;
        private string _set_workst;
        private Boolean _set_worktm;
        private double _set_workweekhours;
        private Boolean _setevedate;
        private Boolean _setmisscal;
        private string _setpronote;
        private Boolean _sperfrcus;
        private string _spredexe;
        private string _spredfil;
        private string _staf_pwd;
        private Boolean _staff_msg;
        private System.Nullable<Boolean> _staftree;
        private string _start_day;
        private Boolean _stascale;
        private Boolean _time_popup;
        private string _toolspwd;
        private Boolean _upallstaff;
        private Boolean _updt_csper;
        private System.Nullable<Boolean> _upEvsDate;
        private Boolean _usebillinv;
        private Boolean _view_rates;
        private System.Nullable<Boolean> _waiv_tax;
        private string _word_code;
        private string _worddir;
        private string _worddot;
        private string _wordexe;
        private double _wrkhrs_day;
        private double _xtdeldate;
        private double _xtdeldate2;
        private double _xtequdeliv;
        private double _xtequleave;
        private double _xtpickdate;
        private double _xtpickfrtm;
        private double _xtpicktotm;
        private string _accpac1;
        private string _accpac2;
        private string _accpac3;
        private System.Nullable<Boolean> _allowbpkgchg;
        private Boolean _allowETSedits;
        private Boolean _allowequfly;
        private Boolean _allowmpkgchg;
        private System.Nullable<Boolean> _allowpkgchg;
        private System.Nullable<Boolean> _allowrecfly;
        private Boolean _allowbevfly;
        private Boolean _allowmisfly;
        private Boolean _allowstafly;
        private System.Nullable<Boolean> _autodelchg;
        private System.Nullable<Boolean> _autostfpkg;
        private string _bev_expl;
        private System.Nullable<Boolean> _bev_fast;
        private System.Nullable<Boolean> _bev_multi;
        private System.Nullable<Boolean> _bev_on;
        private System.Nullable<Boolean> _bev_recalc;
        private System.Nullable<Boolean> _bevnsfast;
        private System.Nullable<int> _call_back;
        private System.Nullable<Boolean> _callbk_off;
        private System.Nullable<Boolean> _cc_check;
        private System.Nullable<Boolean> _ccrequired;
        private Boolean _commReportButtonVisible;
        /// <summary>
        /// _cusholddays and _qb_transtype are declared short, while _tclk_login and _tclk_secnd
        /// below are Nullable&lt;short&gt;. A property built on them would need the matching type
        /// name or nullable helper, in the pattern the properties below follow.
        /// </summary>
        private short _cusholddays;
        private int _daysafter;
        private System.Nullable<int> _daysbefore;
        private Boolean _deldirreq;
        private System.Nullable<Boolean> _disableequscale;
        private System.Nullable<Boolean> _disablesubrec;
        private System.Nullable<Boolean> _drscodereq;
        private Boolean _editbevdesc;
        private System.Nullable<Boolean> _edtbevpric;
        private Boolean _editmendesc;
        private Boolean _editmisdesc;
        private Boolean _editstadesc;
        private System.Nullable<Boolean> _edtmenpric;
        private int _empCommMinPaidPct;
        private string _equ_expl;
        private System.Nullable<Boolean> _equ_fast;
        private System.Nullable<Boolean> _equ_multi;
        private System.Nullable<Boolean> _equ_on;
        private System.Nullable<Boolean> _equ_recalc;
        private System.Nullable<decimal> _equcallbk;
        private System.Nullable<Boolean> _equnsfast;
        private string _privalin_path;
        /// <summary>
        /// _eve_date, _paidThruDate and _taxholddate are Nullable&lt;DateTime&gt;. An unset date is
        /// null rather than DateTime.MinValue, so comparisons must check HasValue first.
        /// </summary>
        private System.Nullable<DateTime> _eve_date;
        private string _eve_stat;
        private string _eve_text;
        private System.Nullable<decimal> _evecallbk;
        private string _evt_code;
        private string _evt_text;
        private Boolean _excludeprint_prop;
        private int _exp_cleanup;
        private string _fast_add;
        private string _fast_edit;
        private System.Nullable<Boolean> _fuel_tax;
        private Boolean _holdtaxrate;
        private string _last_actn;
        private System.Nullable<int> _limitRecs;
        private string _location;
        private System.Nullable<Boolean> _lockterms;
        private string _lup_description;
        private Boolean _mailfromcus;
        private Boolean _mailtypereq;
        private System.Nullable<int> _maxselrcds;
        private System.Nullable<Boolean> _mealsTax;
        private System.Nullable<Boolean> _men_on;
        private System.Nullable<Boolean> _men_recalc;
        private string _menu_expl;
        private System.Nullable<Boolean> _menu_fast;
        private System.Nullable<Boolean> _menu_multi;
        private System.Nullable<Boolean> _menunsfast;
        private System.Nullable<Boolean> _mis_on;
        private System.Nullable<Boolean> _mis_recalc;
        private string _misc_expl;
        private System.Nullable<Boolean> _misc_fast;
        private System.Nullable<Boolean> _misc_multi;
        private System.Nullable<Boolean> _miscnsfast;
        private System.Nullable<Boolean> _nocontactemail;
        private System.Nullable<Boolean> _noconvert;
        private System.Nullable<Boolean> _nocopyemail;
        private System.Nullable<Boolean> _nocopying;
        private System.Nullable<Boolean> _nointlmask;
        private System.Nullable<Boolean> _nopriceadj;
        private Boolean _norecstpkg;
        private System.Nullable<Boolean> _nosktskill;
        private System.Nullable<decimal> _numguests;
        private string _nxt_actns;
        private string _out_color;
        private System.Nullable<DateTime> _paidThruDate;
        private System.Nullable<Boolean> _peq_clean;
        private System.Nullable<Boolean> _peq_inv;
        private System.Nullable<Boolean> _peq_lrent;
        private System.Nullable<Boolean> _peq_srent;
        private System.Nullable<Boolean> _pO_Req;
        private Boolean _printdefaultpdf;
        private System.Nullable<Boolean> _promptLoc;
        private short _qb_transtype;
        private Boolean _reffromcus;
        private System.Nullable<Boolean> _req_email;
        private System.Nullable<Boolean> _reqcon_phn;
        private System.Nullable<Boolean> _reqeqleave;
        private System.Nullable<Boolean> _reqeqonsit;
        private System.Nullable<Boolean> _reqfdonsit;
        private System.Nullable<Boolean> _reqfdsetup;
        private System.Nullable<Boolean> _reqlastact;
        private System.Nullable<Boolean> _reqnextact;
        private System.Nullable<Boolean> _reqpkfrom;
        private System.Nullable<Boolean> _reqpkto;
        private Boolean _rollupdiscounts;
        private Boolean _rolluppayments;
        private Boolean _salperpwd;
        private string _sbc_email;
        private System.Nullable<Boolean> _serve_deci;
        private System.Nullable<Boolean> _set_actbud;
        private System.Nullable<int> _set_crpwd;
        private string _set_paypwd;
        private Boolean _set_test2;
        private Boolean _set_testcalc;
        private Boolean _set_testrdl;
        private Boolean _set_testtax;
        private string _set_timeclkpwd;
        private System.Nullable<Boolean> _show_edi;
        private Boolean _showdorcal;
        private Boolean _showPaymentNotesOnAdd;
        private Boolean _showsubrecinv;
        private System.Nullable<int> _srd_pk;
        private System.Nullable<Boolean> _sta_on;
        private System.Nullable<Boolean> _sta_recalc;
        private System.Nullable<Boolean> _staf_fast;
        private System.Nullable<Boolean> _staf_multi;
        private string _staff_expl;
        private int _staff_Straight_Days;
        private Boolean _staffactiveonly;
        private System.Nullable<Boolean> _stafnsfast;
        private string _status;
        private string _stfdefweb;
        private string _stfemlbody;
        private string _stfemlnote;
        private string _stfemlsub;
        private System.Nullable<Boolean> _stfpopinvo;
        private System.Nullable<Boolean> _strickinvck;
        private string _taxagency;
        private System.Nullable<DateTime> _taxholddate;
        private System.Nullable<Boolean> _tclk_exit;
        private System.Nullable<short> _tclk_login;
        private System.Nullable<Boolean> _tclk_over;
        private System.Nullable<short> _tclk_secnd;
        private string _timeend;
        private string _timestart;
        private string _type_event;
        private Boolean _useDefFoodDelTime;
        private string _webcopypath;
        private string _webrdlcpath;
        private string _webreportpath;
		#endregion
	
		#region Public Properties

        /// <summary>
        /// Double-valued setting. Its getter and setter follow the same pattern as every property
        /// in this class. The properties differ only in column name, CLR type, and which mmType
        /// helpers they call.
        /// </summary>
        public double addl_rate
        {
            // While a row is attached, reads come only from the row. The backing field is ignored
            // then, even if it holds a different value from an earlier assignment.
            get
            {
                // Row is tested on every access rather than cached. Attaching or detaching a row
                // switches each property between column storage and field storage at once, with no
                // copying between the two.
                if (Row != null)
                {
                    // The helper receives the target type as the string "System.Double", and its
                    // object result is unboxed with (double). An unbox succeeds only for a boxed
                    // double. If the helper handed back any other boxed numeric type, this line
                    // would throw InvalidCastException.
                    return (double)mmType.GetNonNullableDbValue(Row["addl_rate"], "System.Double");
                }
                else
                {
                    // With no row, this returns the last value given to the setter, or 0.0 if the
                    // setter never ran.
                    return _addl_rate;
                }
            }
            // The steps run in a fixed order: column, then field, then notification. That way a
            // PropertyChanged handler that reads addl_rate back sees the new value, from whichever
            // store the getter uses at that moment.
            set
            {
                if (Row != null)
                {
                    // Non-nullable values go into the column as they are, boxed, without any
                    // mmType conversion on the way in. Only reads pass through the helper.
                    Row["addl_rate"] = value;
                }
                // The field is assigned even when a row exists. If Row is later set to null, the
                // getter falls back to this last assigned value. Values placed in the row by any
                // other route never reach the field.
                _addl_rate = value;
                // The event fires on every assignment, including one that repeats the current
                // value, because no equality check comes before it. Listeners may therefore get
                // notifications with no actual change.
                OnPropertyChanged(new PropertyChangedEventArgs("addl_rate"));
            }
        }

        /// <summary>
        /// Boolean flag read through the non-nullable helper with the type name "System.Boolean"
        /// and unboxed to Boolean. Unlike the Nullable&lt;Boolean&gt; properties, it can never
        /// report null.
        /// </summary>
        public Boolean alt_desc
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["alt_desc"], "System.Boolean");
                }
                else
                {
                    // With no row and no earlier assignment, this is false.
                    return _alt_desc;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["alt_desc"] = value;
                }
                _alt_desc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("alt_desc"));
            }
        }

        /// <summary>
        /// Double setting handled exactly like addl_rate. It differs only in the column key and the
        /// notification name.
        /// </summary>
        public double animate
        {
            get
            {
                if (Row != null)
                {
                    return (double)mmType.GetNonNullableDbValue(Row["animate"], "System.Double");
                }
                else
                {
                    return _animate;
                }
            }
            // If the write into the row throws, the statements after it do not run. _animate then
            // keeps its old value and no change notification is raised, so field and listeners
            // stay consistent with the failed assignment.
            set
            {
                if (Row != null)
                {
                    Row["animate"] = value;
                }
                _animate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("animate"));
            }
        }

        /// <summary>
        /// String property. Unlike double and Boolean properties, it uses the nullable helpers for
        /// both read and write, and no type name is passed when reading.
        /// </summary>
        public String arch_path
        {
            get
            {
                if (Row != null)
                {
                    // Casting with (String) accepts null, so a null helper result comes back as a
                    // null path. Any non-string object from the helper would make this cast throw
                    // InvalidCastException.
                    return (String)mmType.GetNullableDbValue(Row["arch_path"]);
                }
                else
                {
                    return _arch_path;
                }
            }
            set
            {
                if (Row != null)
                {
                    // The value is wrapped by SetNullableDbValue before it is stored in the
                    // column. _arch_path below receives value itself, not the wrapped result, so
                    // the field always holds exactly what the caller assigned.
                    Row["arch_path"] = mmType.SetNullableDbValue(value);
                }
                _arch_path = value;
                OnPropertyChanged(new PropertyChangedEventArgs("arch_path"));
            }
        }

        /// <summary>
        /// Example: with Row null, setting arch_space = 2.5 stores 2.5 in _arch_space and raises
        /// PropertyChanged("arch_space"), and a later get returns 2.5. With a row attached, the
        /// same assignment also writes 2.5 into Row["arch_space"], and gets return what
        /// GetNonNullableDbValue yields for that column.
        /// </summary>
        public double arch_space
        {
            get
            {
                if (Row != null)
                {
                    return (double)mmType.GetNonNullableDbValue(Row["arch_space"], "System.Double");
                }
                else
                {
                    return _arch_space;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["arch_space"] = value;
                }
                _arch_space = value;
                OnPropertyChanged(new PropertyChangedEventArgs("arch_space"));
            }
        }

        /// <summary>
        /// Three-state flag. The property and its column key are spelled AutoUpStaf with a capital
        /// A, while the field is _autoUpStaf. The column key and the notification name both use the
        /// property's spelling.
        /// </summary>
        public System.Nullable<Boolean> AutoUpStaf
        {
            get
            {
                if (Row != null)
                {
                    // The cast to Nullable<Boolean> maps a null helper result to a null property
                    // value, and a boxed bool becomes true or false.
                    return (System.Nullable<Boolean>)mmType.GetNullableDbValue(Row["AutoUpStaf"]);
                }
                else
                {
                    // With no row, this stays null until assigned, not false as the plain Boolean
                    // properties would report.
                    return _autoUpStaf;
                }
            }
            set
            {
                if (Row != null)
                {
                    // Unlike Boolean properties, a Nullable<Boolean> value, including null, passes
                    // through SetNullableDbValue before it reaches the column.
                    Row["AutoUpStaf"] = mmType.SetNullableDbValue(value);
                }
                _autoUpStaf = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AutoUpStaf"));
            }
        }

        /// <summary>
        /// Follows the string pattern of arch_path. In C#, string and String name the same type, so
        /// properties declared with either spelling in this class behave identically.
        /// </summary>
        public string ba_inc_cnb
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["ba_inc_cnb"]);
                }
                else
                {
                    return _ba_inc_cnb;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["ba_inc_cnb"] = mmType.SetNullableDbValue(value);
                }
                _ba_inc_cnb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ba_inc_cnb"));
            }
        }

        /// <summary>
        /// Non-nullable flag. With no row it reads false until assigned. With a row, the value
        /// passes through the non-nullable read, so the property type itself rules out null.
        /// </summary>
        public Boolean baddr_rqd
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["baddr_rqd"], "System.Boolean");
                }
                else
                {
                    return _baddr_rqd;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["baddr_rqd"] = value;
                }
                _baddr_rqd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("baddr_rqd"));
            }
        }

        /// <summary>
        /// String setting handled like arch_path. A null assignment reaches the column only after
        /// SetNullableDbValue, while the field stores the null directly.
        /// </summary>
        public string bc_email
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["bc_email"]);
                }
                else
                {
                    return _bc_email;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["bc_email"] = mmType.SetNullableDbValue(value);
                }
                _bc_email = value;
                // The literal passed to PropertyChangedEventArgs is the only link between this
                // event and the property. If either is renamed, the other must be changed to match
                // so that listeners filtering on PropertyName still react.
                OnPropertyChanged(new PropertyChangedEventArgs("bc_email"));
            }
        }

        /// <summary>
        /// Three-state flag. The field _bev_InvCon differs in case from the property and column
        /// name Bev_InvCon. The column key and notification text follow the property.
        /// </summary>
        public System.Nullable<Boolean> Bev_InvCon
        {
            get
            {
                if (Row != null)
                {
                    return (System.Nullable<Boolean>)mmType.GetNullableDbValue(Row["Bev_InvCon"]);
                }
                else
                {
                    return _bev_InvCon;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["Bev_InvCon"] = mmType.SetNullableDbValue(value);
                }
                _bev_InvCon = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Bev_InvCon"));
            }
        }

        /// <summary>
        /// Boolean setting following the alt_desc pattern. It reads false with no row and no prior
        /// assignment.
        /// </summary>
        public Boolean bevscale
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["bevscale"], "System.Boolean");
                }
                else
                {
                    return _bevscale;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["bevscale"] = value;
                }
                _bevscale = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bevscale"));
            }
        }

        /// <summary>
        /// String setting read and written through the nullable helpers. The property adds no
        /// transformation of its own beyond those helpers.
        /// </summary>
        public String budgetpass
        {
            get
            {
                if (Row != null)
                {
                    return (String)mmType.GetNullableDbValue(Row["budgetpass"]);
                }
                else
                {
                    return _budgetpass;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["budgetpass"] = mmType.SetNullableDbValue(value);
                }
                _budgetpass = value;
                OnPropertyChanged(new PropertyChangedEventArgs("budgetpass"));
            }
        }

        /// <summary>
        /// Boolean setting following the alt_desc pattern. cancelro and cancelstc below are
        /// separate columns, and nothing here links one to the other.
        /// </summary>
        public Boolean cancelro
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["cancelro"], "System.Boolean");
                }
                else
                {
                    return _cancelro;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["cancelro"] = value;
                }
                _cancelro = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cancelro"));
            }
        }

        public Boolean cancelstc
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["cancelstc"], "System.Boolean");
                }
                else
                {
                    return _cancelstc;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["cancelstc"] = value;
                }
                _cancelstc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cancelstc"));
            }
        }

        /// <summary>
        /// Example: set childdisc = true with no row, then attach a row whose column holds false.
        /// The getter now reports false while _childdisc still holds true. Detaching the row again
        /// makes the getter return true.
        /// </summary>
        public Boolean childdisc
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["childdisc"], "System.Boolean");
                }
                else
                {
                    return _childdisc;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["childdisc"] = value;
                }
                _childdisc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("childdisc"));
            }
        }

        /// <summary>
        /// Boolean setting in the same column-or-field pattern. Its column key and event name are
        /// the literal "chngordrpr".
        /// </summary>
        public Boolean chngordrpr
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["chngordrpr"], "System.Boolean");
                }
                else
                {
                    return _chngordrpr;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["chngordrpr"] = value;
                }
                _chngordrpr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("chngordrpr"));
            }
        }

        /// <summary>
        /// The column key is Pascal-cased exactly as the property is. The backing field differs
        /// only by its leading underscore and lower-case first letter.
        /// </summary>
        public Boolean CombineCostcntrInvTracking
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["CombineCostcntrInvTracking"], "System.Boolean");
                }
                else
                {
                    return _combineCostcntrInvTracking;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["CombineCostcntrInvTracking"] = value;
                }
                _combineCostcntrInvTracking = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CombineCostcntrInvTracking"));
            }
        }

        /// <summary>
        /// Three-state flag. With no row, a null read cannot tell whether the property was never
        /// assigned or was explicitly set to null.
        /// </summary>
        public System.Nullable<Boolean> comm_tax
        {
            get
            {
                if (Row != null)
                {
                    return (System.Nullable<Boolean>)mmType.GetNullableDbValue(Row["comm_tax"]);
                }
                else
                {
                    return _comm_tax;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["comm_tax"] = mmType.SetNullableDbValue(value);
                }
                _comm_tax = value;
                OnPropertyChanged(new PropertyChangedEventArgs("comm_tax"));
            }
        }

        /// <summary>
        /// comp_1addr, comp_2addr and comp_3addr are three independent string columns. Nothing in
        /// this class joins, orders or validates them.
        /// </summary>
        public string comp_1addr
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_1addr"]);
                }
                else
                {
                    return _comp_1addr;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["comp_1addr"] = mmType.SetNullableDbValue(value);
                }
                _comp_1addr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("comp_1addr"));
            }
        }

        public string comp_2addr
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_2addr"]);
                }
                else
                {
                    return _comp_2addr;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["comp_2addr"] = mmType.SetNullableDbValue(value);
                }
                _comp_2addr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("comp_2addr"));
            }
        }

        public string comp_3addr
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_3addr"]);
                }
                else
                {
                    return _comp_3addr;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["comp_3addr"] = mmType.SetNullableDbValue(value);
                }
                _comp_3addr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("comp_3addr"));
            }
        }

        public string comp_fax
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_fax"]);
                }
                else
                {
                    return _comp_fax;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["comp_fax"] = mmType.SetNullableDbValue(value);
                }
                _comp_fax = value;
                OnPropertyChanged(new PropertyChangedEventArgs("comp_fax"));
            }
        }

        /// <summary>
        /// String setting handled like the other comp_ properties. An assignment of null or an
        /// empty string is stored as given, with no check.
        /// </summary>
        public string comp_name
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_name"]);
                }
                else
                {
                    return _comp_name;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["comp_name"] = mmType.SetNullableDbValue(value);
                }
                _comp_name = value;
                OnPropertyChanged(new PropertyChangedEventArgs("comp_name"));
            }
        }

        public string comp_phone
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_phone"]);
                }
                else
                {
                    return _comp_phone;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["comp_phone"] = mmType.SetNullableDbValue(value);
                }
                _comp_phone = value;
                OnPropertyChanged(new PropertyChangedEventArgs("comp_phone"));
            }
        }

        /// <summary>
        /// Consu_cost and Consu_sell below are separate three-state columns. Assigning one leaves
        /// the other unchanged in both the row and the fields.
        /// </summary>
        public System.Nullable<Boolean> Consu_cost
        {
            get
            {
                if (Row != null)
                {
                    return (System.Nullable<Boolean>)mmType.GetNullableDbValue(Row["Consu_cost"]);
                }
                else
                {
                    return _consu_cost;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["Consu_cost"] = mmType.SetNullableDbValue(value);
                }
                _consu_cost = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Consu_cost"));
            }
        }

        public System.Nullable<Boolean> Consu_sell
        {
            get
            {
                if (Row != null)
                {
                    return (System.Nullable<Boolean>)mmType.GetNullableDbValue(Row["Consu_sell"]);
                }
                else
                {
                    return _consu_sell;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["Consu_sell"] = mmType.SetNullableDbValue(value);
                }
                _consu_sell = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Consu_sell"));
            }
        }

        /// <summary>
        /// Boolean setting. copyarceve and copyevmemo each have their own column and field, and
        /// neither setter touches the other.
        /// </summary>
        public Boolean copyarceve
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["copyarceve"], "System.Boolean");
                }
                else
                {
                    return _copyarceve;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["copyarceve"] = value;
                }
                _copyarceve = value;
                OnPropertyChanged(new PropertyChangedEventArgs("copyarceve"));
            }
        }

        public Boolean copyevmemo
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["copyevmemo"], "System.Boolean");
                }
                else
                {
                    return _copyevmemo;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["copyevmemo"] = value;
                }
                _copyevmemo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("copyevmemo"));
            }
        }

        /// <summary>
        /// String setting read and written through the nullable helpers. No path checks or
        /// normalisation happen in the property.
        /// </summary>
        public String data_path
        {
            get
            {
                if (Row != null)
                {
                    return (String)mmType.GetNullableDbValue(Row["data_path"]);
                }
                else
                {
                    return _data_path;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["data_path"] = mmType.SetNullableDbValue(value);
                }
                _data_path = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_path"));
            }
        }

        /// <summary>
        /// days_after is a double, so the property accepts fractional values such as 1.5. With no
        /// row, reads return exactly what was last assigned, and 0 before any assignment.
        /// </summary>
        public double days_after
        {
            get
            {
                if (Row != null)
                {
                    return (double)mmType.GetNonNullableDbValue(Row["days_after"], "System.Double");
                }
                else
                {
                    return _days_after;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["days_after"] = value;
                }
                _days_after = value;
                OnPropertyChanged(new PropertyChangedEventArgs("days_after"));
            }
        }

        /// <summary>
        /// days_prior is a separate double setting. No relation between it and days_after is
        /// enforced here, so either may be larger.
        /// </summary>
        public double days_prior
        {
            get
            {
                if (Row != null)
                {
                    return (double)mmType.GetNonNullableDbValue(Row["days_prior"], "System.Double");
                }
                else
                {
                    return _days_prior;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["days_prior"] = value;
                }
                _days_prior = value;
                OnPropertyChanged(new PropertyChangedEventArgs("days_prior"));
            }
        }

        /// <summary>
        /// String setting following the arch_path pattern, with column key "dbl_book".
        /// </summary>
        public String dbl_book
        {
            get
            {
                if (Row != null)
                {
                    return (String)mmType.GetNullableDbValue(Row["dbl_book"]);
                }
                else
                {
                    return _dbl_book;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["dbl_book"] = mmType.SetNullableDbValue(value);
                }
                _dbl_book = value;
                OnPropertyChanged(new PropertyChangedEventArgs("dbl_book"));
            }
        }

        /// <summary>
        /// The field is declared as String and the property as string. These are one type, so no
        /// conversion happens between them.
        /// </summary>
        public string def_cstcnt
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["def_cstcnt"]);
                }
                else
                {
                    return _def_cstcnt;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["def_cstcnt"] = mmType.SetNullableDbValue(value);
                }
                _def_cstcnt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("def_cstcnt"));
            }
        }

        public string def_st_abb
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["def_st_abb"]);
                }
                else
                {
                    return _def_st_abb;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["def_st_abb"] = mmType.SetNullableDbValue(value);
                }
                _def_st_abb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("def_st_abb"));
            }
        }

        /// <summary>
        /// Boolean setting following the alt_desc pattern. With a row, its value comes only from
        /// the "deposittax" column.
        /// </summary>
        public Boolean deposittax
        {
            get
            {
                if (Row != null)
                {
                    return (Boolean)mmType.GetNonNullableDbValue(Row["deposittax"], "System.Boolean");
                }
                else
                {
                    return _deposittax;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["deposittax"] = value;
                }
                _deposittax = value;
                OnPropertyChanged(new PropertyChangedEventArgs("deposittax"));
            }
        }

        /// <summary>
        /// Three-state flag. A null assigned while a row is attached goes to the column through
        /// SetNullableDbValue and is also kept in _disablfood.
        /// </summary>
        public System.Nullable<Boolean> disablfood
        {
            get
            {
                if (Row != null)
                {
                    return (System.Nullable<Boolean>)mmType.GetNullableDbValue(Row["disablfood"]);
                }
                else
                {
                    return _disablfood;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["disablfood"] = mmType.SetNullableDbValue(value);
                }
                _disablfood = value;
                // As in every setter here, the notification comes after both stores are updated,
                // so handlers see a consistent disablfood value.
                OnPropertyChanged(new PropertyChangedEventArgs("disablfood"));
            }
        }
		#endregion
    }
}
