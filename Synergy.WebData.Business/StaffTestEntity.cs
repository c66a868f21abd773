/*
 * Holds one staff record as typed properties, each of which reads and writes either the inherited
 * Row or its own private backing field. Every access checks Row first. When a row is attached, the
 * getter passes the column value through mmType.GetNullableDbValue and casts it to the property
 * type. The setter converts through mmType.SetNullableDbValue, writes the column, and then also
 * updates the field. When Row is null, getters return the field and setters update only the field,
 * so an instance can be filled before any row exists. staid is the one non-nullable property and
 * uses its own conversion calls.
 */
namespace Synergy.WebData.Business
{
    using System;

    /// <summary>
    /// Binary serialization covers the backing fields declared below. For an instance to serialize,
    /// the base type ABusinessEntity must also be marked serializable.
    /// </summary>
    [Serializable]
    public class StaffTestEntity : ABusinessEntity
    {
		/// <summary>
		/// Each backing field matches one property and keeps the value last assigned through that
		/// property. A field is read only while Row is null, so values loaded into an attached row
		/// never reach these fields.
		/// </summary>
		private decimal? _addl_rate;
		private string _addr1;
		private string _addr2;
		private bool? _alien;
		private int? _auto_Sched;
		private string _city;
		private string _cityb;
		private string _ctry1;
		private string _ctryb;
		private string _departmt;
		private string _e_mail;
		private string _empl_flag;
		private string _employeeid;
		private string _first;
		private DateTime? _hire_date;
		private int? _init_event;
		private decimal? _init_hours;
		private string _jacket_sz;
		private string _languages;
		private string _last;
		private decimal? _late_rate;
		private string _middle;
		private string _pant_sz;
		private string _phn_ext;
		private bool? _photo;
		/// <summary>
		/// The field keeps whatever array reference the setter received. No copy is made in this
		/// class.
		/// </summary>
		private byte[] _picture;
		private string _profession;
		private string _pwd_key;
		private int? _qty_events;
		private decimal? _qty_hours;
		private string _ref_name;
		private decimal? _ref_rate;
		private string _resume;
		private DateTime? _rev_date;
		private string _rev_period;
		private string _secbadgeno;
		private DateTime? _secexpdate;
		private string _shirt_sz;
		private string _shoe_sz;
		private string _skilllevel;
		private string _skt2_code;
		private string _skt3_code;
		private string _skt4_code;
		private string _skty_code;
		private string _ssn;
		private string _sta_avai;
		private string _sta_clea;
		private decimal? _sta_cpay;
		private DateTime? _sta_create;
		private string _sta_ctrc;
		private string _sta_cuser;
		private DateTime? _sta_dob;
		private DateTime? _sta_edit;
		private string _sta_euser;
		private string _sta_fax;
		private string _sta_gl;
		private string _sta_hphn;
		private bool? _sta_i9;
		private string _sta_mphn;
		private string _sta_name;
		private string _sta_note;
		private bool? _sta_onsalary;
		private string _sta_ophn;
		private string _sta_pict;
		private string _sta_pwd;
		private decimal? _sta_rate;
		private decimal? _sta_rate10;
		private decimal? _sta_rate11;
		private decimal? _sta_rate12;
		private decimal? _sta_rate2;
		private decimal? _sta_rate3;
		private decimal? _sta_rate4;
		private decimal? _sta_rate5;
		private decimal? _sta_rate6;
		private decimal? _sta_rate7;
		private decimal? _sta_rate8;
		private decimal? _sta_rate9;
		private string _sta_sper;
		private string _sta_trms;
		private bool? _sta_web;
		private string _staff_note;
		/// <summary>
		/// This is a plain int, not a nullable one, so a detached instance that was never assigned
		/// reports 0 rather than null.
		/// </summary>
		private int _staid;
		private DateTime? _stalast;
		private string _state;
		private string _stateb;
		/// <summary>
		/// The field holds the array reference last assigned through timestamp_column. Nothing in
		/// this class fills it in any other way.
		/// </summary>
		private byte[] _timestamp_column;
		private DateTime? _tra_date;
		private string _training;
		private string _vest_sz;
		private bool? _w9;
		private string _workstatus;
		private string _zip;

		/// <summary>
		/// Nullable decimal over column "addl_rate". The same row-or-field logic repeats for every
		/// property below except staid.
		/// </summary>
		public decimal? addl_rate
		{
			get
			{
                // Row is checked on every access, so attaching or detaching a row switches the
                // source at once, without copying values between row and field.
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["addl_rate"]));
				else
					return _addl_rate;
			}
			set
			{
                // The row is written before the field. If the row write throws, the field keeps
                // its old value and the exception reaches the caller.
                if (Row != null)
                    Row["addl_rate"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				// The field is updated even while a row is attached. For example, set 12.5 while
				// attached, then detach, and the getter returns 12.5. A value the row loaded
				// itself is never copied into the field.
				_addl_rate = value;
			}
		}
		
		/// <summary>
		/// String column "addr1". The cast to string succeeds for null or a string but throws if
		/// the conversion hands back any other boxed type.
		/// </summary>
		public string addr1
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["addr1"]));
				else
					return _addr1;
			}
			set
			{
                if (Row != null)
                    Row["addr1"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_addr1 = value;
			}
		}
		
		/// <summary>
		/// Column "addr2" is kept apart from "addr1". Detached, it returns the string last
		/// assigned, or null if none was.
		/// </summary>
		public string addr2
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["addr2"]));
				else
					return _addr2;
			}
			set
			{
                if (Row != null)
                    Row["addr2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_addr2 = value;
			}
		}
		
		/// <summary>
		/// Nullable bool over column "alien". Unboxing needs a boxed bool or null, so a numeric
		/// value coming back from the row would throw at the cast.
		/// </summary>
		public bool? alien
		{
			get
			{
                if (Row != null)
                    return (bool?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["alien"]));
				else
					return _alien;
			}
			set
			{
                if (Row != null)
                    Row["alien"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_alien = value;
			}
		}
		
		/// <summary>
		/// The property and its column key use "Auto_Sched" with a capital A, while the field is
		/// _auto_Sched. Only the string literal decides which column is used, so renaming the
		/// property alone changes nothing in the row.
		/// </summary>
		public int? Auto_Sched
		{
			get
			{
                // Unboxing to int? requires a boxed Int32 exactly. A column that yields Int16 or
                // Int64 would throw here.
                if (Row != null)
                    return (int?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Auto_Sched"]));
				else
					return _auto_Sched;
			}
			set
			{
                if (Row != null)
                    Row["Auto_Sched"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_auto_Sched = value;
			}
		}
		
		/// <summary>
		/// String column "city". The property name and the column literal are separate, so both
		/// must change together if the column is renamed.
		/// </summary>
		public string city
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["city"]));
				else
					return _city;
			}
			set
			{
                if (Row != null)
                    Row["city"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_city = value;
			}
		}
		
		/// <summary>
		/// Column "cityb" is stored apart from "city". Setting one never touches the other, in the
		/// row or in the fields.
		/// </summary>
		public string cityb
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["cityb"]));
				else
					return _cityb;
			}
			set
			{
                if (Row != null)
                    Row["cityb"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_cityb = value;
			}
		}
		
		/// <summary>
		/// String column "ctry1". It is paired by name with ctryb below, but the two share no logic
		/// or value.
		/// </summary>
		public string ctry1
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ctry1"]));
				else
					return _ctry1;
			}
			set
			{
                if (Row != null)
                    Row["ctry1"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ctry1 = value;
			}
		}
		
		/// <summary>
		/// Column "ctryb". A null assignment is handed to SetNullableDbValue, and whatever that
		/// returns is what the row cell receives.
		/// </summary>
		public string ctryb
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ctryb"]));
				else
					return _ctryb;
			}
			set
			{
                if (Row != null)
                    Row["ctryb"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ctryb = value;
			}
		}
		
		/// <summary>
		/// Because the getter reads the row on each call, it also reflects edits made to the
		/// "departmt" cell directly rather than through this property.
		/// </summary>
		public string departmt
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["departmt"]));
				else
					return _departmt;
			}
			set
			{
                if (Row != null)
                    Row["departmt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_departmt = value;
			}
		}
		
		/// <summary>
		/// Column "e_mail". This property performs no format check on get or set.
		/// </summary>
		public string e_mail
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["e_mail"]));
				else
					return _e_mail;
			}
			set
			{
                if (Row != null)
                    Row["e_mail"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_e_mail = value;
			}
		}
		
		/// <summary>
		/// Column "empl_flag" is typed string here, not bool, so callers work with text values.
		/// </summary>
		public string empl_flag
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["empl_flag"]));
				else
					return _empl_flag;
			}
			set
			{
                if (Row != null)
                    Row["empl_flag"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_empl_flag = value;
			}
		}
		
		/// <summary>
		/// String column "employeeid", separate from the int staid. Neither property reads or
		/// updates the other.
		/// </summary>
		public string employeeid
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["employeeid"]));
				else
					return _employeeid;
			}
			set
			{
                if (Row != null)
                    Row["employeeid"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_employeeid = value;
			}
		}
		
		/// <summary>
		/// String column "first". The middle and last properties below follow the same pattern,
		/// each with its own column.
		/// </summary>
		public string first
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["first"]));
				else
					return _first;
			}
			set
			{
                if (Row != null)
                    Row["first"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_first = value;
			}
		}
		
		/// <summary>
		/// Nullable DateTime over column "hire_date". The cast needs a boxed DateTime or null, so a
		/// date held as text would throw here.
		/// </summary>
		public DateTime? hire_date
		{
			get
			{
                if (Row != null)
                    return (DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["hire_date"]));
				else
					return _hire_date;
			}
			set
			{
                if (Row != null)
                    Row["hire_date"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_hire_date = value;
			}
		}
		
		/// <summary>
		/// Nullable int over column "init_event". Detached, it returns null until assigned, never
		/// 0.
		/// </summary>
		public int? init_event
		{
			get
			{
                if (Row != null)
                    return (int?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["init_event"]));
				else
					return _init_event;
			}
			set
			{
                if (Row != null)
                    Row["init_event"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_init_event = value;
			}
		}
		
		/// <summary>
		/// Nullable decimal over column "init_hours". The value passes through with no rounding or
		/// range check in this property.
		/// </summary>
		public decimal? init_hours
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["init_hours"]));
				else
					return _init_hours;
			}
			set
			{
                if (Row != null)
                    Row["init_hours"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_init_hours = value;
			}
		}
		
		/// <summary>
		/// String column "jacket_sz". The size properties for pants, shirt, shoes and vest are
		/// separate columns with identical logic.
		/// </summary>
		public string jacket_sz
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["jacket_sz"]));
				else
					return _jacket_sz;
			}
			set
			{
                if (Row != null)
                    Row["jacket_sz"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_jacket_sz = value;
			}
		}
		
		/// <summary>
		/// Column "languages" is one string. This property does no splitting or parsing of its
		/// contents.
		/// </summary>
		public string languages
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["languages"]));
				else
					return _languages;
			}
			set
			{
                if (Row != null)
                    Row["languages"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_languages = value;
			}
		}
		
		/// <summary>
		/// String column "last". Read while detached, it returns only what was assigned through
		/// this setter on this instance.
		/// </summary>
		public string last
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["last"]));
				else
					return _last;
			}
			set
			{
                if (Row != null)
                    Row["last"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_last = value;
			}
		}
		
		/// <summary>
		/// Nullable decimal over column "late_rate". Null and 0 stay distinct: a detached new
		/// instance reports null, not 0.
		/// </summary>
		public decimal? late_rate
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["late_rate"]));
				else
					return _late_rate;
			}
			set
			{
                if (Row != null)
                    Row["late_rate"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_late_rate = value;
			}
		}
		
		/// <summary>
		/// String column "middle". For an attached row, the result depends on how
		/// GetNullableDbValue maps the cell before the string cast.
		/// </summary>
		public string middle
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["middle"]));
				else
					return _middle;
			}
			set
			{
                if (Row != null)
                    Row["middle"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_middle = value;
			}
		}
		
		/// <summary>
		/// String column "pant_sz", with the same logic as the other size columns.
		/// </summary>
		public string pant_sz
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pant_sz"]));
				else
					return _pant_sz;
			}
			set
			{
                if (Row != null)
                    Row["pant_sz"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_pant_sz = value;
			}
		}
		
		/// <summary>
		/// String column "phn_ext". This property performs no numeric conversion, so the text is
		/// handled as given.
		/// </summary>
		public string phn_ext
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["phn_ext"]));
				else
					return _phn_ext;
			}
			set
			{
                if (Row != null)
                    Row["phn_ext"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_phn_ext = value;
			}
		}
		
		/// <summary>
		/// Nullable bool over column "photo". It is separate from the picture bytes and the
		/// sta_pict string, and setting one does not change the others.
		/// </summary>
		public bool? photo
		{
			get
			{
                if (Row != null)
                    return (bool?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["photo"]));
				else
					return _photo;
			}
			set
			{
                if (Row != null)
                    Row["photo"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_photo = value;
			}
		}
		
		/// <summary>
		/// Byte array over column "picture". The setter keeps the caller's array reference in
		/// _picture, so later changes to that array show through the detached getter.
		/// </summary>
		public byte[] picture
		{
			get
			{
                // Casting to byte[] succeeds for null or a byte array. Any other object returned
                // here would throw InvalidCastException.
                if (Row != null)
                    return (byte[])(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["picture"]));
				else
					return _picture;
			}
			set
			{
                if (Row != null)
                    Row["picture"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_picture = value;
			}
		}
		
		/// <summary>
		/// String column "profession". There is no validation against a list of values in this
		/// class.
		/// </summary>
		public string profession
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["profession"]));
				else
					return _profession;
			}
			set
			{
                if (Row != null)
                    Row["profession"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_profession = value;
			}
		}
		
		/// <summary>
		/// String column "pwd_key". This property passes the value through without any
		/// transformation of its own.
		/// </summary>
		public string pwd_key
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pwd_key"]));
				else
					return _pwd_key;
			}
			set
			{
                if (Row != null)
                    Row["pwd_key"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_pwd_key = value;
			}
		}
		
		/// <summary>
		/// Nullable int over column "qty_events". Nothing here increments or totals it, so callers
		/// assign the whole count.
		/// </summary>
		public int? qty_events
		{
			get
			{
                if (Row != null)
                    return (int?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["qty_events"]));
				else
					return _qty_events;
			}
			set
			{
                if (Row != null)
                    Row["qty_events"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_qty_events = value;
			}
		}
		
		/// <summary>
		/// Nullable decimal over column "qty_hours". Like init_hours, it is its own column, and
		/// this class draws no link between the two.
		/// </summary>
		public decimal? qty_hours
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["qty_hours"]));
				else
					return _qty_hours;
			}
			set
			{
                if (Row != null)
                    Row["qty_hours"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_qty_hours = value;
			}
		}
		
		/// <summary>
		/// String column "ref_name". It is read and written independently of ref_rate.
		/// </summary>
		public string ref_name
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ref_name"]));
				else
					return _ref_name;
			}
			set
			{
                if (Row != null)
                    Row["ref_name"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ref_name = value;
			}
		}
		
		/// <summary>
		/// Nullable decimal over column "ref_rate". The same unboxing rule applies: the row value
		/// must come back as decimal or null.
		/// </summary>
		public decimal? ref_rate
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ref_rate"]));
				else
					return _ref_rate;
			}
			set
			{
                if (Row != null)
                    Row["ref_rate"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ref_rate = value;
			}
		}
		
		/// <summary>
		/// String column "resume". The full text is returned on every read, with no truncation in
		/// this property.
		/// </summary>
		public string resume
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["resume"]));
				else
					return _resume;
			}
			set
			{
                if (Row != null)
                    Row["resume"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_resume = value;
			}
		}
		
		/// <summary>
		/// Nullable DateTime over column "rev_date". Detached, it is null until assigned.
		/// </summary>
		public DateTime? rev_date
		{
			get
			{
                if (Row != null)
                    return (DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rev_date"]));
				else
					return _rev_date;
			}
			set
			{
                if (Row != null)
                    Row["rev_date"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_rev_date = value;
			}
		}
		
		/// <summary>
		/// Column "rev_period" is a string, not a number or TimeSpan, and nothing here relates it
		/// to rev_date.
		/// </summary>
		public string rev_period
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rev_period"]));
				else
					return _rev_period;
			}
			set
			{
                if (Row != null)
                    Row["rev_period"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_rev_period = value;
			}
		}
		
		/// <summary>
		/// String column "secbadgeno". It is independent of secexpdate below.
		/// </summary>
		public string secbadgeno
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["secbadgeno"]));
				else
					return _secbadgeno;
			}
			set
			{
                if (Row != null)
                    Row["secbadgeno"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_secbadgeno = value;
			}
		}
		
		/// <summary>
		/// Nullable DateTime over column "secexpdate". This property makes no comparison with the
		/// current date.
		/// </summary>
		public DateTime? secexpdate
		{
			get
			{
                if (Row != null)
                    return (DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["secexpdate"]));
				else
					return _secexpdate;
			}
			set
			{
                if (Row != null)
                    Row["secexpdate"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_secexpdate = value;
			}
		}
		
		/// <summary>
		/// String column "shirt_sz", with the same logic as the other size columns.
		/// </summary>
		public string shirt_sz
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["shirt_sz"]));
				else
					return _shirt_sz;
			}
			set
			{
                if (Row != null)
                    Row["shirt_sz"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shirt_sz = value;
			}
		}
		
		/// <summary>
		/// String column "shoe_sz". The size is kept as text, not as a number.
		/// </summary>
		public string shoe_sz
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["shoe_sz"]));
				else
					return _shoe_sz;
			}
			set
			{
                if (Row != null)
                    Row["shoe_sz"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shoe_sz = value;
			}
		}
		
		/// <summary>
		/// Column "skilllevel" is a string, so any comparison of levels by callers is a text
		/// comparison.
		/// </summary>
		public string skilllevel
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["skilllevel"]));
				else
					return _skilllevel;
			}
			set
			{
                if (Row != null)
                    Row["skilllevel"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_skilllevel = value;
			}
		}
		
		/// <summary>
		/// skty_code, skt2_code, skt3_code and skt4_code are four separate string columns with the
		/// same logic. They are declared in text order, so skty_code comes last.
		/// </summary>
		public string skt2_code
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["skt2_code"]));
				else
					return _skt2_code;
			}
			set
			{
                if (Row != null)
                    Row["skt2_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_skt2_code = value;
			}
		}
		
		/// <summary>
		/// String column "skt3_code". Setting it leaves the other code columns unchanged.
		/// </summary>
		public string skt3_code
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["skt3_code"]));
				else
					return _skt3_code;
			}
			set
			{
                if (Row != null)
                    Row["skt3_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_skt3_code = value;
			}
		}
		
		/// <summary>
		/// String column "skt4_code", with the same row-or-field switch as its siblings.
		/// </summary>
		public string skt4_code
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["skt4_code"]));
				else
					return _skt4_code;
			}
			set
			{
                if (Row != null)
                    Row["skt4_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_skt4_code = value;
			}
		}
		
		/// <summary>
		/// String column "skty_code". It is read from the row on each access while attached.
		/// </summary>
		public string skty_code
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["skty_code"]));
				else
					return _skty_code;
			}
			set
			{
                if (Row != null)
                    Row["skty_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_skty_code = value;
			}
		}
		
		/// <summary>
		/// String column "ssn". This property applies no masking or formatting on get or set.
		/// </summary>
		public string ssn
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ssn"]));
				else
					return _ssn;
			}
			set
			{
                if (Row != null)
                    Row["ssn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ssn = value;
			}
		}
		
		/// <summary>
		/// String column "sta_avai". The value passes straight through the shared conversion calls.
		/// </summary>
		public string sta_avai
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_avai"]));
				else
					return _sta_avai;
			}
			set
			{
                if (Row != null)
                    Row["sta_avai"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_avai = value;
			}
		}
		
		/// <summary>
		/// String column "sta_clea". Detached, it holds only what was assigned on this instance.
		/// </summary>
		public string sta_clea
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_clea"]));
				else
					return _sta_clea;
			}
			set
			{
                if (Row != null)
                    Row["sta_clea"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_clea = value;
			}
		}
		
		/// <summary>
		/// Nullable decimal over column "sta_cpay". It is unrelated in code to sta_rate and the
		/// other rate columns.
		/// </summary>
		public decimal? sta_cpay
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_cpay"]));
				else
					return _sta_cpay;
			}
			set
			{
                if (Row != null)
                    Row["sta_cpay"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_cpay = value;
			}
		}
		
		/// <summary>
		/// Nullable DateTime over column "sta_create". Nothing here stamps it automatically, so it
		/// holds only what the row or a caller supplies.
		/// </summary>
		public DateTime? sta_create
		{
			get
			{
                if (Row != null)
                    return (DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_create"]));
				else
					return _sta_create;
			}
			set
			{
                if (Row != null)
                    Row["sta_create"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_create = value;
			}
		}
		
		/// <summary>
		/// String column "sta_ctrc". It uses the same nullable conversion as the other strings.
		/// </summary>
		public string sta_ctrc
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_ctrc"]));
				else
					return _sta_ctrc;
			}
			set
			{
                if (Row != null)
                    Row["sta_ctrc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_ctrc = value;
			}
		}
		
		/// <summary>
		/// String column "sta_cuser". Like sta_create, this class never fills it automatically.
		/// </summary>
		public string sta_cuser
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_cuser"]));
				else
					return _sta_cuser;
			}
			set
			{
                if (Row != null)
                    Row["sta_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_cuser = value;
			}
		}
		
		/// <summary>
		/// Nullable DateTime over column "sta_dob". No age or range check is made in this property.
		/// </summary>
		public DateTime? sta_dob
		{
			get
			{
                if (Row != null)
                    return (DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_dob"]));
				else
					return _sta_dob;
			}
			set
			{
                if (Row != null)
                    Row["sta_dob"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_dob = value;
			}
		}
		
		/// <summary>
		/// Nullable DateTime over column "sta_edit". Setting other properties leaves this column
		/// unchanged.
		/// </summary>
		public DateTime? sta_edit
		{
			get
			{
                if (Row != null)
                    return (DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_edit"]));
				else
					return _sta_edit;
			}
			set
			{
                if (Row != null)
                    Row["sta_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_edit = value;
			}
		}
		
		/// <summary>
		/// String column "sta_euser". No property in this class writes it as a side effect.
		/// </summary>
		public string sta_euser
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_euser"]));
				else
					return _sta_euser;
			}
			set
			{
                if (Row != null)
                    Row["sta_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_euser = value;
			}
		}
		
		/// <summary>
		/// String column "sta_fax". The phone-style columns are all separate strings with no shared
		/// formatting.
		/// </summary>
		public string sta_fax
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_fax"]));
				else
					return _sta_fax;
			}
			set
			{
                if (Row != null)
                    Row["sta_fax"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_fax = value;
			}
		}
		
		/// <summary>
		/// String column "sta_gl". It is kept as text and passed through unchanged.
		/// </summary>
		public string sta_gl
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_gl"]));
				else
					return _sta_gl;
			}
			set
			{
                if (Row != null)
                    Row["sta_gl"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_gl = value;
			}
		}
		
		/// <summary>
		/// String column "sta_hphn". It is independent of sta_mphn and sta_ophn.
		/// </summary>
		public string sta_hphn
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_hphn"]));
				else
					return _sta_hphn;
			}
			set
			{
                if (Row != null)
                    Row["sta_hphn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_hphn = value;
			}
		}
		
		/// <summary>
		/// Nullable bool over column "sta_i9". The row value must unbox to bool or be null.
		/// </summary>
		public bool? sta_i9
		{
			get
			{
                if (Row != null)
                    return (bool?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_i9"]));
				else
					return _sta_i9;
			}
			set
			{
                if (Row != null)
                    Row["sta_i9"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_i9 = value;
			}
		}
		
		/// <summary>
		/// String column "sta_mphn". It is stored separately from the other phone columns.
		/// </summary>
		public string sta_mphn
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_mphn"]));
				else
					return _sta_mphn;
			}
			set
			{
                if (Row != null)
                    Row["sta_mphn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_mphn = value;
			}
		}
		
		/// <summary>
		/// String column "sta_name", independent of first, middle and last. Setting those does not
		/// rebuild this value.
		/// </summary>
		public string sta_name
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_name"]));
				else
					return _sta_name;
			}
			set
			{
                if (Row != null)
                    Row["sta_name"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_name = value;
			}
		}
		
		/// <summary>
		/// String column "sta_note". It is a separate column from staff_note further down.
		/// </summary>
		public string sta_note
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_note"]));
				else
					return _sta_note;
			}
			set
			{
                if (Row != null)
                    Row["sta_note"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_note = value;
			}
		}
		
		/// <summary>
		/// Nullable bool over column "sta_onsalary". Null, true and false are the three states it
		/// can report.
		/// </summary>
		public bool? sta_onsalary
		{
			get
			{
                if (Row != null)
                    return (bool?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_onsalary"]));
				else
					return _sta_onsalary;
			}
			set
			{
                if (Row != null)
                    Row["sta_onsalary"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_onsalary = value;
			}
		}
		
		/// <summary>
		/// String column "sta_ophn". It follows the same logic as sta_hphn and sta_mphn.
		/// </summary>
		public string sta_ophn
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_ophn"]));
				else
					return _sta_ophn;
			}
			set
			{
                if (Row != null)
                    Row["sta_ophn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_ophn = value;
			}
		}
		
		/// <summary>
		/// String column "sta_pict". It is text and is unrelated in code to the picture byte array.
		/// </summary>
		public string sta_pict
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_pict"]));
				else
					return _sta_pict;
			}
			set
			{
                if (Row != null)
                    Row["sta_pict"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_pict = value;
			}
		}
		
		/// <summary>
		/// String column "sta_pwd". This property passes the value through as is, with no
		/// transformation of its own.
		/// </summary>
		public string sta_pwd
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_pwd"]));
				else
					return _sta_pwd;
			}
			set
			{
                if (Row != null)
                    Row["sta_pwd"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_pwd = value;
			}
		}
		
		/// <summary>
		/// sta_rate and sta_rate2 through sta_rate12 are twelve independent nullable decimal
		/// columns. They are declared in text order, so sta_rate10 through sta_rate12 come before
		/// sta_rate2.
		/// </summary>
		public decimal? sta_rate
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate"]));
				else
					return _sta_rate;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate10". Changing it does not affect any other rate column.
		/// </summary>
		public decimal? sta_rate10
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate10"]));
				else
					return _sta_rate10;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate10"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate10 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate11". It has the same decimal unboxing rule as sta_rate.
		/// </summary>
		public decimal? sta_rate11
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate11"]));
				else
					return _sta_rate11;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate11"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate11 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate12" is the highest-numbered rate column.
		/// </summary>
		public decimal? sta_rate12
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate12"]));
				else
					return _sta_rate12;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate12"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate12 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate2" is the first numbered rate after the unnumbered sta_rate.
		/// </summary>
		public decimal? sta_rate2
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate2"]));
				else
					return _sta_rate2;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate2 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate3". Detached, it is null until assigned.
		/// </summary>
		public decimal? sta_rate3
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate3"]));
				else
					return _sta_rate3;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate3"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate3 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate4", with the same row-or-field switch.
		/// </summary>
		public decimal? sta_rate4
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate4"]));
				else
					return _sta_rate4;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate4"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate4 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate5". Its value passes through with no rounding here.
		/// </summary>
		public decimal? sta_rate5
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate5"]));
				else
					return _sta_rate5;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate5"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate5 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate6". It is a separate cell from every other rate column.
		/// </summary>
		public decimal? sta_rate6
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate6"]));
				else
					return _sta_rate6;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate6"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate6 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate7". It uses the same nullable decimal conversion.
		/// </summary>
		public decimal? sta_rate7
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate7"]));
				else
					return _sta_rate7;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate7"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate7 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate8". It is read from the row on each access while attached.
		/// </summary>
		public decimal? sta_rate8
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate8"]));
				else
					return _sta_rate8;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate8"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate8 = value;
			}
		}
		
		/// <summary>
		/// Column "sta_rate9" is declared last in the series because of text ordering.
		/// </summary>
		public decimal? sta_rate9
		{
			get
			{
                if (Row != null)
                    return (decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_rate9"]));
				else
					return _sta_rate9;
			}
			set
			{
                if (Row != null)
                    Row["sta_rate9"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_rate9 = value;
			}
		}
		
		/// <summary>
		/// String column "sta_sper". It passes straight through the shared conversion calls.
		/// </summary>
		public string sta_sper
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_sper"]));
				else
					return _sta_sper;
			}
			set
			{
                if (Row != null)
                    Row["sta_sper"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_sper = value;
			}
		}
		
		/// <summary>
		/// String column "sta_trms". It is kept as text with no lookup in this class.
		/// </summary>
		public string sta_trms
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_trms"]));
				else
					return _sta_trms;
			}
			set
			{
                if (Row != null)
                    Row["sta_trms"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_trms = value;
			}
		}
		
		/// <summary>
		/// Nullable bool over column "sta_web". A detached new instance reports null, not false.
		/// </summary>
		public bool? sta_web
		{
			get
			{
                if (Row != null)
                    return (bool?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_web"]));
				else
					return _sta_web;
			}
			set
			{
                if (Row != null)
                    Row["sta_web"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_sta_web = value;
			}
		}
		
		/// <summary>
		/// String column "staff_note". It is distinct from sta_note, and neither property copies
		/// into the other.
		/// </summary>
		public string staff_note
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["staff_note"]));
				else
					return _staff_note;
			}
			set
			{
                if (Row != null)
                    Row["staff_note"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_staff_note = value;
			}
		}
		
		/// <summary>
		/// staid is the only non-nullable property. Its getter uses GetNonNullableDbValue with the
		/// type name "System.Int32", and its setter writes the int straight into the row without
		/// SetNullableDbValue.
		/// </summary>
		public int staid
		{
			get
			{
                // This cast unboxes to int, so the result must be a boxed Int32. A null result
                // would throw NullReferenceException here.
                if (Row != null)
                    return (int)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["staid"], "System.Int32"));
				else
					return _staid;
			}
			set
			{
                if (Row != null)
                    Row["staid"] = value;
				_staid = value;
			}
		}
		
		/// <summary>
		/// Nullable DateTime over column "stalast". No automatic update happens here.
		/// </summary>
		public DateTime? stalast
		{
			get
			{
                if (Row != null)
                    return (DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["stalast"]));
				else
					return _stalast;
			}
			set
			{
                if (Row != null)
                    Row["stalast"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_stalast = value;
			}
		}
		
		/// <summary>
		/// String column "state". It is independent of stateb, just as city is independent of
		/// cityb.
		/// </summary>
		public string state
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["state"]));
				else
					return _state;
			}
			set
			{
                if (Row != null)
                    Row["state"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_state = value;
			}
		}
		
		/// <summary>
		/// String column "stateb". Setting it leaves "state" untouched.
		/// </summary>
		public string stateb
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["stateb"]));
				else
					return _stateb;
			}
			set
			{
                if (Row != null)
                    Row["stateb"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_stateb = value;
			}
		}
		
		/// <summary>
		/// Byte array over column "timestamp_column". It is written through SetNullableDbValue like
		/// any other column, and this class neither generates nor compares it.
		/// </summary>
		public byte[] timestamp_column
		{
			get
			{
                if (Row != null)
                    return (byte[])(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["timestamp_column"]));
				else
					return _timestamp_column;
			}
			set
			{
                // An assignment here replaces the row's cell like any other setter, so whatever
                // the caller passes becomes the stored value.
                if (Row != null)
                    Row["timestamp_column"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_timestamp_column = value;
			}
		}
		
		/// <summary>
		/// Nullable DateTime over column "tra_date". It is unrelated in code to the training text.
		/// </summary>
		public DateTime? tra_date
		{
			get
			{
                if (Row != null)
                    return (DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["tra_date"]));
				else
					return _tra_date;
			}
			set
			{
                if (Row != null)
                    Row["tra_date"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_tra_date = value;
			}
		}
		
		/// <summary>
		/// String column "training". This property does no parsing of the text.
		/// </summary>
		public string training
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["training"]));
				else
					return _training;
			}
			set
			{
                if (Row != null)
                    Row["training"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_training = value;
			}
		}
		
		/// <summary>
		/// String column "vest_sz", the last of the size columns.
		/// </summary>
		public string vest_sz
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["vest_sz"]));
				else
					return _vest_sz;
			}
			set
			{
                if (Row != null)
                    Row["vest_sz"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_vest_sz = value;
			}
		}
		
		/// <summary>
		/// Nullable bool over column "w9". It has the same bool unboxing rule as the other flags.
		/// </summary>
		public bool? w9
		{
			get
			{
                if (Row != null)
                    return (bool?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["w9"]));
				else
					return _w9;
			}
			set
			{
                if (Row != null)
                    Row["w9"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_w9 = value;
			}
		}
		
		/// <summary>
		/// String column "workstatus". It is text, not an enum, so any string is accepted here.
		/// </summary>
		public string workstatus
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["workstatus"]));
				else
					return _workstatus;
			}
			set
			{
                if (Row != null)
                    Row["workstatus"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_workstatus = value;
			}
		}
		
		/// <summary>
		/// String column "zip". It is kept as text, with no numeric conversion in this property.
		/// </summary>
		public string zip
		{
			get
			{
                if (Row != null)
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["zip"]));
				else
					return _zip;
			}
			set
			{
                // As with every other setter, the row cell is written before the field below it.
                if (Row != null)
                    Row["zip"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				// This is the last field update. After it, both the row and the field hold the new
				// value, and a later detach keeps it readable.
				_zip = value;
			}
		}
    }
}
