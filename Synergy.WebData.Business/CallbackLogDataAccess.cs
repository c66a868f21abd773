/*
 * Builds the SQL Server data adapter for the callbacklog table and points its select, insert,
 * update and delete commands at stored procedures. Both constructors run InitializeComponent,
 * which creates one SqlDataAdapter and fills its four command slots by calling the Create*Command
 * overrides below; CreateDataAdapter then hands that same adapter to callers. Insert and update
 * parameters are bound to DataTable columns by source column name, so the adapter reads each value
 * from the row it is saving. The select-by-key command is built on each call and is not stored in
 * the adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {
	/// <summary>
	/// This class manages data access for the default connection.  Derives from svDataAccessSql.
	/// </summary>
	public class CallbackLogDataAccess : svDataAccessSql {
		private System.ComponentModel.IContainer components;

		/// <summary>Creator</summary>
		public CallbackLogDataAccess() {
			this.InitializeComponent();
		}
		
		/// <summary>Creator</summary>
		public CallbackLogDataAccess(System.ComponentModel.IContainer container) {
			// Registering with the container ties this object's lifetime to it, so disposing the
			// container also disposes this object.
			container.Add(this);
			this.InitializeComponent();
		}

		/// <summary>Returns a valid data adapter to the caller.</summary>
		public override IDataAdapter CreateDataAdapter() {
			// Returns the adapter built once in InitializeComponent rather than a new one, so
			// every caller shares the same four commands.
			return this.DataAdapter;
		}
		
		/// <summary>Disposes of the components.</summary>
		protected override void Dispose(bool disposing) {
			// Owned components are released only on an explicit Dispose call, not on the finalizer
			// path; the base class is disposed in both cases.
			if ((disposing && (this.components != null))) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The '@' prefix matches the parameter names used by the commands below. Each cast to
		/// SqlCommand throws InvalidCastException if CreateCommand returns a non-SqlClient command,
		/// so this class works only over a SQL Server connection.
		/// </summary>
		private void InitializeComponent() {
            this.ParameterPrefixChar = "@";
			// Build Data Adapter
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateSelectCommand()));
            this.DataAdapter.InsertCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateInsertCommand()));
            this.DataAdapter.UpdateCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateUpdateCommand()));
            this.DataAdapter.DeleteCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateDeleteCommand()));
		}
		
		/// <summary>
		/// SelectCommand stored procedures implementation.
		/// </summary>
		public override IDbCommand CreateSelectCommand() {
			// The select procedure takes no parameters, so it returns whatever set the procedure
			// itself selects, with no filter applied here.
			System.Data.SqlClient.SqlCommand command =
                ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_callbacklogSelect")));
			command.CommandType = CommandType.StoredProcedure;
			
			return command;
		}
		
		/// <summary>
		/// InsertCommand implementation.
		/// </summary>
		public override IDbCommand CreateInsertCommand() {
			System.Data.SqlClient.SqlCommand command =
                ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_callbacklogInsert")));
			command.CommandType = CommandType.StoredProcedure;
			// Each data parameter uses the (name, type, size, sourceColumn) form: size 0 leaves
			// the length to the provider, and the source column tells the adapter which DataRow
			// column supplies the value. @RETURN_VALUE receives the procedure's integer return
			// code. No @cbk_id is sent here, so the key value is not supplied on insert.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@Cancelled", SqlDbType.Bit, 0, "Cancelled"),
				new System.Data.SqlClient.SqlParameter("@Completed", SqlDbType.Bit, 0, "Completed"),
				new System.Data.SqlClient.SqlParameter("@cbk_callback", SqlDbType.DateTime, 0, "cbk_callback"),
				new System.Data.SqlClient.SqlParameter("@cbk_duration", SqlDbType.VarChar, 0, "cbk_duration"),
				new System.Data.SqlClient.SqlParameter("@cbk_last_action", SqlDbType.VarChar, 0, "cbk_last_action"),
				new System.Data.SqlClient.SqlParameter("@cbk_logged", SqlDbType.DateTime, 0, "cbk_logged"),
				new System.Data.SqlClient.SqlParameter("@cbk_next_action", SqlDbType.VarChar, 0, "cbk_next_action"),
				new System.Data.SqlClient.SqlParameter("@cbk_notes", SqlDbType.VarChar, 0, "cbk_notes"),
				new System.Data.SqlClient.SqlParameter("@cbk_phase", SqlDbType.VarChar, 0, "cbk_phase"),
				new System.Data.SqlClient.SqlParameter("@cbk_sal_id", SqlDbType.Int, 0, "cbk_sal_id"),
				new System.Data.SqlClient.SqlParameter("@cbk_salesperson", SqlDbType.VarChar, 0, "cbk_salesperson"),
				new System.Data.SqlClient.SqlParameter("@cbk_source", SqlDbType.VarChar, 0, "cbk_source"),
				new System.Data.SqlClient.SqlParameter("@cbk_source_id", SqlDbType.Int, 0, "cbk_source_id"),
				new System.Data.SqlClient.SqlParameter("@cbk_type", SqlDbType.VarChar, 0, "cbk_type")});
			
			return command;
		}
		
		/// <summary>
		/// UpdateCommand implementation.
		/// </summary>
		public override IDbCommand CreateUpdateCommand() {
			System.Data.SqlClient.SqlCommand command =
                ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_callbacklogUpdate")));
			command.CommandType = CommandType.StoredProcedure;
			// Unlike insert, update sends @cbk_id from the row, which is how the procedure
			// identifies the row to change; every other column is sent too, so the whole row is
			// written back.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@Cancelled", SqlDbType.Bit, 0, "Cancelled"),
				new System.Data.SqlClient.SqlParameter("@Completed", SqlDbType.Bit, 0, "Completed"),
				new System.Data.SqlClient.SqlParameter("@cbk_callback", SqlDbType.DateTime, 0, "cbk_callback"),
				new System.Data.SqlClient.SqlParameter("@cbk_duration", SqlDbType.VarChar, 0, "cbk_duration"),
				new System.Data.SqlClient.SqlParameter("@cbk_id", SqlDbType.Int, 0, "cbk_id"),
				new System.Data.SqlClient.SqlParameter("@cbk_last_action", SqlDbType.VarChar, 0, "cbk_last_action"),
				new System.Data.SqlClient.SqlParameter("@cbk_logged", SqlDbType.DateTime, 0, "cbk_logged"),
				new System.Data.SqlClient.SqlParameter("@cbk_next_action", SqlDbType.VarChar, 0, "cbk_next_action"),
				new System.Data.SqlClient.SqlParameter("@cbk_notes", SqlDbType.VarChar, 0, "cbk_notes"),
				new System.Data.SqlClient.SqlParameter("@cbk_phase", SqlDbType.VarChar, 0, "cbk_phase"),
				new System.Data.SqlClient.SqlParameter("@cbk_sal_id", SqlDbType.Int, 0, "cbk_sal_id"),
				new System.Data.SqlClient.SqlParameter("@cbk_salesperson", SqlDbType.VarChar, 0, "cbk_salesperson"),
				new System.Data.SqlClient.SqlParameter("@cbk_source", SqlDbType.VarChar, 0, "cbk_source"),
				new System.Data.SqlClient.SqlParameter("@cbk_source_id", SqlDbType.Int, 0, "cbk_source_id"),
				new System.Data.SqlClient.SqlParameter("@cbk_type", SqlDbType.VarChar, 0, "cbk_type")});
			
			return command;
		}
		
		/// <summary>
		/// DeleteCommand implementation.
		/// </summary>
		public override IDbCommand CreateDeleteCommand() {
			System.Data.SqlClient.SqlCommand command =
                ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_callbacklogDelete")));
			command.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, so the delete procedure gets nothing but @cbk_id to find its
			// row.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@cbk_id", SqlDbType.Int, 0, "cbk_id")});
			
			return command;
		}

        /// <summary>
        /// SelectByPkCommand implementation.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            // The @cbk_id parameter has no value set here; a caller running this command directly
            // must assign it before execution, since the source column mapping only takes effect
            // when a data adapter fills the parameter from a row.
            System.Data.SqlClient.SqlCommand command =
                ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_callbacklogSelectByPK")));
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@cbk_id", SqlDbType.Int, 0, "cbk_id")});

            return command;
        }
    }
}
