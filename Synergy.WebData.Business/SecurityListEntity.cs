/*
 * Holds one security list record's key, event id, creation time and creator. Each property works
 * on a bound DataRow when one is attached and on its own backing field when none is.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One security list of an event (drivers, helpers and trucks let in).
    /// Each property reads and writes the bound DataRow when one is attached, else its field.
    /// </summary>
    public class SecurityListEntity : ABusinessEntity
    {
        private int _securityListPk;
        private int _eventId;
        private DateTime _created;
        private string _createdBy;

        /// <summary>
        /// Example: with no Row, setting SecurityListPk to 7 stores 7 in the field and the getter
        /// returns 7. Once a Row is attached the getter reads the row's column instead. Every set
        /// writes both places and raises PropertyChanged, even when the value is unchanged.
        /// </summary>
        public int SecurityListPk
        {
            get { return (Row != null) ? (int)mmType.GetNonNullableDbValue(Row["SecurityListPk"], "System.Int32") : _securityListPk; }
            set
            {
                if (Row != null) Row["SecurityListPk"] = value;
                _securityListPk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SecurityListPk"));
            }
        }

        public int EventId
        {
            get { return (Row != null) ? (int)mmType.GetNonNullableDbValue(Row["EventId"], "System.Int32") : _eventId; }
            set
            {
                if (Row != null) Row["EventId"] = value;
                _eventId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventId"));
            }
        }

        public DateTime Created
        {
            get { return (Row != null) ? (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime") : _created; }
            set
            {
                if (Row != null) Row["Created"] = value;
                _created = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Created"));
            }
        }

        public string CreatedBy
        {
            // CreatedBy is the only property here read and written through the nullable helpers,
            // as a string column may hold DBNull. The value-type properties use
            // GetNonNullableDbValue with the type name that matches their cast.
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["CreatedBy"]) : _createdBy; }
            set
            {
                if (Row != null) Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                _createdBy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
            }
        }
    }
}
