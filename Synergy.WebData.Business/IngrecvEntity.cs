/*
 * Serializable entity for one ingrecv row, whose properties work in two modes. When bound to a
 * DataRow they read and write the column of the same name, and when unbound they use private
 * backing fields. Every setter also updates the backing field and then raises PropertyChanged with
 * the property name, so bindings refresh in both modes. Non-nullable columns are read through
 * GetNonNullableDbValue with a type name, while strings and nullable dates pass through
 * GetNullableDbValue and SetNullableDbValue.
 */
using System;

namespace Synergy.WebData.Business
{
	[Serializable()]
	public class IngrecvEntity : ABusinessEntity
	{
		/// <summary>
		/// The backing fields supply values only while no row is attached; once Row is set the
		/// getters ignore them, so values kept here may be stale.
		/// </summary>
		private System.Decimal _ing_ccos;
		private System.DateTime _ing_date;
		private System.Decimal _ing_newcst;
		private System.Decimal _ing_qtynew;
		private System.String _ingdesc;
		private System.Int32 _ingid;
		private System.Nullable<System.DateTime> _irv_create;
		private System.String _irv_cuser;
		private System.Nullable<System.DateTime> _irv_edit;
		private System.String _irv_euser;
		private System.Int32 _irv_id;
		private System.Int32 _irv_pk;
		private System.String _punit;

		public System.Decimal ing_ccos
		{
			get
			{
				// Row is checked on every read, so attaching a row later switches the property
				// from the backing field to the column without any copying.
				return (this.Row == null ? _ing_ccos
					: (System.Decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["ing_ccos"], "System.Decimal"));
			}
			set
			{
				if (this.Row != null)
				{
					// Non-nullable values go into the column directly, with no null conversion.
					this.Row["ing_ccos"] = value;
				}
				_ing_ccos = value;

				// The event fires even when the new value equals the old one.
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ing_ccos"));
			}
		}

		public System.DateTime ing_date
		{
			get
			{
				return (this.Row == null ? _ing_date
					: (System.DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["ing_date"], "System.DateTime"));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["ing_date"] = value;
				}
				_ing_date = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ing_date"));
			}
		}

		public System.Decimal ing_newcst
		{
			get
			{
				return (this.Row == null ? _ing_newcst
					: (System.Decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["ing_newcst"], "System.Decimal"));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["ing_newcst"] = value;
				}
				_ing_newcst = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ing_newcst"));
			}
		}

		public System.Decimal ing_qtynew
		{
			get
			{
				return (this.Row == null ? _ing_qtynew
					: (System.Decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["ing_qtynew"], "System.Decimal"));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["ing_qtynew"] = value;
				}
				_ing_qtynew = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ing_qtynew"));
			}
		}

		public System.String ingdesc
		{
			get
			{
				// The cast to string relies on GetNullableDbValue returning either a string or
				// null for this column.
				return (this.Row == null ? _ingdesc
					: (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["ingdesc"]));
			}
			set
			{
				if (this.Row != null)
				{
					// SetNullableDbValue converts the value before it reaches the row, unlike the
					// direct assignment used by the non-nullable columns.
					this.Row["ingdesc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_ingdesc = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ingdesc"));
			}
		}

		public System.Int32 ingid
		{
			get
			{
				return (this.Row == null ? _ingid
					: (System.Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["ingid"], "System.Int32"));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["ingid"] = value;
				}
				_ingid = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ingid"));
			}
		}

		public System.Nullable<System.DateTime> irv_create
		{
			get
			{
				// The getter casts the result to nullable DateTime, so a converted database null
				// comes back as a null value rather than a date.
				return (this.Row == null ? _irv_create
					: (System.Nullable<System.DateTime>)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["irv_create"]));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["irv_create"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_irv_create = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("irv_create"));
			}
		}

		public System.String irv_cuser
		{
			get
			{
				return (this.Row == null ? _irv_cuser
					: (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["irv_cuser"]));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["irv_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_irv_cuser = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("irv_cuser"));
			}
		}

		public System.Nullable<System.DateTime> irv_edit
		{
			get
			{
				return (this.Row == null ? _irv_edit
					: (System.Nullable<System.DateTime>)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["irv_edit"]));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["irv_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_irv_edit = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("irv_edit"));
			}
		}

		public System.String irv_euser
		{
			get
			{
				return (this.Row == null ? _irv_euser
					: (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["irv_euser"]));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["irv_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_irv_euser = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("irv_euser"));
			}
		}

		public System.Int32 irv_id
		{
			get
			{
				// irv_id is the primary key named by Ingrecv, yet it is read and written here like
				// any other column.
				return (this.Row == null ? _irv_id
					: (System.Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["irv_id"], "System.Int32"));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["irv_id"] = value;
				}
				_irv_id = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("irv_id"));
			}
		}

		public System.Int32 irv_pk
		{
			get
			{
				return (this.Row == null ? _irv_pk
					: (System.Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["irv_pk"], "System.Int32"));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["irv_pk"] = value;
				}
				_irv_pk = value;

				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("irv_pk"));
			}
		}

		public System.String punit
		{
			get
			{
				return (this.Row == null ? _punit
					: (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["punit"]));
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["punit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_punit = value;

				// The property name string must match the property name exactly, or bound controls
				// will not refresh.
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("punit"));
			}
		}
	}
}
