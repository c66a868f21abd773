/*
 * Wraps one row of the miscellaneous-department data in typed properties. Each property reads and
 * writes a bound DataRow (Row) when there is one and otherwise uses its own private field. Every
 * setter also copies the value into that field and then raises PropertyChanged with the column
 * name. The column names in the Row indexers are the same names the data access class's insert,
 * update and delete commands use as parameter source columns, so renaming one side alone breaks
 * the mapping between entity, DataRow and stored procedure.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using MiraLix.MM;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{	
	/// <summary>
	/// Holds values in two places: the bound Row is the source of truth while it exists, and the
	/// private fields serve an entity with no row.
	/// </summary>
	[Serializable]
	public class EventMiscellaneousDepartmentEntity:ABusinessEntity
	{
		#region Data Members

        /// <summary>
        /// Getters return these fields only when Row is null, but setters update them in both
        /// modes, so a field holds the last value set through the property, not values the row
        /// received by other means such as a fill.
        /// </summary>
        private string _evt_code;
        private string _pmi_bap;
        private string _pmi_bmin;
        private string _pmi_eap;
        private string _pmi_ehr;
        private string _pmi_emin;
        /// <summary>
        /// pmi_fixed and pmi_serv are the only nullable decimals; the other decimal columns go
        /// through the non-nullable read path and can never be null in the entity.
        /// </summary>
        private decimal? _pmi_fixed;
        private decimal _pmi_gcos;
        private decimal _pmi_ggrs;
        private decimal _pmi_gpct;
        private decimal _pmi_gsel;
        private string _pmi_note;
        private decimal? _pmi_serv;
        private decimal _pmi_tcos;
        private decimal _pmi_tgrs;
        private decimal _pmi_tpct;
        private decimal _pmi_tsel;
        private string _pmidesc;
        private int _pmisid;
        private string _pms_desc;
        private int _spm_pk;
        private byte[] _timestamp_column;
        private string _use_rental;

		#endregion

        #region Public Properties
        /// <summary>
        /// Every string property below follows this pattern; only the column name and backing field
        /// change.
        /// </summary>
        public String evt_code
        {
            get
            {
                // The DataRow indexer throws if the bound table has no "evt_code" column, so a Row
                // from a differently shaped query fails here and not silently.
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["evt_code"]);
                else return _evt_code;
            }
            set
            {
                // The row is written first; if the DataRow rejects the value, the exception stops
                // the setter before the field changes or the event fires.
                if (Row != null) Row["evt_code"] = mmType.SetNullableDbValue(value);
                // The event fires after both stores are updated, so a handler that reads the
                // property back sees the new value, and it fires even when the value did not
                // change.
                _evt_code = value; OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
            }
        }

        public String pmi_bap
        {
            get
            {
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["pmi_bap"]);
                else return _pmi_bap;
            }
            set
            {
                if (Row != null) Row["pmi_bap"] = mmType.SetNullableDbValue(value);
                _pmi_bap = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_bap"));
            }
        }

        public String pmi_bmin
        {
            get
            {
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["pmi_bmin"]);
                else return _pmi_bmin;
            }
            set
            {
                if (Row != null) Row["pmi_bmin"] = mmType.SetNullableDbValue(value);
                _pmi_bmin = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_bmin"));
            }
        }

        public String pmi_eap
        {
            get
            {
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["pmi_eap"]);
                else return _pmi_eap;
            }
            set
            {
                if (Row != null) Row["pmi_eap"] = mmType.SetNullableDbValue(value);
                _pmi_eap = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_eap"));
            }
        }

        public String pmi_ehr
        {
            get
            {
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["pmi_ehr"]);
                else return _pmi_ehr;
            }
            set
            {
                if (Row != null) Row["pmi_ehr"] = mmType.SetNullableDbValue(value);
                _pmi_ehr = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_ehr"));
            }
        }

        public String pmi_emin
        {
            get
            {
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["pmi_emin"]);
                else return _pmi_emin;
            }
            set
            {
                if (Row != null) Row["pmi_emin"] = mmType.SetNullableDbValue(value);
                _pmi_emin = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_emin"));
            }
        }

        /// <summary>
        /// Nullable decimal: a null set on the entity goes through SetNullableDbValue before it
        /// reaches the row, and the getter casts the result of GetNullableDbValue to Decimal?.
        /// </summary>
        public Decimal? pmi_fixed
        {
            get
            {
                if (Row != null) return (Decimal?)mmType.GetNullableDbValue(Row["pmi_fixed"]);
                else return _pmi_fixed;
            }
            set
            {
                if (Row != null) Row["pmi_fixed"] = mmType.SetNullableDbValue(value);
                _pmi_fixed = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_fixed"));
            }
        }

        /// <summary>
        /// Non-nullable decimal properties use a different read path from the string and nullable
        /// ones.
        /// </summary>
        public Decimal pmi_gcos
        {
            get
            {
                // GetNonNullableDbValue is given the type name "System.Decimal" along with the raw
                // column value; its result is cast straight to Decimal.
                if (Row != null) return (Decimal)mmType.GetNonNullableDbValue(Row["pmi_gcos"], "System.Decimal");
                else return _pmi_gcos;
            }
            set
            {
                // The value is assigned to the row as is, with no null conversion, because a
                // decimal can never be null.
                if (Row != null) Row["pmi_gcos"] = value;
                _pmi_gcos = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_gcos"));
            }
        }

        public Decimal pmi_ggrs
        {
            get
            {
                if (Row != null) return (Decimal)mmType.GetNonNullableDbValue(Row["pmi_ggrs"], "System.Decimal");
                else return _pmi_ggrs;
            }
            set
            {
                if (Row != null) Row["pmi_ggrs"] = value;
                _pmi_ggrs = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_ggrs"));
            }
        }

        public Decimal pmi_gpct
        {
            get
            {
                if (Row != null) return (Decimal)mmType.GetNonNullableDbValue(Row["pmi_gpct"], "System.Decimal");
                else return _pmi_gpct;
            }
            set
            {
                if (Row != null) Row["pmi_gpct"] = value;
                _pmi_gpct = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_gpct"));
            }
        }

        public Decimal pmi_gsel
        {
            get
            {
                if (Row != null) return (Decimal)mmType.GetNonNullableDbValue(Row["pmi_gsel"], "System.Decimal");
                else return _pmi_gsel;
            }
            set
            {
                if (Row != null) Row["pmi_gsel"] = value;
                _pmi_gsel = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_gsel"));
            }
        }

        public String pmi_note
        {
            get
            {
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["pmi_note"]);
                else return _pmi_note;
            }
            set
            {
                if (Row != null) Row["pmi_note"] = mmType.SetNullableDbValue(value);
                _pmi_note = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_note"));
            }
        }

        /// <summary>
        /// Same nullable handling as pmi_fixed.
        /// </summary>
        public Decimal? pmi_serv
        {
            get
            {
                if (Row != null) return (Decimal?)mmType.GetNullableDbValue(Row["pmi_serv"]);
                else return _pmi_serv;
            }
            set
            {
                if (Row != null) Row["pmi_serv"] = mmType.SetNullableDbValue(value);
                _pmi_serv = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_serv"));
            }
        }

        public Decimal pmi_tcos
        {
            get
            {
                if (Row != null) return (Decimal)mmType.GetNonNullableDbValue(Row["pmi_tcos"], "System.Decimal");
                else return _pmi_tcos;
            }
            set
            {
                if (Row != null) Row["pmi_tcos"] = value;
                _pmi_tcos = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_tcos"));
            }
        }

        public Decimal pmi_tgrs
        {
            get
            {
                if (Row != null) return (Decimal)mmType.GetNonNullableDbValue(Row["pmi_tgrs"], "System.Decimal");
                else return _pmi_tgrs;
            }
            set
            {
                if (Row != null) Row["pmi_tgrs"] = value;
                _pmi_tgrs = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_tgrs"));
            }
        }

        public Decimal pmi_tpct
        {
            get
            {
                if (Row != null) return (Decimal)mmType.GetNonNullableDbValue(Row["pmi_tpct"], "System.Decimal");
                else return _pmi_tpct;
            }
            set
            {
                if (Row != null) Row["pmi_tpct"] = value;
                _pmi_tpct = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_tpct"));
            }
        }

        public Decimal pmi_tsel
        {
            get
            {
                if (Row != null) return (Decimal)mmType.GetNonNullableDbValue(Row["pmi_tsel"], "System.Decimal");
                else return _pmi_tsel;
            }
            set
            {
                if (Row != null) Row["pmi_tsel"] = value;
                _pmi_tsel = value; OnPropertyChanged(new PropertyChangedEventArgs("pmi_tsel"));
            }
        }

        public String pmidesc
        {
            get
            {
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["pmidesc"]);
                else return _pmidesc;
            }
            set
            {
                if (Row != null) Row["pmidesc"] = mmType.SetNullableDbValue(value);
                _pmidesc = value; OnPropertyChanged(new PropertyChangedEventArgs("pmidesc"));
            }
        }

        /// <summary>
        /// Integer properties follow the decimal pattern but pass "System.Int32" as the type name.
        /// </summary>
        public int pmisid
        {
            get
            {
                // The cast to int is an unboxing conversion, so it succeeds only if
                // GetNonNullableDbValue returns a boxed Int32.
                if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["pmisid"], "System.Int32");
                else return _pmisid;
            }
            set
            {
                if (Row != null) Row["pmisid"] = value;
                _pmisid = value; OnPropertyChanged(new PropertyChangedEventArgs("pmisid"));
            }
        }

        public String pms_desc
        {
            get
            {
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["pms_desc"]);
                else return _pms_desc;
            }
            set
            {
                if (Row != null) Row["pms_desc"] = mmType.SetNullableDbValue(value);
                _pms_desc = value; OnPropertyChanged(new PropertyChangedEventArgs("pms_desc"));
            }
        }

        /// <summary>
        /// Set this to choose which record update or delete targets; it has no Row-less default
        /// other than 0.
        /// </summary>
        public int spm_pk
        {
            get
            {
                if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["spm_pk"], "System.Int32");
                else return _spm_pk;
            }
            set
            {
                if (Row != null) Row["spm_pk"] = value;
                _spm_pk = value; OnPropertyChanged(new PropertyChangedEventArgs("spm_pk"));
            }
        }

        /// <summary>
        /// The byte array is stored as the same reference in both the row and the field, so
        /// changing its contents afterwards changes the value held by the entity.
        /// </summary>
        public byte[] timestamp_column
        {
            get
            {
                // Read through the nullable path, so a timestamp column with no value is handled
                // by GetNullableDbValue before the cast to byte[].
                if (Row != null) return (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]);
                else return _timestamp_column;
            }
            set
            {
                if (Row != null) Row["timestamp_column"] = mmType.SetNullableDbValue(value);
                _timestamp_column = value; OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
            }
        }

        public String use_rental
        {
            get
            {
                if (Row != null) return (String)mmType.GetNullableDbValue(Row["use_rental"]);
                else return _use_rental;
            }
            set
            {
                // Like the other string setters, a null value goes through SetNullableDbValue
                // before it is written to the row.
                if (Row != null) Row["use_rental"] = mmType.SetNullableDbValue(value);
                _use_rental = value; OnPropertyChanged(new PropertyChangedEventArgs("use_rental"));
            }
        }

        #endregion
	}
}
