/*
 * Holds one eveeval record as typed properties, one per column, each named after its column. When
 * Row is set, a getter reads the column from that row; otherwise it returns the private backing
 * field. Each setter writes the row (if present) and the field, then raises PropertyChanged with
 * the column name, with no check that the value actually changed. Nullable properties pass through
 * mmType.GetNullableDbValue and SetNullableDbValue. The five non-nullable ones (eva_create,
 * eva_pk, eveid, IsActive, isgrouptitle) read through GetNonNullableDbValue with a type name and
 * write the raw value. The column names match the source columns used by
 * EventEvaluationDataAccess.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	[Serializable]
	public class EventEvaluationEntity : ABusinessEntity
	{
		/// <summary>
		/// While the entity is bound to a Row, the row value wins over _amount1. Unboxing the
		/// converted value to decimal? succeeds for null or a boxed decimal and throws
		/// InvalidCastException for any other boxed type, such as a double.
		/// </summary>
		public decimal? amount1
		{
			get { if (Row != null) return (decimal ? )mmType.GetNullableDbValue(Row["amount1"]); return _amount1; }
			set {
				// Both the row and the field are updated before the event is raised, so a handler
				// that reads amount1 sees the new value. Setting the same value twice raises the
				// event twice.
				if (Row != null) { Row["amount1"] = mmType.SetNullableDbValue(value); }
				_amount1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("amount1"));
			}
		}

		public decimal? amount2
		{
			get { if (Row != null) return (decimal ? )mmType.GetNullableDbValue(Row["amount2"]); return _amount2; }
			set {
				if (Row != null) { Row["amount2"] = mmType.SetNullableDbValue(value); }
				_amount2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("amount2"));
			}
		}

		public string app_user
		{
			get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["app_user"]); return _app_user; }
			set {
				if (Row != null) { Row["app_user"] = mmType.SetNullableDbValue(value); }
				_app_user = value;
				OnPropertyChanged(new PropertyChangedEventArgs("app_user"));
			}
		}

		public DateTime? appdatetim
		{
			get { if (Row != null) return (DateTime ? )mmType.GetNullableDbValue(Row["appdatetim"]); return _appdatetim; }
			set {
				if (Row != null) { Row["appdatetim"] = mmType.SetNullableDbValue(value); }
				_appdatetim = value;
				OnPropertyChanged(new PropertyChangedEventArgs("appdatetim"));
			}
		}

		public bool? chkbox1
		{
			get { if (Row != null) return (bool ? )mmType.GetNullableDbValue(Row["chkbox1"]); return _chkbox1; }
			set {
				if (Row != null) { Row["chkbox1"] = mmType.SetNullableDbValue(value); }
				_chkbox1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("chkbox1"));
			}
		}

		public bool? chkbox2
		{
			get { if (Row != null) return (bool ? )mmType.GetNullableDbValue(Row["chkbox2"]); return _chkbox2; }
			set {
				if (Row != null) { Row["chkbox2"] = mmType.SetNullableDbValue(value); }
				_chkbox2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("chkbox2"));
			}
		}

		public bool? chkbox3
		{
			get { if (Row != null) return (bool ? )mmType.GetNullableDbValue(Row["chkbox3"]); return _chkbox3; }
			set {
				if (Row != null) { Row["chkbox3"] = mmType.SetNullableDbValue(value); }
				_chkbox3 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("chkbox3"));
			}
		}

		public bool? chkbox4
		{
			get { if (Row != null) return (bool ? )mmType.GetNullableDbValue(Row["chkbox4"]); return _chkbox4; }
			set {
				if (Row != null) { Row["chkbox4"] = mmType.SetNullableDbValue(value); }
				_chkbox4 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("chkbox4"));
			}
		}

		public bool? chkbox5
		{
			get { if (Row != null) return (bool ? )mmType.GetNullableDbValue(Row["chkbox5"]); return _chkbox5; }
			set {
				if (Row != null) { Row["chkbox5"] = mmType.SetNullableDbValue(value); }
				_chkbox5 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("chkbox5"));
			}
		}

		public bool? completed
		{
			get { if (Row != null) return (bool ? )mmType.GetNullableDbValue(Row["completed"]); return _completed; }
			set {
				if (Row != null) { Row["completed"] = mmType.SetNullableDbValue(value); }
				_completed = value;
				OnPropertyChanged(new PropertyChangedEventArgs("completed"));
			}
		}

		public DateTime? datetime1
		{
			get { if (Row != null) return (DateTime ? )mmType.GetNullableDbValue(Row["datetime1"]); return _datetime1; }
			set {
				if (Row != null) { Row["datetime1"] = mmType.SetNullableDbValue(value); }
				_datetime1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("datetime1"));
			}
		}

		public DateTime? datetime2
		{
			get { if (Row != null) return (DateTime ? )mmType.GetNullableDbValue(Row["datetime2"]); return _datetime2; }
			set {
				if (Row != null) { Row["datetime2"] = mmType.SetNullableDbValue(value); }
				_datetime2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("datetime2"));
			}
		}

		/// <summary>
		/// Non-nullable, so the setter stores the value directly without SetNullableDbValue. An
		/// unbound entity whose value was never set returns default(DateTime).
		/// </summary>
		public DateTime eva_create
		{
			// The type name passed in matches the cast target. Changing this property's type means
			// changing both the string and the cast.
			get { if (Row != null) return (DateTime)mmType.GetNonNullableDbValue(Row["eva_create"], "System.DateTime"); return _eva_create; }
			set {
				if (Row != null) { Row["eva_create"] = value; }
				_eva_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("eva_create"));
			}
		}

		public string eva_cuser
		{
			get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["eva_cuser"]); return _eva_cuser; }
			set {
				if (Row != null) { Row["eva_cuser"] = mmType.SetNullableDbValue(value); }
				_eva_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("eva_cuser"));
			}
		}

		public DateTime? eva_edit
		{
			get { if (Row != null) return (DateTime ? )mmType.GetNullableDbValue(Row["eva_edit"]); return _eva_edit; }
			set {
				if (Row != null) { Row["eva_edit"] = mmType.SetNullableDbValue(value); }
				_eva_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("eva_edit"));
			}
		}

		public string eva_euser
		{
			get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["eva_euser"]); return _eva_euser; }
			set {
				if (Row != null) { Row["eva_euser"] = mmType.SetNullableDbValue(value); }
				_eva_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("eva_euser"));
			}
		}

		public int eva_pk
		{
			get { if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["eva_pk"], "System.Int32"); return _eva_pk; }
			set {
				if (Row != null) { Row["eva_pk"] = value; }
				_eva_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("eva_pk"));
			}
		}

		public string eval_grp
		{
			get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["eval_grp"]); return _eval_grp; }
			set {
				if (Row != null) { Row["eval_grp"] = mmType.SetNullableDbValue(value); }
				_eval_grp = value;
				OnPropertyChanged(new PropertyChangedEventArgs("eval_grp"));
			}
		}

		public string eval_notes
		{
			get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["eval_notes"]); return _eval_notes; }
			set {
				if (Row != null) { Row["eval_notes"] = mmType.SetNullableDbValue(value); }
				_eval_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("eval_notes"));
			}
		}

		public int eveid
		{
			get { if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["eveid"], "System.Int32"); return _eveid; }
			set {
				if (Row != null) { Row["eveid"] = value; }
				_eveid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("eveid"));
			}
		}

		/// <summary>
		/// The backing field is _isActive, while the column, the property and the event all use
		/// "IsActive". Any rename has to keep the row key and the event name in step.
		/// </summary>
		public bool IsActive
		{
			get { if (Row != null) return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"); return _isActive; }
			set {
				if (Row != null) { Row["IsActive"] = value; }
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		public bool isgrouptitle
		{
			get { if (Row != null) return (bool)mmType.GetNonNullableDbValue(Row["isgrouptitle"], "System.Boolean"); return _isgrouptitle; }
			set {
				if (Row != null) { Row["isgrouptitle"] = value; }
				_isgrouptitle = value;
				OnPropertyChanged(new PropertyChangedEventArgs("isgrouptitle"));
			}
		}

		/// <summary>
		/// A nullable bool, so it has three states: true, false and null when the column holds no
		/// value. The same holds for yes.
		/// </summary>
		public bool? no
		{
			get { if (Row != null) return (bool ? )mmType.GetNullableDbValue(Row["no"]); return _no; }
			set {
				if (Row != null) { Row["no"] = mmType.SetNullableDbValue(value); }
				_no = value;
				OnPropertyChanged(new PropertyChangedEventArgs("no"));
			}
		}

		/// <summary>
		/// Sent as a decimal by the insert and update commands. web_ordr follows the same pattern.
		/// </summary>
		public decimal? prnt_ordr
		{
			get { if (Row != null) return (decimal ? )mmType.GetNullableDbValue(Row["prnt_ordr"]); return _prnt_ordr; }
			set {
				if (Row != null) { Row["prnt_ordr"] = mmType.SetNullableDbValue(value); }
				_prnt_ordr = value;
				OnPropertyChanged(new PropertyChangedEventArgs("prnt_ordr"));
			}
		}

		public decimal? qty1
		{
			get { if (Row != null) return (decimal ? )mmType.GetNullableDbValue(Row["qty1"]); return _qty1; }
			set {
				if (Row != null) { Row["qty1"] = mmType.SetNullableDbValue(value); }
				_qty1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("qty1"));
			}
		}

		public decimal? qty2
		{
			get { if (Row != null) return (decimal ? )mmType.GetNullableDbValue(Row["qty2"]); return _qty2; }
			set {
				if (Row != null) { Row["qty2"] = mmType.SetNullableDbValue(value); }
				_qty2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("qty2"));
			}
		}

		public string question
		{
			get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["question"]); return _question; }
			set {
				if (Row != null) { Row["question"] = mmType.SetNullableDbValue(value); }
				_question = value;
				OnPropertyChanged(new PropertyChangedEventArgs("question"));
			}
		}

		public string web_grp
		{
			get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["web_grp"]); return _web_grp; }
			set {
				if (Row != null) { Row["web_grp"] = mmType.SetNullableDbValue(value); }
				_web_grp = value;
				OnPropertyChanged(new PropertyChangedEventArgs("web_grp"));
			}
		}

		public decimal? web_ordr
		{
			get { if (Row != null) return (decimal ? )mmType.GetNullableDbValue(Row["web_ordr"]); return _web_ordr; }
			set {
				if (Row != null) { Row["web_ordr"] = mmType.SetNullableDbValue(value); }
				_web_ordr = value;
				OnPropertyChanged(new PropertyChangedEventArgs("web_ordr"));
			}
		}

		public bool? yes
		{
			get { if (Row != null) return (bool ? )mmType.GetNullableDbValue(Row["yes"]); return _yes; }
			set {
				if (Row != null) { Row["yes"] = mmType.SetNullableDbValue(value); }
				_yes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("yes"));
			}
		}

		/// <summary>
		/// These fields back the properties only while Row is null. They are written only by the
		/// setters, so if Row later becomes null, a getter returns the last value assigned through
		/// the property and not any value loaded into the row.
		/// </summary>
		private decimal? _amount1;
		private decimal? _amount2;
		private string _app_user;
		private DateTime? _appdatetim;
		private bool? _chkbox1;
		private bool? _chkbox2;
		private bool? _chkbox3;
		private bool? _chkbox4;
		private bool? _chkbox5;
		private bool? _completed;
		private DateTime? _datetime1;
		private DateTime? _datetime2;
		/// <summary>
		/// Non-nullable, so it stays default(DateTime) until assigned; the same applies to the
		/// other non-nullable fields, which start at 0 or false.
		/// </summary>
		private DateTime _eva_create;
		private string _eva_cuser;
		private DateTime? _eva_edit;
		private string _eva_euser;
		private int _eva_pk;
		private string _eval_grp;
		private string _eval_notes;
		private int _eveid;
		private bool _isActive;
		private bool _isgrouptitle;
		private bool? _no;
		private decimal? _prnt_ordr;
		private decimal? _qty1;
		private decimal? _qty2;
		private string _question;
		private string _web_grp;
		private decimal? _web_ordr;
		private bool? _yes;
	}
}
