/*
 * Holds one event room's fields as a flat view for display, with each property backed by a private
 * field. Every setter stores the new value and calls the inherited OnPropertyChanged with the
 * property's name only when the value differs, so assigning an equal value raises nothing. The
 * objects are filled by EventRoom.GetByEventForDisplay, which copies each column of the joined
 * event-room query into these properties.
 */
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class EventRoomDisplayView : SynergyViewBase
    {
        #region Class Properties

        private int _eventRoomPk;
        /// <summary>
        /// Copied from evr_pk, the one key read as non-nullable when the view is built.
        /// </summary>
        public int EventRoomPk
        {
            get { return _eventRoomPk; }
            set
            {
                // The comparison comes before the store, so an equal assignment neither rewrites
                // the field nor notifies. The name literal must be kept in step with the property
                // name, because nothing ties the two together at compile time.
                if (_eventRoomPk != value)
                {
                    _eventRoomPk = value;
                    OnPropertyChanged("EventRoomPk");
                }
            }
        }

        private int _eventId;
        /// <summary>
        /// Copied from eveid, where a database null arrives as 0.
        /// </summary>
        public int EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId != value)
                {
                    _eventId = value;
                    OnPropertyChanged("EventId");
                }
            }
        }

        private int _roomPk;
        /// <summary>
        /// Copied from evr_romfk. A null room key arrives as 0, which can't be told apart from a
        /// stored 0.
        /// </summary>
        public int RoomPk
        {
            get { return _roomPk; }
            set
            {
                if (_roomPk != value)
                {
                    _roomPk = value;
                    OnPropertyChanged("RoomPk");
                }
            }
        }

        private string _startTime;
        /// <summary>
        /// Copied from evr_start and held and compared as text, so "9:00" and "09:00" count as
        /// different and replacing one with the other raises a change.
        /// </summary>
        public string StartTime
        {
            get { return _startTime; }
            set
            {
                if (_startTime != value)
                {
                    _startTime = value;
                    OnPropertyChanged("StartTime");
                }
            }
        }

        private string _endTime;
        /// <summary>
        /// Copied from evr_end. A database null arrives as null, and setting null over null raises
        /// nothing.
        /// </summary>
        public string EndTime
        {
            get { return _endTime; }
            set
            {
                if (_endTime != value)
                {
                    _endTime = value;
                    OnPropertyChanged("EndTime");
                }
            }
        }

        private decimal _duration;
        /// <summary>
        /// Copied from evr_duration, with null read as 0. Decimal comparison ignores scale, so
        /// replacing 1.5m with 1.50m counts as equal and raises no change.
        /// </summary>
        public decimal Duration
        {
            get { return _duration; }
            set
            {
                if (_duration != value)
                {
                    _duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// SetupTime through DessertTime each copy the matching evr_ text column unchanged, with
        /// null kept as null.
        /// </summary>
        private string _setupTime;
        public string SetupTime
        {
            get { return _setupTime; }
            set
            {
                if (_setupTime != value)
                {
                    _setupTime = value;
                    OnPropertyChanged("SetupTime");
                }
            }
        }

        private string _breakdownTime;
        public string BreakdownTime
        {
            get { return _breakdownTime; }
            set
            {
                if (_breakdownTime != value)
                {
                    _breakdownTime = value;
                    OnPropertyChanged("BreakdownTime");
                }
            }
        }

        private string _equipmentDeliveryTime;
        public string EquipmentDeliveryTime
        {
            get { return _equipmentDeliveryTime; }
            set
            {
                if (_equipmentDeliveryTime != value)
                {
                    _equipmentDeliveryTime = value;
                    OnPropertyChanged("EquipmentDeliveryTime");
                }
            }
        }

        private string _receptionTime;
        public string ReceptionTime
        {
            get { return _receptionTime; }
            set
            {
                if (_receptionTime != value)
                {
                    _receptionTime = value;
                    OnPropertyChanged("ReceptionTime");
                }
            }
        }

        private string _dinnerTime;
        public string DinnerTime
        {
            get { return _dinnerTime; }
            set
            {
                if (_dinnerTime != value)
                {
                    _dinnerTime = value;
                    OnPropertyChanged("DinnerTime");
                }
            }
        }

        private string _dessertTime;
        public string DessertTime
        {
            get { return _dessertTime; }
            set
            {
                if (_dessertTime != value)
                {
                    _dessertTime = value;
                    OnPropertyChanged("DessertTime");
                }
            }
        }

        private string _otherStartTime;
        /// <summary>
        /// OtherStartTime and OtherEndTime come from evr_otimestart and evr_otimeend.
        /// </summary>
        public string OtherStartTime
        {
            get { return _otherStartTime; }
            set
            {
                if (_otherStartTime != value)
                {
                    _otherStartTime = value;
                    OnPropertyChanged("OtherStartTime");
                }
            }
        }

        private string _otherEndTime;
        public string OtherEndTime
        {
            get { return _otherEndTime; }
            set
            {
                if (_otherEndTime != value)
                {
                    _otherEndTime = value;
                    OnPropertyChanged("OtherEndTime");
                }
            }
        }

        private bool _isPrimary;
        /// <summary>
        /// Copied from evr_primary with null read as false, whereas a new room entity defaults
        /// evr_primary to true.
        /// </summary>
        public bool IsPrimary
        {
            get { return _isPrimary; }
            set
            {
                if (_isPrimary != value)
                {
                    _isPrimary = value;
                    OnPropertyChanged("IsPrimary");
                }
            }
        }

        private string _eventTypeCode;
        /// <summary>
        /// Holds the raw evr_evtfk code. The readable text arrives separately in EventType from
        /// evt_text.
        /// </summary>
        public string EventTypeCode
        {
            get { return _eventTypeCode; }
            set
            {
                if (_eventTypeCode != value)
                {
                    _eventTypeCode = value;
                    OnPropertyChanged("EventTypeCode");
                }
            }
        }

        private string _seatingTypeCode;
        /// <summary>
        /// Holds the raw evr_seattype code. The readable text goes to SeatingType from
        /// lup_description.
        /// </summary>
        public string SeatingTypeCode
        {
            get { return _seatingTypeCode; }
            set
            {
                if (_seatingTypeCode != value)
                {
                    _seatingTypeCode = value;
                    OnPropertyChanged("SeatingTypeCode");
                }
            }
        }

        private int _numberOfGuests;
        /// <summary>
        /// Copied from evr_guests, with null read as 0.
        /// </summary>
        public int NumberOfGuests
        {
            get { return _numberOfGuests; }
            set
            {
                if (_numberOfGuests != value)
                {
                    _numberOfGuests = value;
                    OnPropertyChanged("NumberOfGuests");
                }
            }
        }

        private int? _parentRoomPk;
        /// <summary>
        /// The only nullable number here, so a null evr_parentfk stays null. The lifted != treats
        /// null and a value as different and two nulls as equal, so going from null to 5 raises a
        /// change but null to null does not.
        /// </summary>
        public int? ParentRoomPk
        {
            get { return _parentRoomPk; }
            set
            {
                if (_parentRoomPk != value)
                {
                    _parentRoomPk = value;
                    OnPropertyChanged("ParentRoomPk");
                }
            }
        }

        private string _roomDescription;
        /// <summary>
        /// Filled from room_descr after TrimOrDefault is applied.
        /// </summary>
        public string RoomDescription
        {
            get { return _roomDescription; }
            set
            {
                if (_roomDescription != value)
                {
                    _roomDescription = value;
                    OnPropertyChanged("RoomDescription");
                }
            }
        }

        private string _seatingType;
        /// <summary>
        /// Filled from lup_description after TrimOrDefault, not from the code held in
        /// SeatingTypeCode.
        /// </summary>
        public string SeatingType
        {
            get { return _seatingType; }
            set
            {
                if (_seatingType != value)
                {
                    _seatingType = value;
                    OnPropertyChanged("SeatingType");
                }
            }
        }

        private string _eventType;
        public string EventType
        {
            get { return _eventType; }
            set
            {
                if (_eventType != value)
                {
                    _eventType = value;
                    OnPropertyChanged("EventType");
                }
            }
        }

        private string _start;
        /// <summary>
        /// Copied from a column named start, which is separate from the evr_start column behind
        /// StartTime.
        /// </summary>
        public string Start
        {
            get { return _start; }
            set
            {
                if (_start != value)
                {
                    _start = value;
                    OnPropertyChanged("Start");
                }
            }
        }
        #endregion
    }
}
