/*
 * Flat bindable row describing a staff member with skill, availability, contact details, location,
 * rate and an optional event. Every property follows one pattern: the setter compares with the
 * stored value and, only on a real change, stores it and raises a change notification carrying the
 * property's literal name.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

using Synergy.WebData.Business;

namespace Synergy.WebData.Business {
	public class UnassignedStaffView : Synergy.WebData.Business.SynergyViewBase {
		
		private string _skillType;
		public string SkillType {
			get { return _skillType; }
			set { 
				// String != compares content, so reassigning an equal string raises nothing, while
				// going from null to an empty string counts as a change.
				if(this._skillType != value) {
					_skillType = value;
					OnPropertyChanged("SkillType");
				}
			}
		}
		
		
		/// <summary>
		/// An int defaults to 0, so setting 0 on a fresh row raises no notification.
		/// </summary>
		private int _staffId;
		public int StaffId {
			get { return _staffId; }
			set { 
				if(this._staffId != value) {
					_staffId = value;
					OnPropertyChanged("StaffId");
				}
			}
		}
		
		
		private string _staffName;
		public string StaffName {
			get { return _staffName; }
			set { 
				if(this._staffName != value) {
					_staffName = value;
					OnPropertyChanged("StaffName");
				}
			}
		}
		
		
		/// <summary>
		/// The working range is held as one preformatted string; no parsing happens here.
		/// </summary>
		private string _workingFromTo;
		public string WorkingFromTo {
			get { return _workingFromTo; }
			set { 
				if(this._workingFromTo != value) {
					_workingFromTo = value;
					OnPropertyChanged("WorkingFromTo");
				}
			}
		}
		
		
		/// <summary>
		/// Nullable so a row with no event stays null; the lifted != treats null and 0 as
		/// different, so a change from null to 0 still notifies.
		/// </summary>
		private int? _eventId;
		public int? EventId {
			get { return _eventId; }
			set { 
				if(this._eventId != value) {
					_eventId = value;
					OnPropertyChanged("EventId");
				}
			}
		}
		
		
		private string _availability;
		public string Availability {
			get { return _availability; }
			set { 
				if(this._availability != value) {
					_availability = value;
					OnPropertyChanged("Availability");
				}
			}
		}
		
		
		/// <summary>
		/// Kept as text rather than a bool, so change detection compares string content.
		/// </summary>
		private string _isEmployee;
		public string IsEmployee {
			get { return _isEmployee; }
			set { 
				if(this._isEmployee != value) {
					_isEmployee = value;
					OnPropertyChanged("IsEmployee");
				}
			}
		}
		
		
		/// <summary>
		/// Nullable decimal; decimal equality ignores trailing zeros, so 10.0 replacing 10.00
		/// raises no notification.
		/// </summary>
		private decimal? _rate;
		public decimal? Rate {
			get { return _rate; }
			set { 
				if(this._rate != value) {
					_rate = value;
					OnPropertyChanged("Rate");
				}
			}
		}
		
		
		/// <summary>
		/// Non-nullable, so an unset photo key reads as 0.
		/// </summary>
		private int _photoFk;
		public int PhotoFk {
			get { return _photoFk; }
			set { 
				if(this._photoFk != value) {
					_photoFk = value;
					OnPropertyChanged("PhotoFk");
				}
			}
		}
		
		
		private string _homePhone;
		public string HomePhone {
			get { return _homePhone; }
			set { 
				if(this._homePhone != value) {
					_homePhone = value;
					OnPropertyChanged("HomePhone");
				}
			}
		}
		
		
		private string _mobilePhone;
		public string MobilePhone {
			get { return _mobilePhone; }
			set { 
				if(this._mobilePhone != value) {
					_mobilePhone = value;
					OnPropertyChanged("MobilePhone");
				}
			}
		}
		
		
		private string _officePhone;
		public string OfficePhone {
			get { return _officePhone; }
			set { 
				if(this._officePhone != value) {
					_officePhone = value;
					OnPropertyChanged("OfficePhone");
				}
			}
		}
		
		
		private string _email;
		public string Email {
			get { return _email; }
			set { 
				if(this._email != value) {
					_email = value;
					OnPropertyChanged("Email");
				}
			}
		}
		
		
		/// <summary>
		/// Nullable int, with the same null-versus-zero rule as EventId.
		/// </summary>
		private int? _autoSched;
		public int? AutoSched {
			get { return _autoSched; }
			set { 
				if(this._autoSched != value) {
					_autoSched = value;
					OnPropertyChanged("AutoSched");
				}
			}
		}
		
		
		private string _clearance;
		public string Clearance {
			get { return _clearance; }
			set { 
				if(this._clearance != value) {
					_clearance = value;
					OnPropertyChanged("Clearance");
				}
			}
		}
		
		
		private string _city;
		public string City {
			get { return _city; }
			set { 
				if(this._city != value) {
					_city = value;
					OnPropertyChanged("City");
				}
			}
		}
		
		
		private string _state;
		public string State {
			get { return _state; }
			set { 
				if(this._state != value) {
					_state = value;
					OnPropertyChanged("State");
				}
			}
		}
		
		
		/// <summary>
		/// Plain string like the phone fields; change detection is by content.
		/// </summary>
		private string _staffMobileTextID;
		public string StaffMobileTextID {
			get { return _staffMobileTextID; }
			set { 
				if(this._staffMobileTextID != value) {
					_staffMobileTextID = value;
					OnPropertyChanged("StaffMobileTextID");
				}
			}
		}
		
	}
}
