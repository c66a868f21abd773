using System;
using System.Runtime.Serialization;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represents the VenueUsageView DataContract.
    /// </summary>
    public class VenueUsageView:SynergyViewBase
    {
        /// <summary>
        /// Flat row of room usage per event, keyed by EventId and RoomPk. Setters notify only on an
        /// actual change.
        /// </summary>
        int _eventId;
        /// <summary>
        /// EventDate is non-nullable here, unlike EventStart in VenueScheduleView, so an unset date
        /// reads as DateTime.MinValue.
        /// </summary>
        DateTime _eventDate;
        string _eventName;
        int _roomPk;
        string _roomDescription;
        bool _offPremise;
        string _seatingType;

        /// <summary>
        /// Gets or sets the value for the EventId property used to serialize a VenueUsageView DataContract instance.
        /// </summary>
        public int EventId
        {
            get
            {
                return _eventId;
            }
            set
            {
                if (this._eventId != value)
                {
                    _eventId = value;            
                    this.OnPropertyChanged("EventId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the EventDate property used to serialize a VenueUsageView DataContract instance.
        /// </summary>
        public DateTime EventDate
        {
            get
            {
                return _eventDate;
            }
            set
            {
                // Equality uses DateTime comparison, which looks only at ticks, so a change in
                // Kind alone raises no notification.
                if (this._eventDate != value)
                {
                    _eventDate = value;            
                    this.OnPropertyChanged("EventDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the EventName property used to serialize a VenueUsageView DataContract instance.
        /// </summary>
        public string EventName
        {
            get
            {
                return _eventName;
            }
            set
            {
                if (this._eventName != value)
                {
                    _eventName = value;            
                    this.OnPropertyChanged("EventName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the RoomPk property used to serialize a VenueUsageView DataContract instance.
        /// </summary>
        public int RoomPk
        {
            get
            {
                return _roomPk;
            }
            set
            {
                // RoomPk starts at 0 until assigned, and assigning 0 raises no notification.
                if (this._roomPk != value)
                {
                    _roomPk = value;            
                    this.OnPropertyChanged("RoomPk");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the RoomDescription property used to serialize a VenueUsageView DataContract instance.
        /// </summary>
        public string RoomDescription
        {
            get
            {
                return _roomDescription;
            }
            set
            {
                if (this._roomDescription != value)
                {
                    _roomDescription = value;            
                    this.OnPropertyChanged("RoomDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the OffPremise property used to serialize a VenueUsageView DataContract instance.
        /// </summary>
        public bool OffPremise
        {
            get
            {
                return _offPremise;
            }
            set
            {
                if (this._offPremise != value)
                {
                    _offPremise = value;            
                    this.OnPropertyChanged("OffPremise");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the SeatingType property used to serialize a VenueUsageView DataContract instance.
        /// </summary>
        public string SeatingType
        {
            get
            {
                return _seatingType;
            }
            set
            {
                if (this._seatingType != value)
                {
                    _seatingType = value;            
                    this.OnPropertyChanged("SeatingType");
                }
            }
        }

    }
}
