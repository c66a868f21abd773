/*
 * Holds the values of one equipment row for an event and exposes each one as a property that reads
 * and writes a bound Row when there is one, and private fields when there is not. Every getter
 * checks Row first. Every setter writes the row when it is bound, then the field, then raises a
 * change notification named after the property. Nullable columns go through mmType's nullable get
 * and set helpers. Non-nullable Decimal and Int32 columns are read through GetNonNullableDbValue
 * with a type name and are written to the row directly.
 */
namespace Synergy.WebData.Business
{
  using System;
  using System.ComponentModel;
  using MiraLix.MM.Main;

  /// <summary>
  /// Entity for one equipment row on an event. Each property is backed by the bound Row when one
  /// exists, and by a private field otherwise.
  /// </summary>
  [Serializable]
  public class EventEquipmentDepartmentEntity : ABusinessEntity
  {
    #region Instance Fields

    /// <summary>
    /// These fields hold values only while no Row is bound. Setters also write to them when a Row
    /// is bound, so they track the last value assigned.
    /// </summary>
    private string _evt_code;
/// <summary>
/// Each field pairs with the property of the same name without the leading underscore. The nullable
/// and reference-typed fields start as null when the entity is constructed.
/// </summary>
private string _peq_bap;
private string _peq_bhr;
private string _peq_bmin;
private System.Nullable<System.Boolean> _peq_clean;
private string _peq_desc;
private string _peq_eap;
private string _peq_ehr;
private string _peq_emin;
private System.Nullable<System.Decimal> _peq_fixed;
/// <summary>
/// The plain System.Decimal fields cannot be null, so before any assignment they read as 0 while no
/// Row is bound.
/// </summary>
private System.Decimal _peq_gcos;
private System.Decimal _peq_ggrs;
private System.Decimal _peq_gpct;
private System.Decimal _peq_gsel;
private System.Nullable<System.Boolean> _peq_inv;
private System.Nullable<System.Boolean> _peq_lrent;
private string _peq_note;
private System.Nullable<System.Decimal> _peq_serv;
private System.Nullable<System.Boolean> _peq_srent;
/// <summary>
/// These four fields match the g-prefixed group above in type and default, and their properties use
/// the same direct-assignment setter.
/// </summary>
private System.Decimal _peq_tcos;
private System.Decimal _peq_tgrs;
private System.Decimal _peq_tpct;
private System.Decimal _peq_tsel;
private string _peqdesc;
private System.Nullable<System.Int32> _pequid;
private System.Nullable<System.Decimal> _rent_fact;
private System.Int32 _spe_pk;
private System.Nullable<System.Decimal> _spe_setup;
private System.Nullable<System.Decimal> _spe_takedo;
private System.Nullable<System.Decimal> _spe_turnar;
/// <summary>
/// Only the array reference is kept, so changing the array's contents after assigning it also
/// changes what the getter returns while no Row is bound.
/// </summary>
private System.Byte[] _timestamp_column;
private System.Nullable<System.Decimal> _unitid;
private string _use_rental;

    #endregion

    #region Presentation Properties

		/// <summary>
		/// This is the pattern for every property below. The getter reads from Row when it is
		/// present. The setter writes to both Row and the field, then always raises
		/// PropertyChanged, even when the value is unchanged.
		/// </summary>
		public string evt_code
		{
			// Row is tested on every read, so binding or clearing Row switches the source at once.
			// Values assigned before a Row is bound are not copied into it, and they stay hidden
			// until Row is null again.
			get 
						{
							if (Row != null)
							{
								// A database null read from the row comes back here as a C# null.
								return (string)mmType.GetNullableDbValue(Row["evt_code"]);
							}
							else
							{
								return _evt_code;
							}
						}
						set 
						{
							if (Row != null)
							{
								// Null values go through SetNullableDbValue before they are stored
								// in the row, so a null can be written to a nullable column.
								Row["evt_code"] = mmType.SetNullableDbValue(value);
							}	
				
							// The field is written only after the row write, so if the row write
							// throws, the field keeps its old value and no notification is raised.
							_evt_code = value;		
							// The event name is the literal property name. Anything that listens
							// by name depends on it matching exactly, so renaming the property
							// also means renaming this string.
							OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
						}
		}


		public string peq_bap
		{
			get 
						{
							if (Row != null)
							{
								// The column name string is the only link between this property
								// and the row. Renaming one without the other makes the accessor
								// use a column name that no longer matches the property.
								return (string)mmType.GetNullableDbValue(Row["peq_bap"]);
							}
							else
							{
								return _peq_bap;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_bap"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_bap = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_bap"));
						}
		}


		public string peq_bhr
		{
			get 
						{
							if (Row != null)
							{
								// The string getters return whatever text the column holds, and
								// null where the column holds no value. No trimming or validation
								// happens here.
								return (string)mmType.GetNullableDbValue(Row["peq_bhr"]);
							}
							else
							{
								return _peq_bhr;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_bhr"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_bhr = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_bhr"));
						}
		}


		public string peq_bmin
		{
			get 
						{
							if (Row != null)
							{
								return (string)mmType.GetNullableDbValue(Row["peq_bmin"]);
							}
							else
							{
								return _peq_bmin;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_bmin"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_bmin = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_bmin"));
						}
		}


		/// <summary>
		/// The flag is tri-state: true, false, or null when the column holds no value.
		/// </summary>
		public System.Boolean? peq_clean
		{
			get 
						{
							if (Row != null)
							{
								// Unboxing to System.Boolean? works only when the helper returns
								// null or a boxed bool. A column that held another type, such as
								// an integer flag, would make this cast throw.
								return (System.Boolean?)mmType.GetNullableDbValue(Row["peq_clean"]);
							}
							else
							{
								return _peq_clean;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_clean"] = mmType.SetNullableDbValue(value);
							}	
				
							// If the row's column is changed through the row itself instead of
							// through this setter, the field keeps the older value. Clearing Row
							// afterward would then expose that older value.
							_peq_clean = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_clean"));
						}
		}


		public string peq_desc
		{
			get 
						{
							if (Row != null)
							{
								return (string)mmType.GetNullableDbValue(Row["peq_desc"]);
							}
							else
							{
								return _peq_desc;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_desc"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_desc = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_desc"));
						}
		}


		public string peq_eap
		{
			get 
						{
							if (Row != null)
							{
								return (string)mmType.GetNullableDbValue(Row["peq_eap"]);
							}
							else
							{
								return _peq_eap;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_eap"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_eap = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_eap"));
						}
		}


		public string peq_ehr
		{
			get 
						{
							if (Row != null)
							{
								return (string)mmType.GetNullableDbValue(Row["peq_ehr"]);
							}
							else
							{
								return _peq_ehr;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_ehr"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_ehr = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_ehr"));
						}
		}


		public string peq_emin
		{
			get 
						{
							if (Row != null)
							{
								return (string)mmType.GetNullableDbValue(Row["peq_emin"]);
							}
							else
							{
								return _peq_emin;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_emin"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_emin = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_emin"));
						}
		}


		public System.Decimal? peq_fixed
		{
			get 
						{
							if (Row != null)
							{
								// The cast to System.Decimal? needs a boxed decimal or null. A
								// boxed double or integer from the row would fail to unbox here.
								return (System.Decimal?)mmType.GetNullableDbValue(Row["peq_fixed"]);
							}
							else
							{
								return _peq_fixed;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_fixed"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_fixed = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_fixed"));
						}
		}


		/// <summary>
		/// This column is not nullable. The getter asks GetNonNullableDbValue for a System.Decimal
		/// instead of returning null.
		/// </summary>
		public System.Decimal peq_gcos
		{
			get 
						{
							if (Row != null)
							{
								// The type name passed as a string tells the helper which type to
								// produce. It must agree with the cast in front of the call, here
								// System.Decimal.
								return (System.Decimal)mmType.GetNonNullableDbValue(Row["peq_gcos"], "System.Decimal");
							}
							else
							{
								return _peq_gcos;
							}
						}
						set 
						{
							if (Row != null)
							{
								// The value is assigned straight to the row without
								// SetNullableDbValue, because a non-nullable decimal can never be
								// null.
								Row["peq_gcos"] = value;
							}	
				
							// Example: with a Row bound, setting peq_gcos to 12.50 stores 12.50 in
							// the row's column and in _peq_gcos. If Row is later set to null, the
							// getter returns 12.50 from the field.
							_peq_gcos = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_gcos"));
						}
		}


		public System.Decimal peq_ggrs
		{
			get 
						{
							if (Row != null)
							{
								// peq_ggrs, peq_gpct and peq_gsel repeat the peq_gcos pattern
								// exactly, changing only the column name and the backing field.
								return (System.Decimal)mmType.GetNonNullableDbValue(Row["peq_ggrs"], "System.Decimal");
							}
							else
							{
								return _peq_ggrs;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_ggrs"] = value;
							}	
				
							_peq_ggrs = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_ggrs"));
						}
		}


		public System.Decimal peq_gpct
		{
			get 
						{
							if (Row != null)
							{
								return (System.Decimal)mmType.GetNonNullableDbValue(Row["peq_gpct"], "System.Decimal");
							}
							else
							{
								return _peq_gpct;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_gpct"] = value;
							}	
				
							_peq_gpct = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_gpct"));
						}
		}


		public System.Decimal peq_gsel
		{
			get 
						{
							if (Row != null)
							{
								return (System.Decimal)mmType.GetNonNullableDbValue(Row["peq_gsel"], "System.Decimal");
							}
							else
							{
								return _peq_gsel;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_gsel"] = value;
							}	
				
							_peq_gsel = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_gsel"));
						}
		}


		public System.Boolean? peq_inv
		{
			get 
						{
							if (Row != null)
							{
								// peq_inv, peq_lrent and peq_srent are tri-state flags like
								// peq_clean, so a caller has to handle null as well as true and
								// false.
								return (System.Boolean?)mmType.GetNullableDbValue(Row["peq_inv"]);
							}
							else
							{
								return _peq_inv;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_inv"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_inv = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_inv"));
						}
		}


		public System.Boolean? peq_lrent
		{
			get 
						{
							if (Row != null)
							{
								return (System.Boolean?)mmType.GetNullableDbValue(Row["peq_lrent"]);
							}
							else
							{
								return _peq_lrent;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_lrent"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_lrent = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_lrent"));
						}
		}


		public string peq_note
		{
			get 
						{
							if (Row != null)
							{
								return (string)mmType.GetNullableDbValue(Row["peq_note"]);
							}
							else
							{
								return _peq_note;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_note"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_note = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_note"));
						}
		}


		public System.Decimal? peq_serv
		{
			get 
						{
							if (Row != null)
							{
								return (System.Decimal?)mmType.GetNullableDbValue(Row["peq_serv"]);
							}
							else
							{
								return _peq_serv;
							}
						}
						set 
						{
							if (Row != null)
							{
								// Assigning null writes the helper's null representation into the
								// row, so peq_serv then reads back as null and not as 0.
								Row["peq_serv"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_serv = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_serv"));
						}
		}


		public System.Boolean? peq_srent
		{
			get 
						{
							if (Row != null)
							{
								return (System.Boolean?)mmType.GetNullableDbValue(Row["peq_srent"]);
							}
							else
							{
								return _peq_srent;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_srent"] = mmType.SetNullableDbValue(value);
							}	
				
							_peq_srent = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_srent"));
						}
		}


		/// <summary>
		/// The t-prefixed amounts (tcos, tgrs, tpct, tsel) follow the same non-nullable pattern as
		/// the g-prefixed group above.
		/// </summary>
		public System.Decimal peq_tcos
		{
			get 
						{
							if (Row != null)
							{
								// Both amount groups read through the non-nullable helper. A
								// caller always gets a Decimal back from the bound row and never a
								// null.
								return (System.Decimal)mmType.GetNonNullableDbValue(Row["peq_tcos"], "System.Decimal");
							}
							else
							{
								return _peq_tcos;
							}
						}
						set 
						{
							if (Row != null)
							{
								// This is written straight to the row like the other non-nullable
								// columns, so a row whose column allows no nulls never receives
								// one through this setter.
								Row["peq_tcos"] = value;
							}	
				
							_peq_tcos = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_tcos"));
						}
		}


		public System.Decimal peq_tgrs
		{
			get 
						{
							if (Row != null)
							{
								return (System.Decimal)mmType.GetNonNullableDbValue(Row["peq_tgrs"], "System.Decimal");
							}
							else
							{
								return _peq_tgrs;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_tgrs"] = value;
							}	
				
							_peq_tgrs = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_tgrs"));
						}
		}


		public System.Decimal peq_tpct
		{
			get 
						{
							if (Row != null)
							{
								return (System.Decimal)mmType.GetNonNullableDbValue(Row["peq_tpct"], "System.Decimal");
							}
							else
							{
								return _peq_tpct;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_tpct"] = value;
							}	
				
							_peq_tpct = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_tpct"));
						}
		}


		public System.Decimal peq_tsel
		{
			get 
						{
							if (Row != null)
							{
								return (System.Decimal)mmType.GetNonNullableDbValue(Row["peq_tsel"], "System.Decimal");
							}
							else
							{
								return _peq_tsel;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peq_tsel"] = value;
							}	
				
							_peq_tsel = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peq_tsel"));
						}
		}


		public string peqdesc
		{
			get 
						{
							if (Row != null)
							{
								return (string)mmType.GetNullableDbValue(Row["peqdesc"]);
							}
							else
							{
								return _peqdesc;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["peqdesc"] = mmType.SetNullableDbValue(value);
							}	
				
							_peqdesc = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("peqdesc"));
						}
		}


		public System.Int32? pequid
		{
			get 
						{
							if (Row != null)
							{
								// The cast is to System.Int32?, so the column value must come back
								// as a boxed Int32 or as null. A boxed Int64 or Decimal would
								// throw on unboxing.
								return (System.Int32?)mmType.GetNullableDbValue(Row["pequid"]);
							}
							else
							{
								return _pequid;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["pequid"] = mmType.SetNullableDbValue(value);
							}	
				
							_pequid = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("pequid"));
						}
		}


		public System.Decimal? rent_fact
		{
			get 
						{
							if (Row != null)
							{
								// rent_fact is stored and returned as given. Nothing here
								// multiplies it into the amount properties or checks its range.
								return (System.Decimal?)mmType.GetNullableDbValue(Row["rent_fact"]);
							}
							else
							{
								return _rent_fact;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["rent_fact"] = mmType.SetNullableDbValue(value);
							}	
				
							_rent_fact = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("rent_fact"));
						}
		}


		/// <summary>
		/// This is the key sent to update, delete and select-by-key. It is non-nullable, so when no
		/// Row is bound and nothing has been assigned, it reads as 0.
		/// </summary>
		public System.Int32 spe_pk
		{
			get 
						{
							if (Row != null)
							{
								// Int32 is passed as the type name here to match the cast. The
								// decimal columns pass System.Decimal instead.
								return (System.Int32)mmType.GetNonNullableDbValue(Row["spe_pk"], "System.Int32");
							}
							else
							{
								return _spe_pk;
							}
						}
						set 
						{
							if (Row != null)
							{
								// Assigning here overwrites the key value held in the bound row
								// itself, not only the local field.
								Row["spe_pk"] = value;
							}	
				
							_spe_pk = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("spe_pk"));
						}
		}


		public System.Decimal? spe_setup
		{
			get 
						{
							if (Row != null)
							{
								// spe_setup, spe_takedo and spe_turnar are nullable decimals
								// handled like peq_fixed. They are independent of each other, and
								// no accessor derives one from another.
								return (System.Decimal?)mmType.GetNullableDbValue(Row["spe_setup"]);
							}
							else
							{
								return _spe_setup;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["spe_setup"] = mmType.SetNullableDbValue(value);
							}	
				
							_spe_setup = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("spe_setup"));
						}
		}


		public System.Decimal? spe_takedo
		{
			get 
						{
							if (Row != null)
							{
								return (System.Decimal?)mmType.GetNullableDbValue(Row["spe_takedo"]);
							}
							else
							{
								return _spe_takedo;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["spe_takedo"] = mmType.SetNullableDbValue(value);
							}	
				
							_spe_takedo = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("spe_takedo"));
						}
		}


		public System.Decimal? spe_turnar
		{
			get 
						{
							if (Row != null)
							{
								return (System.Decimal?)mmType.GetNullableDbValue(Row["spe_turnar"]);
							}
							else
							{
								return _spe_turnar;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["spe_turnar"] = mmType.SetNullableDbValue(value);
							}	
				
							_spe_turnar = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("spe_turnar"));
						}
		}


		/// <summary>
		/// The row version bytes are passed back on update and delete. The array is stored as
		/// given, without being copied.
		/// </summary>
		public System.Byte[] timestamp_column
		{
			get 
						{
							if (Row != null)
							{
								// A null column comes back as a null array, not as an empty one.
								return (System.Byte[])mmType.GetNullableDbValue(Row["timestamp_column"]);
							}
							else
							{
								return _timestamp_column;
							}
						}
						set 
						{
							if (Row != null)
							{
								// The same array reference is stored in the row and in the field,
								// so both share whatever later changes are made to its contents.
								Row["timestamp_column"] = mmType.SetNullableDbValue(value);
							}	
				
							_timestamp_column = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
						}
		}


		public System.Decimal? unitid
		{
			get 
						{
							if (Row != null)
							{
								// unitid is read as System.Decimal? while pequid is System.Int32?,
								// so each column's stored type must match its own cast and not the
								// other's.
								return (System.Decimal?)mmType.GetNullableDbValue(Row["unitid"]);
							}
							else
							{
								return _unitid;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["unitid"] = mmType.SetNullableDbValue(value);
							}	
				
							_unitid = value;		
							OnPropertyChanged(new PropertyChangedEventArgs("unitid"));
						}
		}


		public string use_rental
		{
			get 
						{
							if (Row != null)
							{
								return (string)mmType.GetNullableDbValue(Row["use_rental"]);
							}
							else
							{
								return _use_rental;
							}
						}
						set 
						{
							if (Row != null)
							{
								Row["use_rental"] = mmType.SetNullableDbValue(value);
							}	
				
							_use_rental = value;		
							// use_rental is a string, not a Boolean? like peq_lrent and peq_srent.
							// Any text, including null, passes through unchanged, and the event
							// fires after the row and the field are both updated.
							OnPropertyChanged(new PropertyChangedEventArgs("use_rental"));
						}
		}


    #endregion

    #region Constructors

    /// <summary>
    /// No defaults are set here. Nullable properties start as null and non-nullable ones as 0 until
    /// a Row is bound or values are assigned.
    /// </summary>
    public EventEquipmentDepartmentEntity()
    {
    }

    #endregion

  }
}
