/*
 * Flat, bindable row pairing a staff key and name with one skill string; each setter stores the
 * value and raises a change notification naming that property, but only when the new value differs
 * from the stored one.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

using Synergy.WebData.Business;

namespace Synergy.WebData.Business {
	public class StaffSkillView : Synergy.WebData.Business.SynergyViewBase {
		
		private int _staffPk;
		public int StaffPk {
			get { return _staffPk; }
			set { 
				if(this._staffPk != value) {
					_staffPk = value;
					OnPropertyChanged("StaffPk");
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
		
		
		private string _skill;
		public string Skill {
			get { return _skill; }
			set { 
				if(this._skill != value) {
					_skill = value;
					OnPropertyChanged("Skill");
				}
			}
		}
		
	}
}
