/*
 * Holds one status record for the business layer, with one typed property per column. Each
 * property reads from and writes to the attached Row when there is one, and otherwise uses its own
 * backing field. The column names here are the same source columns that StatusDataAccess binds to
 * its insert and update stored-procedure parameters. Every setter raises PropertyChanged with the
 * property's own name, so bound views and StatusRules see the current values.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The backing fields below are the only storage while the entity has no Row. Once a Row is
	/// attached, getters ignore the fields and read the row instead.
	/// </summary>
	[Serializable]
	public class StatusEntity : ABusinessEntity {

		/// <summary>
		/// Nullable fields start as null, so a detached entity reports "no value" until a setter
		/// runs.
		/// </summary>
		private bool? _deltimereq = null;
		
		private int? _callbackFk = null;
		
		private bool? _dispatchFilter = null;
		
		private string _displayColor = null;
		
		private string _eve_stat = null;
		
		/// <summary>
		/// Non-nullable bool fields start as false. A detached entity cannot tell "unset" apart
		/// from false for these.
		/// </summary>
		private bool _isAcctExport = false;
		
		private bool _isActive = false;
		
		private bool _isElectInvoice = false;
		
		private bool _isFinanceCharge = false;
		
		private bool _isWebEnabled = false;
		
		private bool? _isPreBill = null;
		
		private bool? _returns = null;
		
		/// <summary>
		/// Starts as default(DateTime) until a setter or the row supplies a value.
		/// </summary>
		private DateTime _sta_create;
		
		private string _sta_cuser = null;
		
		private DateTime? _sta_edit = null;
		
		private string _sta_euser = null;
		
		private string _stat_code = null;
		
		/// <summary>
		/// Starts at 0 while detached; a real key value comes from the row.
		/// </summary>
		private int _stat_id;
		

		/// <summary>
		/// The getter uses the row first and the field second. Example: set the property to true
		/// while Row is null, so the field becomes true; then attach a Row whose column holds
		/// false, and the getter returns false. The field is only a fallback and is not synced when
		/// the row changes elsewhere.
		/// </summary>
		public bool? deltimereq {
			get {
				if (this.Row != null) {
					return (bool?)mmType.GetNullableDbValue(this.Row["deltimereq"]);
				} else {
					return _deltimereq;
				}
			}
			// The setter writes the row first, then the field, then raises PropertyChanged. There
			// is no equality check, so the event fires even when the new value equals the old one.
			set {
				if (this.Row != null) {
					// Nullable values are passed through mmType.SetNullableDbValue before they are
					// stored in the row column.
					this.Row["deltimereq"] = mmType.SetNullableDbValue(value);
				} 
				_deltimereq = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("deltimereq")); 
			}
		}
		

		public int? CallbackFk {
			get {
				if (this.Row != null) {
					return (int?)mmType.GetNullableDbValue(this.Row["CallbackFk"]);
				} else {
					return _callbackFk;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["CallbackFk"] = mmType.SetNullableDbValue(value);
				} 
				_callbackFk = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CallbackFk")); 
			}
		}
		

		public bool? DispatchFilter {
			get {
				if (this.Row != null) {
					return (bool?)mmType.GetNullableDbValue(this.Row["DispatchFilter"]);
				} else {
					return _dispatchFilter;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["DispatchFilter"] = mmType.SetNullableDbValue(value);
				} 
				_dispatchFilter = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DispatchFilter")); 
			}
		}
		

		/// <summary>
		/// String columns use the same nullable path as bool? and int?, cast back to string on
		/// read.
		/// </summary>
		public string DisplayColor {
			get {
				if (this.Row != null) {
					return (string)mmType.GetNullableDbValue(this.Row["DisplayColor"]);
				} else {
					return _displayColor;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["DisplayColor"] = mmType.SetNullableDbValue(value);
				} 
				_displayColor = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DisplayColor")); 
			}
		}
		

		public string eve_stat {
			get {
				if (this.Row != null) {
					return (string)mmType.GetNullableDbValue(this.Row["eve_stat"]);
				} else {
					return _eve_stat;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["eve_stat"] = mmType.SetNullableDbValue(value);
				} 
				_eve_stat = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_stat")); 
			}
		}
		

		/// <summary>
		/// Non-nullable properties read through GetNonNullableDbValue with the CLR type name, here
		/// "System.Boolean", and cast the result to bool.
		/// </summary>
		public bool IsAcctExport {
			get {
				if (this.Row != null) {
					return (bool)mmType.GetNonNullableDbValue(this.Row["IsAcctExport"], "System.Boolean");
				} else {
					return _isAcctExport;
				}
			}
			set {
				if (this.Row != null) {
					// A non-nullable value is assigned to the row directly, with no
					// SetNullableDbValue conversion.
					this.Row["IsAcctExport"] = value;
				} 
				_isAcctExport = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsAcctExport")); 
			}
		}
		

		public bool IsActive {
			get {
				if (this.Row != null) {
					return (bool)mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
				} else {
					return _isActive;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["IsActive"] = value;
				} 
				_isActive = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive")); 
			}
		}
		

		public bool IsElectInvoice {
			get {
				if (this.Row != null) {
					return (bool)mmType.GetNonNullableDbValue(this.Row["IsElectInvoice"], "System.Boolean");
				} else {
					return _isElectInvoice;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["IsElectInvoice"] = value;
				} 
				_isElectInvoice = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsElectInvoice")); 
			}
		}
		

		public bool IsFinanceCharge {
			get {
				if (this.Row != null) {
					return (bool)mmType.GetNonNullableDbValue(this.Row["IsFinanceCharge"], "System.Boolean");
				} else {
					return _isFinanceCharge;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["IsFinanceCharge"] = value;
				} 
				_isFinanceCharge = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsFinanceCharge")); 
			}
		}
		

		public bool IsWebEnabled {
			get {
				if (this.Row != null) {
					return (bool)mmType.GetNonNullableDbValue(this.Row["IsWebEnabled"], "System.Boolean");
				} else {
					return _isWebEnabled;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["IsWebEnabled"] = value;
				} 
				_isWebEnabled = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsWebEnabled")); 
			}
		}
		

		public bool? IsPreBill {
			get {
				if (this.Row != null) {
					return (bool?)mmType.GetNullableDbValue(this.Row["IsPreBill"]);
				} else {
					return _isPreBill;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["IsPreBill"] = mmType.SetNullableDbValue(value);
				} 
				_isPreBill = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsPreBill")); 
			}
		}
		

		public bool? Returns {
			get {
				if (this.Row != null) {
					return (bool?)mmType.GetNullableDbValue(this.Row["Returns"]);
				} else {
					return _returns;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["Returns"] = mmType.SetNullableDbValue(value);
				} 
				_returns = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Returns")); 
			}
		}
		

		/// <summary>
		/// Treated as non-nullable with the "System.DateTime" type name, unlike sta_edit, which is
		/// DateTime?.
		/// </summary>
		public DateTime sta_create {
			get {
				if (this.Row != null) {
					return (DateTime)mmType.GetNonNullableDbValue(this.Row["sta_create"], "System.DateTime");
				} else {
					return _sta_create;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["sta_create"] = value;
				} 
				_sta_create = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sta_create")); 
			}
		}
		

		public string sta_cuser {
			get {
				if (this.Row != null) {
					return (string)mmType.GetNullableDbValue(this.Row["sta_cuser"]);
				} else {
					return _sta_cuser;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["sta_cuser"] = mmType.SetNullableDbValue(value);
				} 
				_sta_cuser = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sta_cuser")); 
			}
		}
		

		/// <summary>
		/// Nullable, so it can be null even when sta_create is set.
		/// </summary>
		public DateTime? sta_edit {
			get {
				if (this.Row != null) {
					return (DateTime?)mmType.GetNullableDbValue(this.Row["sta_edit"]);
				} else {
					return _sta_edit;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["sta_edit"] = mmType.SetNullableDbValue(value);
				} 
				_sta_edit = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sta_edit")); 
			}
		}
		

		public string sta_euser {
			get {
				if (this.Row != null) {
					return (string)mmType.GetNullableDbValue(this.Row["sta_euser"]);
				} else {
					return _sta_euser;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["sta_euser"] = mmType.SetNullableDbValue(value);
				} 
				_sta_euser = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sta_euser")); 
			}
		}
		

		public string stat_code {
			get {
				if (this.Row != null) {
					return (string)mmType.GetNullableDbValue(this.Row["stat_code"]);
				} else {
					return _stat_code;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["stat_code"] = mmType.SetNullableDbValue(value);
				} 
				_stat_code = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stat_code")); 
			}
		}
		

		public int stat_id {
			get {
				if (this.Row != null) {
					return (int)mmType.GetNonNullableDbValue(this.Row["stat_id"], "System.Int32");
				} else {
					return _stat_id;
				}
			}
			set {
				if (this.Row != null) {
					this.Row["stat_id"] = value;
				} 
				_stat_id = value;
				// The string passed to PropertyChangedEventArgs must match the property name and
				// the row column name; renaming one means renaming all three.
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stat_id")); 
			}
		}
		

	}
}

#pragma warning restore 1591
