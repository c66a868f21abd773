/*
 * Holds one record's values as a bindable entity whose properties are backed either by an attached
 * row or by private fields. Every getter reads the named column from this.Row when a row is
 * attached and otherwise returns its own backing field. Every setter writes the row first when one
 * exists, then always updates the backing field, then raises a change notification carrying the
 * property's name. Nullable and reference-typed properties go through mmType.GetNullableDbValue
 * and SetNullableDbValue, while the decimal and int properties use GetNonNullableDbValue with a
 * type name and assign the row directly. Row and OnPropertyChanged come from ABusinessEntity.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// The attribute lets the runtime serializer capture the instance fields of this class, so the
	/// private backing fields below travel with a serialized entity; whatever the base class does
	/// with Row is decided there.
	/// </summary>
	[Serializable]
	public class EventFoodDepartmentEntity : ABusinessEntity
	{
		#region Entity properties

		/// <summary>
		/// Backing field used by the getter only while no row is attached; the setter keeps it in
		/// step even when a row exists, so it holds the last value assigned through the property,
		/// not changes made to the row directly.
		/// </summary>
		private System.Nullable<bool> _bud_prob;
		/// <summary>
		/// Each property in this class follows the same read-row-or-field and write-row-then-field
		/// pattern; the column name string, the field and the notified name must all match the
		/// property for the pattern to stay consistent.
		/// </summary>
		public System.Nullable<bool> bud_prob
		{
			// The attached row always wins over the field: once Row is non-null, a value assigned
			// before attachment is no longer visible here unless the row already holds it.
			get
			{
				// Casting the returned object to a nullable bool yields null for a null reference
				// and the value for a boxed bool, so a missing value reads as null rather than
				// false.
				if(this.Row != null)
					return (System.Nullable<bool>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bud_prob"]);
				// Reached only when no row is attached, for example on an entity built in memory
				// before it is bound to data.
				return _bud_prob;
			}
			// The order of steps matters: the row is written first, so if that write throws, the
			// field is left unchanged and no notification is raised.
			set 
			{ 
				// The value is passed through SetNullableDbValue before being stored, unlike the
				// non-nullable properties further down, which assign the raw value.
				if(this.Row != null) 
					this.Row["bud_prob"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				// Updated whether or not a row exists, so detaching the row later still leaves the
				// property returning the last assigned value.
				_bud_prob = value; 
				// Raised on every assignment, even when the new value equals the old one; handlers
				// that read the property at this point already see the new value, because the row
				// and the field were both written first.
				this.OnPropertyChanged(new PropertyChangedEventArgs("bud_prob")); 
			}
		}

		/// <summary>
		/// Nullable bool like bud_prob: a null stored here reads back as null, and only a boxed
		/// bool from the row unboxes to true or false.
		/// </summary>
		private System.Nullable<bool> _closed;
		public System.Nullable<bool> closed
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<bool>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["closed"]);
				return _closed;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["closed"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_closed = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("closed")); 
			}
		}

		/// <summary>
		/// Nullable decimal; the cast in the getter succeeds only if GetNullableDbValue returns
		/// null or a boxed decimal, and any other boxed numeric type would throw
		/// InvalidCastException at the unboxing step.
		/// </summary>
		private System.Nullable<decimal> _csi_code;
		public System.Nullable<decimal> csi_code
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["csi_code"]);
				return _csi_code;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["csi_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_csi_code = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("csi_code")); 
			}
		}

		/// <summary>
		/// Nullable int; same rule as above, the returned object must be null or a boxed int for
		/// the cast to succeed.
		/// </summary>
		private System.Nullable<int> _cusid;
		public System.Nullable<int> cusid
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<int>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["cusid"]);
				return _cusid;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["cusid"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_cusid = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("cusid")); 
			}
		}

		/// <summary>
		/// Nullable DateTime; a null stored in the row reads back as null instead of
		/// DateTime.MinValue because the cast targets the nullable type.
		/// </summary>
		private System.Nullable<DateTime> _deliv_date;
		public System.Nullable<DateTime> deliv_date
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<DateTime>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["deliv_date"]);
				return _deliv_date;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["deliv_date"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_deliv_date = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("deliv_date")); 
			}
		}

		private System.Nullable<bool> _diet_prob;
		public System.Nullable<bool> diet_prob
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<bool>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["diet_prob"]);
				return _diet_prob;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["diet_prob"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_diet_prob = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("diet_prob")); 
			}
		}

		/// <summary>
		/// String property; casting a null reference to string gives null, while a non-string
		/// object from the row would throw InvalidCastException.
		/// </summary>
		private string _evt_code;
		public string evt_code
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["evt_code"]);
				return _evt_code;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["evt_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_evt_code = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("evt_code")); 
			}
		}

		private System.Nullable<decimal> _markup;
		public System.Nullable<decimal> markup
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["markup"]);
				return _markup;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["markup"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_markup = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("markup")); 
			}
		}

		private System.Nullable<DateTime> _meal_date;
		public System.Nullable<DateTime> meal_date
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<DateTime>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["meal_date"]);
				return _meal_date;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["meal_date"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_meal_date = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("meal_date")); 
			}
		}

		private string _men_bap;
		public string men_bap
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_bap"]);
				return _men_bap;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_bap"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_bap = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_bap")); 
			}
		}

		private string _men_bhr;
		public string men_bhr
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_bhr"]);
				return _men_bhr;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_bhr"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_bhr = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_bhr")); 
			}
		}

		private string _men_bmin;
		public string men_bmin
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_bmin"]);
				return _men_bmin;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_bmin"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_bmin = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_bmin")); 
			}
		}

		private string _men_desc;
		public string men_desc
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_desc"]);
				return _men_desc;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_desc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_desc = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_desc")); 
			}
		}

		private string _men_eap;
		public string men_eap
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_eap"]);
				return _men_eap;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_eap"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_eap = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_eap")); 
			}
		}

		private string _men_ehr;
		public string men_ehr
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_ehr"]);
				return _men_ehr;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_ehr"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_ehr = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_ehr")); 
			}
		}

		private string _men_emin;
		public string men_emin
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_emin"]);
				return _men_emin;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_emin"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_emin = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_emin")); 
			}
		}

		/// <summary>
		/// Nullable decimal, kept separate from the non-nullable decimals that follow, which use a
		/// different read and write path.
		/// </summary>
		private System.Nullable<decimal> _men_fixed;
		public System.Nullable<decimal> men_fixed
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_fixed"]);
				return _men_fixed;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_fixed"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_fixed = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_fixed")); 
			}
		}

		/// <summary>
		/// Non-nullable decimal: when no row is attached and nothing has been assigned, the field's
		/// default makes the getter return 0.
		/// </summary>
		private decimal _men_gcos;
		public decimal men_gcos
		{
			get
			{
				if(this.Row != null)
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["men_gcos"], "System.Decimal");
				return _men_gcos;
			}
			set 
			{ 
				// The value is stored in the row as is, without SetNullableDbValue, since a
				// decimal can never be null.
				if(this.Row != null) 
					this.Row["men_gcos"] = value;
				_men_gcos = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_gcos")); 
			}
		}

		/// <summary>
		/// Same non-nullable decimal pattern as men_gcos, with its own column name and notification
		/// name.
		/// </summary>
		private decimal _men_ggrs;
		public decimal men_ggrs
		{
			get
			{
				if(this.Row != null)
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["men_ggrs"], "System.Decimal");
				return _men_ggrs;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_ggrs"] = value;
				_men_ggrs = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_ggrs")); 
			}
		}

		private decimal _men_gpct;
		public decimal men_gpct
		{
			get
			{
				if(this.Row != null)
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["men_gpct"], "System.Decimal");
				return _men_gpct;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_gpct"] = value;
				_men_gpct = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_gpct")); 
			}
		}

		private decimal _men_gsel;
		public decimal men_gsel
		{
			get
			{
				if(this.Row != null)
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["men_gsel"], "System.Decimal");
				return _men_gsel;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_gsel"] = value;
				_men_gsel = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_gsel")); 
			}
		}

		private string _men_note;
		public string men_note
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_note"]);
				return _men_note;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_note"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_note = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_note")); 
			}
		}

		private System.Nullable<decimal> _men_serv;
		public System.Nullable<decimal> men_serv
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["men_serv"]);
				return _men_serv;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_serv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_men_serv = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_serv")); 
			}
		}

		/// <summary>
		/// Same non-nullable decimal pattern; an unassigned, unattached entity reports 0 here too.
		/// </summary>
		private decimal _men_tcos;
		public decimal men_tcos
		{
			get
			{
				if(this.Row != null)
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["men_tcos"], "System.Decimal");
				return _men_tcos;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_tcos"] = value;
				_men_tcos = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_tcos")); 
			}
		}

		private decimal _men_tgrs;
		public decimal men_tgrs
		{
			get
			{
				if(this.Row != null)
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["men_tgrs"], "System.Decimal");
				return _men_tgrs;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_tgrs"] = value;
				_men_tgrs = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_tgrs")); 
			}
		}

		private decimal _men_tpct;
		public decimal men_tpct
		{
			get
			{
				if(this.Row != null)
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["men_tpct"], "System.Decimal");
				return _men_tpct;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_tpct"] = value;
				_men_tpct = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_tpct")); 
			}
		}

		private decimal _men_tsel;
		public decimal men_tsel
		{
			get
			{
				if(this.Row != null)
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["men_tsel"], "System.Decimal");
				return _men_tsel;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["men_tsel"] = value;
				_men_tsel = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("men_tsel")); 
			}
		}

		private string _mendesc;
		public string mendesc
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["mendesc"]);
				return _mendesc;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["mendesc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_mendesc = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("mendesc")); 
			}
		}

		/// <summary>
		/// Non-nullable int read with the type name "System.Int32"; the cast to int succeeds only
		/// for a boxed int, so a boxed long or decimal from the row would throw.
		/// </summary>
		private int _menid;
		public int menid
		{
			get
			{
				if(this.Row != null)
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["menid"], "System.Int32");
				return _menid;
			}
			set 
			{ 
				// As with the decimals, the int is boxed straight into the row with no null
				// conversion.
				if(this.Row != null) 
					this.Row["menid"] = value;
				_menid = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("menid")); 
			}
		}

		private string _mlt_code;
		public string mlt_code
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["mlt_code"]);
				return _mlt_code;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["mlt_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_mlt_code = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("mlt_code")); 
			}
		}

		private System.Nullable<bool> _nut_prob;
		public System.Nullable<bool> nut_prob
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<bool>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["nut_prob"]);
				return _nut_prob;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["nut_prob"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_nut_prob = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("nut_prob")); 
			}
		}

		private string _port_size;
		public string port_size
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["port_size"]);
				return _port_size;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["port_size"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_port_size = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("port_size")); 
			}
		}

		private System.Nullable<decimal> _req_guests;
		public System.Nullable<decimal> req_guests
		{
			get
			{
				if(this.Row != null)
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["req_guests"]);
				return _req_guests;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["req_guests"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_req_guests = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("req_guests")); 
			}
		}

		/// <summary>
		/// Non-nullable int following the same path as menid; an unattached entity with no
		/// assignment reports 0.
		/// </summary>
		private int _sme_pk;
		public int sme_pk
		{
			get
			{
				if(this.Row != null)
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["sme_pk"], "System.Int32");
				return _sme_pk;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["sme_pk"] = value;
				_sme_pk = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("sme_pk")); 
			}
		}

		/// <summary>
		/// The field keeps the same array reference the caller passed, so later changes to that
		/// array's contents show through the getter while no row is attached.
		/// </summary>
		private byte[] _timestamp_column;
		public byte[] timestamp_column
		{
			get
			{
				// Casting a null reference to byte[] gives null, so an empty column reads as a
				// null array, not a zero-length one.
				if(this.Row != null)
					return (byte[]) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["timestamp_column"]);
				return _timestamp_column;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["timestamp_column"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_timestamp_column = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column")); 
			}
		}

		/// <summary>
		/// String property on the nullable path; assigning null passes through SetNullableDbValue
		/// before reaching the row.
		/// </summary>
		private string _warning;
		public string warning
		{
			get
			{
				if(this.Row != null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["warning"]);
				return _warning;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["warning"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_warning = value; 
				this.OnPropertyChanged(new PropertyChangedEventArgs("warning")); 
			}
		}

		/// <summary>
		/// Nullable decimal; like the other nullable properties, null survives a round trip through
		/// the field, and through the row only as far as GetNullableDbValue returns it.
		/// </summary>
		private System.Nullable<decimal> _weekday;
		public System.Nullable<decimal> weekday
		{
			get
			{
				// The cast requires a boxed decimal or null from GetNullableDbValue; a value
				// stored in the row as another numeric type would fail here.
				if(this.Row != null)
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["weekday"]);
				return _weekday;
			}
			set 
			{ 
				if(this.Row != null) 
					this.Row["weekday"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_weekday = value; 
				// As in every setter, the notification name is a literal; renaming the property
				// without changing this string would leave bound listeners watching a name that
				// never changes.
				this.OnPropertyChanged(new PropertyChangedEventArgs("weekday")); 
			}
		}

		#endregion // Entity properties
	}
}
