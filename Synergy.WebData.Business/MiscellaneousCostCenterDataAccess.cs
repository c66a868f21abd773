/*
 * Reads and writes rows of a miscellaneous cost center table through SQL Server stored procedures,
 * and carries one such row as a bindable business object. The data access class builds a single
 * SqlDataAdapter in InitializeComponent, filling its select, insert, update and delete commands
 * from the matching Create methods, and CreateDataAdapter hands back that same adapter. A separate
 * select-by-key command is built for lookups by mcs_pk. The entity class gives each column a
 * property that uses the bound Row when one is present and a private field otherwise. Every setter
 * writes both stores and then raises PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access component for one table. Each command is a stored procedure call whose
	/// parameters are tied to DataTable columns by source column name, so the adapter fills them
	/// from each changed row in turn.
	/// </summary>
	public class MiscellaneousCostCenterDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Designer container for child components. Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent must run before any other member is used, because it is the only
		/// place the adapter and its commands are created.
		/// </summary>
		public MiscellaneousCostCenterDataAccess()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The component is added to the container before initialization, so disposing the
		/// container also disposes this object.
		/// </summary>
		public MiscellaneousCostCenterDataAccess(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// The adapter built in InitializeComponent is returned, not a new one. Every caller
		/// therefore shares one adapter and its four commands, and a change to a command's
		/// parameters is seen by all of them.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, not from a finalizer. Only in
			// that case may other managed objects such as the container still be touched.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class is called on both paths, so its own cleanup runs whether or not
			// disposing is true.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			 ParameterPrefixChar = "@";			
			this.DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
		}
		#endregion

		///<summary>
		///Creates System.Data.SqlClient.SqlCommand object for Select method.
		///</summary>
		///<returns>System.Data.SqlClient.SqlCommand object</returns>
		public override IDbCommand  CreateSelectCommand()
		{
			//Indicate the stored procedure that this command will be using
			System.Data.SqlClient.SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_miscostSelect");
			// No parameters are attached, so the procedure is called with none and returns
			// whatever rows it selects for the adapter to load.
			selectCommand.CommandType = CommandType.StoredProcedure;			

			return selectCommand;
		}//CreateSelectCommand

		///<summary>
		///Creates System.Data.SqlClient.SqlCommand object for Insert method.
		///</summary>
		///<returns>System.Data.SqlClient.SqlCommand object</returns>
		public override IDbCommand  CreateInsertCommand()
		{
			//Indicate the stored procedure that this command will be using
			System.Data.SqlClient.SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_miscostInsert");
			// StoredProcedure makes the text passed to CreateCommand a procedure name rather than
			// a SQL statement.
			insertCommand.CommandType = CommandType.StoredProcedure;


			 // @RETURN_VALUE receives the procedure's integer return code after execution. Each
			 // other parameter has size 0 and a source column of the same name, so during an
			 // adapter update the values of each inserted row fill them. mcs_pk is not among them;
			 // only the update, delete and select-by-key commands pass it.
			 insertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
																						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																						new System.Data.SqlClient.SqlParameter("@bin", System.Data.SqlDbType.VarChar, 0, "bin"),
																						new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
																						new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
																						new System.Data.SqlClient.SqlParameter("@locate", System.Data.SqlDbType.VarChar, 0, "locate"),
																						new System.Data.SqlClient.SqlParameter("@mis_create", System.Data.SqlDbType.DateTime, 0, "mis_create"),
																						new System.Data.SqlClient.SqlParameter("@mis_cuser", System.Data.SqlDbType.VarChar, 0, "mis_cuser"),
																						new System.Data.SqlClient.SqlParameter("@mis_edit", System.Data.SqlDbType.DateTime, 0, "mis_edit"),
																						new System.Data.SqlClient.SqlParameter("@mis_euser", System.Data.SqlDbType.VarChar, 0, "mis_euser"),
																						new System.Data.SqlClient.SqlParameter("@mis_inve", System.Data.SqlDbType.Decimal, 0, "mis_inve"),
																						new System.Data.SqlClient.SqlParameter("@mis_order", System.Data.SqlDbType.Decimal, 0, "mis_order"),
																						new System.Data.SqlClient.SqlParameter("@mis_org_in", System.Data.SqlDbType.Decimal, 0, "mis_org_in"),
																						new System.Data.SqlClient.SqlParameter("@mis_par", System.Data.SqlDbType.Decimal, 0, "mis_par"),
																						new System.Data.SqlClient.SqlParameter("@Mis_Primar", System.Data.SqlDbType.Bit, 0, "Mis_Primar"),
																						new System.Data.SqlClient.SqlParameter("@mis_seq", System.Data.SqlDbType.Decimal, 0, "mis_seq"),
																						new System.Data.SqlClient.SqlParameter("@misid", System.Data.SqlDbType.Int, 0, "misid"),
																						new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
																						new System.Data.SqlClient.SqlParameter("@rack", System.Data.SqlDbType.VarChar, 0, "rack"),
																						new System.Data.SqlClient.SqlParameter("@ReorderLevel", System.Data.SqlDbType.Int, 0, "ReorderLevel"),
																						new System.Data.SqlClient.SqlParameter("@RequireInventory", System.Data.SqlDbType.Bit, 0, "RequireInventory"),
																						new System.Data.SqlClient.SqlParameter("@row", System.Data.SqlDbType.VarChar, 0, "row"),
																						new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code")});
			
			// InitializeComponent casts the returned IDbCommand back to SqlCommand, because the
			// adapter's command properties take the SqlClient type.
			return insertCommand;
		}//CreateInsertCommand

		///<summary>
		///Creates System.Data.SqlClient.SqlCommand object for Update method.
		///</summary>
		///<returns>System.Data.SqlClient.SqlCommand object</returns>
		public override IDbCommand  CreateUpdateCommand()
		{
			//Indicate the stored procedure that this command will be using
			System.Data.SqlClient.SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_miscostUpdate");
			// The parameter list below matches the insert list, plus @mcs_pk. That parameter is
			// taken from the row's mcs_pk column and names the record to change.
			updateCommand.CommandType = CommandType.StoredProcedure;			 
			 // The column-mapped parameters use the SqlParameter constructor that leaves
			 // SourceVersion at Current. The adapter therefore sends the edited values, including
			 // the mcs_pk value as it stands in the row now.
			 updateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
																						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																						new System.Data.SqlClient.SqlParameter("@bin", System.Data.SqlDbType.VarChar, 0, "bin"),
																						new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
																						new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
																						new System.Data.SqlClient.SqlParameter("@locate", System.Data.SqlDbType.VarChar, 0, "locate"),
																						new System.Data.SqlClient.SqlParameter("@mcs_pk", System.Data.SqlDbType.Int, 0, "mcs_pk"),
																						new System.Data.SqlClient.SqlParameter("@mis_create", System.Data.SqlDbType.DateTime, 0, "mis_create"),
																						new System.Data.SqlClient.SqlParameter("@mis_cuser", System.Data.SqlDbType.VarChar, 0, "mis_cuser"),
																						new System.Data.SqlClient.SqlParameter("@mis_edit", System.Data.SqlDbType.DateTime, 0, "mis_edit"),
																						new System.Data.SqlClient.SqlParameter("@mis_euser", System.Data.SqlDbType.VarChar, 0, "mis_euser"),
																						new System.Data.SqlClient.SqlParameter("@mis_inve", System.Data.SqlDbType.Decimal, 0, "mis_inve"),
																						new System.Data.SqlClient.SqlParameter("@mis_order", System.Data.SqlDbType.Decimal, 0, "mis_order"),
																						new System.Data.SqlClient.SqlParameter("@mis_org_in", System.Data.SqlDbType.Decimal, 0, "mis_org_in"),
																						new System.Data.SqlClient.SqlParameter("@mis_par", System.Data.SqlDbType.Decimal, 0, "mis_par"),
																						new System.Data.SqlClient.SqlParameter("@Mis_Primar", System.Data.SqlDbType.Bit, 0, "Mis_Primar"),
																						new System.Data.SqlClient.SqlParameter("@mis_seq", System.Data.SqlDbType.Decimal, 0, "mis_seq"),
																						new System.Data.SqlClient.SqlParameter("@misid", System.Data.SqlDbType.Int, 0, "misid"),
																						new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
																						new System.Data.SqlClient.SqlParameter("@rack", System.Data.SqlDbType.VarChar, 0, "rack"),
																						new System.Data.SqlClient.SqlParameter("@ReorderLevel", System.Data.SqlDbType.Int, 0, "ReorderLevel"),
																						new System.Data.SqlClient.SqlParameter("@RequireInventory", System.Data.SqlDbType.Bit, 0, "RequireInventory"),
																						new System.Data.SqlClient.SqlParameter("@row", System.Data.SqlDbType.VarChar, 0, "row"),
																						new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code")});

			// The command is assigned to the adapter's UpdateCommand, so it runs once for each
			// modified row when the adapter updates.
			return updateCommand;
		}//CreateUpdateCommand

		///<summary>
		///Creates System.Data.SqlClient.SqlCommand object for Delete method.
		///</summary>
		///<returns>System.Data.SqlClient.SqlCommand object</returns>
		public override IDbCommand  CreateDeleteCommand()
		{
			//Indicate the stored procedure that this command will be using
			System.Data.SqlClient.SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_miscostDelete");
			// Marks the text passed to CreateCommand as a stored procedure name.
			deleteCommand.CommandType = CommandType.StoredProcedure;			
			 // Only the return code and the key are passed, so which record is deleted depends
			 // solely on the row's mcs_pk column.
			 deleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
																						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																						new System.Data.SqlClient.SqlParameter("@mcs_pk", System.Data.SqlDbType.Int, 0, "mcs_pk")});
			return deleteCommand;
		}//CreateDeleteCommand

		
		///<summary>
		///Creates System.Data.SqlClient.SqlCommand object for SelectByPk (database table primary key fields) method.
		///</summary>
		///<returns>System.Data.SqlClient.SqlCommand object</returns>
		public override IDbCommand  CreateSelectByPkCommand()
		{
			//Indicate the stored procedure that this command will be using
			System.Data.SqlClient.SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_miscostSelectByPK");
			// This command is not placed on the adapter in InitializeComponent; it is built
			// separately for fetching one record by key.
			selectCommand.CommandType = CommandType.StoredProcedure;
			// @mcs_pk is mapped to the mcs_pk source column, and @RETURN_VALUE collects the
			// procedure's return code after execution.
			selectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
																						new System.Data.SqlClient.SqlParameter("@mcs_pk", System.Data.SqlDbType.Int, 0, "mcs_pk")});
			// The command is returned with @mcs_pk still unset.
			return selectCommand;
		}//CreateSelectByPkCommand	

	}//class MiscellaneousCostCenterDataAccess

	/// <summary>
	/// Serializable business object for one cost center record. Each property reads Row when one is
	/// attached, and otherwise reads its own private field.
	/// </summary>
	[System.Serializable]
    public class MiscellaneousCostCenterEntity : ABusinessEntity
    {
        #region Declarations

		/// <summary>
		/// The backing fields are read only while Row is null. Setters write them even when Row is
		/// set, so after Row is cleared they hold the last value assigned through a property, not
		/// values loaded into the row.
		/// </summary>
		private string _bin;
		private System.Nullable<decimal> _commtd;
		private string _costcenter;
		private string _locate;
		/// <summary>
		/// The key is a plain int, so an entity that was never loaded or set reports 0.
		/// </summary>
		private int _mcs_pk; //key
		private System.Nullable<System.DateTime> _mis_create;
		private string _mis_cuser;
		private System.Nullable<System.DateTime> _mis_edit;
		private string _mis_euser;
		private System.Nullable<decimal> _mis_inve;
		private System.Nullable<decimal> _mis_order;
		private System.Nullable<decimal> _mis_org_in;
		private System.Nullable<decimal> _mis_par;
		/// <summary>
		/// Non-nullable, so it defaults to false when no row is bound.
		/// </summary>
		private System.Boolean _misPrimar;
		private System.Nullable<decimal> _mis_seq;
		/// <summary>
		/// Non-nullable int, so it defaults to 0 without a row.
		/// </summary>
		private int _misid;
		private System.Nullable<decimal> _on_order;
		private string _rack;
		private System.Nullable<int> _reorderLevel;
		/// <summary>
		/// Non-nullable, so it defaults to false when no row is bound.
		/// </summary>
		private bool _requireInventory;
		private string _row;
		private System.Nullable<decimal> _ven_code;
		/// <summary>
		/// misdesc has no parameter in any of the commands above, so values set here are not sent
		/// by the insert or update procedures.
		/// </summary>
		private string _misdesc;

        #endregion //Declarations

        #region Properties

		/// <summary>
		/// Every nullable column property follows this pattern. The getter returns the Row column
		/// converted by mmType.GetNullableDbValue, or the field when no row is bound. The setter
		/// stores the converted value in Row, then the field, then raises the change event.
		/// </summary>
		public string bin
		{
			get
			{
				// Row is checked on every access, so attaching or clearing it switches the
				// property's source at once.
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["bin"]);
				}
				else
				{
					return _bin;
				}
			}
			set
			{
				if (Row != null)
				{
					// The value goes through SetNullableDbValue before it is stored, so the row
					// never receives the raw value.
					Row["bin"] = mmType.SetNullableDbValue(value);
				}

				// The field is assigned even when a row is bound, so it stays in step with the
				// last value set.
				_bin = value;
				// The event is raised after both stores are written, so handlers read the new
				// value. It is also raised when the new value equals the old.
				OnPropertyChanged(new PropertyChangedEventArgs("bin"));
			}
		}

		/// <summary>
		/// Nullable decimal column. A row value comes back through GetNullableDbValue and is cast
		/// to decimal?.
		/// </summary>
		public System.Nullable<decimal> commtd
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["commtd"]);
				}
				else
				{
					return _commtd;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["commtd"] = mmType.SetNullableDbValue(value);
				}

				_commtd = value;
				OnPropertyChanged(new PropertyChangedEventArgs("commtd"));
			}
		}

		/// <summary>
		/// String column with the same row-or-field pattern as bin.
		/// </summary>
		public string costcenter
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["costcenter"]);
				}
				else
				{
					return _costcenter;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["costcenter"] = mmType.SetNullableDbValue(value);
				}

				_costcenter = value;
				OnPropertyChanged(new PropertyChangedEventArgs("costcenter"));
			}
		}

		public string locate
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["locate"]);
				}
				else
				{
					return _locate;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["locate"] = mmType.SetNullableDbValue(value);
				}

				_locate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("locate"));
			}
		}

		/// <summary>
		/// The key column is read with GetNonNullableDbValue and the type name System.Int32 rather
		/// than through the nullable helper. The setter writes the int to Row unconverted, since it
		/// can never be null.
		/// </summary>
		public int mcs_pk
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["mcs_pk"], "System.Int32");
				}
				else
				{
					return _mcs_pk;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mcs_pk"] = value;
				}

				_mcs_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mcs_pk"));
			}
		}

		/// <summary>
		/// Nullable DateTime column. The cast to DateTime? requires the row helper to yield a
		/// DateTime or null for this column.
		/// </summary>
		public System.Nullable<System.DateTime> mis_create
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["mis_create"]);
				}
				else
				{
					return _mis_create;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mis_create"] = mmType.SetNullableDbValue(value);
				}

				_mis_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mis_create"));
			}
		}

		/// <summary>
		/// String column with the same pattern as bin.
		/// </summary>
		public string mis_cuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["mis_cuser"]);
				}
				else
				{
					return _mis_cuser;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mis_cuser"] = mmType.SetNullableDbValue(value);
				}

				_mis_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mis_cuser"));
			}
		}

		/// <summary>
		/// Nullable DateTime column with the same pattern as mis_create.
		/// </summary>
		public System.Nullable<System.DateTime> mis_edit
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["mis_edit"]);
				}
				else
				{
					return _mis_edit;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mis_edit"] = mmType.SetNullableDbValue(value);
				}

				_mis_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mis_edit"));
			}
		}

		public string mis_euser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["mis_euser"]);
				}
				else
				{
					return _mis_euser;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mis_euser"] = mmType.SetNullableDbValue(value);
				}

				_mis_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mis_euser"));
			}
		}

		/// <summary>
		/// Nullable decimal column with the same pattern as commtd.
		/// </summary>
		public System.Nullable<decimal> mis_inve
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["mis_inve"]);
				}
				else
				{
					return _mis_inve;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mis_inve"] = mmType.SetNullableDbValue(value);
				}

				_mis_inve = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mis_inve"));
			}
		}

		public System.Nullable<decimal> mis_order
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["mis_order"]);
				}
				else
				{
					return _mis_order;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mis_order"] = mmType.SetNullableDbValue(value);
				}

				_mis_order = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mis_order"));
			}
		}

		public System.Nullable<decimal> mis_org_in
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["mis_org_in"]);
				}
				else
				{
					return _mis_org_in;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mis_org_in"] = mmType.SetNullableDbValue(value);
				}

				_mis_org_in = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mis_org_in"));
			}
		}

		public System.Nullable<decimal> mis_par
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["mis_par"]);
				}
				else
				{
					return _mis_par;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mis_par"] = mmType.SetNullableDbValue(value);
				}

				_mis_par = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mis_par"));
			}
		}

		/// <summary>
		/// The getter uses the non-nullable helper with System.Boolean, but the setter stores
		/// through SetNullableDbValue. RequireInventory, by contrast, writes its value to Row
		/// directly.
		/// </summary>
		public System.Boolean Mis_Primar
		{
			get
			{
				if (Row != null)
				{
					return (System.Boolean)mmType.GetNonNullableDbValue(Row["Mis_Primar"], "System.Boolean");
				}
				else
				{
					return _misPrimar;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["Mis_Primar"] = mmType.SetNullableDbValue(value);
				}

				_misPrimar = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Mis_Primar"));
			}
		}

		public System.Nullable<decimal> mis_seq
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["mis_seq"]);
				}
				else
				{
					return _mis_seq;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["mis_seq"] = mmType.SetNullableDbValue(value);
				}

				_mis_seq = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mis_seq"));
			}
		}

		/// <summary>
		/// Non-nullable int read like mcs_pk. The setter writes the value straight to Row with no
		/// conversion.
		/// </summary>
		public int misid
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["misid"], "System.Int32");
				}
				else
				{
					return _misid;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["misid"] = value;
				}

				_misid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("misid"));
			}
		}

		/// <summary>
		/// Nullable decimal column with the same pattern as commtd.
		/// </summary>
		public System.Nullable<decimal> on_order
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["on_order"]);
				}
				else
				{
					return _on_order;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["on_order"] = mmType.SetNullableDbValue(value);
				}

				_on_order = value;
				OnPropertyChanged(new PropertyChangedEventArgs("on_order"));
			}
		}

		public string rack
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["rack"]);
				}
				else
				{
					return _rack;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["rack"] = mmType.SetNullableDbValue(value);
				}

				_rack = value;
				OnPropertyChanged(new PropertyChangedEventArgs("rack"));
			}
		}

		/// <summary>
		/// Nullable int column. Unlike misid, it goes through the nullable helpers in both
		/// directions.
		/// </summary>
		public System.Nullable<int> ReorderLevel
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ReorderLevel"]);
				}
				else
				{
					return _reorderLevel;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["ReorderLevel"] = mmType.SetNullableDbValue(value);
				}

				_reorderLevel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ReorderLevel"));
			}
		}

		/// <summary>
		/// The getter reads the column through the non-nullable helper as System.Boolean. The
		/// setter assigns the bool to Row directly.
		/// </summary>
		public System.Boolean RequireInventory
		{
			get
			{
				if (Row != null)
				{
					return (System.Boolean)mmType.GetNonNullableDbValue(Row["RequireInventory"], "System.Boolean");
				}
				else
				{
					return _requireInventory;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["RequireInventory"] = value;
				}

				_requireInventory = value;
				OnPropertyChanged(new PropertyChangedEventArgs("RequireInventory"));
			}
		}

		/// <summary>
		/// The property name differs from the bound Row only by case. It reads and writes the
		/// column named row.
		/// </summary>
		public string row
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["row"]);
				}
				else
				{
					return _row;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["row"] = mmType.SetNullableDbValue(value);
				}

				_row = value;
				OnPropertyChanged(new PropertyChangedEventArgs("row"));
			}
		}

		/// <summary>
		/// Nullable decimal column with the same pattern as commtd.
		/// </summary>
		public System.Nullable<decimal> ven_code
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["ven_code"]);
				}
				else
				{
					return _ven_code;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["ven_code"] = mmType.SetNullableDbValue(value);
				}

				_ven_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_code"));
			}
		}

		/// <summary>
		/// Reads the misdesc column of the bound row. The DataRow string indexer throws
		/// ArgumentException if the row's table has no column of that name.
		/// </summary>
		public string misdesc
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["misdesc"]);
				}
				else
				{
					return _misdesc;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["misdesc"] = mmType.SetNullableDbValue(value);
				}

				_misdesc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("misdesc"));
			}
		}


	    #endregion Properties

        #region Constructor

		/// <summary>
		/// The constructor sets nothing, so fields start at null, 0 or false, and the properties
		/// return those values whenever Row is null.
		/// </summary>
		public MiscellaneousCostCenterEntity()
		{			
		}
	    #endregion Constructor
    }
}
