/*
 * Exposes one recipe cost-center record as typed properties, each backed either by an attached
 * DataRow or by a private field. Every getter reads the row column when Row is set and otherwise
 * returns the field. Every setter writes the column when Row is set, always updates the field,
 * then raises PropertyChanged with the property's own name. Nullable and reference columns convert
 * through mmType.GetNullableDbValue and SetNullableDbValue. IsActive, rcs_create, rcs_pk and recid
 * are read with GetNonNullableDbValue plus a CLR type name and are written to the row unconverted.
 */
using System;
using System.Data.SqlClient;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Row comes from the base class; while it is null the entity lives entirely on its private
	/// fields, so it can be filled in before any DataRow is attached.
	/// </summary>
	public class RecipeCostCenterEntity : ABusinessEntity
	{
		public string commissary 
		{
			get 
			{
				// The row wins over the field: after attaching, a value set while detached is not
				// returned unless the row also holds it.
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["commissary"]);
				// Detached path: returns whatever was last assigned, or null if never set.
				return this._commissary;
			}
			set 
			{
				if (Row != null)
					Row["commissary"] = mmType.SetNullableDbValue(value);
				// The field is updated even when the row was written, so both match for values set
				// here; edits made straight to the row never reach the field.
				this._commissary = value;
				// The event name must equal the property name exactly, or listeners bound to this
				// property are not notified.
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("commissary"));
			}
		}
		public string costcenter 
		{
			get 
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["costcenter"]);
				return this._costcenter;
			}
			set 
			{
				if (Row != null)
					Row["costcenter"] = mmType.SetNullableDbValue(value);
				this._costcenter = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("costcenter"));
			}
		}
		public bool IsActive 
		{
			get 
			{
				// The type name tells the helper which non-nullable type to produce; the bool cast
				// that follows expects exactly that type.
				if (Row != null)
					return (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				return this._isActive;
			}
			set 
			{
				// Non-nullable values go into the row as-is, skipping the SetNullableDbValue
				// conversion the other columns use.
				if (Row != null)
					Row["IsActive"] = value;
				this._isActive = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}
		public string locate 
		{
			get 
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["locate"]);
				return this._locate;
			}
			set 
			{
				if (Row != null)
					Row["locate"] = mmType.SetNullableDbValue(value);
				this._locate = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("locate"));
			}
		}
		public System.DateTime rcs_create 
		{
			get 
			{
				if (Row != null)
					return (System.DateTime) mmType.GetNonNullableDbValue(Row["rcs_create"], "System.DateTime");
				return this._rcs_create;
			}
			set 
			{
				if (Row != null)
					Row["rcs_create"] = value;
				this._rcs_create = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcs_create"));
			}
		}
		public string rcs_cuser 
		{
			get 
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["rcs_cuser"]);
				return this._rcs_cuser;
			}
			set 
			{
				if (Row != null)
					Row["rcs_cuser"] = mmType.SetNullableDbValue(value);
				this._rcs_cuser = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcs_cuser"));
			}
		}
		public System.DateTime? rcs_edit 
		{
			get 
			{
				// Unlike rcs_create, this timestamp is nullable, so a record can carry no edit
				// time.
				if (Row != null)
					return (System.DateTime?) mmType.GetNullableDbValue(Row["rcs_edit"]);
				return this._rcs_edit;
			}
			set 
			{
				if (Row != null)
					Row["rcs_edit"] = mmType.SetNullableDbValue(value);
				this._rcs_edit = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcs_edit"));
			}
		}
		public string rcs_euser 
		{
			get 
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["rcs_euser"]);
				return this._rcs_euser;
			}
			set 
			{
				if (Row != null)
					Row["rcs_euser"] = mmType.SetNullableDbValue(value);
				this._rcs_euser = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcs_euser"));
			}
		}
		public int rcs_pk 
		{
			get 
			{
				// Detached and never set, this reads as 0, the int default of _rcs_pk.
				if (Row != null)
					return (int) mmType.GetNonNullableDbValue(Row["rcs_pk"], "System.Int32");
				return this._rcs_pk;
			}
			set 
			{
				if (Row != null)
					Row["rcs_pk"] = value;
				this._rcs_pk = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rcs_pk"));
			}
		}
		public decimal? rec_inve 
		{
			get 
			{
				// The unboxing cast to decimal? only succeeds if the helper returns a boxed
				// decimal or null; a column stored as another numeric type would throw
				// InvalidCastException here.
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["rec_inve"]);
				return this._rec_inve;
			}
			set 
			{
				if (Row != null)
					Row["rec_inve"] = mmType.SetNullableDbValue(value);
				this._rec_inve = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rec_inve"));
			}
		}
		public decimal? rec_order 
		{
			get 
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["rec_order"]);
				return this._rec_order;
			}
			set 
			{
				if (Row != null)
					Row["rec_order"] = mmType.SetNullableDbValue(value);
				this._rec_order = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rec_order"));
			}
		}
		public decimal? rec_org_in 
		{
			get 
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["rec_org_in"]);
				return this._rec_org_in;
			}
			set 
			{
				if (Row != null)
					Row["rec_org_in"] = mmType.SetNullableDbValue(value);
				this._rec_org_in = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rec_org_in"));
			}
		}
		public decimal? rec_par 
		{
			get 
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["rec_par"]);
				return this._rec_par;
			}
			set 
			{
				if (Row != null)
					Row["rec_par"] = mmType.SetNullableDbValue(value);
				this._rec_par = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rec_par"));
			}
		}
		public decimal? rec_seq 
		{
			get 
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["rec_seq"]);
				return this._rec_seq;
			}
			set 
			{
				if (Row != null)
					Row["rec_seq"] = mmType.SetNullableDbValue(value);
				this._rec_seq = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rec_seq"));
			}
		}
		public int recid 
		{
			get 
			{
				if (Row != null)
					return (int) mmType.GetNonNullableDbValue(Row["recid"], "System.Int32");
				return this._recid;
			}
			set 
			{
				if (Row != null)
					Row["recid"] = value;
				this._recid = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("recid"));
			}
		}
		/// <summary>
		/// Defaults of these fields are what detached getters return before any set: for example,
		/// false for _isActive and DateTime.MinValue for _rcs_create.
		/// </summary>
		private string _commissary;
		private string _costcenter;
		private bool _isActive;
		private string _locate;
		private System.DateTime _rcs_create;
		private string _rcs_cuser;
		private System.DateTime? _rcs_edit;
		private string _rcs_euser;
		private int _rcs_pk;
		private decimal? _rec_inve;
		private decimal? _rec_order;
		private decimal? _rec_org_in;
		private decimal? _rec_par;
		private decimal? _rec_seq;
		private int _recid;
	}
}
