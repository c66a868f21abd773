using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
namespace Synergy.WebData.Business
{
	/// <remarks>
	/// Base business entity for EventStaffDepartmentEntity
	/// </remarks>
	[Serializable]
	public class EventStaffDepartmentEntity : ABusinessEntity
	{
		#region PropertyVariables
		/// <summary>
		/// Private variable to hold column value for def_actbud.
		/// </summary>
		private bool? _def_actbud;

		/// <summary>
		/// Private variable to hold column value for evt_code.
		/// </summary>
		private string _evt_code;

		/// <summary>
		/// Private variable to hold column value for pst_bap.
		/// </summary>
		private string _pst_bap;

		/// <summary>
		/// Private variable to hold column value for pst_bmin.
		/// </summary>
		private string _pst_bmin;

		/// <summary>
		/// Private variable to hold column value for pst_desc.
		/// </summary>
		private string _pst_desc;

		/// <summary>
		/// Private variable to hold column value for pst_eap.
		/// </summary>
		private string _pst_eap;

		/// <summary>
		/// Private variable to hold column value for pst_ehr.
		/// </summary>
		private string _pst_ehr;

		/// <summary>
		/// Private variable to hold column value for pst_emin.
		/// </summary>
		private string _pst_emin;

		/// <summary>
		/// Private variable to hold column value for pst_fixed.
		/// </summary>
		private decimal? _pst_fixed;

		/// <summary>
		/// Private variable to hold column value for pst_gcos.
		/// </summary>
		private decimal _pst_gcos;

		/// <summary>
		/// Private variable to hold column value for pst_ggrs.
		/// </summary>
		private decimal _pst_ggrs;

		/// <summary>
		/// Private variable to hold column value for pst_gpct.
		/// </summary>
		private decimal _pst_gpct;

		/// <summary>
		/// Private variable to hold column value for pst_gsel.
		/// </summary>
		private decimal _pst_gsel;

		/// <summary>
		/// Private variable to hold column value for pst_length.
		/// </summary>
		private string _pst_length;

		/// <summary>
		/// Private variable to hold column value for pst_note.
		/// </summary>
		private string _pst_note;

		/// <summary>
		/// Private variable to hold column value for pst_serv.
		/// </summary>
		private decimal? _pst_serv;

		/// <summary>
		/// Private variable to hold column value for pst_tcos.
		/// </summary>
		private decimal _pst_tcos;

		/// <summary>
		/// Private variable to hold column value for pst_tgrs.
		/// </summary>
		private decimal _pst_tgrs;

		/// <summary>
		/// Private variable to hold column value for pst_tpct.
		/// </summary>
		private decimal _pst_tpct;

		/// <summary>
		/// Private variable to hold column value for pst_tsel.
		/// </summary>
		private decimal _pst_tsel;

		/// <summary>
		/// Private variable to hold column value for pstaid.
		/// </summary>
		private int _pstaid;

		/// <summary>
		/// Private variable to hold column value for pstdesc.
		/// </summary>
		private string _pstdesc;

		/// <summary>
		/// Private variable to hold column value for sps_pk.
		/// </summary>
		private int _sps_pk;

		/// <summary>
		/// Private variable to hold column value for timestamp_column.
		/// </summary>
		private byte[] _timestamp_column;

		/// <summary>
		/// Private variable to hold column value for unitid.
		/// </summary>
		private decimal? _unitid;
		#endregion // End of PropertyVariables

		#region Columns Properties

		/// <summary>
		/// Each column property below uses the same pattern: read from Row if attached, else from
		/// the private field. The setter writes to both and raises PropertyChanged on every
		/// assignment, even when the value has not changed.
		/// </summary>
		public bool? def_actbud
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					// When a data row is attached, it is the source of truth. The private field is
					// read only when no row is attached.
					return (bool?)mmType.GetNullableDbValue(Row["def_actbud"]);
				}

				// Nope... use the private variables.
				return _def_actbud;
			}

			set
			{
				if (Row != null)
				{
					// Nullable columns go through SetNullableDbValue so a null value is stored in
					// the row in the form the row expects for a null, rather than as a raw C#
					// null.
					Row["def_actbud"] = mmType.SetNullableDbValue(value);
				}
				// The field is updated even when a row exists, so it still holds the last value
				// set if the row is later detached.
				_def_actbud = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("def_actbud"));
			}
		}

		public string evt_code
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					// String columns are read nullable, so a DBNull cell comes back as null and
					// not as an empty string.
					return (string)mmType.GetNullableDbValue(Row["evt_code"]);
				}

				// Nope... use the private variables.
				return _evt_code;
			}

			set
			{
				if (Row != null)
				{
					Row["evt_code"] = mmType.SetNullableDbValue(value);
				}
				_evt_code = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
			}
		}

		public string pst_bap
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pst_bap"]);
				}

				// Nope... use the private variables.
				return _pst_bap;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_bap"] = mmType.SetNullableDbValue(value);
				}
				_pst_bap = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_bap"));
			}
		}

		public string pst_bmin
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pst_bmin"]);
				}

				// Nope... use the private variables.
				return _pst_bmin;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_bmin"] = mmType.SetNullableDbValue(value);
				}
				_pst_bmin = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_bmin"));
			}
		}

		public string pst_desc
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pst_desc"]);
				}

				// Nope... use the private variables.
				return _pst_desc;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_desc"] = mmType.SetNullableDbValue(value);
				}
				_pst_desc = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_desc"));
			}
		}

		public string pst_eap
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pst_eap"]);
				}

				// Nope... use the private variables.
				return _pst_eap;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_eap"] = mmType.SetNullableDbValue(value);
				}
				_pst_eap = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_eap"));
			}
		}

		public string pst_ehr
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pst_ehr"]);
				}

				// Nope... use the private variables.
				return _pst_ehr;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_ehr"] = mmType.SetNullableDbValue(value);
				}
				_pst_ehr = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_ehr"));
			}
		}

		public string pst_emin
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pst_emin"]);
				}

				// Nope... use the private variables.
				return _pst_emin;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_emin"] = mmType.SetNullableDbValue(value);
				}
				_pst_emin = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_emin"));
			}
		}

		public decimal? pst_fixed
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					// DBNull in the row yields a null decimal? here, which Validatepst_fixed then
					// reports as a missing value.
					return (decimal?)mmType.GetNullableDbValue(Row["pst_fixed"]);
				}

				// Nope... use the private variables.
				return _pst_fixed;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_fixed"] = mmType.SetNullableDbValue(value);
				}
				_pst_fixed = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_fixed"));
			}
		}

		public decimal pst_gcos
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					// Non-nullable columns read through GetNonNullableDbValue with the CLR type
					// name. The result must match that type for the cast to decimal to succeed.
					return (decimal)mmType.GetNonNullableDbValue(Row["pst_gcos"], "System.Decimal");
				}

				// Nope... use the private variables.
				return _pst_gcos;
			}

			set
			{
				if (Row != null)
				{
					// Non-nullable values are written straight into the row without
					// SetNullableDbValue, since a decimal can never be null.
					Row["pst_gcos"] = value;
				}
				_pst_gcos = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_gcos"));
			}
		}

		public decimal pst_ggrs
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["pst_ggrs"], "System.Decimal");
				}

				// Nope... use the private variables.
				return _pst_ggrs;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_ggrs"] = value;
				}
				_pst_ggrs = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_ggrs"));
			}
		}

		public decimal pst_gpct
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["pst_gpct"], "System.Decimal");
				}

				// Nope... use the private variables.
				return _pst_gpct;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_gpct"] = value;
				}
				_pst_gpct = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_gpct"));
			}
		}

		public decimal pst_gsel
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["pst_gsel"], "System.Decimal");
				}

				// Nope... use the private variables.
				return _pst_gsel;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_gsel"] = value;
				}
				_pst_gsel = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_gsel"));
			}
		}

		public string pst_length
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pst_length"]);
				}

				// Nope... use the private variables.
				return _pst_length;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_length"] = mmType.SetNullableDbValue(value);
				}
				_pst_length = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_length"));
			}
		}

		public string pst_note
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pst_note"]);
				}

				// Nope... use the private variables.
				return _pst_note;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_note"] = mmType.SetNullableDbValue(value);
				}
				_pst_note = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_note"));
			}
		}

		public decimal? pst_serv
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (decimal?)mmType.GetNullableDbValue(Row["pst_serv"]);
				}

				// Nope... use the private variables.
				return _pst_serv;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_serv"] = mmType.SetNullableDbValue(value);
				}
				_pst_serv = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_serv"));
			}
		}

		public decimal pst_tcos
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["pst_tcos"], "System.Decimal");
				}

				// Nope... use the private variables.
				return _pst_tcos;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_tcos"] = value;
				}
				_pst_tcos = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_tcos"));
			}
		}

		public decimal pst_tgrs
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["pst_tgrs"], "System.Decimal");
				}

				// Nope... use the private variables.
				return _pst_tgrs;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_tgrs"] = value;
				}
				_pst_tgrs = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_tgrs"));
			}
		}

		public decimal pst_tpct
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["pst_tpct"], "System.Decimal");
				}

				// Nope... use the private variables.
				return _pst_tpct;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_tpct"] = value;
				}
				_pst_tpct = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_tpct"));
			}
		}

		public decimal pst_tsel
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["pst_tsel"], "System.Decimal");
				}

				// Nope... use the private variables.
				return _pst_tsel;
			}

			set
			{
				if (Row != null)
				{
					Row["pst_tsel"] = value;
				}
				_pst_tsel = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pst_tsel"));
			}
		}

		public int pstaid
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					// Read as System.Int32. The row column must match for the unboxing cast to int
					// to succeed.
					return (int)mmType.GetNonNullableDbValue(Row["pstaid"], "System.Int32");
				}

				// Nope... use the private variables.
				return _pstaid;
			}

			set
			{
				if (Row != null)
				{
					// The int is stored directly, because a non-nullable value never needs null
					// handling.
					Row["pstaid"] = value;
				}
				_pstaid = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pstaid"));
			}
		}

		public string pstdesc
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pstdesc"]);
				}

				// Nope... use the private variables.
				return _pstdesc;
			}

			set
			{
				if (Row != null)
				{
					Row["pstdesc"] = mmType.SetNullableDbValue(value);
				}
				_pstdesc = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("pstdesc"));
			}
		}

		public int sps_pk
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					// sps_pk is read like pstaid, but CheckRulesHook never validates it.
					return (int)mmType.GetNonNullableDbValue(Row["sps_pk"], "System.Int32");
				}

				// Nope... use the private variables.
				return _sps_pk;
			}

			set
			{
				if (Row != null)
				{
					Row["sps_pk"] = value;
				}
				_sps_pk = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("sps_pk"));
			}
		}

		public byte[] timestamp_column
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					// The byte array comes straight from the row, so the caller gets whatever
					// array the row holds.
					return (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]);
				}

				// Nope... use the private variables.
				return _timestamp_column;
			}

			set
			{
				if (Row != null)
				{
					// Nullable handling lets a null array be written to the row.
					Row["timestamp_column"] = mmType.SetNullableDbValue(value);
				}
				_timestamp_column = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
			}
		}

		public decimal? unitid
		{
			get
			{
				// If we have the entity data row, then get the data from that rather
				// than using the private variable
				if (Row != null)
				{
					// unitid is a nullable decimal, not an int, so callers must handle both null
					// and fractional values.
					return (decimal?)mmType.GetNullableDbValue(Row["unitid"]);
				}

				// Nope... use the private variables.
				return _unitid;
			}

			set
			{
				if (Row != null)
				{
					Row["unitid"] = mmType.SetNullableDbValue(value);
				}
				_unitid = value;

				// Raise the event that the property has changed.
				OnPropertyChanged(new PropertyChangedEventArgs("unitid"));
			}
		}
		#endregion
	}
}
