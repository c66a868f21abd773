/*
 * Builds one SQL Server data adapter whose select, insert, update and delete commands each call an
 * invoices stored procedure. Both constructors run InitializeComponent. It sets the "@" prefix,
 * creates the SqlDataAdapter and assigns the four Create*Command results. CreateDataAdapter
 * returns that same adapter. Insert and update bind every invoice column by source-column name so
 * the adapter reads values from the row being saved. Delete and select-by-key send only ein_pk,
 * matching the primary key set in Invoice.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
    public class InvoiceDataAccess : svDataAccessSql
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Parameterless constructor
		/// </summary>
        public InvoiceDataAccess() { InitializeComponent(); }

        /// <summary>
		/// Constructor that adds itself to a container
		/// </summary>
        public InvoiceDataAccess(System.ComponentModel.IContainer container)
		{
			// The object is registered with the container before its commands are built, so
			// disposing the container also disposes this object.
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns the shared adapter from construction rather than creating a new one.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// The components container is released only when disposing is true; the base class is
		/// disposed either way.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
			
		/// <summary>
		/// The four adapter commands are created once here. The select-by-key command is not
		/// attached to the adapter.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) CreateDeleteCommand();
		}
		#endregion


		#region CreateCommand
		public override IDbCommand CreateSelectCommand()
        {
            // The direct cast throws InvalidCastException if CreateCommand returns a
            // non-SqlCommand. The select procedure receives no parameters.
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_invoicesSelect");
			command.CommandType = CommandType.StoredProcedure;

			return command;
		}
		public override IDbCommand CreateInsertCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_invoicesInsert");
			command.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE captures the procedure's return code. ein_pk is left out because
			// insert has no key yet, unlike the update list. ein_amendedafterprint goes as Bit and
			// ein_status as fixed-length Char. Size 0 lets the provider size each value itself.
			command.Parameters.AddRange(new SqlParameter[] 
																{

																	new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
																	new SqlParameter("@ein_amendedafterprint", SqlDbType.Bit, 0, "ein_amendedafterprint"), 
																	new SqlParameter("@ein_costcenter", SqlDbType.VarChar, 0, "ein_costcenter"), 
																	new SqlParameter("@ein_cusfk", SqlDbType.Int, 0, "ein_cusfk"), 
																	new SqlParameter("@ein_date", SqlDbType.DateTime, 0, "ein_date"), 
																	new SqlParameter("@ein_evefk", SqlDbType.Int, 0, "ein_evefk"), 
																	new SqlParameter("@ein_invoiceno", SqlDbType.Int, 0, "ein_invoiceno"), 
																	new SqlParameter("@ein_lastprint", SqlDbType.DateTime, 0, "ein_lastprint"), 
																	new SqlParameter("@ein_num", SqlDbType.Int, 0, "ein_num"), 
																	new SqlParameter("@ein_status", SqlDbType.Char, 0, "ein_status"), 
																	new SqlParameter("@invoice_no", SqlDbType.VarChar, 0, "invoice_no")
																});
			return command;


		}
		public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_invoicesUpdate");
			command.CommandType = CommandType.StoredProcedure;
			// Same columns as insert plus @ein_pk, which selects the invoice to update.
			command.Parameters.AddRange(new SqlParameter[] 
																{

																	new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
																	new SqlParameter("@ein_amendedafterprint", SqlDbType.Bit, 0, "ein_amendedafterprint"), 
																	new SqlParameter("@ein_costcenter", SqlDbType.VarChar, 0, "ein_costcenter"), 
																	new SqlParameter("@ein_cusfk", SqlDbType.Int, 0, "ein_cusfk"), 
																	new SqlParameter("@ein_date", SqlDbType.DateTime, 0, "ein_date"), 
																	new SqlParameter("@ein_evefk", SqlDbType.Int, 0, "ein_evefk"), 
																	new SqlParameter("@ein_invoiceno", SqlDbType.Int, 0, "ein_invoiceno"), 
																	new SqlParameter("@ein_lastprint", SqlDbType.DateTime, 0, "ein_lastprint"), 
																	new SqlParameter("@ein_num", SqlDbType.Int, 0, "ein_num"), 
																	new SqlParameter("@ein_pk", SqlDbType.Int, 0, "ein_pk"), 
																	new SqlParameter("@ein_status", SqlDbType.Char, 0, "ein_status"), 
																	new SqlParameter("@invoice_no", SqlDbType.VarChar, 0, "invoice_no")
																});
			return command;


		}
		public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_invoicesDelete");
			command.CommandType = CommandType.StoredProcedure;
			// Delete sends only @ein_pk, bound to that column of the row.
			command.Parameters.AddRange(new SqlParameter[] 
																{

																	new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
																	new SqlParameter("@ein_pk", SqlDbType.Int, 0, "ein_pk")
																});
			return command;
		}
		/// <summary>
		/// Keyed by ein_pk like delete, matching the procedure that Invoice.GetByPk calls by name.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_invoicesSelectByPK");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[] 
																{

																	new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
																	new SqlParameter("@ein_pk", SqlDbType.Int, 0, "ein_pk")
																});
			return command;
		}
		#endregion
	}
}
