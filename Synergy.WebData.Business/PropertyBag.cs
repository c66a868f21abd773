using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Base of the property bags that carry the department-specific details of an order item.
    /// Unit and Portion are common to all of them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PropertyBag : INotifyPropertyChanged
    {
        private string _unit;
        private decimal? _portion;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember]
        public string Unit
        {
            get { return _unit; }
            set
            {
                if (_unit != value)
                {
                    _unit = value;
                    OnPropertyChanged("Unit");
                }
            }
        }

        [DataMember]
        public decimal? Portion
        {
            get { return _portion; }
            set
            {
                if (_portion != value)
                {
                    _portion = value;
                    OnPropertyChanged("Portion");
                }
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
