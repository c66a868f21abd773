using System;
using System.Runtime.Serialization;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represents the VenueScheduleView DataContract.
    /// </summary>
    public class VenueScheduleView:SynergyViewBase
    {
        /// <summary>
        /// Flat row of venue booking data. Each setter below raises a change notification only when
        /// the value actually changes.
        /// </summary>
        string _customer;
        /// <summary>
        /// EventEnd and EventStart are nullable, so a booking row may have no start or end time.
        /// </summary>
        DateTime? _eventEnd;
        int _eventId;
        string _eventName;
        DateTime? _eventStart;
        string _eventStatus;
        /// <summary>
        /// Unlike the nullable bool fields on RoomEntity, this flag is a plain bool and defaults to
        /// false when not set.
        /// </summary>
        bool _isOffPremise;
        string _location;
        string _seatingType;

        /// <summary>
        /// Gets or sets the value for the Customer property used to serialize a VenueScheduleView DataContract instance.
        /// </summary>
        public string Customer
        {
            get
            {
                return _customer;
            }
            set
            {
                // Comparing first avoids raising PropertyChanged for same-value assignments, so
                // bound views do not refresh needlessly. String comparison here is ordinal and
                // case-sensitive.
                if (this._customer != value)
                {
                    _customer = value;            
                    this.OnPropertyChanged("Customer");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the EventEnd property used to serialize a VenueScheduleView DataContract instance.
        /// </summary>
        public DateTime? EventEnd
        {
            get
            {
                return _eventEnd;
            }
            set
            {
                // Nullable comparison treats null to null as equal, so clearing an already empty
                // EventEnd raises no notification.
                if (this._eventEnd != value)
                {
                    _eventEnd = value;            
                    this.OnPropertyChanged("EventEnd");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the EventId property used to serialize a VenueScheduleView DataContract instance.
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
        /// Gets or sets the value for the EventName property used to serialize a VenueScheduleView DataContract instance.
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
        /// Gets or sets the value for the EventStart property used to serialize a VenueScheduleView DataContract instance.
        /// </summary>
        public DateTime? EventStart
        {
            get
            {
                return _eventStart;
            }
            set
            {
                if (this._eventStart != value)
                {
                    _eventStart = value;            
                    this.OnPropertyChanged("EventStart");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the EventStatus property used to serialize a VenueScheduleView DataContract instance.
        /// </summary>
        public string EventStatus
        {
            get
            {
                return _eventStatus;
            }
            set
            {
                if (this._eventStatus != value)
                {
                    _eventStatus = value;            
                    this.OnPropertyChanged("EventStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the IsOffPremise property used to serialize a VenueScheduleView DataContract instance.
        /// </summary>
        public bool IsOffPremise
        {
            get
            {
                return _isOffPremise;
            }
            set
            {
                if (this._isOffPremise != value)
                {
                    _isOffPremise = value;            
                    this.OnPropertyChanged("IsOffPremise");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the Location property used to serialize a VenueScheduleView DataContract instance.
        /// </summary>
        public string Location
        {
            get
            {
                return _location;
            }
            set
            {
                if (this._location != value)
                {
                    _location = value;            
                    this.OnPropertyChanged("Location");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the SeatingType property used to serialize a VenueScheduleView DataContract instance.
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
