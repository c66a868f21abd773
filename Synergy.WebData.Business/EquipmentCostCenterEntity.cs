/*
 * Wraps one dbo.equcost row (inventory of one equipment item in one cost center and location) as
 * typed properties. Every property works the same way: while the inherited Row is set, the getter
 * reads that DataRow column, and otherwise it returns the private backing field. The setter writes
 * the row column when there is a row, always updates the field, and then raises PropertyChanged.
 * EquipmentCostCenter rebinds this object to its current DataRow through SetDataRow on every
 * Entity read, so values follow whichever row is current.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One dbo.equcost row: the inventory of one equipment item in one event cost center and location.
	/// </summary>
	public class EquipmentCostCenterEntity : ABusinessEntity
	{
		/// <summary>
		/// Backing fields are used only while Row is null. Once a row is bound, they keep the last
		/// value set through the property, not values changed directly in the row.
		/// </summary>
		private string _bin;
		private decimal? _commtd;
		private string _costcenter;
		private int _ecs_pk;
		private DateTime? _equ_create;
		private string _equ_cuser;
		private DateTime? _equ_edit;
		private string _equ_euser;
		private int? _equ_inve;
		private decimal? _equ_order;
		private decimal? _equ_org_in;
		private int? _equ_par;
		private bool? _equ_Primar;
		private decimal? _equ_seq;
		private int _equid;
		private string _locate;
		private decimal? _on_order;
		private string _rack;
		private string _row;
		private decimal? _ven_code;

		/// <summary>
		/// Reading with a bound row goes through mmType.GetNullableDbValue and a cast to string. If
		/// the row's table has no "bin" column, the DataRow indexer throws ArgumentException.
		/// </summary>
		public string bin
		{
			get
			{
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["bin"]);

				return this._bin;
			}
			// The row is written before the field and the event, so PropertyChanged handlers
			// already see the new value in the row. The event is raised even when the value is
			// unchanged.
			set
			{
				if (this.Row != null)
					this.Row["bin"] = mmType.SetNullableDbValue(value);

				this._bin = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("bin"));
			}
		}

		public decimal? commtd
		{
			get
			{
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["commtd"]);

				return this._commtd;
			}
			set
			{
				if (this.Row != null)
					this.Row["commtd"] = mmType.SetNullableDbValue(value);

				this._commtd = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("commtd"));
			}
		}

		public string costcenter
		{
			get
			{
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["costcenter"]);

				return this._costcenter;
			}
			set
			{
				if (this.Row != null)
					this.Row["costcenter"] = mmType.SetNullableDbValue(value);

				this._costcenter = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("costcenter"));
			}
		}

		/// <summary>
		/// The key is read with GetNonNullableDbValue and cast to int. The unbox succeeds only if
		/// that call yields a boxed Int32.
		/// </summary>
		public int ecs_pk
		{
			get
			{
				if (this.Row != null)
					return (int)mmType.GetNonNullableDbValue(this.Row["ecs_pk"], "System.Int32");

				return this._ecs_pk;
			}
			// Unlike the nullable columns, the key is written to the row as a plain int, without
			// SetNullableDbValue.
			set
			{
				if (this.Row != null)
					this.Row["ecs_pk"] = value;

				this._ecs_pk = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("ecs_pk"));
			}
		}

		public DateTime? equ_create
		{
			get
			{
				if (this.Row != null)
					return (DateTime?)mmType.GetNullableDbValue(this.Row["equ_create"]);

				return this._equ_create;
			}
			set
			{
				if (this.Row != null)
					this.Row["equ_create"] = mmType.SetNullableDbValue(value);

				this._equ_create = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_create"));
			}
		}

		public string equ_cuser
		{
			get
			{
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["equ_cuser"]);

				return this._equ_cuser;
			}
			set
			{
				if (this.Row != null)
					this.Row["equ_cuser"] = mmType.SetNullableDbValue(value);

				this._equ_cuser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_cuser"));
			}
		}

		public DateTime? equ_edit
		{
			get
			{
				if (this.Row != null)
					return (DateTime?)mmType.GetNullableDbValue(this.Row["equ_edit"]);

				return this._equ_edit;
			}
			set
			{
				if (this.Row != null)
					this.Row["equ_edit"] = mmType.SetNullableDbValue(value);

				this._equ_edit = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_edit"));
			}
		}

		public string equ_euser
		{
			get
			{
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["equ_euser"]);

				return this._equ_euser;
			}
			set
			{
				if (this.Row != null)
					this.Row["equ_euser"] = mmType.SetNullableDbValue(value);

				this._equ_euser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_euser"));
			}
		}

		/// <summary>
		/// Unboxing to int? accepts null or a boxed Int32 only. A column holding another numeric
		/// type, such as decimal, throws InvalidCastException. EquipmentCostCenter sums this column
		/// per equipment and cost center.
		/// </summary>
		public int? equ_inve
		{
			get
			{
				if (this.Row != null)
					return (int?)mmType.GetNullableDbValue(this.Row["equ_inve"]);

				return this._equ_inve;
			}
			set
			{
				if (this.Row != null)
					this.Row["equ_inve"] = mmType.SetNullableDbValue(value);

				this._equ_inve = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_inve"));
			}
		}

		public decimal? equ_order
		{
			get
			{
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["equ_order"]);

				return this._equ_order;
			}
			set
			{
				if (this.Row != null)
					this.Row["equ_order"] = mmType.SetNullableDbValue(value);

				this._equ_order = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_order"));
			}
		}

		public decimal? equ_org_in
		{
			get
			{
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["equ_org_in"]);

				return this._equ_org_in;
			}
			set
			{
				if (this.Row != null)
					this.Row["equ_org_in"] = mmType.SetNullableDbValue(value);

				this._equ_org_in = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_org_in"));
			}
		}

		public int? equ_par
		{
			get
			{
				if (this.Row != null)
					return (int?)mmType.GetNullableDbValue(this.Row["equ_par"]);

				return this._equ_par;
			}
			set
			{
				if (this.Row != null)
					this.Row["equ_par"] = mmType.SetNullableDbValue(value);

				this._equ_par = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_par"));
			}
		}

		/// <summary>
		/// The property and row column are named Equ_Primar, but the backing field is _equ_Primar.
		/// The event reports "Equ_Primar", matching the property.
		/// </summary>
		public bool? Equ_Primar
		{
			get
			{
				if (this.Row != null)
					return (bool?)mmType.GetNullableDbValue(this.Row["Equ_Primar"]);

				return this._equ_Primar;
			}
			set
			{
				if (this.Row != null)
					this.Row["Equ_Primar"] = mmType.SetNullableDbValue(value);

				this._equ_Primar = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Equ_Primar"));
			}
		}

		public decimal? equ_seq
		{
			get
			{
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["equ_seq"]);

				return this._equ_seq;
			}
			set
			{
				if (this.Row != null)
					this.Row["equ_seq"] = mmType.SetNullableDbValue(value);

				this._equ_seq = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_seq"));
			}
		}

		public int equid
		{
			get
			{
				if (this.Row != null)
					return (int)mmType.GetNonNullableDbValue(this.Row["equid"], "System.Int32");

				return this._equid;
			}
			set
			{
				if (this.Row != null)
					this.Row["equid"] = value;

				this._equid = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("equid"));
			}
		}

		public string locate
		{
			get
			{
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["locate"]);

				return this._locate;
			}
			set
			{
				if (this.Row != null)
					this.Row["locate"] = mmType.SetNullableDbValue(value);

				this._locate = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("locate"));
			}
		}

		public decimal? on_order
		{
			get
			{
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["on_order"]);

				return this._on_order;
			}
			set
			{
				if (this.Row != null)
					this.Row["on_order"] = mmType.SetNullableDbValue(value);

				this._on_order = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("on_order"));
			}
		}

		public string rack
		{
			get
			{
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["rack"]);

				return this._rack;
			}
			set
			{
				if (this.Row != null)
					this.Row["rack"] = mmType.SetNullableDbValue(value);

				this._rack = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("rack"));
			}
		}

		/// <summary>
		/// This string column property, row, is distinct from the inherited DataRow property Row;
		/// only the letter case tells them apart.
		/// </summary>
		public string row
		{
			get
			{
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["row"]);

				return this._row;
			}
			set
			{
				if (this.Row != null)
					this.Row["row"] = mmType.SetNullableDbValue(value);

				this._row = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("row"));
			}
		}

		/// <summary>
		/// Held as decimal?, and sent to the procedures as a Decimal parameter.
		/// </summary>
		public decimal? ven_code
		{
			get
			{
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["ven_code"]);

				return this._ven_code;
			}
			set
			{
				if (this.Row != null)
					this.Row["ven_code"] = mmType.SetNullableDbValue(value);

				this._ven_code = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("ven_code"));
			}
		}
	}
}
