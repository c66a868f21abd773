/*
 * Entity wrapper for one Lookups row. Each property reads from and writes to the attached DataRow
 * when Row is set, and otherwise uses its private backing field. Every setter also updates the
 * backing field and raises PropertyChanged, whether or not a row is attached. mmType converts
 * between DBNull in the row and null in the nullable properties. timestamp_column is read-only and
 * exists only on an attached row.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Encapsulates all properties, events and methods for a Lookup.
    /// Inherits base functionality and state management from ABusinessEntity.
    /// </summary>
    public class LookupEntity : ABusinessEntity
    {
        #region Fields

        /// <summary>
        /// Backing fields are only read while no Row is attached; with a row attached they just
        /// hold the last value set.
        /// </summary>
        private string _lup_code;

        private string _lup_description;

        private int? _lup_ltpfk;

        private string _lup_notes;

        private int _lup_pk;

        #endregion

        #region Properties

        public string lup_code
        {
            get
            {
                // The row takes precedence, so a value written straight into the DataRow shows
                // here even though _lup_code is stale.
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["lup_code"]);
                }
                return _lup_code;
            }
            set
            {
                if (Row != null)
                {
                    // A null value is stored through SetNullableDbValue rather than written as a
                    // raw null.
                    Row["lup_code"] = mmType.SetNullableDbValue(value);
                }
                _lup_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("lup_code"));
            }
        }

        public string lup_description
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["lup_description"]);
                }
                return _lup_description;
            }
            set
            {
                if (Row != null)
                {
                    Row["lup_description"] = mmType.SetNullableDbValue(value);
                }
                _lup_description = value;
                OnPropertyChanged(new PropertyChangedEventArgs("lup_description"));
            }
        }

        /// <summary>
        /// Nullable so that a DBNull type key reads as null, not as 0.
        /// </summary>
        public int? lup_ltpfk
        {
            get
            {
                if (Row != null)
                {
                    return (int?) mmType.GetNullableDbValue(Row["lup_ltpfk"]);
                }
                return _lup_ltpfk;
            }
            set
            {
                if (Row != null)
                {
                    Row["lup_ltpfk"] = mmType.SetNullableDbValue(value);
                }
                _lup_ltpfk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("lup_ltpfk"));
            }
        }

        public string lup_notes
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["lup_notes"]);
                }
                return _lup_notes;
            }
            set
            {
                if (Row != null)
                {
                    Row["lup_notes"] = mmType.SetNullableDbValue(value);
                }
                _lup_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("lup_notes"));
            }
        }

        public int lup_pk
        {
            get
            {
                if (Row != null)
                {
                    // Read as a non-nullable Int32, unlike the other columns.
                    return (int) mmType.GetNonNullableDbValue(Row["lup_pk"], "System.Int32");
                }
                return _lup_pk;
            }
            set
            {
                if (Row != null)
                {
                    // Written directly, without SetNullableDbValue, because an int is never null.
                    Row["lup_pk"] = value;
                }
                _lup_pk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("lup_pk"));
            }
        }

        public byte[] timestamp_column
        {
            get
            {
                if (Row != null)
                {
                    return (byte[]) mmType.GetNullableDbValue(Row["timestamp_column"]);
                }
                return null;
            }
        }

        #endregion
    } // LookupEntity
}
