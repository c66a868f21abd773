/*
 * Holds one customer-and-room row as plain properties. Each setter stores the new value and raises
 * PropertyChanged with the property's name only when the value differs, so re-assigning the same
 * value is silent.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// A customer linked to a room.
    /// </summary>
    public class CustomerRoomDisplayView : SynergyViewBase
    {
        private string _customerName;
        public string CustomerName
        {
            get { return _customerName; }
            // Strings are compared by value: setting "A" over "A" raises nothing, but setting an
            // empty string over null raises, since the two are not equal.
            set { if (_customerName != value) { _customerName = value; OnPropertyChanged("CustomerName"); } }
        }

        private int _customerPk;
        public int CustomerPk
        {
            get { return _customerPk; }
            set { if (_customerPk != value) { _customerPk = value; OnPropertyChanged("CustomerPk"); } }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set { if (_isActive != value) { _isActive = value; OnPropertyChanged("IsActive"); } }
        }

        private int _roomPk;
        public int RoomPk
        {
            get { return _roomPk; }
            set { if (_roomPk != value) { _roomPk = value; OnPropertyChanged("RoomPk"); } }
        }

        private string _roomDescription;
        public string RoomDescription
        {
            get { return _roomDescription; }
            set { if (_roomDescription != value) { _roomDescription = value; OnPropertyChanged("RoomDescription"); } }
        }
    }
}
