/*
 * Holds one equipment serial record and exposes each column as a property that works in two modes.
 * When the base class's Row is set, getters read from that DataRow and setters write to it. With
 * no Row, the private fields hold the values. Setters always update the field as well and then
 * raise PropertyChanged with the column name, so bound views hear of the change in either mode.
 * The ICreateEdit members give the names of the four creation and edit columns, matching the
 * columns the data access parameters map.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Values set through the properties are also kept in these private fields, which carry the
    /// state when no Row is attached.
    /// </summary>
    [Serializable()]
	public class EquipmentSerialEntity : ABusinessEntity, ICreateEdit
	{
        //----------------------------------------------------------------------------

		/// <summary>
		/// BEGIN: Auto generated property members.
		/// </summary>
		private bool? _choose = null;
		private DateTime? _date_inserv = null;
		/// <summary>
		/// Has no initializer, so until it is set a detached entity reports DateTime.MinValue
		/// rather than null.
		/// </summary>
		private DateTime _eqs_create;
		private string _eqs_cuser = null;
		private DateTime? _eqs_edit = null;
		private string _eqs_euser = null;
		/// <summary>
		/// Non-nullable and starting at 0, so a detached entity that was never given a key reads as
		/// 0.
		/// </summary>
		private int _eqs_pk = 0;
		private int _equid = 0;
		private int? _eventFk = null;
		private decimal? _hours = null;
		private bool _isActive = false;
		private DateTime? _last_maint = null;
		private string _last_mtext = null;
		private DateTime? _next_maint = null;
		private string _next_mtext = null;
		private DateTime? _out_of_ser = null;
		private DateTime? _purch_date = null;
		private DateTime? _repair_dat = null;
		private string _repair_fix = null;
		private string _serial_num = null;
		private string _status = null;
		/// <summary>
		/// Every property below follows this pattern. With a Row attached, the getter converts the
		/// column value through GetNullableDbValue and casts it, and the setter stores it through
		/// SetNullableDbValue. The backing field is written either way. Values loaded into the Row
		/// are never copied into the field, so if Row is later cleared, the getter falls back to
		/// the last value set through this property, or to null.
		/// </summary>
		public bool? choose
		{
			get
			{
				if(Row != null)
				{
					return ((bool?)(mmType.GetNullableDbValue(Row["choose"])));
				}
				return _choose;
			}
			set
			{
				if(Row != null)
				{
					Row["choose"] = mmType.SetNullableDbValue(value);
				}
				_choose = value;
				// Raised after both stores, with the exact column name, whether or not a Row is
				// attached. There is no equality check, so it fires even when the value is
				// unchanged.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("choose"));
			}
		}
		public DateTime? date_inserv
		{
			get
			{
				if(Row != null)
				{
					return ((DateTime?)(mmType.GetNullableDbValue(Row["date_inserv"])));
				}
				return _date_inserv;
			}
			set
			{
				if(Row != null)
				{
					Row["date_inserv"] = mmType.SetNullableDbValue(value);
				}
				_date_inserv = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("date_inserv"));
			}
		}
		/// <summary>
		/// Non-nullable columns (this one, eqs_pk, equid and IsActive) are read through
		/// GetNonNullableDbValue with a CLR type name. They are written to the Row directly,
		/// without the nullable conversion.
		/// </summary>
		public DateTime eqs_create
		{
			get
			{
				if(Row != null)
				{
					// The type name string tells GetNonNullableDbValue which type is wanted, and
					// the cast unboxes the result to DateTime.
					return ((DateTime)(mmType.GetNonNullableDbValue(Row["eqs_create"], "System.DateTime")));
				}
				return _eqs_create;
			}
			set
			{
				if(Row != null)
				{
					Row["eqs_create"] = value;
				}
				_eqs_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqs_create"));
			}
		}
		public string eqs_cuser
		{
			get
			{
				if(Row != null)
				{
					return ((string)(mmType.GetNullableDbValue(Row["eqs_cuser"])));
				}
				return _eqs_cuser;
			}
			set
			{
				if(Row != null)
				{
					Row["eqs_cuser"] = mmType.SetNullableDbValue(value);
				}
				_eqs_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqs_cuser"));
			}
		}
		public DateTime? eqs_edit
		{
			get
			{
				if(Row != null)
				{
					return ((DateTime?)(mmType.GetNullableDbValue(Row["eqs_edit"])));
				}
				return _eqs_edit;
			}
			set
			{
				if(Row != null)
				{
					Row["eqs_edit"] = mmType.SetNullableDbValue(value);
				}
				_eqs_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqs_edit"));
			}
		}
		public string eqs_euser
		{
			get
			{
				if(Row != null)
				{
					return ((string)(mmType.GetNullableDbValue(Row["eqs_euser"])));
				}
				return _eqs_euser;
			}
			set
			{
				if(Row != null)
				{
					Row["eqs_euser"] = mmType.SetNullableDbValue(value);
				}
				_eqs_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqs_euser"));
			}
		}
		/// <summary>
		/// Key sent by the update, delete and by-key commands. With a Row attached, assigning it
		/// writes that row's eqs_pk column.
		/// </summary>
		public int eqs_pk
		{
			get
			{
				if(Row != null)
				{
					return ((int)(mmType.GetNonNullableDbValue(Row["eqs_pk"], "System.Int32")));
				}
				return _eqs_pk;
			}
			set
			{
				if(Row != null)
				{
					Row["eqs_pk"] = value;
				}
				_eqs_pk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqs_pk"));
			}
		}
		/// <summary>
		/// Sent to both the insert and update procedures. As a plain int, an unset detached value
		/// reads as 0.
		/// </summary>
		public int equid
		{
			get
			{
				if(Row != null)
				{
					return ((int)(mmType.GetNonNullableDbValue(Row["equid"], "System.Int32")));
				}
				return _equid;
			}
			set
			{
				if(Row != null)
				{
					Row["equid"] = value;
				}
				_equid = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equid"));
			}
		}
		/// <summary>
		/// The backing field is _eventFk with a lower-case first letter, while the Row column and
		/// the change notice keep the exact name EventFk.
		/// </summary>
		public int? EventFk
		{
			get
			{
				if(Row != null)
				{
					return ((int?)(mmType.GetNullableDbValue(Row["EventFk"])));
				}
				return _eventFk;
			}
			set
			{
				if(Row != null)
				{
					Row["EventFk"] = mmType.SetNullableDbValue(value);
				}
				_eventFk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventFk"));
			}
		}
		public decimal? hours
		{
			get
			{
				if(Row != null)
				{
					return ((decimal?)(mmType.GetNullableDbValue(Row["hours"])));
				}
				return _hours;
			}
			set
			{
				if(Row != null)
				{
					Row["hours"] = mmType.SetNullableDbValue(value);
				}
				_hours = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("hours"));
			}
		}
		/// <summary>
		/// A detached entity reports false until it is set, because _isActive starts as false.
		/// </summary>
		public bool IsActive
		{
			get
			{
				if(Row != null)
				{
					return ((bool)(mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean")));
				}
				return _isActive;
			}
			set
			{
				if(Row != null)
				{
					Row["IsActive"] = value;
				}
				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}
		public DateTime? last_maint
		{
			get
			{
				if(Row != null)
				{
					return ((DateTime?)(mmType.GetNullableDbValue(Row["last_maint"])));
				}
				return _last_maint;
			}
			set
			{
				if(Row != null)
				{
					Row["last_maint"] = mmType.SetNullableDbValue(value);
				}
				_last_maint = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("last_maint"));
			}
		}
		public string last_mtext
		{
			get
			{
				if(Row != null)
				{
					return ((string)(mmType.GetNullableDbValue(Row["last_mtext"])));
				}
				return _last_mtext;
			}
			set
			{
				if(Row != null)
				{
					Row["last_mtext"] = mmType.SetNullableDbValue(value);
				}
				_last_mtext = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("last_mtext"));
			}
		}
		public DateTime? next_maint
		{
			get
			{
				if(Row != null)
				{
					return ((DateTime?)(mmType.GetNullableDbValue(Row["next_maint"])));
				}
				return _next_maint;
			}
			set
			{
				if(Row != null)
				{
					Row["next_maint"] = mmType.SetNullableDbValue(value);
				}
				_next_maint = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("next_maint"));
			}
		}
		public string next_mtext
		{
			get
			{
				if(Row != null)
				{
					return ((string)(mmType.GetNullableDbValue(Row["next_mtext"])));
				}
				return _next_mtext;
			}
			set
			{
				if(Row != null)
				{
					Row["next_mtext"] = mmType.SetNullableDbValue(value);
				}
				_next_mtext = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("next_mtext"));
			}
		}
		public DateTime? out_of_ser
		{
			get
			{
				if(Row != null)
				{
					return ((DateTime?)(mmType.GetNullableDbValue(Row["out_of_ser"])));
				}
				return _out_of_ser;
			}
			set
			{
				if(Row != null)
				{
					Row["out_of_ser"] = mmType.SetNullableDbValue(value);
				}
				_out_of_ser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("out_of_ser"));
			}
		}
		public DateTime? purch_date
		{
			get
			{
				if(Row != null)
				{
					return ((DateTime?)(mmType.GetNullableDbValue(Row["purch_date"])));
				}
				return _purch_date;
			}
			set
			{
				if(Row != null)
				{
					Row["purch_date"] = mmType.SetNullableDbValue(value);
				}
				_purch_date = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("purch_date"));
			}
		}
		public DateTime? repair_dat
		{
			get
			{
				if(Row != null)
				{
					return ((DateTime?)(mmType.GetNullableDbValue(Row["repair_dat"])));
				}
				return _repair_dat;
			}
			set
			{
				if(Row != null)
				{
					Row["repair_dat"] = mmType.SetNullableDbValue(value);
				}
				_repair_dat = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("repair_dat"));
			}
		}
		public string repair_fix
		{
			get
			{
				if(Row != null)
				{
					return ((string)(mmType.GetNullableDbValue(Row["repair_fix"])));
				}
				return _repair_fix;
			}
			set
			{
				if(Row != null)
				{
					Row["repair_fix"] = mmType.SetNullableDbValue(value);
				}
				_repair_fix = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("repair_fix"));
			}
		}
		public string serial_num
		{
			get
			{
				if(Row != null)
				{
					return ((string)(mmType.GetNullableDbValue(Row["serial_num"])));
				}
				return _serial_num;
			}
			set
			{
				if(Row != null)
				{
					Row["serial_num"] = mmType.SetNullableDbValue(value);
				}
				_serial_num = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("serial_num"));
			}
		}
		/// <summary>
		/// The column name and the change notice both use "Status" exactly as the data access
		/// parameter maps it, not the backing field's spelling.
		/// </summary>
		public string Status
		{
			get
			{
				if(Row != null)
				{
					return ((string)(mmType.GetNullableDbValue(Row["Status"])));
				}
				return _status;
			}
			set
			{
				if(Row != null)
				{
					Row["Status"] = mmType.SetNullableDbValue(value);
				}
				_status = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Status"));
			}
		}
		/// <summary>
		/// END: Auto generated property members.
		/// </summary>


		//============================================================================
		#region Implementation of ICreateEdit

		public string CreatedField{ get { return "eqs_create"; } }

		/// <summary>
		/// Each ICreateEdit member returns a column name, not a value. The four names match the
		/// columns used by the properties above and by the insert and update parameters.
		/// </summary>
		public string CreatedByField { get { return "eqs_cuser"; } }

		public string EditedField { get { return "eqs_edit"; } }

		/// <summary>
		/// The edit columns are nullable (eqs_edit and eqs_euser), while the creation time is not,
		/// so a record that was never edited can hold null in them.
		/// </summary>
		public string EditedByField { get { return "eqs_euser"; } }

		#endregion

    }
}
