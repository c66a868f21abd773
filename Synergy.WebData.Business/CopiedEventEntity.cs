/*
 * Entity for a record of an event copied between databases, holding the source database and event
 * id, the destination database and copied event id, who copied it, status, copy type and date.
 * Each property works in two modes: while bound to a data row (Row not null), reads come from the
 * row column and writes go to it, and otherwise values live only in private fields. Setters always
 * update the field as well and raise PropertyChanged on every assignment, even when the value is
 * unchanged, unlike the view classes. Nullable columns go through the mmType nullable helpers,
 * while the two non-nullable columns are read with a type name.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Marks the type for runtime serialization, which captures the backing fields as well as the
    /// base state.
    /// </summary>
    [global::System.Serializable()]
    public class CopiedEventEntity : ABusinessEntity
    {
        /// <summary>
        /// Used only when no row is bound, but it is also written by every set, so it holds the
        /// last value assigned.
        /// </summary>
        private int _copiedEventsId;
                
        public int CopiedEventsID
        {
            get
            {
                if (Row != null)
                {
                    // The non-nullable read passes the target type name "System.Int32" to mmType,
                    // which converts the raw column value before the cast.
                    return (Int32)mmType.GetNonNullableDbValue(Row["CopiedEventsID"], "System.Int32");
                }
                return _copiedEventsId;
            }
            set
            {
                if (Row != null)
                {
                    // An int can never be null, so it is written directly with no DBNull
                    // conversion.
                    Row["CopiedEventsID"] = value;
                }
                // The field is written even when a row is present, so detaching the row later
                // still leaves the last assigned value readable.
                _copiedEventsId = value;
                // Raised unconditionally, so assigning the current value still notifies listeners.
                OnPropertyChanged(new PropertyChangedEventArgs("CopiedEventsID"));
            }
        }
        private string _sourceDatabase;

        public string SourceDatabase
        {
            get
            {
                if (Row != null)
                {
                    // The nullable helper turns a DBNull column into null before the cast to
                    // String.
                    return (String)mmType.GetNullableDbValue(Row["SourceDatabase"]);
                }
                return _sourceDatabase;
            }
            set
            {
                if (Row != null)
                {
                    // The setter converts null back for the column, keeping reads and writes
                    // symmetric.
                    Row["SourceDatabase"] = mmType.SetNullableDbValue(value);
                }
                _sourceDatabase = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SourceDatabase"));
            }
        }
        private int? _sourceEventID;

        public int? SourceEventID
        {
            get
            {
                if (Row != null)
                {
                    // Cast to int? so that a null column comes back as null rather than failing.
                    return (Nullable<Int32>)mmType.GetNullableDbValue(Row["SourceEventID"]);
                }
                return _sourceEventID;
            }
            set
            {
                if (Row != null)
                {
                    Row["SourceEventID"] = mmType.SetNullableDbValue(value);
                }
                _sourceEventID = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SourceEventID"));
            }
        }
        private string _destinationDatabase;

        public string DestinationDatabase
        {
            get
            {
                if (Row != null)
                {
                    return (String)mmType.GetNullableDbValue(Row["DestinationDatabase"]);
                }
                return _destinationDatabase;
            }
            set
            {
                if (Row != null)
                {
                    Row["DestinationDatabase"] = mmType.SetNullableDbValue(value);
                }
                _destinationDatabase = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DestinationDatabase"));
            }
        }
        private int? _copiedEventId;

        /// <summary>
        /// A separate column from CopiedEventsID, differing only by the "s", and nullable where
        /// that one is not.
        /// </summary>
        public int? CopiedEventID
        {
            get
            {
                if (Row != null)
                {
                    return (Nullable<Int32>)mmType.GetNullableDbValue(Row["CopiedEventID"]);
                }
                return _copiedEventId;
            }
            set
            {
                if (Row != null)
                {
                    Row["CopiedEventID"] = mmType.SetNullableDbValue(value);
                }
                _copiedEventId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CopiedEventID"));
            }
        }
        private string _whoCopied;

        public string WhoCopied
        {
            get
            {
                if (Row != null)
                {
                    return (String)mmType.GetNullableDbValue(Row["WhoCopied"]);
                }
                return _whoCopied;
            }
            set
            {
                if (Row != null)
                {
                    Row["WhoCopied"] = mmType.SetNullableDbValue(value);
                }
                _whoCopied = value;
                OnPropertyChanged(new PropertyChangedEventArgs("WhoCopied"));
            }
        }
        private string _eventStatus;

        public string EventStatus
        {
            get
            {
                if (Row != null)
                {
                    return (String)mmType.GetNullableDbValue(Row["EventStatus"]);
                }
                return _eventStatus;
            }
            set
            {
                if (Row != null)
                {
                    Row["EventStatus"] = mmType.SetNullableDbValue(value);
                }
                _eventStatus = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventStatus"));
            }
        }
        private string _copyType;

        public string CopyType
        {
            get
            {
                if (Row != null)
                {
                    return (String)mmType.GetNullableDbValue(Row["CopyType"]);
                }
                return _copyType;
            }
            set
            {
                if (Row != null)
                {
                    Row["CopyType"] = mmType.SetNullableDbValue(value);
                }
                _copyType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CopyType"));
            }
        }
        private DateTime _dateCopied;

        public DateTime DateCopied
        {
            get
            {
                if (Row != null)
                {
                    // Non-nullable read like CopiedEventsID, this time converting the column with
                    // the "System.DateTime" type name.
                    return (DateTime)mmType.GetNonNullableDbValue(Row["DateCopied"], "System.DateTime");
                }
                return _dateCopied;
            }
            set
            {
                if (Row != null)
                {
                    // A DateTime is a value type, so it is written directly without the nullable
                    // helper.
                    Row["DateCopied"] = value;
                }
                _dateCopied = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DateCopied"));
            }
        }
    }
}
