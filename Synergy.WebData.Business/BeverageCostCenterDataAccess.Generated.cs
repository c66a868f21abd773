/*
 * Wires a SQL Server data adapter to four stored procedures and wraps one result row as a typed
 * object with change notification. InitializeComponent sets ParameterPrefixChar first, then builds
 * the adapter and attaches the select, insert, update and delete commands, so the adapter's Fill
 * and Update move rows between the procedures and a DataTable. Insert and update parameters are
 * bound by source column name, and each value is pulled from the row's column of that name at
 * update time. Each BeverageCostCenterEntity property reads and writes the attached DataRow when
 * Row is set, or a private field when it is not, and raises PropertyChanged after every set.
 */
#pragma warning disable 1591


namespace Synergy.WebData.Business
{
	/// <summary>
	///		Business Data Access Component for beverage cost centers
	/// </summary>
	public class BeverageCostCenterDataAccess : svDataAccessSql
	{
        #region Constructors

        /// <summary>
        /// Builds the adapter and all four commands at once through InitializeComponent, so a new
        /// instance can fill and update straight away.
        /// </summary>
        public BeverageCostCenterDataAccess() : base()
		{
			// This call is required by the designer constructor option.
			InitializeComponent();
		}
		/// <summary>
		/// Same setup as the default constructor, but the instance is first registered with the
		/// given container so that disposing the container also disposes this component.
		/// </summary>
		public BeverageCostCenterDataAccess(System.ComponentModel.IContainer container) : base()
		{
			// Throws a NullReferenceException if container is null, and InitializeComponent is
			// then never reached.
			container.Add(this);

			// This call is required by the designer constructor option.
			InitializeComponent();

		}
		#endregion


		#region Create (IDbCommand) Generator

		/// <summary>
		/// Returns the single adapter built in InitializeComponent, not a new one, so every caller
		/// shares its commands and any parameter values set on them.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}
		
		#region Windows Form Designer Generated Code

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			// components may be null, so it is only disposed on the explicit disposal path when it
			// has been assigned; the base class is disposed in every case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		///     Required method for Designer support -- do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar               = "@";
			this.DataAdapter                       = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand		   = (System.Data.SqlClient.SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand		   = (System.Data.SqlClient.SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand		   = (System.Data.SqlClient.SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand		   = (System.Data.SqlClient.SqlCommand) this.CreateDeleteCommand();
		}
		#endregion


		/// <summary>
		/// The select procedure is given no parameters, so a Fill with this command loads whatever
		/// rows the procedure returns for the whole table.
		/// </summary>
		public override System.Data.IDbCommand CreateSelectCommand()
		{
			// The cast assumes CreateCommand returns a SqlCommand; any other command type would
			// throw an InvalidCastException here rather than later at Fill time.
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_bevcostSelect");
			// Without StoredProcedure the name would be sent as SQL text instead of being executed
			// as a procedure call.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			return cmd;
		}
		
		/// <summary>
		/// Used by the adapter for rows in the Added state. bcs_pk is not among the parameters, so
		/// whatever key an added row holds is never sent to the insert procedure.
		/// </summary>
		public override System.Data.IDbCommand CreateInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_bevcostInsert");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;

			// Each parameter is built with name, type, size 0 and source column, so its size is
			// taken from the value, and during Update its value is read from the Current version
			// of the matching DataTable column. The leading @RETURN_VALUE is an output-only Int
			// that receives the procedure's return code. The parameter names must match those the
			// procedure declares, and each source column must exist in the table being updated.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@bev_create", System.Data.SqlDbType.DateTime, 0, "bev_create"),
						new System.Data.SqlClient.SqlParameter("@bev_cuser", System.Data.SqlDbType.VarChar, 0, "bev_cuser"),
						new System.Data.SqlClient.SqlParameter("@bev_edit", System.Data.SqlDbType.DateTime, 0, "bev_edit"),
						new System.Data.SqlClient.SqlParameter("@bev_euser", System.Data.SqlDbType.VarChar, 0, "bev_euser"),
						new System.Data.SqlClient.SqlParameter("@bev_inve", System.Data.SqlDbType.Decimal, 0, "bev_inve"),
						new System.Data.SqlClient.SqlParameter("@bev_order", System.Data.SqlDbType.Decimal, 0, "bev_order"),
						new System.Data.SqlClient.SqlParameter("@bev_org_in", System.Data.SqlDbType.Decimal, 0, "bev_org_in"),
						new System.Data.SqlClient.SqlParameter("@bev_par", System.Data.SqlDbType.Decimal, 0, "bev_par"),
						new System.Data.SqlClient.SqlParameter("@Bev_Primar", System.Data.SqlDbType.Bit, 0, "Bev_Primar"),
						new System.Data.SqlClient.SqlParameter("@bev_seq", System.Data.SqlDbType.Decimal, 0, "bev_seq"),
						new System.Data.SqlClient.SqlParameter("@bevid", System.Data.SqlDbType.Int, 0, "bevid"),
						new System.Data.SqlClient.SqlParameter("@bin", System.Data.SqlDbType.VarChar, 0, "bin"),
						new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
						new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
						new System.Data.SqlClient.SqlParameter("@locate", System.Data.SqlDbType.VarChar, 0, "locate"),
						new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
						new System.Data.SqlClient.SqlParameter("@rack", System.Data.SqlDbType.VarChar, 0, "rack"),
						new System.Data.SqlClient.SqlParameter("@RequireInventory", System.Data.SqlDbType.Bit, 0, "RequireInventory"),
						new System.Data.SqlClient.SqlParameter("@row", System.Data.SqlDbType.VarChar, 0, "row"),
						new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code")});
			
			return cmd;
		}
		
		public override System.Data.IDbCommand CreateUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_bevcostUpdate");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;

			// Keep this list in step with the insert list and with the entity's properties; a
			// column added to the entity but not listed here is not written back by Update.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@bcs_pk", System.Data.SqlDbType.Int, 0, "bcs_pk"),
						new System.Data.SqlClient.SqlParameter("@bev_create", System.Data.SqlDbType.DateTime, 0, "bev_create"),
						new System.Data.SqlClient.SqlParameter("@bev_cuser", System.Data.SqlDbType.VarChar, 0, "bev_cuser"),
						new System.Data.SqlClient.SqlParameter("@bev_edit", System.Data.SqlDbType.DateTime, 0, "bev_edit"),
						new System.Data.SqlClient.SqlParameter("@bev_euser", System.Data.SqlDbType.VarChar, 0, "bev_euser"),
						new System.Data.SqlClient.SqlParameter("@bev_inve", System.Data.SqlDbType.Decimal, 0, "bev_inve"),
						new System.Data.SqlClient.SqlParameter("@bev_order", System.Data.SqlDbType.Decimal, 0, "bev_order"),
						new System.Data.SqlClient.SqlParameter("@bev_org_in", System.Data.SqlDbType.Decimal, 0, "bev_org_in"),
						new System.Data.SqlClient.SqlParameter("@bev_par", System.Data.SqlDbType.Decimal, 0, "bev_par"),
						new System.Data.SqlClient.SqlParameter("@Bev_Primar", System.Data.SqlDbType.Bit, 0, "Bev_Primar"),
						new System.Data.SqlClient.SqlParameter("@bev_seq", System.Data.SqlDbType.Decimal, 0, "bev_seq"),
						new System.Data.SqlClient.SqlParameter("@bevid", System.Data.SqlDbType.Int, 0, "bevid"),
						new System.Data.SqlClient.SqlParameter("@bin", System.Data.SqlDbType.VarChar, 0, "bin"),
						new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
						new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
						new System.Data.SqlClient.SqlParameter("@locate", System.Data.SqlDbType.VarChar, 0, "locate"),
						new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
						new System.Data.SqlClient.SqlParameter("@rack", System.Data.SqlDbType.VarChar, 0, "rack"),
						new System.Data.SqlClient.SqlParameter("@RequireInventory", System.Data.SqlDbType.Bit, 0, "RequireInventory"),
						new System.Data.SqlClient.SqlParameter("@row", System.Data.SqlDbType.VarChar, 0, "row"),
						new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code")});			
			
			return cmd;
		}
		
		public override System.Data.IDbCommand CreateDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_bevcostDelete");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;

			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@bcs_pk", System.Data.SqlDbType.Int, 0, "bcs_pk")});
			
			return cmd;
		}
		
		/// <summary>
		///     Select By PK
		/// </summary>
		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			// InitializeComponent does not attach this command to the adapter, so callers must
			// fetch it themselves, set the @bcs_pk value and execute it or fill with it.
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_bevcostSelectByPK");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;

			// @bcs_pk is bound to the bcs_pk source column like the update key. When the command
			// is run directly rather than through the adapter, its Value must be set by hand.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@bcs_pk", System.Data.SqlDbType.Int, 0, "bcs_pk")});
			
			return cmd;
		}
		#endregion
	}

	
	/// <summary>
	///		Business Entity for beverage cost center rows
	///		returned by usp_bevcostSelect
	/// </summary>
	[System.Serializable()]
	public class BeverageCostCenterEntity : ABusinessEntity
	{
        #region Constructors
        /// <summary>
        /// Row starts out null here, so until a row is attached every property reads and writes
        /// only its private backing field.
        /// </summary>
        public BeverageCostCenterEntity() { }
        #endregion



        #region Entity Properties
        /// <summary>
        /// Each backing field holds the last value set through its property, even while a Row is
        /// attached. Values loaded into the Row by a Fill never reach the field, so if Row is later
        /// cleared the getter returns the last set value, or the type default, rather than the
        /// row's data.
        /// </summary>
        private int                  _bcs_pk;
		/// <summary>
		///      Description of column bcs_pk
		/// </summary>
		public int bcs_pk
		{
			// For a non-nullable column the raw row value goes through GetNonNullableDbValue with
			// a type name and is then cast to int, while nullable properties use
			// GetNullableDbValue instead.
			get 
			{ 
				if (this.Row != null) 
					return ((int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["bcs_pk"], "System.Int32")); 
				else
					return this._bcs_pk; 
			}
			// An int can never be null, so the value is written to the row directly with no
			// SetNullableDbValue conversion.
			set 
			{ 
				if (this.Row != null) 
					this.Row["bcs_pk"] = value; 
				// The row is written first, then the field, then the event fires, so a handler
				// that reads the property sees the new value. The event name string must equal the
				// property name for data binding to pick up the change.
				this._bcs_pk = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bcs_pk")); 
			}
		}		

		private System.Nullable<System.DateTime>           _bev_create;
		/// <summary>
		///      Description of column bev_create
		/// </summary>
		public System.Nullable<System.DateTime> bev_create
		{
			// The cast assumes GetNullableDbValue returns a boxed DateTime or null for this
			// column; a column of any other type fails the cast.
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<System.DateTime>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bev_create"])); 
				else
					return this._bev_create; 
			}
			set 
			{ 
				// SetNullableDbValue converts the nullable value into the form stored in the
				// DataRow before the assignment; the backing field keeps the unconverted value.
				if (this.Row != null) 
					this.Row["bev_create"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_create = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_create")); 
			}
		}		

		private string                    _bev_cuser;
		/// <summary>
		///      Description of column bev_cuser
		/// </summary>
		public string bev_cuser
		{
			get 
			{ 
				if (this.Row != null) 
					return ((string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bev_cuser"])); 
				else
					return this._bev_cuser; 
			}
			// Strings follow the nullable path, the same as the nullable value types, so a null
			// string is routed through SetNullableDbValue before it reaches the row.
			set 
			{ 
				if (this.Row != null) 
					this.Row["bev_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_cuser = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_cuser")); 
			}
		}		

		private System.Nullable<System.DateTime>           _bev_edit;
		/// <summary>
		///      Description of column bev_edit
		/// </summary>
		public System.Nullable<System.DateTime> bev_edit
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<System.DateTime>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bev_edit"])); 
				else
					return this._bev_edit; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["bev_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_edit = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_edit")); 
			}
		}		

		private string                    _bev_euser;
		/// <summary>
		///      Description of column bev_euser
		/// </summary>
		public string bev_euser
		{
			get 
			{ 
				if (this.Row != null) 
					return ((string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bev_euser"])); 
				else
					return this._bev_euser; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["bev_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_euser = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_euser")); 
			}
		}		

		private System.Nullable<decimal>           _bev_inve;
		/// <summary>
		/// The decimal properties from here to ven_code share the nullable read and write path;
		/// only the column name and the event name change between them.
		/// </summary>
		public System.Nullable<decimal> bev_inve
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bev_inve"])); 
				else
					return this._bev_inve; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["bev_inve"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_inve = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_inve")); 
			}
		}		

		private System.Nullable<decimal>           _bev_order;
		public System.Nullable<decimal> bev_order
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bev_order"])); 
				else
					return this._bev_order; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["bev_order"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_order = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_order")); 
			}
		}		

		private System.Nullable<decimal>           _bev_org_in;
		public System.Nullable<decimal> bev_org_in
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bev_org_in"])); 
				else
					return this._bev_org_in; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["bev_org_in"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_org_in = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_org_in")); 
			}
		}		

		private System.Nullable<decimal>           _bev_par;
		public System.Nullable<decimal> bev_par
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bev_par"])); 
				else
					return this._bev_par; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["bev_par"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_par = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_par")); 
			}
		}		

		private System.Nullable<bool>             _bev_Primar;
		/// <summary>
		/// The property and column are named Bev_Primar with a capital B while the field is
		/// _bev_Primar, so the string in the indexer, the event name and the command's source
		/// column must all keep that exact spelling.
		/// </summary>
		public System.Nullable<bool> Bev_Primar
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<bool>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["Bev_Primar"])); 
				else
					return this._bev_Primar; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["Bev_Primar"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_Primar = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Bev_Primar")); 
			}
		}		

		private System.Nullable<decimal>           _bev_seq;
		public System.Nullable<decimal> bev_seq
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bev_seq"])); 
				else
					return this._bev_seq; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["bev_seq"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bev_seq = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_seq")); 
			}
		}		

		private int                  _bevid;
		/// <summary>
		/// Non-nullable like bcs_pk: it is read with GetNonNullableDbValue using the System.Int32
		/// type name and written to the row without conversion.
		/// </summary>
		public int bevid
		{
			get 
			{ 
				if (this.Row != null) 
					return ((int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["bevid"], "System.Int32")); 
				else
					return this._bevid; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["bevid"] = value; 
				this._bevid = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bevid")); 
			}
		}		

		private string                    _bin;
		public string bin
		{
			get 
			{ 
				if (this.Row != null) 
					return ((string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bin"])); 
				else
					return this._bin; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["bin"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._bin = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bin")); 
			}
		}		

		private System.Nullable<decimal>           _commtd;
		public System.Nullable<decimal> commtd
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["commtd"])); 
				else
					return this._commtd; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["commtd"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._commtd = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("commtd")); 
			}
		}		

		private string                    _costcenter;
		public string costcenter
		{
			get 
			{ 
				if (this.Row != null) 
					return ((string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["costcenter"])); 
				else
					return this._costcenter; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["costcenter"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._costcenter = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("costcenter")); 
			}
		}		

		private string                    _locate;
		public string locate
		{
			get 
			{ 
				if (this.Row != null) 
					return ((string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["locate"])); 
				else
					return this._locate; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["locate"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._locate = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("locate")); 
			}
		}		

		private System.Nullable<decimal>           _on_order;
		public System.Nullable<decimal> on_order
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["on_order"])); 
				else
					return this._on_order; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["on_order"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._on_order = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("on_order")); 
			}
		}		

		private string                    _rack;
		public string rack
		{
			get 
			{ 
				if (this.Row != null) 
					return ((string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rack"])); 
				else
					return this._rack; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["rack"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._rack = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rack")); 
			}
		}		

		private bool                    _requireInventory;
		/// <summary>
		/// The only non-nullable bool: it is read with the System.Boolean type name and written
		/// straight to the row, unlike Bev_Primar, which is nullable.
		/// </summary>
		public bool RequireInventory
		{
			get 
			{ 
				if (this.Row != null) 
					return ((bool) MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["RequireInventory"], "System.Boolean")); 
				else
					return this._requireInventory; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["RequireInventory"] = value; 
				this._requireInventory = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RequireInventory")); 
			}
		}		

		private string                    _row;
		/// <summary>
		/// C# is case-sensitive, so this property named row and the base member Row are separate
		/// members; inside these accessors, this.Row always refers to the attached DataRow.
		/// </summary>
		public string row
		{
			get 
			{ 
				if (this.Row != null) 
					return ((string) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["row"])); 
				else
					return this._row; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["row"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._row = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("row")); 
			}
		}		

		private System.Nullable<decimal>           _ven_code;
		public System.Nullable<decimal> ven_code
		{
			get 
			{ 
				if (this.Row != null) 
					return ((System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["ven_code"])); 
				else
					return this._ven_code; 
			}
			set 
			{ 
				if (this.Row != null) 
					this.Row["ven_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				this._ven_code = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven_code")); 
			}
		}		

		private string                    _bevdesc;
		/// <summary>
		/// bevdesc is in none of the insert or update parameter lists, so a value set here changes
		/// the row and the field but is never sent to the database by the adapter's Update.
		/// </summary>
		public string bevdesc
		{
			get
			{
				// The DataRow indexer throws an ArgumentException if the attached row's table has
				// no bevdesc column, so Row must come from a table whose select results include
				// it.
				if (this.Row != null)
					return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["bevdesc"]));
				else
					return this._bevdesc;
			}
			set
			{
				if (this.Row != null)
					this.Row["bevdesc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				this._bevdesc = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bevdesc"));
			}
		}		


		#endregion

	}
}
#pragma warning restore 1591
