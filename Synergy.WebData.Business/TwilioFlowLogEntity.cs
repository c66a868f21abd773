/*
 * Holds one TwilioFlowLog row's values as typed properties. While an entity is bound to a DataRow,
 * each getter reads the row and each setter writes to it; without a row the private fields serve
 * instead. Setters also write the field and raise PropertyChanged, so bound views see the change.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One request sent to the Twilio Studio flow: its type, the event staff responder, sender and time.
    /// Each property reads and writes the bound DataRow when one is attached, else its field.
    /// </summary>
    public class TwilioFlowLogEntity : ABusinessEntity
    {
        /// <summary>
        /// These backing fields are read only while Row is null.
        /// </summary>
        private int _twilioFlowLogPk;
        private string _type;
        private int _responderId;
        private string _sender;
        private DateTime _sent;

        public int TwilioFlowLogPk
        {
            // GetNonNullableDbValue is given the target type name so the column value comes back
            // as the int the property casts to.
            get { return (Row != null) ? (int)mmType.GetNonNullableDbValue(Row["TwilioFlowLogPk"], "System.Int32") : _twilioFlowLogPk; }
            set
            {
                if (Row != null) Row["TwilioFlowLogPk"] = value;
                // The field is written even when a row is attached, so it still holds the last
                // value set if the row is later taken away.
                _twilioFlowLogPk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TwilioFlowLogPk"));
            }
        }

        public string Type
        {
            // String columns pass through mmType's nullable helpers in both directions, unlike the
            // int and DateTime columns.
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["Type"]) : _type; }
            set
            {
                if (Row != null) Row["Type"] = mmType.SetNullableDbValue(value);
                _type = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Type"));
            }
        }

        public int ResponderId
        {
            get { return (Row != null) ? (int)mmType.GetNonNullableDbValue(Row["ResponderId"], "System.Int32") : _responderId; }
            set
            {
                if (Row != null) Row["ResponderId"] = value;
                _responderId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ResponderId"));
            }
        }

        public string Sender
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["Sender"]) : _sender; }
            set
            {
                if (Row != null) Row["Sender"] = mmType.SetNullableDbValue(value);
                _sender = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Sender"));
            }
        }

        public DateTime Sent
        {
            get { return (Row != null) ? (DateTime)mmType.GetNonNullableDbValue(Row["Sent"], "System.DateTime") : _sent; }
            set
            {
                // The date goes into the row as given, with no nullable conversion, as the int
                // columns do.
                if (Row != null) Row["Sent"] = value;
                _sent = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Sent"));
            }
        }
    }
}
