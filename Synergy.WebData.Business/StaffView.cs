/*
 * Minimal bindable staff row holding an integer id and a display name; setters raise a change
 * notification with the property's name only when the assigned value actually differs.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

using Synergy.WebData.Business;

namespace Synergy.WebData.Business {
	public class StaffView : Synergy.WebData.Business.SynergyViewBase {
		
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
		
	}
}
