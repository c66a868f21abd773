/*
 * Maps one purchase record to typed properties, one per column, each kept in two places: an
 * attached DataRow (the inherited Row) and a private backing field. A getter reads from Row when
 * one is attached and falls back to the field otherwise. A setter writes Row first when present,
 * then the field, then raises PropertyChanged. The column names match the SourceColumn values of
 * the parameters in PurchaseDataAccess, so these properties line up with the insert, update and
 * delete stored procedure parameters. Three properties (IsActive, pur_create, pur_id) use the
 * non-nullable helper path; all others go through mmType's nullable helpers.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// svEntity object for table "dbo.purchase".
	/// </summary>
	[Serializable]
	public class PurchaseEntity : ABusinessEntity
	{
		#region Private Fields

		/// <summary>
		/// The fields hold each value while no Row is attached. Setters keep them updated even with
		/// a Row, but once a Row is attached the getters read only the row and ignore these fields.
		/// </summary>
		private System.String _adr1_bill;
		private System.String _adr1_ship;
		private System.String _adr2_bill;
		private System.String _adr2_ship;
		/// <summary>
		/// Nullable value types go with the properties that read through GetNullableDbValue. The
		/// plain Boolean, DateTime and Int32 fields (_isActive, _pur_create, _pur_id) go with the
		/// three properties that use GetNonNullableDbValue.
		/// </summary>
		private System.Nullable<System.Boolean> _all_recvd;
		private System.String _city_bill;
		private System.String _city_ship;
		private System.String _costcenter;
		private System.Nullable<System.DateTime> _date_recvd;
		private System.String _desc;
		private System.Nullable<System.DateTime> _exp_del_dt;
		private System.Boolean _isActive;
		private System.String _itemtype;
		/// <summary>
		/// po_recvd and po_sent are held as strings here, but the insert and update commands bind
		/// them to SqlDbType.Char parameters.
		/// </summary>
		private System.String _po_recvd;
		private System.String _po_sent;
		private System.String _prod_cstcn;
		private System.String _pur_arefno;
		private System.DateTime _pur_create;
		private System.String _pur_cuser;
		private System.Nullable<System.DateTime> _pur_date;
		private System.String _pur_desc;
		private System.Nullable<System.DateTime> _pur_edit;
		private System.String _pur_euser;
		private System.Int32 _pur_id;
		private System.Nullable<System.DateTime> _req_del_dt;
		private System.String _spec_proc;
		private System.String _stat_bill;
		private System.String _stat_ship;
		/// <summary>
		/// Decimal for total_pur and ven_code matches the SqlDbType.Decimal parameters bound to
		/// those two columns.
		/// </summary>
		private System.Nullable<Decimal> _total_pur;
		private System.Nullable<Decimal> _ven_code;
		private System.String _veninvno;
		private System.String _zip_bill;
		private System.String _zip_ship;

		#endregion

		#region Public Properties


		/// <summary>
		/// Each property uses one name in three places: the Row indexer string, the
		/// PropertyChangedEventArgs string and the matching command parameter's source column.
		/// Renaming a column means changing all of them together, or the lookup or binding fails.
		/// </summary>
		public System.String adr1_bill
		{
			get
			{
				// With a row attached, the column value passes through mmType.GetNullableDbValue
				// and is cast to string. Without a row, the backing field is returned.
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["adr1_bill"]);
				else
					return this._adr1_bill;
			}

			set
			{

				// The value goes through mmType.SetNullableDbValue before being stored in the row.
				// When no row is attached, only the field below changes.
				if (this.Row != null)
					this.Row["adr1_bill"] = mmType.SetNullableDbValue(value);

				this._adr1_bill = value;
				// The event fires after both stores are updated, so a listener reading adr1_bill
				// back sees the new value whichever store the getter uses. It fires on every set,
				// even if the value is the same.
				this.OnPropertyChanged(new PropertyChangedEventArgs("adr1_bill"));
			}
		}


		public System.String adr1_ship
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["adr1_ship"]);
				else
					return this._adr1_ship;
			}

			set
			{

				if (this.Row != null)
					this.Row["adr1_ship"] = mmType.SetNullableDbValue(value);

				this._adr1_ship = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("adr1_ship"));
			}
		}


		public System.String adr2_bill
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["adr2_bill"]);
				else
					return this._adr2_bill;
			}

			set
			{

				if (this.Row != null)
					this.Row["adr2_bill"] = mmType.SetNullableDbValue(value);

				this._adr2_bill = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("adr2_bill"));
			}
		}


		public System.String adr2_ship
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["adr2_ship"]);
				else
					return this._adr2_ship;
			}

			set
			{

				if (this.Row != null)
					this.Row["adr2_ship"] = mmType.SetNullableDbValue(value);

				this._adr2_ship = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("adr2_ship"));
			}
		}


		public System.Nullable<System.Boolean> all_recvd
		{
			get
			{
				// Casting the helper's object result to Nullable<Boolean> succeeds only for null
				// or a boxed bool. Any other runtime type throws InvalidCastException here.
				if (this.Row != null)
				 	return (System.Nullable<System.Boolean>) mmType.GetNullableDbValue(this.Row["all_recvd"]);
				else
					return this._all_recvd;
			}

			set
			{

				if (this.Row != null)
					this.Row["all_recvd"] = mmType.SetNullableDbValue(value);

				this._all_recvd = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("all_recvd"));
			}
		}


		public System.String city_bill
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["city_bill"]);
				else
					return this._city_bill;
			}

			set
			{

				if (this.Row != null)
					this.Row["city_bill"] = mmType.SetNullableDbValue(value);

				this._city_bill = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("city_bill"));
			}
		}


		public System.String city_ship
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["city_ship"]);
				else
					return this._city_ship;
			}

			set
			{

				if (this.Row != null)
					this.Row["city_ship"] = mmType.SetNullableDbValue(value);

				this._city_ship = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("city_ship"));
			}
		}


		public System.String costcenter
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["costcenter"]);
				else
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


		public System.Nullable<System.DateTime> date_recvd
		{
			get
			{
				// Same nullable path as the other date properties: the cast to Nullable<DateTime>
				// needs the helper to return null or a boxed DateTime.
				if (this.Row != null)
				 	return (System.Nullable<System.DateTime>) mmType.GetNullableDbValue(this.Row["date_recvd"]);
				else
					return this._date_recvd;
			}

			set
			{

				if (this.Row != null)
					this.Row["date_recvd"] = mmType.SetNullableDbValue(value);

				this._date_recvd = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("date_recvd"));
			}
		}


		public System.String desc
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["desc"]);
				else
					return this._desc;
			}

			set
			{

				if (this.Row != null)
					this.Row["desc"] = mmType.SetNullableDbValue(value);

				this._desc = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("desc"));
			}
		}


		public System.Nullable<System.DateTime> exp_del_dt
		{
			get
			{
				if (this.Row != null)
				 	return (System.Nullable<System.DateTime>) mmType.GetNullableDbValue(this.Row["exp_del_dt"]);
				else
					return this._exp_del_dt;
			}

			set
			{

				if (this.Row != null)
					this.Row["exp_del_dt"] = mmType.SetNullableDbValue(value);

				this._exp_del_dt = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("exp_del_dt"));
			}
		}


		/// <summary>
		/// IsActive is a plain bool that cannot hold null, so the getter uses GetNonNullableDbValue
		/// with the type name "System.Boolean". What a null column yields is decided inside that
		/// helper.
		/// </summary>
		public System.Boolean IsActive
		{
			get
			{
				if (this.Row != null)
				 	return (System.Boolean) mmType.GetNonNullableDbValue(this.Row["IsActive"],"System.Boolean");
				else
					return this._isActive;
			}

			set
			{

				// The bool is stored in the row directly, without SetNullableDbValue, because a
				// non-nullable value is never null.
				if (this.Row != null)
					this.Row["IsActive"] = value;

				// The backing field is _isActive with a lower-case i, unlike the property name and
				// the column name "IsActive".
				this._isActive = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}


		public System.String itemtype
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["itemtype"]);
				else
					return this._itemtype;
			}

			set
			{

				if (this.Row != null)
					this.Row["itemtype"] = mmType.SetNullableDbValue(value);

				this._itemtype = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("itemtype"));
			}
		}


		public System.String po_recvd
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["po_recvd"]);
				else
					return this._po_recvd;
			}

			set
			{

				if (this.Row != null)
					this.Row["po_recvd"] = mmType.SetNullableDbValue(value);

				this._po_recvd = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("po_recvd"));
			}
		}


		public System.String po_sent
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["po_sent"]);
				else
					return this._po_sent;
			}

			set
			{

				if (this.Row != null)
					this.Row["po_sent"] = mmType.SetNullableDbValue(value);

				this._po_sent = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("po_sent"));
			}
		}


		public System.String prod_cstcn
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["prod_cstcn"]);
				else
					return this._prod_cstcn;
			}

			set
			{

				if (this.Row != null)
					this.Row["prod_cstcn"] = mmType.SetNullableDbValue(value);

				this._prod_cstcn = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("prod_cstcn"));
			}
		}


		public System.String pur_arefno
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["pur_arefno"]);
				else
					return this._pur_arefno;
			}

			set
			{

				if (this.Row != null)
					this.Row["pur_arefno"] = mmType.SetNullableDbValue(value);

				this._pur_arefno = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pur_arefno"));
			}
		}


		public System.DateTime pur_create
		{
			get
			{
				// pur_create follows the same non-nullable path as IsActive. The type-name
				// argument "System.DateTime" matches the cast applied to the result.
				if (this.Row != null)
				 	return (System.DateTime) mmType.GetNonNullableDbValue(this.Row["pur_create"],"System.DateTime");
				else
					return this._pur_create;
			}

			set
			{

				// Assigned to the row as-is; a DateTime always has a value, so no null conversion
				// is needed.
				if (this.Row != null)
					this.Row["pur_create"] = value;

				this._pur_create = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pur_create"));
			}
		}


		public System.String pur_cuser
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["pur_cuser"]);
				else
					return this._pur_cuser;
			}

			set
			{

				if (this.Row != null)
					this.Row["pur_cuser"] = mmType.SetNullableDbValue(value);

				this._pur_cuser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pur_cuser"));
			}
		}


		public System.Nullable<System.DateTime> pur_date
		{
			get
			{
				if (this.Row != null)
				 	return (System.Nullable<System.DateTime>) mmType.GetNullableDbValue(this.Row["pur_date"]);
				else
					return this._pur_date;
			}

			set
			{

				if (this.Row != null)
					this.Row["pur_date"] = mmType.SetNullableDbValue(value);

				this._pur_date = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pur_date"));
			}
		}


		public System.String pur_desc
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["pur_desc"]);
				else
					return this._pur_desc;
			}

			set
			{

				if (this.Row != null)
					this.Row["pur_desc"] = mmType.SetNullableDbValue(value);

				this._pur_desc = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pur_desc"));
			}
		}


		public System.Nullable<System.DateTime> pur_edit
		{
			get
			{
				if (this.Row != null)
				 	return (System.Nullable<System.DateTime>) mmType.GetNullableDbValue(this.Row["pur_edit"]);
				else
					return this._pur_edit;
			}

			set
			{

				if (this.Row != null)
					this.Row["pur_edit"] = mmType.SetNullableDbValue(value);

				this._pur_edit = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pur_edit"));
			}
		}


		public System.String pur_euser
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["pur_euser"]);
				else
					return this._pur_euser;
			}

			set
			{

				if (this.Row != null)
					this.Row["pur_euser"] = mmType.SetNullableDbValue(value);

				this._pur_euser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pur_euser"));
			}
		}


		public System.Int32 pur_id
		{
			get
			{
				// pur_id reads through the non-nullable helper with "System.Int32", so the getter
				// always returns an int rather than null.
				if (this.Row != null)
				 	return (System.Int32) mmType.GetNonNullableDbValue(this.Row["pur_id"],"System.Int32");
				else
					return this._pur_id;
			}

			set
			{

				// The update and delete commands take @pur_id from the pur_id column. Changing it
				// here changes which key those commands send for this row.
				if (this.Row != null)
					this.Row["pur_id"] = value;

				this._pur_id = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pur_id"));
			}
		}


		public System.Nullable<System.DateTime> req_del_dt
		{
			get
			{
				if (this.Row != null)
				 	return (System.Nullable<System.DateTime>) mmType.GetNullableDbValue(this.Row["req_del_dt"]);
				else
					return this._req_del_dt;
			}

			set
			{

				if (this.Row != null)
					this.Row["req_del_dt"] = mmType.SetNullableDbValue(value);

				this._req_del_dt = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("req_del_dt"));
			}
		}


		public System.String spec_proc
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["spec_proc"]);
				else
					return this._spec_proc;
			}

			set
			{

				if (this.Row != null)
					this.Row["spec_proc"] = mmType.SetNullableDbValue(value);

				this._spec_proc = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("spec_proc"));
			}
		}


		public System.String stat_bill
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["stat_bill"]);
				else
					return this._stat_bill;
			}

			set
			{

				if (this.Row != null)
					this.Row["stat_bill"] = mmType.SetNullableDbValue(value);

				this._stat_bill = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("stat_bill"));
			}
		}


		public System.String stat_ship
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["stat_ship"]);
				else
					return this._stat_ship;
			}

			set
			{

				if (this.Row != null)
					this.Row["stat_ship"] = mmType.SetNullableDbValue(value);

				this._stat_ship = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("stat_ship"));
			}
		}


		public System.Nullable<Decimal> total_pur
		{
			get
			{
				// total_pur is nullable, so an empty column can surface as null here instead of
				// forcing a zero amount.
				if (this.Row != null)
				 	return (System.Nullable<Decimal>) mmType.GetNullableDbValue(this.Row["total_pur"]);
				else
					return this._total_pur;
			}

			set
			{

				if (this.Row != null)
					this.Row["total_pur"] = mmType.SetNullableDbValue(value);

				this._total_pur = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("total_pur"));
			}
		}


		public System.Nullable<Decimal> ven_code
		{
			get
			{
				// ven_code is read as a nullable decimal, matching its Decimal parameter type in
				// the data access commands, even though the name suggests a code.
				if (this.Row != null)
				 	return (System.Nullable<Decimal>) mmType.GetNullableDbValue(this.Row["ven_code"]);
				else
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


		public System.String veninvno
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["veninvno"]);
				else
					return this._veninvno;
			}

			set
			{

				// Like every nullable setter, the row receives the converted value while the field
				// keeps the raw string that was passed in.
				if (this.Row != null)
					this.Row["veninvno"] = mmType.SetNullableDbValue(value);

				this._veninvno = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("veninvno"));
			}
		}


		public System.String zip_bill
		{
			get
			{
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["zip_bill"]);
				else
					return this._zip_bill;
			}

			set
			{

				if (this.Row != null)
					this.Row["zip_bill"] = mmType.SetNullableDbValue(value);

				this._zip_bill = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("zip_bill"));
			}
		}


		public System.String zip_ship
		{
			get
			{
				// zip_ship is the last column and closes the alphabetical order that the fields
				// and the command parameter lists also follow.
				if (this.Row != null)
				 	return (System.String) mmType.GetNullableDbValue(this.Row["zip_ship"]);
				else
					return this._zip_ship;
			}

			set
			{

				if (this.Row != null)
					this.Row["zip_ship"] = mmType.SetNullableDbValue(value);

				this._zip_ship = value;
				// As with the other properties, the event name must equal the property name so
				// bound listeners refresh the right member.
				this.OnPropertyChanged(new PropertyChangedEventArgs("zip_ship"));
			}
		}



		#endregion
	}
}
