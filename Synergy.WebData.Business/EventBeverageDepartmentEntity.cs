/*
 * Holds one event beverage department record whose properties either front a DataRow or stand
 * alone. While Row is set, each getter reads the row's column of the same name and each setter
 * writes both that column and a private backing field; while Row is null, the fields alone hold
 * the values. Nullable columns pass through the mmType nullable helpers, while non-nullable
 * decimal and int columns are read with GetNonNullableDbValue and written unchanged. The names
 * match the source columns bound by EventBeverageDepartmentDataAccess, so values set here reach
 * its insert, update and delete commands.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	#region Source Code
	/// <summary>
	/// Business entity class that represents event beverage department data.
	/// </summary> 
	[Serializable]
	public class EventBeverageDepartmentEntity : ABusinessEntity
	{
		/// <summary>
		/// Each field keeps the last value given to its setter; getters return it only while Row is
		/// null, so values loaded straight into a row never reach these fields.
		/// </summary>
		private string _evt_code;
		private string _pbe_bap;
		private string _pbe_bmin;
		private decimal? _pbe_cbars;
		private bool? _pbe_consum;
		private decimal? _pbe_dbars;
		private string _pbe_desc;
		private string _pbe_eap;
		private string _pbe_ehr;
		private string _pbe_emin;
		private decimal? _pbe_fixed;
		/// <summary>
		/// Non-nullable like _pbevid and _spb_pk, so with no row attached and nothing assigned
		/// these read as 0.
		/// </summary>
		private decimal _pbe_gcos;
		private decimal _pbe_ggrs;
		private decimal _pbe_gpct;
		private decimal _pbe_gsel;
		private bool? _pbe_inv;
		private string _pbe_note;
		private bool? _pbe_sertyp;
		private decimal? _pbe_serv;
		private decimal _pbe_tcos;
		private decimal _pbe_tgrs;
		private decimal _pbe_tpct;
		private decimal _pbe_tsel;
		private string _pbedesc;
		private int _pbevid;
		private int _spb_pk;
		private byte[] _timestamp_column;
		private decimal? _unitid;
		private string _use_rental;

		#region Properties
		
		/// <summary>
		/// Gets or sets evt_code
		/// </summary>
		public string evt_code
		{
			// With a row attached, the evt_code cell passes through GetNullableDbValue and is cast
			// to string; the cast allows null but throws InvalidCastException for a non-string
			// result.
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["evt_code"]);
				return _evt_code;
			}
			set
			{
				// The value goes through SetNullableDbValue before entering the row, while the
				// field gets it unchanged.
				if (Row != null) 
					Row["evt_code"] = mmType.SetNullableDbValue(value);
				// The field is written even when Row is set, so if the row is later detached the
				// getter returns this last assigned value rather than what the row held.
				_evt_code = value;
				// Raised on every assignment with no check for change, so setting the same code
				// twice raises it twice.
				OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_bap
		/// </summary>
		public string pbe_bap
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_bap"]);
				return _pbe_bap;
			}
			set
			{
				if (Row != null) 
					Row["pbe_bap"] = mmType.SetNullableDbValue(value);
				_pbe_bap = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_bap"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_bmin
		/// </summary>
		public string pbe_bmin
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_bmin"]);
				return _pbe_bmin;
			}
			set
			{
				if (Row != null) 
					Row["pbe_bmin"] = mmType.SetNullableDbValue(value);
				_pbe_bmin = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_bmin"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_cbars
		/// </summary>
		public decimal? pbe_cbars
		{
			get
			{
				// (decimal?) unboxes the helper's result: null or a boxed decimal succeed, while
				// any other boxed numeric type, such as an int, throws InvalidCastException.
				if (Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["pbe_cbars"]);
				return _pbe_cbars;
			}
			set
			{
				if (Row != null) 
					Row["pbe_cbars"] = mmType.SetNullableDbValue(value);
				_pbe_cbars = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_cbars"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_consum
		/// </summary>
		public bool? pbe_consum
		{
			get
			{
				// The bool? unboxing accepts only null or a boxed bool; the data access sends this
				// column as a Bit parameter.
				if (Row != null)
					return (bool?)mmType.GetNullableDbValue(Row["pbe_consum"]);
				return _pbe_consum;
			}
			set
			{
				if (Row != null) 
					Row["pbe_consum"] = mmType.SetNullableDbValue(value);
				_pbe_consum = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_consum"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_dbars
		/// </summary>
		public decimal? pbe_dbars
		{
			get
			{
				if (Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["pbe_dbars"]);
				return _pbe_dbars;
			}
			set
			{
				if (Row != null) 
					Row["pbe_dbars"] = mmType.SetNullableDbValue(value);
				_pbe_dbars = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_dbars"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_desc
		/// </summary>
		public string pbe_desc
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_desc"]);
				return _pbe_desc;
			}
			set
			{
				if (Row != null) 
					Row["pbe_desc"] = mmType.SetNullableDbValue(value);
				_pbe_desc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_desc"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_eap
		/// </summary>
		public string pbe_eap
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_eap"]);
				return _pbe_eap;
			}
			set
			{
				if (Row != null) 
					Row["pbe_eap"] = mmType.SetNullableDbValue(value);
				_pbe_eap = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_eap"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_ehr
		/// </summary>
		public string pbe_ehr
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_ehr"]);
				return _pbe_ehr;
			}
			set
			{
				if (Row != null) 
					Row["pbe_ehr"] = mmType.SetNullableDbValue(value);
				_pbe_ehr = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_ehr"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_emin
		/// </summary>
		public string pbe_emin
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_emin"]);
				return _pbe_emin;
			}
			set
			{
				if (Row != null) 
					Row["pbe_emin"] = mmType.SetNullableDbValue(value);
				_pbe_emin = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_emin"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_fixed
		/// </summary>
		public decimal? pbe_fixed
		{
			get
			{
				if (Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["pbe_fixed"]);
				return _pbe_fixed;
			}
			set
			{
				if (Row != null) 
					Row["pbe_fixed"] = mmType.SetNullableDbValue(value);
				_pbe_fixed = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_fixed"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_gcos
		/// </summary>
		public decimal pbe_gcos
		{
			get
			{
				// The target type name travels with the cell, and the result is unboxed with
				// (decimal), which throws NullReferenceException for null and InvalidCastException
				// for any other boxed type.
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_gcos"], "System.Decimal");
				return _pbe_gcos;
			}
			set
			{
				// Stored in the row as is, without SetNullableDbValue, since a decimal cannot be
				// null; setting 12.5 puts 12.5 both in Row["pbe_gcos"] and in _pbe_gcos.
				if (Row != null) 
					Row["pbe_gcos"] = value;
				_pbe_gcos = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_gcos"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_ggrs
		/// </summary>
		public decimal pbe_ggrs
		{
			get
			{
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_ggrs"], "System.Decimal");
				return _pbe_ggrs;
			}
			set
			{
				if (Row != null) 
					Row["pbe_ggrs"] = value;
				_pbe_ggrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_ggrs"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_gpct
		/// </summary>
		public decimal pbe_gpct
		{
			get
			{
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_gpct"], "System.Decimal");
				return _pbe_gpct;
			}
			set
			{
				if (Row != null) 
					Row["pbe_gpct"] = value;
				_pbe_gpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_gpct"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_gsel
		/// </summary>
		public decimal pbe_gsel
		{
			get
			{
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_gsel"], "System.Decimal");
				return _pbe_gsel;
			}
			set
			{
				if (Row != null) 
					Row["pbe_gsel"] = value;
				_pbe_gsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_gsel"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_inv
		/// </summary>
		public bool? pbe_inv
		{
			get
			{
				// Read and written through the same nullable helpers as pbe_consum, so null is a
				// third state besides true and false.
				if (Row != null)
					return (bool?)mmType.GetNullableDbValue(Row["pbe_inv"]);
				return _pbe_inv;
			}
			set
			{
				if (Row != null) 
					Row["pbe_inv"] = mmType.SetNullableDbValue(value);
				_pbe_inv = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_inv"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_note
		/// </summary>
		public string pbe_note
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_note"]);
				return _pbe_note;
			}
			set
			{
				if (Row != null) 
					Row["pbe_note"] = mmType.SetNullableDbValue(value);
				_pbe_note = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_note"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_sertyp
		/// </summary>
		public bool? pbe_sertyp
		{
			// Third Bit-backed flag alongside pbe_consum and pbe_inv; the same bool? unboxing rule
			// applies.
			get
			{
				if (Row != null)
					return (bool?)mmType.GetNullableDbValue(Row["pbe_sertyp"]);
				return _pbe_sertyp;
			}
			set
			{
				if (Row != null) 
					Row["pbe_sertyp"] = mmType.SetNullableDbValue(value);
				_pbe_sertyp = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_sertyp"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_serv
		/// </summary>
		public decimal? pbe_serv
		{
			get
			{
				// Nullable decimal like pbe_cbars, pbe_dbars, pbe_fixed and unitid, unlike the
				// pbe_g* and pbe_t* decimals.
				if (Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["pbe_serv"]);
				return _pbe_serv;
			}
			set
			{
				if (Row != null) 
					Row["pbe_serv"] = mmType.SetNullableDbValue(value);
				_pbe_serv = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_serv"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_tcos
		/// </summary>
		public decimal pbe_tcos
		{
			get
			{
				// Same non-nullable read as pbe_gcos; the pbe_t* and pbe_g* groups each hold four
				// decimals that the insert and update commands send as Decimal parameters.
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_tcos"], "System.Decimal");
				return _pbe_tcos;
			}
			set
			{
				if (Row != null) 
					Row["pbe_tcos"] = value;
				_pbe_tcos = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_tcos"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_tgrs
		/// </summary>
		public decimal pbe_tgrs
		{
			get
			{
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_tgrs"], "System.Decimal");
				return _pbe_tgrs;
			}
			set
			{
				if (Row != null) 
					Row["pbe_tgrs"] = value;
				_pbe_tgrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_tgrs"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_tpct
		/// </summary>
		public decimal pbe_tpct
		{
			get
			{
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_tpct"], "System.Decimal");
				return _pbe_tpct;
			}
			set
			{
				if (Row != null) 
					Row["pbe_tpct"] = value;
				_pbe_tpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_tpct"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbe_tsel
		/// </summary>
		public decimal pbe_tsel
		{
			get
			{
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_tsel"], "System.Decimal");
				return _pbe_tsel;
			}
			set
			{
				if (Row != null) 
					Row["pbe_tsel"] = value;
				_pbe_tsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_tsel"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbedesc
		/// </summary>
		public string pbedesc
		{
			get
			{
				// Separate from pbe_desc: each is its own column and its own parameter, @pbedesc
				// and @pbe_desc, in the insert and update commands.
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbedesc"]);
				return _pbedesc;
			}
			set
			{
				if (Row != null) 
					Row["pbedesc"] = mmType.SetNullableDbValue(value);
				_pbedesc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbedesc"));
			}
		}
		
		/// <summary>
		/// Gets or sets pbevid
		/// </summary>
		public int pbevid
		{
			get
			{
				// (int) unboxing needs a boxed Int32; a boxed long or decimal throws
				// InvalidCastException even when the number would fit.
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["pbevid"], "System.Int32");
				return _pbevid;
			}
			set
			{
				// Written raw like the non-nullable decimals, so this setter never puts a database
				// null into the row.
				if (Row != null) 
					Row["pbevid"] = value;
				_pbevid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbevid"));
			}
		}
		
		/// <summary>
		/// Gets or sets spb_pk
		/// </summary>
		public int spb_pk
		{
			get
			{
				// Sent as @spb_pk by the update, delete and select-by-key commands but not by
				// insert, so a value set on a new row is not passed to dbo.usp_spbevInsert.
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["spb_pk"], "System.Int32");
				return _spb_pk;
			}
			set
			{
				// Changing it on a row loaded from the database changes the key the update and
				// delete commands send for that row, since they read its current version.
				if (Row != null) 
					Row["spb_pk"] = value;
				_spb_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("spb_pk"));
			}
		}
		
		/// <summary>
		/// Gets or sets timestamp_column
		/// </summary>
		public byte[] timestamp_column
		{
			get
			{
				// The byte[] cast accepts null or a byte array and throws InvalidCastException for
				// any other cell type.
				if (Row != null)
					return (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]);
				return _timestamp_column;
			}
			set
			{
				if (Row != null) 
					Row["timestamp_column"] = mmType.SetNullableDbValue(value);
				_timestamp_column = value;
				OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
			}
		}
		
		/// <summary>
		/// Gets or sets unitid
		/// </summary>
		public decimal? unitid
		{
			get
			{
				// Nullable here, and sent as a Decimal parameter by the insert and update
				// commands; a null value passes through SetNullableDbValue on its way into the
				// row.
				if (Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["unitid"]);
				return _unitid;
			}
			set
			{
				if (Row != null) 
					Row["unitid"] = mmType.SetNullableDbValue(value);
				_unitid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("unitid"));
			}
		}
		
		/// <summary>
		/// Gets or sets use_rental
		/// </summary>
		public string use_rental
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["use_rental"]);
				return _use_rental;
			}
			set
			{
				if (Row != null) 
					Row["use_rental"] = mmType.SetNullableDbValue(value);
				// By the time OnPropertyChanged fires, both the row and the field hold the new
				// value, so a handler reading use_rental sees it either way.
				_use_rental = value;
				OnPropertyChanged(new PropertyChangedEventArgs("use_rental"));
			}
		}

		#endregion
		
		#region Constructors/Dispose
		
		/// <summary>
		/// The class constructor.
		/// </summary>
		public EventBeverageDepartmentEntity() {}
		#endregion	
	}
	#endregion
}
