/*
 * Typed accessor for one customer row. Every property maps to the column of the same name: it
 * reads the attached DataRow when there is one, and a private field when there is not. Each setter
 * writes the row (when attached), then the field, then raises PropertyChanged, so bindings see
 * every assignment. Value-type columns follow two patterns. Non-nullable ones are read through
 * GetNonNullableDbValue with a type name and written raw. Nullable ones, like all strings and byte
 * arrays, go through GetNullableDbValue and SetNullableDbValue.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Customer (dbo.customer): the columns the customer rules, rooms, statements and organization notes read and write.
	/// </summary>
	[Serializable()]
	public class CustomerEntity : ABusinessEntity
	{
		/// <summary>
		/// A non-nullable bool. The getter asks mmType for a System.Boolean and unboxes it, so the
		/// property returns only true or false and never a missing state.
		/// </summary>
		public bool ApplyCreditCardFinanceCharge
		{
			// While a row is attached, the private field is ignored on read. A value loaded into
			// the row from the database therefore shows here even though the field was never set.
			get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["ApplyCreditCardFinanceCharge"], "System.Boolean") : _ApplyCreditCardFinanceCharge; }
			// The raw value goes straight into the row with no helper, unlike the nullable
			// properties. PropertyChanged fires on every assignment, including one that repeats
			// the current value.
			set { if (Row != null) Row["ApplyCreditCardFinanceCharge"] = value; _ApplyCreditCardFinanceCharge = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ApplyCreditCardFinanceCharge")); }
		}
		/// <summary>
		/// Updated on every set, whether or not a row is attached. It therefore holds the last
		/// value assigned through the property, not the value the row was loaded with.
		/// </summary>
		private bool _ApplyCreditCardFinanceCharge;

		/// <summary>
		/// String columns use the nullable helpers in both directions; the cast to string succeeds
		/// only when the helper returns null or a string.
		/// </summary>
		public string BankAccountName
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["BankAccountName"]) : _BankAccountName; }
			set { if (Row != null) Row["BankAccountName"] = mmType.SetNullableDbValue(value); _BankAccountName = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("BankAccountName")); }
		}
		private string _BankAccountName;

		/// <summary>
		/// Binary column exposed as byte[]. Like the strings, it travels through the nullable
		/// helpers, and the cast needs a byte array or null back.
		/// </summary>
		public byte[] BankAccountNo
		{
			get { return Row != null ? (byte[])mmType.GetNullableDbValue(Row["BankAccountNo"]) : _BankAccountNo; }
			set { if (Row != null) Row["BankAccountNo"] = mmType.SetNullableDbValue(value); _BankAccountNo = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("BankAccountNo")); }
		}
		/// <summary>
		/// Field assignment stores the caller's array reference as is. When no row is attached,
		/// later changes the caller makes to that array show through this property.
		/// </summary>
		private byte[] _BankAccountNo;

		/// <summary>
		/// Stored as free text; this class does not restrict it to any set of values.
		/// </summary>
		public string BankAccountType
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["BankAccountType"]) : _BankAccountType; }
			set { if (Row != null) Row["BankAccountType"] = mmType.SetNullableDbValue(value); _BankAccountType = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("BankAccountType")); }
		}
		private string _BankAccountType;

		/// <summary>
		/// BankCustomerId and BankCustomerIdType are independent columns; setting one never changes
		/// the other.
		/// </summary>
		public string BankCustomerId
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["BankCustomerId"]) : _BankCustomerId; }
			set { if (Row != null) Row["BankCustomerId"] = mmType.SetNullableDbValue(value); _BankCustomerId = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("BankCustomerId")); }
		}
		private string _BankCustomerId;

		/// <summary>
		/// A nullable int unboxes from a boxed int or from null. A boxed value of any other numeric
		/// type, such as a long, throws InvalidCastException on this cast.
		/// </summary>
		public int? BankCustomerIdType
		{
			get { return Row != null ? (int?)mmType.GetNullableDbValue(Row["BankCustomerIdType"]) : _BankCustomerIdType; }
			// A null assignment reaches the row only through SetNullableDbValue, while the field
			// takes the null directly, so an entity without a row still reports null on read.
			set { if (Row != null) Row["BankCustomerIdType"] = mmType.SetNullableDbValue(value); _BankCustomerIdType = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("BankCustomerIdType")); }
		}
		private int? _BankCustomerIdType;

		/// <summary>
		/// A separate column from BankAccountNo; setting either one leaves the other as it was.
		/// </summary>
		public string BankRedactedAccountNo
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["BankRedactedAccountNo"]) : _BankRedactedAccountNo; }
			set { if (Row != null) Row["BankRedactedAccountNo"] = mmType.SetNullableDbValue(value); _BankRedactedAccountNo = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("BankRedactedAccountNo")); }
		}
		private string _BankRedactedAccountNo;

		/// <summary>
		/// Plain string with no length or digit check in this class.
		/// </summary>
		public string BankRoutingNo
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["BankRoutingNo"]) : _BankRoutingNo; }
			set { if (Row != null) Row["BankRoutingNo"] = mmType.SetNullableDbValue(value); _BankRoutingNo = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("BankRoutingNo")); }
		}
		private string _BankRoutingNo;

		/// <summary>
		/// Same non-nullable bool pattern as ApplyCreditCardFinanceCharge. The column name string,
		/// the property name and the PropertyChanged name must all match for reads, writes and
		/// bindings to line up.
		/// </summary>
		public bool CardNumberIsToken
		{
			get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["CardNumberIsToken"], "System.Boolean") : _CardNumberIsToken; }
			// Written raw, so this setter always puts a boxed bool into the cell and never DBNull.
			set { if (Row != null) Row["CardNumberIsToken"] = value; _CardNumberIsToken = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CardNumberIsToken")); }
		}
		private bool _CardNumberIsToken;

		/// <summary>
		/// Unlike the non-nullable flags, this bool? can report null as a third state alongside
		/// true and false.
		/// </summary>
		public bool? Cus_cutoff
		{
			get { return Row != null ? (bool?)mmType.GetNullableDbValue(Row["Cus_cutoff"]) : _Cus_cutoff; }
			set { if (Row != null) Row["Cus_cutoff"] = mmType.SetNullableDbValue(value); _Cus_cutoff = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cus_cutoff")); }
		}
		private bool? _Cus_cutoff;

		public int? DefaultRouteFk
		{
			get { return Row != null ? (int?)mmType.GetNullableDbValue(Row["DefaultRouteFk"]) : _DefaultRouteFk; }
			// Goes through SetNullableDbValue, so a null assignment reaches the row in whatever
			// form that helper returns for null. The property itself applies no range, so any int
			// is passed on.
			set { if (Row != null) Row["DefaultRouteFk"] = mmType.SetNullableDbValue(value); _DefaultRouteFk = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DefaultRouteFk")); }
		}
		private int? _DefaultRouteFk;

		/// <summary>
		/// Decimal column read as System.Decimal. Setting 1.5m writes 1.5 to the row, stores 1.5 in
		/// the field and raises PropertyChanged("MonthlyFinanceChargeRate"); there is no range
		/// check on the rate.
		/// </summary>
		public decimal MonthlyFinanceChargeRate
		{
			get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["MonthlyFinanceChargeRate"], "System.Decimal") : _MonthlyFinanceChargeRate; }
			set { if (Row != null) Row["MonthlyFinanceChargeRate"] = value; _MonthlyFinanceChargeRate = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MonthlyFinanceChargeRate")); }
		}
		private decimal _MonthlyFinanceChargeRate;

		/// <summary>
		/// Non-nullable flag. With no row attached, a new entity reports false, the default of its
		/// bool field.
		/// </summary>
		public bool UseEmailForStatement
		{
			get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["UseEmailForStatement"], "System.Boolean") : _UseEmailForStatement; }
			set { if (Row != null) Row["UseEmailForStatement"] = value; _UseEmailForStatement = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("UseEmailForStatement")); }
		}
		private bool _UseEmailForStatement;

		/// <summary>
		/// The *_bill columns (adr1_bill, city_bill, stat_bill, zip_bill, ctry_bill) follow the
		/// same string pattern and are set independently; nothing here keeps them consistent with
		/// one another.
		/// </summary>
		public string adr1_bill
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["adr1_bill"]) : _adr1_bill; }
			set { if (Row != null) Row["adr1_bill"] = mmType.SetNullableDbValue(value); _adr1_bill = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adr1_bill")); }
		}
		private string _adr1_bill;

		public string adres1
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["adres1"]) : _adres1; }
			set { if (Row != null) Row["adres1"] = mmType.SetNullableDbValue(value); _adres1 = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adres1")); }
		}
		private string _adres1;

		public string adres2
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["adres2"]) : _adres2; }
			set { if (Row != null) Row["adres2"] = mmType.SetNullableDbValue(value); _adres2 = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adres2")); }
		}
		private string _adres2;

		/// <summary>
		/// Nullable decimal, so null and 0 are different values to callers. A new entity without a
		/// row reports null, because the field starts as null.
		/// </summary>
		public decimal? bev_comm
		{
			get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["bev_comm"]) : _bev_comm; }
			set { if (Row != null) Row["bev_comm"] = mmType.SetNullableDbValue(value); _bev_comm = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_comm")); }
		}
		private decimal? _bev_comm;

		/// <summary>
		/// Stored as given. This class has no address format check, and this column is separate
		/// from e_mail.
		/// </summary>
		public string bill_e_mail
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["bill_e_mail"]) : _bill_e_mail; }
			set { if (Row != null) Row["bill_e_mail"] = mmType.SetNullableDbValue(value); _bill_e_mail = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bill_e_mail")); }
		}
		private string _bill_e_mail;

		public string bill_fphn
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["bill_fphn"]) : _bill_fphn; }
			set { if (Row != null) Row["bill_fphn"] = mmType.SetNullableDbValue(value); _bill_fphn = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bill_fphn")); }
		}
		private string _bill_fphn;

		public string bill_ophn
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["bill_ophn"]) : _bill_ophn; }
			set { if (Row != null) Row["bill_ophn"] = mmType.SetNullableDbValue(value); _bill_ophn = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bill_ophn")); }
		}
		private string _bill_ophn;

		public string billtocon
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["billtocon"]) : _billtocon; }
			set { if (Row != null) Row["billtocon"] = mmType.SetNullableDbValue(value); _billtocon = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("billtocon")); }
		}
		private string _billtocon;

		/// <summary>
		/// Byte array column read and written through the nullable helpers. The property treats its
		/// content as opaque and applies no length or format check.
		/// </summary>
		public byte[] cccrypt
		{
			get { return Row != null ? (byte[])mmType.GetNullableDbValue(Row["cccrypt"]) : _cccrypt; }
			set { if (Row != null) Row["cccrypt"] = mmType.SetNullableDbValue(value); _cccrypt = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cccrypt")); }
		}
		private byte[] _cccrypt;

		public string cct_text
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cct_text"]) : _cct_text; }
			set { if (Row != null) Row["cct_text"] = mmType.SetNullableDbValue(value); _cct_text = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cct_text")); }
		}
		private string _cct_text;

		public string city_bill
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["city_bill"]) : _city_bill; }
			set { if (Row != null) Row["city_bill"] = mmType.SetNullableDbValue(value); _city_bill = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("city_bill")); }
		}
		private string _city_bill;

		/// <summary>
		/// Kept as a string; no parsing or date check is done when it is set.
		/// </summary>
		public string cred_expir
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cred_expir"]) : _cred_expir; }
			set { if (Row != null) Row["cred_expir"] = mmType.SetNullableDbValue(value); _cred_expir = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cred_expir")); }
		}
		private string _cred_expir;

		public string cred_name
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cred_name"]) : _cred_name; }
			set { if (Row != null) Row["cred_name"] = mmType.SetNullableDbValue(value); _cred_name = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cred_name")); }
		}
		private string _cred_name;

		/// <summary>
		/// Non-nullable decimal. A new entity without a row reports 0 from its field, and
		/// assignments, including negative values, are written to the row unchanged.
		/// </summary>
		public decimal creditlimit
		{
			get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["creditlimit"], "System.Decimal") : _creditlimit; }
			set { if (Row != null) Row["creditlimit"] = value; _creditlimit = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("creditlimit")); }
		}
		private decimal _creditlimit;

		public string ctry_bill
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["ctry_bill"]) : _ctry_bill; }
			set { if (Row != null) Row["ctry_bill"] = mmType.SetNullableDbValue(value); _ctry_bill = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ctry_bill")); }
		}
		private string _ctry_bill;

		/// <summary>
		/// cusCostcenter and parent_costcntr are separate string columns; nothing here links or
		/// validates them.
		/// </summary>
		public string cusCostcenter
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cusCostcenter"]) : _cusCostcenter; }
			set { if (Row != null) Row["cusCostcenter"] = mmType.SetNullableDbValue(value); _cusCostcenter = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cusCostcenter")); }
		}
		private string _cusCostcenter;

		public string cus_bname
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_bname"]) : _cus_bname; }
			set { if (Row != null) Row["cus_bname"] = mmType.SetNullableDbValue(value); _cus_bname = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_bname")); }
		}
		private string _cus_bname;

		public string cus_city
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_city"]) : _cus_city; }
			set { if (Row != null) Row["cus_city"] = mmType.SetNullableDbValue(value); _cus_city = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_city")); }
		}
		private string _cus_city;

		/// <summary>
		/// Nullable DateTime. An entity without a row returns the field's null until a date is set.
		/// </summary>
		public DateTime? cus_create
		{
			get { return Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["cus_create"]) : _cus_create; }
			set { if (Row != null) Row["cus_create"] = mmType.SetNullableDbValue(value); _cus_create = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_create")); }
		}
		private DateTime? _cus_create;

		public string cus_ctry
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_ctry"]) : _cus_ctry; }
			set { if (Row != null) Row["cus_ctry"] = mmType.SetNullableDbValue(value); _cus_ctry = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_ctry")); }
		}
		private string _cus_ctry;

		/// <summary>
		/// Plain string column; it is not filled when cus_create is set.
		/// </summary>
		public string cus_cuser
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_cuser"]) : _cus_cuser; }
			set { if (Row != null) Row["cus_cuser"] = mmType.SetNullableDbValue(value); _cus_cuser = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_cuser")); }
		}
		private string _cus_cuser;

		/// <summary>
		/// Independent nullable date; no ordering against cus_create or cus_edit is enforced.
		/// </summary>
		public DateTime? cus_date
		{
			get { return Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["cus_date"]) : _cus_date; }
			set { if (Row != null) Row["cus_date"] = mmType.SetNullableDbValue(value); _cus_date = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_date")); }
		}
		private DateTime? _cus_date;

		/// <summary>
		/// Setting this date does not touch cus_euser or any other column; each property writes
		/// only its own column.
		/// </summary>
		public DateTime? cus_edit
		{
			get { return Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["cus_edit"]) : _cus_edit; }
			set { if (Row != null) Row["cus_edit"] = mmType.SetNullableDbValue(value); _cus_edit = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_edit")); }
		}
		private DateTime? _cus_edit;

		public string cus_euser
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_euser"]) : _cus_euser; }
			set { if (Row != null) Row["cus_euser"] = mmType.SetNullableDbValue(value); _cus_euser = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_euser")); }
		}
		private string _cus_euser;

		public string cus_fax
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_fax"]) : _cus_fax; }
			set { if (Row != null) Row["cus_fax"] = mmType.SetNullableDbValue(value); _cus_fax = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_fax")); }
		}
		private string _cus_fax;

		public string cus_mphn
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_mphn"]) : _cus_mphn; }
			set { if (Row != null) Row["cus_mphn"] = mmType.SetNullableDbValue(value); _cus_mphn = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_mphn")); }
		}
		private string _cus_mphn;

		public string cus_name
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_name"]) : _cus_name; }
			set { if (Row != null) Row["cus_name"] = mmType.SetNullableDbValue(value); _cus_name = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_name")); }
		}
		private string _cus_name;

		/// <summary>
		/// Strings of any length are passed to the row. Any length limit comes from the DataTable
		/// column or the database, not from this property.
		/// </summary>
		public string cus_notes
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_notes"]) : _cus_notes; }
			set { if (Row != null) Row["cus_notes"] = mmType.SetNullableDbValue(value); _cus_notes = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_notes")); }
		}
		private string _cus_notes;

		public string cus_ophn
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_ophn"]) : _cus_ophn; }
			set { if (Row != null) Row["cus_ophn"] = mmType.SetNullableDbValue(value); _cus_ophn = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_ophn")); }
		}
		private string _cus_ophn;

		public string cus_phase
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_phase"]) : _cus_phase; }
			set { if (Row != null) Row["cus_phase"] = mmType.SetNullableDbValue(value); _cus_phase = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_phase")); }
		}
		private string _cus_phase;

		public string cus_rep
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_rep"]) : _cus_rep; }
			set { if (Row != null) Row["cus_rep"] = mmType.SetNullableDbValue(value); _cus_rep = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_rep")); }
		}
		private string _cus_rep;

		/// <summary>
		/// cus_st and tax_st are separate string columns, so changing one does not update the
		/// other.
		/// </summary>
		public string cus_st
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_st"]) : _cus_st; }
			set { if (Row != null) Row["cus_st"] = mmType.SetNullableDbValue(value); _cus_st = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_st")); }
		}
		private string _cus_st;

		public string cus_vtype
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_vtype"]) : _cus_vtype; }
			set { if (Row != null) Row["cus_vtype"] = mmType.SetNullableDbValue(value); _cus_vtype = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_vtype")); }
		}
		private string _cus_vtype;

		public string cus_zip
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cus_zip"]) : _cus_zip; }
			set { if (Row != null) Row["cus_zip"] = mmType.SetNullableDbValue(value); _cus_zip = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_zip")); }
		}
		private string _cus_zip;

		/// <summary>
		/// Int column that Customer names as its PrimaryKey. A new entity without a row reports 0,
		/// and the setter writes any int to the row with no uniqueness check.
		/// </summary>
		public int cusid
		{
			// GetNonNullableDbValue receives the type name System.Int32, and the (int) unbox
			// throws if anything but a boxed int comes back.
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["cusid"], "System.Int32") : _cusid; }
			set { if (Row != null) Row["cusid"] = value; _cusid = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cusid")); }
		}
		private int _cusid;

		public string e_mail
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["e_mail"]) : _e_mail; }
			set { if (Row != null) Row["e_mail"] = mmType.SetNullableDbValue(value); _e_mail = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("e_mail")); }
		}
		private string _e_mail;

		public decimal? equ_comm
		{
			get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["equ_comm"]) : _equ_comm; }
			set { if (Row != null) Row["equ_comm"] = mmType.SetNullableDbValue(value); _equ_comm = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_comm")); }
		}
		private decimal? _equ_comm;

		public decimal? fixed_comm
		{
			get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["fixed_comm"]) : _fixed_comm; }
			set { if (Row != null) Row["fixed_comm"] = mmType.SetNullableDbValue(value); _fixed_comm = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fixed_comm")); }
		}
		private decimal? _fixed_comm;

		public decimal? food_comm
		{
			get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["food_comm"]) : _food_comm; }
			set { if (Row != null) Row["food_comm"] = mmType.SetNullableDbValue(value); _food_comm = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("food_comm")); }
		}
		private decimal? _food_comm;

		public decimal? mis_comm
		{
			get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["mis_comm"]) : _mis_comm; }
			set { if (Row != null) Row["mis_comm"] = mmType.SetNullableDbValue(value); _mis_comm = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("mis_comm")); }
		}
		private decimal? _mis_comm;

		public bool? new_cust
		{
			get { return Row != null ? (bool?)mmType.GetNullableDbValue(Row["new_cust"]) : _new_cust; }
			set { if (Row != null) Row["new_cust"] = mmType.SetNullableDbValue(value); _new_cust = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("new_cust")); }
		}
		private bool? _new_cust;

		/// <summary>
		/// Non-nullable decimal. Assigning 25.00m while a row is attached sets both the cell and
		/// the field to 25.00 and raises PropertyChanged("overpayment").
		/// </summary>
		public decimal overpayment
		{
			get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["overpayment"], "System.Decimal") : _overpayment; }
			set { if (Row != null) Row["overpayment"] = value; _overpayment = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("overpayment")); }
		}
		private decimal _overpayment;

		public string parent_costcntr
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["parent_costcntr"]) : _parent_costcntr; }
			set { if (Row != null) Row["parent_costcntr"] = mmType.SetNullableDbValue(value); _parent_costcntr = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("parent_costcntr")); }
		}
		private string _parent_costcntr;

		public decimal? prgst_comm
		{
			get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["prgst_comm"]) : _prgst_comm; }
			set { if (Row != null) Row["prgst_comm"] = mmType.SetNullableDbValue(value); _prgst_comm = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("prgst_comm")); }
		}
		private decimal? _prgst_comm;

		/// <summary>
		/// The *_comm columns and prhour_com are nullable decimals, each read and written on its
		/// own; nothing here sums them or checks them against each other.
		/// </summary>
		public decimal? prhour_com
		{
			get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["prhour_com"]) : _prhour_com; }
			set { if (Row != null) Row["prhour_com"] = mmType.SetNullableDbValue(value); _prhour_com = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("prhour_com")); }
		}
		private decimal? _prhour_com;

		public string refrby
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["refrby"]) : _refrby; }
			set { if (Row != null) Row["refrby"] = mmType.SetNullableDbValue(value); _refrby = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refrby")); }
		}
		private string _refrby;

		public string secy
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["secy"]) : _secy; }
			set { if (Row != null) Row["secy"] = mmType.SetNullableDbValue(value); _secy = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("secy")); }
		}
		private string _secy;

		public string stat_bill
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["stat_bill"]) : _stat_bill; }
			set { if (Row != null) Row["stat_bill"] = mmType.SetNullableDbValue(value); _stat_bill = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stat_bill")); }
		}
		private string _stat_bill;

		public decimal? stf_comm
		{
			get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["stf_comm"]) : _stf_comm; }
			set { if (Row != null) Row["stf_comm"] = mmType.SetNullableDbValue(value); _stf_comm = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stf_comm")); }
		}
		private decimal? _stf_comm;

		public string tax_st
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["tax_st"]) : _tax_st; }
			set { if (Row != null) Row["tax_st"] = mmType.SetNullableDbValue(value); _tax_st = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_st")); }
		}
		private string _tax_st;

		/// <summary>
		/// taxid and taxid2 are separate string columns, with no format check and no link between
		/// them in this class.
		/// </summary>
		public string taxid
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["taxid"]) : _taxid; }
			set { if (Row != null) Row["taxid"] = mmType.SetNullableDbValue(value); _taxid = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("taxid")); }
		}
		private string _taxid;

		public string taxid2
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["taxid2"]) : _taxid2; }
			set { if (Row != null) Row["taxid2"] = mmType.SetNullableDbValue(value); _taxid2 = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("taxid2")); }
		}
		private string _taxid2;

		public string zip_bill
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["zip_bill"]) : _zip_bill; }
			// Any further column needs its own property with the same three-step setter, so that
			// the row, the field and the change notification stay in step.
			set { if (Row != null) Row["zip_bill"] = mmType.SetNullableDbValue(value); _zip_bill = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zip_bill")); }
		}
		private string _zip_bill;
	}
}
