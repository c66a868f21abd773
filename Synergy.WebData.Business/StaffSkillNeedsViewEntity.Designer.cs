using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business {

    public partial class StaffSkillNeedsView : Synergy.WebData.Business.SynergyViewBase {
        #region Fields
			
        private int _required;
        private decimal _toAssign;
        private string _group;
        private string _skill;
        private System.Nullable<int> _eventAutoSchedule;
        private System.Nullable<int> _staffAutoSchedule;
        private System.Nullable<int> _eventAutoScheduleFront;
        private System.Nullable<int> _eventAutoScheduleBack;
        private System.Nullable<int> _eventAutoScheduleKitchen;
        #endregion

        #region Properties		
		   
		public int Required {
            get {
                return _required;
            }
            set {
                if (_required != value) {
                    _required = value;
                    OnPropertyChanged("Required");
                }
            }
        }
		   
		public decimal ToAssign {
            get {
                return _toAssign;
            }
            set {
                if (_toAssign != value) {
                    _toAssign = value;
                    OnPropertyChanged("ToAssign");
                }
            }
        }
		   
		public string Group {
            get {
                return _group;
            }
            set {
                if (_group != value) {
                    _group = value;
                    OnPropertyChanged("Group");
                }
            }
        }
		   
		public string Skill {
            get {
                return _skill;
            }
            set {
                if (_skill != value) {
                    _skill = value;
                    OnPropertyChanged("Skill");
                }
            }
        }
		   
		public System.Nullable<int> EventAutoSchedule {
            get {
                return _eventAutoSchedule;
            }
            set {
                if (_eventAutoSchedule != value) {
                    _eventAutoSchedule = value;
                    OnPropertyChanged("EventAutoSchedule");
                }
            }
        }
		   
		public System.Nullable<int> StaffAutoSchedule {
            get {
                return _staffAutoSchedule;
            }
            set {
                if (_staffAutoSchedule != value) {
                    _staffAutoSchedule = value;
                    OnPropertyChanged("StaffAutoSchedule");
                }
            }
        }
		   
		public System.Nullable<int> EventAutoScheduleFront {
            get {
                return _eventAutoScheduleFront;
            }
            set {
                if (_eventAutoScheduleFront != value) {
                    _eventAutoScheduleFront = value;
                    OnPropertyChanged("EventAutoScheduleFront");
                }
            }
        }
		   
		public System.Nullable<int> EventAutoScheduleBack {
            get {
                return _eventAutoScheduleBack;
            }
            set {
                if (_eventAutoScheduleBack != value) {
                    _eventAutoScheduleBack = value;
                    OnPropertyChanged("EventAutoScheduleBack");
                }
            }
        }
		   
		public System.Nullable<int> EventAutoScheduleKitchen {
            get {
                return _eventAutoScheduleKitchen;
            }
            set {
                if (_eventAutoScheduleKitchen != value) {
                    _eventAutoScheduleKitchen = value;
                    OnPropertyChanged("EventAutoScheduleKitchen");
                }
            }
        }
        #endregion
    }
}
