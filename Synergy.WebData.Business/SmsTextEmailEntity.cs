/*
 * Holds a carrier's text e-mail record: its key, carrier, country, e-mail suffix, active flag and
 * creation data. Each property goes to the bound DataRow when one is attached and to its own field
 * otherwise.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// A mobile carrier's e-mail suffix for sending texts by e-mail.
    /// Each property reads and writes the bound DataRow when one is attached, else its field.
    /// </summary>
    public class SmsTextEmailEntity : ABusinessEntity
    {
        private int _smsTextEmailPk;
        private string _carrier;
        private string _country;
        private string _emailSuffix;
        private bool _isActive;
        private DateTime _created;
        private string _createdBy;

        /// <summary>
        /// Every setter writes the row (when present) and the field, then raises PropertyChanged,
        /// even when the new value equals the old one. After a row is detached, the getter
        /// therefore returns the last value set through the property, not changes made directly on
        /// the row.
        /// </summary>
        public int SmsTextEmailPk
        {
            get { return (Row != null) ? (int)mmType.GetNonNullableDbValue(Row["SmsTextEmailPk"], "System.Int32") : _smsTextEmailPk; }
            set
            {
                if (Row != null) Row["SmsTextEmailPk"] = value;
                _smsTextEmailPk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SmsTextEmailPk"));
            }
        }

        public string Carrier
        {
            // String columns are read and written through mmType's nullable helpers rather than a
            // direct cast, as such columns may hold DBNull. Country, EmailSuffix and CreatedBy do
            // the same.
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["Carrier"]) : _carrier; }
            set
            {
                if (Row != null) Row["Carrier"] = mmType.SetNullableDbValue(value);
                _carrier = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Carrier"));
            }
        }

        public string Country
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["Country"]) : _country; }
            set
            {
                if (Row != null) Row["Country"] = mmType.SetNullableDbValue(value);
                _country = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Country"));
            }
        }

        public string EmailSuffix
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["EmailSuffix"]) : _emailSuffix; }
            set
            {
                if (Row != null) Row["EmailSuffix"] = mmType.SetNullableDbValue(value);
                _emailSuffix = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EmailSuffix"));
            }
        }

        public bool IsActive
        {
            // IsActive is read with GetNonNullableDbValue and the type name "System.Boolean",
            // matching its bool cast. Example: with no Row, setting IsActive = true stores true in
            // _isActive and the getter returns it. With a Row attached, the setter also writes
            // true into Row["IsActive"] and the getter reads the row.
            get { return (Row != null) ? (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean") : _isActive; }
            set
            {
                if (Row != null) Row["IsActive"] = value;
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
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
