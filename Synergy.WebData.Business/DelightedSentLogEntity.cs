/*
 * Entity for one DelightedSentLog row that stores its values in two places. While it is bound to a
 * DataRow, each property reads and writes that row's column; while Row is null, it uses its
 * private backing field. Setters write the row when present, always update the field, and then
 * raise PropertyChanged. Non-nullable columns are read through GetNonNullableDbValue with a type
 * name. Nullable columns are read through GetNullableDbValue and written through
 * SetNullableDbValue.
 */
using System;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class DelightedSentLogEntity : ABusinessEntity
    {
        /// <summary>
        /// Backing fields serve reads only while Row is null; setters update them even when a row
        /// exists, so they hold the last value assigned through the property.
        /// </summary>
        private int _customerPk;
        private int _delightedSentLogPk;
        private string _emailAddress;
        private int _eventId;
        private int _id;
        private DateTime? _scheduled;
        private DateTime _sent;
        private string _sentBy;

        public int CustomerPk
        {
            get
            {
                // Bound entities read from the row, so changes made directly to the DataRow are
                // visible here, and the helper's result is cast to int.
                if (Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(
                    Row["CustomerPk"],
                    "System.Int32");
                }
                else

                {
                    return _customerPk;
                }
            }
            set
            {
                if (Row != null)
                {
                    // Writing the row lets the DataRow track the change for the next save.
                    Row["CustomerPk"] = value;
                }
                _customerPk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerPk"));
            }

        }
        /// <summary>
        /// Primary key; SendSurvey reads it after SaveEntity and returns it to the caller.
        /// </summary>
        public int DelightedSentLogPk
        {
            get
            {
                if (Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(
                    Row["DelightedSentLogPk"],
                    "System.Int32");
                }
                else

                {
                    return _delightedSentLogPk;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["DelightedSentLogPk"] = value;
                }
                _delightedSentLogPk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DelightedSentLogPk"));
            }

        }
        public string EmailAddress
        {
            get
            {
                if (Row != null)
                {
                    // Email may hold a database null, so it is read with the nullable helper
                    // rather than the non-nullable one the int columns use.
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EmailAddress"]);
                }
                else

                {
                    return _emailAddress;
                }
            }
            set
            {
                if (Row != null)
                {
                    // Written through SetNullableDbValue, unlike the int and DateTime columns,
                    // which are assigned to the row directly.
                    Row["EmailAddress"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _emailAddress = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EmailAddress"));
            }

        }
        /// <summary>
        /// SurveySent looks up log rows by this column.
        /// </summary>
        public int EventId
        {
            get
            {
                if (Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(
                    Row["EventId"],
                    "System.Int32");
                }
                else

                {
                    return _eventId;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["EventId"] = value;
                }
                _eventId = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventId"));
            }

        }
        /// <summary>
        /// Holds the id from the API's response to creating a person, which is separate from
        /// DelightedSentLogPk.
        /// </summary>
        public int Id
        {
            get
            {
                if (Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(
                    Row["Id"],
                    "System.Int32");
                }
                else

                {
                    return _id;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["Id"] = value;
                }
                _id = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Id"));
            }

        }
        /// <summary>
        /// The only nullable date; SendSurvey fills it by converting the response's
        /// survey_scheduled_at Unix time to local time.
        /// </summary>
        public DateTime? Scheduled
        {
            get
            {
                if (Row != null)
                {
                    return (System.DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Scheduled"]);
                }
                else

                {
                    return _scheduled;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["Scheduled"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _scheduled = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Scheduled"));
            }

        }
        /// <summary>
        /// Defaults to the current time in HookSetDefaultValues and is required by ValidateSent.
        /// </summary>
        public DateTime Sent
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(
                    Row["Sent"],
                    "System.DateTime");
                }
                else

                {
                    return _sent;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["Sent"] = value;
                }
                _sent = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sent"));
            }

        }
        /// <summary>
        /// LAN id of the user who sent the survey, set from UserMgr both as a default and in
        /// SendSurvey.
        /// </summary>
        public string SentBy
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["SentBy"]);
                }
                else

                {
                    return _sentBy;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["SentBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _sentBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SentBy"));
            }
        }
    }
}
