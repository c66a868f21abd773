/*
 * Holds one event-room record as typed properties that read and write an attached data row, and
 * fall back to private fields when no row is attached. Each getter checks Row first and converts
 * the column value through mmType, so the fields are never read while a row is present. Each
 * setter writes the row first when there is one, then copies the value into the matching field,
 * then raises PropertyChanged with the property's own name. Three properties, evr_create, evr_pk
 * and IsActive, are non-nullable and skip the nullable conversion on both read and write.
 */
using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Row and OnPropertyChanged are not declared in this class and are inherited. Each property
	/// uses its own name as the literal column name and as the event name, so a rename must change
	/// all three strings together.
	/// </summary>
	public class EventRoomEntity : ABusinessEntity
	{
		/// <summary>
		/// The backing fields matter only while unbound. Every setter updates them, but getters
		/// read them only when Row is null. A value that reaches the row by another route never
		/// lands in the field, so detaching the row later exposes the last value set through the
		/// property.
		/// </summary>
		private int? _eveid;
		private string _evr_breakdown;
		private DateTime _evr_create;
		private string _evr_cuser;
		private string _evr_dessertime;
		private string _evr_dinnertime;
		private decimal? _evr_duration;
		private DateTime? _evr_edit;
		private string _evr_end;
		private string _evr_equipdeliv;
		private string _evr_euser;
		private string _evr_evtfk;
		private int? _evr_guests;
		private string _evr_otimeend;
		private string _evr_otimestart;
		private int? _evr_parentfk;
		private int _evr_pk;
		private bool? _evr_primary;
		private string _evr_receptime;
		private int? _evr_romfk;
		private string _evr_seattype;
		private string _evr_setuptime;
		private string _evr_start;
		private bool _isActive;
		public int? eveid
		{
			get
			{
				// A null Row means no data row is attached, so the cached field is the only
				// source. Once a row is attached, the column value wins, even over a field value
				// assigned before the row was attached.
				if(Row != null)
					return (int?)mmType.GetNullableDbValue(Row["eveid"]);
				else
					return _eveid;
			}

			set
			{
				// The row is written before the field and before the event, so a PropertyChanged
				// handler that reads eveid back already sees the new row value.
				if(Row != null)
					Row["eveid"] = mmType.SetNullableDbValue(value);

				_eveid = value;
				// The event is raised on every assignment, even one that stores the value already
				// held. This differs from the equality-guarded setters of RequestedStaffView.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eveid"));
			}
		}

		public string evr_breakdown
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_breakdown"]);
				else
					return _evr_breakdown;
			}

			set
			{
				if(Row != null)
					Row["evr_breakdown"] = mmType.SetNullableDbValue(value);

				_evr_breakdown = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_breakdown"));
			}
		}

		/// <summary>
		/// This property is non-nullable. An unbound entity that was never assigned evr_create
		/// reports DateTime.MinValue, the default of DateTime, rather than null.
		/// </summary>
		public DateTime evr_create
		{
			get
			{
				// GetNonNullableDbValue receives the target type's name as a string. That name
				// must agree with the cast applied to the result, here System.DateTime.
				if(Row != null)
					return (DateTime)mmType.GetNonNullableDbValue(Row["evr_create"],"System.DateTime");
				else
					return _evr_create;
			}

			set
			{
				// The value is stored directly without SetNullableDbValue, since a DateTime can
				// never be null.
				if(Row != null)
					Row["evr_create"] = value;

				_evr_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_create"));
			}
		}

		public string evr_cuser
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_cuser"]);
				else
					return _evr_cuser;
			}

			set
			{
				if(Row != null)
					Row["evr_cuser"] = mmType.SetNullableDbValue(value);

				_evr_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_cuser"));
			}
		}

		public string evr_dessertime
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_dessertime"]);
				else
					return _evr_dessertime;
			}

			set
			{
				if(Row != null)
					Row["evr_dessertime"] = mmType.SetNullableDbValue(value);

				_evr_dessertime = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_dessertime"));
			}
		}

		public string evr_dinnertime
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_dinnertime"]);
				else
					return _evr_dinnertime;
			}

			set
			{
				if(Row != null)
					Row["evr_dinnertime"] = mmType.SetNullableDbValue(value);

				_evr_dinnertime = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_dinnertime"));
			}
		}

		/// <summary>
		/// The getter casts to decimal?, so callers must expect a null duration both when bound and
		/// when the field was never set.
		/// </summary>
		public decimal? evr_duration
		{
			get
			{
				if(Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["evr_duration"]);
				else
					return _evr_duration;
			}

			set
			{
				if(Row != null)
					Row["evr_duration"] = mmType.SetNullableDbValue(value);

				_evr_duration = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_duration"));
			}
		}

		public DateTime? evr_edit
		{
			get
			{
				if(Row != null)
					return (DateTime?)mmType.GetNullableDbValue(Row["evr_edit"]);
				else
					return _evr_edit;
			}

			set
			{
				if(Row != null)
					Row["evr_edit"] = mmType.SetNullableDbValue(value);

				_evr_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_edit"));
			}
		}

		public string evr_end
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_end"]);
				else
					return _evr_end;
			}

			set
			{
				if(Row != null)
					Row["evr_end"] = mmType.SetNullableDbValue(value);

				_evr_end = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_end"));
			}
		}

		public string evr_equipdeliv
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_equipdeliv"]);
				else
					return _evr_equipdeliv;
			}

			set
			{
				if(Row != null)
					Row["evr_equipdeliv"] = mmType.SetNullableDbValue(value);

				_evr_equipdeliv = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_equipdeliv"));
			}
		}

		public string evr_euser
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_euser"]);
				else
					return _evr_euser;
			}

			set
			{
				if(Row != null)
					Row["evr_euser"] = mmType.SetNullableDbValue(value);

				_evr_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_euser"));
			}
		}

		public string evr_evtfk
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_evtfk"]);
				else
					return _evr_evtfk;
			}

			set
			{
				if(Row != null)
					Row["evr_evtfk"] = mmType.SetNullableDbValue(value);

				_evr_evtfk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_evtfk"));
			}
		}

		public int? evr_guests
		{
			get
			{
				if(Row != null)
					return (int?)mmType.GetNullableDbValue(Row["evr_guests"]);
				else
					return _evr_guests;
			}

			set
			{
				if(Row != null)
					Row["evr_guests"] = mmType.SetNullableDbValue(value);

				_evr_guests = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_guests"));
			}
		}

		public string evr_otimeend
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_otimeend"]);
				else
					return _evr_otimeend;
			}

			set
			{
				if(Row != null)
					Row["evr_otimeend"] = mmType.SetNullableDbValue(value);

				_evr_otimeend = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_otimeend"));
			}
		}

		public string evr_otimestart
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_otimestart"]);
				else
					return _evr_otimestart;
			}

			set
			{
				if(Row != null)
					Row["evr_otimestart"] = mmType.SetNullableDbValue(value);

				_evr_otimestart = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_otimestart"));
			}
		}

		public int? evr_parentfk
		{
			get
			{
				if(Row != null)
					return (int?)mmType.GetNullableDbValue(Row["evr_parentfk"]);
				else
					return _evr_parentfk;
			}

			set
			{
				if(Row != null)
					Row["evr_parentfk"] = mmType.SetNullableDbValue(value);

				_evr_parentfk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_parentfk"));
			}
		}

		/// <summary>
		/// This is the only int column that is non-nullable. An unbound entity that was never
		/// assigned evr_pk reports 0, not null.
		/// </summary>
		public int evr_pk
		{
			get
			{
				if(Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["evr_pk"],"System.Int32");
				else
					return _evr_pk;
			}

			set
			{
				if(Row != null)
					Row["evr_pk"] = value;

				_evr_pk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_pk"));
			}
		}

		public bool? evr_primary
		{
			get
			{
				if(Row != null)
					return (bool?)mmType.GetNullableDbValue(Row["evr_primary"]);
				else
					return _evr_primary;
			}

			set
			{
				if(Row != null)
					Row["evr_primary"] = mmType.SetNullableDbValue(value);

				_evr_primary = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_primary"));
			}
		}

		public string evr_receptime
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_receptime"]);
				else
					return _evr_receptime;
			}

			set
			{
				if(Row != null)
					Row["evr_receptime"] = mmType.SetNullableDbValue(value);

				_evr_receptime = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_receptime"));
			}
		}

		public int? evr_romfk
		{
			get
			{
				if(Row != null)
					return (int?)mmType.GetNullableDbValue(Row["evr_romfk"]);
				else
					return _evr_romfk;
			}

			set
			{
				if(Row != null)
					Row["evr_romfk"] = mmType.SetNullableDbValue(value);

				_evr_romfk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_romfk"));
			}
		}

		public string evr_seattype
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_seattype"]);
				else
					return _evr_seattype;
			}

			set
			{
				if(Row != null)
					Row["evr_seattype"] = mmType.SetNullableDbValue(value);

				_evr_seattype = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_seattype"));
			}
		}

		public string evr_setuptime
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_setuptime"]);
				else
					return _evr_setuptime;
			}

			set
			{
				if(Row != null)
					Row["evr_setuptime"] = mmType.SetNullableDbValue(value);

				_evr_setuptime = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_setuptime"));
			}
		}

		public string evr_start
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evr_start"]);
				else
					return _evr_start;
			}

			set
			{
				if(Row != null)
					Row["evr_start"] = mmType.SetNullableDbValue(value);

				_evr_start = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_start"));
			}
		}

		/// <summary>
		/// The column and event name are IsActive in PascalCase, while the field is _isActive. An
		/// unbound, never-assigned entity reports false.
		/// </summary>
		public bool IsActive
		{
			get
			{
				if(Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"],"System.Boolean");
				else
					return _isActive;
			}

			set
			{
				// The setter takes a plain bool, so it always writes true or false into the column
				// and never a null.
				if(Row != null)
					Row["IsActive"] = value;

				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}

	}
}
