/*
 * Stores an event record as a business entity whose properties read and write either a bound data
 * row or, when no row is attached, private backing fields. Every property shown follows one
 * pattern. The getter reads the column named after the property from Row when Row is non-null, and
 * otherwise returns its field. The setter writes that column when Row exists, always updates the
 * field, and then raises PropertyChanged with the same name. Nullable columns pass through
 * GetNullableDbValue and SetNullableDbValue, while the non-nullable balance_du uses
 * GetNonNullableDbValue and assigns its value directly.
 */
using System;
using System.ComponentModel;
using MiraLix.MM;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business {
	[Serializable()]

	public partial class EventEntity : ABusinessEntity, ICreateEdit {
		/// <summary>
		/// Backing fields hold the entity's values while Row is null. Their declared type decides
		/// what can be kept without a row. Nullable types such as decimal?, bool?, DateTime? and
		/// int? can hold null. Plain decimal, int and bool fields such as _bev_damt, _evx_smefk or
		/// _isExported start at 0 or false on a new instance and cannot record a missing value.
		/// </summary>
		private string _act_leave;
		private string _act_onsite;
		private string _adres1Xt;
		private string _adres2Xt;
		private string _bev_chang;
		/// <summary>
		/// _bev_damt is a plain decimal while _bev_dpct beside it is decimal?, so an unset amount
		/// reads as 0 and an unset percentage reads as null; code that compares the pair has to
		/// handle both forms.
		/// </summary>
		private decimal _bev_damt;
		private decimal? _bev_dpct;
		private bool? _billing_ck;
		private string _breakdown;
		private string _central_ch;
		private string _central_cr;
		private decimal? _childperguestprice;
		private decimal _con_bev;
		private decimal _con_equ;
		private decimal _con_food;
		private decimal _con_mis;
		private decimal _con_stf;
		private decimal _con_total;
		private string _contact;
		private string _cus_cityXt;
		private string _cus_stXt;
		private string _cus_zipXt;
		private bool? _del_ck;
		private DateTime? _del_date;
		private DateTime? _del_date2;
		private DateTime? _del_date3;
		private DateTime? _del_date4;
		private DateTime? _del_date5;
		private string _deliv_sit2;
		private string _deliv_sit3;
		private string _deliv_sit4;
		private string _deliv_sit5;
		private string _deliverby;
		private string _deliverby2;
		private string _deliverby3;
		private string _deliverby4;
		private string _deliverby5;
		private string _deliveryCountry;
		private decimal? _disc_part;
		private string _discnt_notes;
		private string _dr2number;
		private string _end_time;
		private bool? _eqcomplete;
		private string _equ_chang;
		/// <summary>
		/// Unlike the bev, food, mis and stf pairs, both _equ_damt and _equ_dpct are non-nullable
		/// decimals, so an equipment percentage left unset is 0 rather than null.
		/// </summary>
		private decimal _equ_damt;
		private decimal _equ_dpct;
		private string _equdeliv2;
		private string _equipdeliv;
		private string _equipDelivName;
		private int? _equipDelivSigFk;
		private string _equipleave;
		private string _equtype;
		private string _equtype2;
		private string _equtype3;
		private string _equtype4;
		private string _equtype5;
		private int? _eveprt_fk;
		private decimal? _evt_guests;
		private DateTime? _evx_createXt;
		private string _evx_cuser;
		private DateTime? _evx_edit;
		private DateTime? _evx_eqdelv;
		private DateTime? _evx_eqleav;
		private string _evx_euser;
		private DateTime? _evx_fddelv;
		private DateTime? _evx_fdleav;
		private DateTime? _evx_pickfr;
		private DateTime? _evx_picklv;
		private DateTime? _evx_pickto;
		/// <summary>
		/// These _evx_s…fk fields are plain int, unlike the int? fields ending in Fk such as
		/// _foodDelivSigFk or _pickupSigFk, so without a row they read as 0 rather than null.
		/// </summary>
		private int _evx_smefk;
		private int _evx_spbfk;
		private int _evx_spefk;
		private int _evx_spmfk;
		private int _evx_spsfk;
		private bool? _fdcomplete;
		private string _food_chang;
		private decimal _food_damt;
		private decimal? _food_dpct;
		private string _fooddeliv;
		private string _foodDelivName;
		private int? _foodDelivSigFk;
		private string _foodleave;
		private string _inch_phone;
		private string _incharge;
		private string _inophn_ext;
		private decimal _inv_bev;
		private decimal _inv_equ;
		private decimal _inv_food;
		private decimal _inv_mis;
		private decimal _inv_stf;
		private decimal _inv_total;
		private bool _isExported;
		private string _leave_3;
		private string _leave_4;
		private string _leave_5;
		private string _loc_adres1;
		private string _loc_adres2;
		private string _loc_city;
		private string _loc_phn1;
		private string _loc_phn2;
		private string _loc_phn3;
		private string _loc_room;
		private string _loc_st;
		private string _loc_zip;
		private string _locationXt;
		private string _mis_chang;
		private decimal _mis_damt;
		private decimal? _mis_dpct;
		private string _notused10;
		private string _notused11;
		private string _notused12;
		private string _notused13;
		private string _notused14;
		private string _notused15;
		private string _notused3;
		private string _notused4;
		private string _notused5;
		private string _notused6;
		private string _notused7;
		private string _notused8;
		private string _notused9;
		private string _notused981;
		private decimal? _numberofchildren;
		private string _old_end;
		private decimal? _old_guests;
		private string _old_start;
		private string _ops_delito;
		private string _ops_pickto;
		private string _orderingRule;
		private decimal? _perguestprice;
		private DateTime? _pickdate;
		private string _pickfrtim1;
		private string _pickfrtime;
		private string _picklvtime;
		private string _picktotim1;
		private string _picktotime;
		private string _pickupName;
		private int? _pickupSigFk;
		private decimal _pkg_bev;
		private decimal _pkg_equ;
		private decimal _pkg_food;
		private decimal _pkg_mis;
		private decimal _pkg_stf;
		private decimal _pkg_total;
		private decimal _pre_bev;
		private decimal _pre_equ;
		private decimal _pre_food;
		private decimal _pre_mis;
		private decimal _pre_stf;
		private decimal _pre_total;
		private bool? _pucomplete;
		private string _region;
		private string _retn_time;
		private string _retn_time2;
		private string _retn_time3;
		private string _retn_time4;
		private string _retn_time5;
		private bool? _securityListRequired;
		private bool? _septruck;
		private string _setuptime;

		private string _ship_Via;

		private bool? _sitepickup;
		private string _special_in;
		private string _sta_chang;
		private decimal? _staff_asgn;
		private decimal? _staff_rqrd;
		private string _start_time;
		private decimal _stf_damt;
		private decimal? _stf_dpct;
		private string _supervisor;
		private decimal _totl_damt;
		private decimal? _totl_dpct;
		private string _tr1driver;
		private string _tr1number;
		private string _tr2driver;
		private string _tr3driver;
		private string _tr3number;
		private string _tr4driver;
		private string _tr4number;
		private string _tr5driver;
		private string _tr5number;
		private int? _truck_no;
		private DateTime? _up_dated;
		private DateTime? _web_actArrive;
		private DateTime? _web_actCompl;
		private DateTime? _web_actEqArrive;
		private DateTime? _web_actEqCompl;
		private DateTime? _web_actEqLeave;
		private DateTime? _web_actLeave;
		private DateTime? _web_actPuArrive;
		private DateTime? _web_actPuCompl;
		private DateTime? _web_actPuLeave;
		private decimal? _weightInbound;
		private decimal? _weightOutbound;

		/// <summary>
		/// _numguests is decimal?, the same type as _evt_guests, _old_guests and _finalguest, so
		/// these guest counts can hold fractions as well as null.
		/// </summary>
		private decimal? _numguests;
		private string _bil_email;
		private int? _daysLate;
		private string _costcenter;
		private string _eve_stat;
		private string _eventType;
		private string _evt_code;
		private string _recv_cstcn;
		private string _cussper;
		private string _ctp_text;
		private string _refrby;
		private string _mailtype;
		private string _cus_rep;
		private string _location;
		private string _e_mail;

		/// <summary>
		/// The fields from _acct_notes onward back the properties below, in the same order. Each
		/// setter writes its field even when Row is attached, so the field keeps the last value
		/// assigned through the property.
		/// </summary>
		private string _acct_notes;
		private decimal? _actal_cnt;
		private string _adres1;
		private string _adres2;
		private string _archived;
		private string _area;
		/// <summary>
		/// _auto_Sched and its three siblings have lowercase-leading names, but their properties
		/// and column keys are spelled Auto_Sched, Auto_Sched_Back, Auto_Sched_Front and
		/// Auto_Sched_Kitchen. When renaming, the column string is what has to stay in step with
		/// the table, not the field name.
		/// </summary>
		private int? _auto_Sched;
		private int? _auto_Sched_Back;
		private int? _auto_Sched_Front;
		private int? _auto_Sched_Kitchen;
		private bool? _b_inventry;
		/// <summary>
		/// _balance_du is the only plain decimal among the fields that back the properties below,
		/// which is why balance_du uses the non-nullable read path and skips SetNullableDbValue.
		/// </summary>
		private decimal _balance_du;
		private string _bev_notes;
		private string _bevrpkg;
		private DateTime? _book_date;
		private DateTime? _caldate;
		private DateTime? _call_back;
		private bool? _callclear;
		private string _chng_notes;
		private bool? _comm_able;
		private decimal? _comm_amt;
		private string _comment;
		private decimal? _comp_amt;
		private string _cont_type;
		private string _corp_notes;
		private string _cus_city;

		private string _cus_ctry;
		private string _cus_fax;
		private string _cus_fnam;
		private string _cus_hphn;
		private string _cus_lnam;
		private string _cus_mi;
		private string _cus_mphn;
		private string _cus_name;
		private string _cus_ophn;
		private string _cus_sal;
		private string _cus_st;
		private string _cus_zip;
		private string _cus2name;
		private int? _cusid;
		/// <summary>
		/// _cussper_SplitPct and the four numbered split fields are plain decimals, so each starts
		/// at 0 on a new instance.
		/// </summary>
		private decimal _cussper_SplitPct;
		private string _cussper2;
		private decimal _cussper2_SplitPct;
		private string _cussper3;
		private decimal _cussper3_SplitPct;
		private string _cussper4;
		private decimal _cussper4_SplitPct;
		private string _cussper5;
		private decimal _cussper5_SplitPct;
		private string _del_dir;
		private decimal? _delrate;
		private decimal? _deposit;
		private string _dessertime;
		private string _dinnertime;
		private bool? _dlz_code;
		private decimal? _dpst_1pamt;
		private decimal? _dpst_amt;
		private DateTime? _dpst_date;
		private decimal? _dpst2amt;
		private DateTime? _dpst2date;
		private decimal? _dpst2pamt;
		private decimal? _dpst3amt;
		private DateTime? _dpst3date;
		private decimal? _dpst3pamt;
		private bool? _e_inventry;
		private int? _edi_num;
		private string _equ_notes;
		private string _equipkg;
		private decimal? _est_rev;
		private decimal? _est_totcnt;
		private bool? _eval_compl;
		private bool _eval_sent;
		private decimal? _eve_appdur;
		private DateTime? _eve_appt;
		private string _eve_arefno;
		private DateTime? _eve_calbac;
		private decimal? _eve_cost;
		private DateTime? _eve_create;
		private string _eve_cuser;
		private DateTime? _eve_date;
		private DateTime? _eve_edit;
		private DateTime? _eve_end;
		private string _eve_euser;
		private string _eve_parent_costcntr;
		private string _eve_phase;
		private decimal? _eve_price;
		private string _eve_proposaltext;
		private string _eve_rv;
		private DateTime? _eve_start;
		private string _eve_text;
		private DateTime? _eve_todo;
		/// <summary>
		/// _eveid is a plain int, so an entity built without a row has an id of 0 until one is
		/// assigned.
		/// </summary>
		private int _eveid;
		private decimal _event_cost;
		private decimal? _event_over;
		private string _evnt1pkg;
		private string _evnt2pkg;
		private string _evnt3pkg;
		private string _evnt4pkg;
		private string _evnt5pkg;
		private string _evs_note;
		private decimal _finalcost;
		private decimal? _finalguest;
		private string _foodpkg;
		private string _goal_desc;
		private decimal? _grat_amt;
		private decimal? _gratuitypt;
		private decimal? _gst_budg;
		private DateTime? _guar_date;
		private decimal? _hi_budg;
		private bool? _i_invntry;
		private DateTime? _inuse_time;
		private string _inuse_user;
		private string _inv_notes;
		private string _last_actn;
		private DateTime? _lastupddte;
		private string _let_type;
		private bool? _lock_depos;
		private decimal? _low_budg;
		private string _lst_actns;
		private bool? _m_inventry;
		private string _men_notes;
		private string _mis_notes;
		private string _miscpkg;
		private string _narrative;
		private bool? _new_event;
		private bool? _new_staff;
		private string _nicknm;
		private string _nxt_actns;
		private decimal? _ophn_ext;
		private string _otimeend;
		private string _otimestart;
		private string _pay_1meth;
		private string _pay_2meth;
		private string _pay_3meth;
		private string _pay_4meth;
		private string _pev_code;
		private DateTime? _prop_date;
		private string _purch_ord;
		private string _receptime;
		private decimal? _rev_cap;
		private decimal? _revision;
		private int? _roomFK;
		private decimal _salestax;
		private decimal _salestax2;
		private decimal? _secur_dep;
		private string _secy;
		private string _ser_type;
		private decimal? _serv_amt;
		private decimal? _serv_cnt1;
		private decimal? _serv_cnt2;
		private decimal? _serv_cnt3;
		private decimal? _serv_cnt4;
		private decimal? _servicechg;
		private string _setup_info;
		private string _soc_notes;
		private string _staff_chng;
		private string _staff_info;
		private string _stafpkg;
		private string _status;
		private decimal? _tax_rate;
		private decimal _tax_rate2;
		private string _taxid;
		private string _taxid2;
		private int? _temp;
		/// <summary>
		/// _temp and _temp_ differ only by the trailing underscore and by type (int? against
		/// decimal?), so check which one is meant before using either.
		/// </summary>
		private decimal? _temp_;
		private string _thnk_notes;
		private string _time_desc;
		private string _time_enter;
		private string _timeend;
		private string _timestart;
		private string _title;
		private decimal? _tot_budg;
		private decimal _total_cost;
		private decimal _totalpaid;
		private string _type_event;
		private decimal? _usrn1;
		private decimal? _usrn2;
		private decimal? _var_val1;
		private decimal? _var_val2;
		private decimal? _var_val3;
		private decimal? _varneg;
		private decimal? _varplus;
		private string _weather;
		private string _wed_notes;
		private string _yearMonthCommPd;
		private string _zone_code;

		/// <summary>
		/// Each getter tests Row first, so a bound entity reads straight from the column and
		/// ignores _acct_notes. If the row's column is changed directly, the field keeps its older
		/// value while the getter returns the new one.
		/// </summary>
		public string acct_notes {
			get {
				// The string cast is a reference conversion. It succeeds for a string or null and
				// throws InvalidCastException for any other object that GetNullableDbValue
				// returns.
				if (Row != null) return (string)Row["acct_notes"].GetNullableDbValue();
				return _acct_notes;
			}
			// The setter works in a fixed order: the row column if bound, then the backing field,
			// then PropertyChanged. Because both stores are updated before the event, a handler
			// that reads acct_notes sees the new value whether or not Row is set.
			set {
				// string has no SetNullableDbValue method of its own, so this is an extension
				// method call. It therefore runs even when value is null instead of failing with a
				// NullReferenceException at the call site, and its result is what the column
				// receives.
				if (Row != null) Row["acct_notes"] = value.SetNullableDbValue();
				_acct_notes = value;
				// Each property passes its own column key here, which is also its property name,
				// so a binding that listens for a named property gets the matching name.
				OnPropertyChanged(new PropertyChangedEventArgs("acct_notes"));
			}
		}

		public decimal? actal_cnt {
			get {
				// Casting to decimal? unboxes the returned object. A boxed decimal gives that
				// value and null gives a null decimal?, but a boxed int or double would throw
				// InvalidCastException, so the column has to supply decimal values.
				if (Row != null) return (decimal?)Row["actal_cnt"].GetNullableDbValue();
				return _actal_cnt;
			}
			set {
				if (Row != null) Row["actal_cnt"] = value.SetNullableDbValue();
				_actal_cnt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("actal_cnt"));
			}
		}

		/// <summary>
		/// adres1 reads and writes only the adres1 column and the _adres1 field; the _adres1Xt
		/// field declared earlier is not involved.
		/// </summary>
		public string adres1 {
			get {
				if (Row != null) return (string)Row["adres1"].GetNullableDbValue();
				return _adres1;
			}
			set {
				if (Row != null) Row["adres1"] = value.SetNullableDbValue();
				_adres1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("adres1"));
			}
		}

		public string adres2 {
			get {
				if (Row != null) return (string)Row["adres2"].GetNullableDbValue();
				return _adres2;
			}
			set {
				if (Row != null) Row["adres2"] = value.SetNullableDbValue();
				_adres2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("adres2"));
			}
		}

		public string archived {
			get {
				if (Row != null) return (string)Row["archived"].GetNullableDbValue();
				return _archived;
			}
			set {
				if (Row != null) Row["archived"] = value.SetNullableDbValue();
				_archived = value;
				OnPropertyChanged(new PropertyChangedEventArgs("archived"));
			}
		}

		public string area {
			get {
				if (Row != null) return (string)Row["area"].GetNullableDbValue();
				return _area;
			}
			set {
				if (Row != null) Row["area"] = value.SetNullableDbValue();
				_area = value;
				OnPropertyChanged(new PropertyChangedEventArgs("area"));
			}
		}

		public int? Auto_Sched {
			get {
				// The (int?) cast needs a boxed int or null. A column value of another integer
				// width, such as long or short, cannot be unboxed to int? and would throw.
				if (Row != null) return (int?)Row["Auto_Sched"].GetNullableDbValue();
				return _auto_Sched;
			}
			set {
				if (Row != null) Row["Auto_Sched"] = value.SetNullableDbValue();
				_auto_Sched = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Auto_Sched"));
			}
		}

		public int? Auto_Sched_Back {
			get {
				if (Row != null) return (int?)Row["Auto_Sched_Back"].GetNullableDbValue();
				return _auto_Sched_Back;
			}
			set {
				if (Row != null) Row["Auto_Sched_Back"] = value.SetNullableDbValue();
				_auto_Sched_Back = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Auto_Sched_Back"));
			}
		}

		public int? Auto_Sched_Front {
			get {
				if (Row != null) return (int?)Row["Auto_Sched_Front"].GetNullableDbValue();
				return _auto_Sched_Front;
			}
			set {
				if (Row != null) Row["Auto_Sched_Front"] = value.SetNullableDbValue();
				_auto_Sched_Front = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Auto_Sched_Front"));
			}
		}

		public int? Auto_Sched_Kitchen {
			get {
				if (Row != null) return (int?)Row["Auto_Sched_Kitchen"].GetNullableDbValue();
				return _auto_Sched_Kitchen;
			}
			set {
				if (Row != null) Row["Auto_Sched_Kitchen"] = value.SetNullableDbValue();
				_auto_Sched_Kitchen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Auto_Sched_Kitchen"));
			}
		}

		/// <summary>
		/// The (bool?) cast accepts a boxed bool or null, so the property has three states: true,
		/// false and null. Because a bool? cannot be used directly as an if condition, callers have
		/// to decide how null is treated.
		/// </summary>
		public bool? b_inventry {
			get {
				if (Row != null) return (bool?)Row["b_inventry"].GetNullableDbValue();
				return _b_inventry;
			}
			set {
				if (Row != null) Row["b_inventry"] = value.SetNullableDbValue();
				_b_inventry = value;
				OnPropertyChanged(new PropertyChangedEventArgs("b_inventry"));
			}
		}

		/// <summary>
		/// balance_du takes a separate path because decimal cannot be null. The getter passes the
		/// type name System.Decimal to GetNonNullableDbValue and casts the result to decimal, so
		/// that call must return a boxed decimal for the unboxing to succeed.
		/// </summary>
		public decimal balance_du {
			get {
				if (Row != null) return (decimal)Row["balance_du"].GetNonNullableDbValue("System.Decimal");
				// With no row the field is returned, and it is 0 on a fresh instance because
				// decimal fields default to zero.
				return _balance_du;
			}
			set {
				// The value goes into the column as it is, without SetNullableDbValue, since a
				// decimal never carries null. For example, setting 125.50m stores 125.50 in both
				// the row and _balance_du.
				if (Row != null) Row["balance_du"] = value;
				_balance_du = value;
				OnPropertyChanged(new PropertyChangedEventArgs("balance_du"));
			}
		}

		public string bev_notes {
			get {
				if (Row != null) return (string)Row["bev_notes"].GetNullableDbValue();
				return _bev_notes;
			}
			set {
				if (Row != null) Row["bev_notes"] = value.SetNullableDbValue();
				_bev_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bev_notes"));
			}
		}

		public string bevrpkg {
			get {
				if (Row != null) return (string)Row["bevrpkg"].GetNullableDbValue();
				return _bevrpkg;
			}
			set {
				if (Row != null) Row["bevrpkg"] = value.SetNullableDbValue();
				_bevrpkg = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bevrpkg"));
			}
		}

		/// <summary>
		/// DateTime? follows the nullable path. Assigning null to book_date stores null in
		/// _book_date and passes null to SetNullableDbValue to produce the column value.
		/// </summary>
		public DateTime? book_date {
			get {
				if (Row != null) return (DateTime?)Row["book_date"].GetNullableDbValue();
				return _book_date;
			}
			set {
				if (Row != null) Row["book_date"] = value.SetNullableDbValue();
				_book_date = value;
				OnPropertyChanged(new PropertyChangedEventArgs("book_date"));
			}
		}

		public DateTime? caldate {
			get {
				if (Row != null) return (DateTime?)Row["caldate"].GetNullableDbValue();
				return _caldate;
			}
			set {
				if (Row != null) Row["caldate"] = value.SetNullableDbValue();
				_caldate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("caldate"));
			}
		}

		public DateTime? call_back {
			get {
				if (Row != null) return (DateTime?)Row["call_back"].GetNullableDbValue();
				return _call_back;
			}
			set {
				if (Row != null) Row["call_back"] = value.SetNullableDbValue();
				_call_back = value;
				OnPropertyChanged(new PropertyChangedEventArgs("call_back"));
			}
		}

		public bool? callclear {
			get {
				if (Row != null) return (bool?)Row["callclear"].GetNullableDbValue();
				return _callclear;
			}
			set {
				if (Row != null) Row["callclear"] = value.SetNullableDbValue();
				_callclear = value;
				OnPropertyChanged(new PropertyChangedEventArgs("callclear"));
			}
		}

		public string chng_notes {
			get {
				if (Row != null) return (string)Row["chng_notes"].GetNullableDbValue();
				return _chng_notes;
			}
			set {
				if (Row != null) Row["chng_notes"] = value.SetNullableDbValue();
				_chng_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("chng_notes"));
			}
		}

		public bool? comm_able {
			get {
				if (Row != null) return (bool?)Row["comm_able"].GetNullableDbValue();
				return _comm_able;
			}
			set {
				if (Row != null) Row["comm_able"] = value.SetNullableDbValue();
				_comm_able = value;
				OnPropertyChanged(new PropertyChangedEventArgs("comm_able"));
			}
		}

		public decimal? comm_amt {
			get {
				if (Row != null) return (decimal?)Row["comm_amt"].GetNullableDbValue();
				return _comm_amt;
			}
			set {
				if (Row != null) Row["comm_amt"] = value.SetNullableDbValue();
				_comm_amt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("comm_amt"));
			}
		}

		public string comment {
			get {
				if (Row != null) return (string)Row["comment"].GetNullableDbValue();
				return _comment;
			}
			set {
				if (Row != null) Row["comment"] = value.SetNullableDbValue();
				_comment = value;
				OnPropertyChanged(new PropertyChangedEventArgs("comment"));
			}
		}

		public decimal? comp_amt {
			get {
				if (Row != null) return (decimal?)Row["comp_amt"].GetNullableDbValue();
				return _comp_amt;
			}
			set {
				if (Row != null) Row["comp_amt"] = value.SetNullableDbValue();
				_comp_amt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("comp_amt"));
			}
		}

		public string cont_type {
			get {
				if (Row != null) return (string)Row["cont_type"].GetNullableDbValue();
				return _cont_type;
			}
			set {
				if (Row != null) Row["cont_type"] = value.SetNullableDbValue();
				_cont_type = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cont_type"));
			}
		}

		public string corp_notes {
			get {
				if (Row != null) return (string)Row["corp_notes"].GetNullableDbValue();
				return _corp_notes;
			}
			set {
				if (Row != null) Row["corp_notes"] = value.SetNullableDbValue();
				_corp_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("corp_notes"));
			}
		}

		/// <summary>
		/// cus_city is separate from the _cus_cityXt field declared earlier; this property reads
		/// and writes only the cus_city column and the _cus_city field.
		/// </summary>
		public string cus_city {
			get {
				if (Row != null) return (string)Row["cus_city"].GetNullableDbValue();
				return _cus_city;
			}
			set {
				if (Row != null) Row["cus_city"] = value.SetNullableDbValue();
				_cus_city = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cus_city"));
			}
		}

		public string cus_ctry {
			get {
				if (Row != null) return (string)Row["cus_ctry"].GetNullableDbValue();
				return _cus_ctry;
			}
			set {
				if (Row != null) Row["cus_ctry"] = value.SetNullableDbValue();
				_cus_ctry = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cus_ctry"));
			}
		}

		public string cus_fax {
			get {
				if (Row != null) return (string)Row["cus_fax"].GetNullableDbValue();
				return _cus_fax;
			}
			set {
				if (Row != null) Row["cus_fax"] = value.SetNullableDbValue();
				_cus_fax = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cus_fax"));
			}
		}

		public string cus_fnam {
			get {
				if (Row != null) return (string)Row["cus_fnam"].GetNullableDbValue();
				return _cus_fnam;
			}
			set {
				if (Row != null) Row["cus_fnam"] = value.SetNullableDbValue();
				_cus_fnam = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cus_fnam"));
			}
		}

		public string cus_hphn {
			get {
				if (Row != null) return (string)Row["cus_hphn"].GetNullableDbValue();
				return _cus_hphn;
			}
			set {
				if (Row != null) Row["cus_hphn"] = value.SetNullableDbValue();
				_cus_hphn = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cus_hphn"));
			}
		}

		public string cus_lnam {
			get {
				if (Row != null) return (string)Row["cus_lnam"].GetNullableDbValue();
				return _cus_lnam;
			}
			set {
				if (Row != null) Row["cus_lnam"] = value.SetNullableDbValue();
				_cus_lnam = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cus_lnam"));
			}
		}

		public string cus_mi {
			get {
				if (Row != null) return (string)Row["cus_mi"].GetNullableDbValue();
				return _cus_mi;
			}
			set {
				if (Row != null) Row["cus_mi"] = value.SetNullableDbValue();
				_cus_mi = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cus_mi"));
			}
		}

		public string cus_mphn {
			get {
				if (Row != null) return (string)Row["cus_mphn"].GetNullableDbValue();
				return _cus_mphn;
			}
			set {
				if (Row != null) Row["cus_mphn"] = value.SetNullableDbValue();
				_cus_mphn = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cus_mphn"));
			}
		}

		/// <summary>
		/// cus_name keeps the same contract as the properties above. It reads from Row when bound
		/// and from _cus_name otherwise, and its setter updates both before raising PropertyChanged
		/// with the name cus_name.
		/// </summary>
		public string cus_name {
			get {
				if (Row != null) return (string)Row["cus_name"].GetNullableDbValue();
				return _cus_name;
			}
			set {
				if (Row != null) Row["cus_name"] = value.SetNullableDbValue();
				_cus_name = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cus_name"));
			}
		}
	}
}
