/*
 * Moves salesper rows between ADO.NET DataTables and the database through stored procedures.
 * Either constructor runs InitializeComponent, which sets "@" as the parameter prefix, creates one
 * SqlDataAdapter and attaches select, insert, update and delete commands built by the Create*
 * methods. CreateDataAdapter hands back that same adapter. Apart from the select, each command
 * binds its parameters to DataRow columns by name, so the adapter fills them from the row during
 * an update. The by-key select command is built only on request and is not attached to the
 * adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Provides SQL specific mmDataAccessSql with methods to Fill, GetById, Insert, Update, DeleteById for "dbo.salesper" business entity.
	/// </summary>
	public class SalespersonDataAccess : svDataAccessSql 
	{
		/// <summary>
		/// Owned components; Dispose(true) releases them when this is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public SalespersonDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lets an owning container manage the lifetime of this data access object.
		/// </summary>
		public SalespersonDataAccess(System.ComponentModel.IContainer container)
		{
			// Registering with the container means disposing the container also disposes this
			// object; a null container throws here, before any adapter is built.
			container.Add(this);
			InitializeComponent();
		}
		
		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter created once in InitializeComponent rather than building a new
			// one, so every caller shares the same command objects and parameter collections.
			return DataAdapter;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose (disposing true); a
			// finalizer-driven call skips them.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Base cleanup runs in every case, after the owned components.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
        this.ParameterPrefixChar = "@";

        this.DataAdapter = new SqlDataAdapter();

        this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
        this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
        this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
        this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        }
		#region CreateCommands

		/// <summary>
		/// Creates a command object with which to select records of "salesper".
		/// </summary>
		/// <returns>SqlCommand</returns>
		public override IDbCommand CreateSelectCommand()
		{
			// The select sends no parameters, so which rows come back is decided entirely by the
			// procedure; this is the command the adapter uses when filling.
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_salesperSelect");
			// Tells ADO.NET the text is a procedure name, so the parameters are passed as named
			// procedure arguments.
			cmd.CommandType = CommandType.StoredProcedure;

			return cmd;
		}

		/// <summary>
		/// Creates a command object with which to insert records into "salesper".
		/// </summary>
		/// <returns>SqlCommand</returns>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_salesperInsert");
			cmd.CommandType = CommandType.StoredProcedure;
			// The first parameter receives the procedure's integer return code after execution.
			// Each later parameter names a source column, so the adapter copies that column's
			// Current value from the row being inserted; size 0 lets the length follow the value.
			// Unlike the update command, there is no @sal_id here.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, ParameterDirection.ReturnValue, false,
					0, 0, String.Empty, DataRowVersion.Current, null),
				new SqlParameter("@CommissionCategory", System.Data.SqlDbType.VarChar, 0, "CommissionCategory" ),
				new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive" ),
				new SqlParameter("@IsElectInvoice", System.Data.SqlDbType.Bit, 0, "IsElectInvoice" ),
				new SqlParameter("@MobilRole", System.Data.SqlDbType.Int, 0, "MobilRole" ),
				new SqlParameter("@sal_active", System.Data.SqlDbType.SmallInt, 0, "sal_active" ),
				new SqlParameter("@sal_cellph", System.Data.SqlDbType.VarChar, 0, "sal_cellph" ),
				new SqlParameter("@sal_create", System.Data.SqlDbType.DateTime, 0, "sal_create" ),
				new SqlParameter("@sal_cuser", System.Data.SqlDbType.VarChar, 0, "sal_cuser" ),
				new SqlParameter("@sal_edit", System.Data.SqlDbType.DateTime, 0, "sal_edit" ),
				new SqlParameter("@sal_email", System.Data.SqlDbType.VarChar, 0, "sal_email" ),
				new SqlParameter("@sal_euser", System.Data.SqlDbType.VarChar, 0, "sal_euser" ),
				new SqlParameter("@sal_initials", System.Data.SqlDbType.VarChar, 0, "sal_initials" ),
				new SqlParameter("@sal_othrph", System.Data.SqlDbType.VarChar, 0, "sal_othrph" ),
				new SqlParameter("@sal_pager", System.Data.SqlDbType.VarChar, 0, "sal_pager" ),
				new SqlParameter("@sal_pers", System.Data.SqlDbType.VarChar, 0, "sal_pers" ),
				new SqlParameter("@sal_phn", System.Data.SqlDbType.VarChar, 0, "sal_phn" ),
				new SqlParameter("@sal_phnext", System.Data.SqlDbType.VarChar, 0, "sal_phnext" ),
				new SqlParameter("@title", System.Data.SqlDbType.VarChar, 0, "title" ),
				new SqlParameter("@UserFK", System.Data.SqlDbType.Int, 0, "UserFK" ) });

			return cmd;
		}

		/// <summary>
		/// Creates a command object with which to update records of "salesper".
		/// </summary>
		/// <returns>SqlCommand</returns>
		public override IDbCommand CreateUpdateCommand()
		{
			// Uses the same column list as insert, plus @sal_id.
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_salesperUpdate");
			cmd.CommandType = CommandType.StoredProcedure;
			// @sal_id is bound to the row's sal_id column, the same key that delete and the by-key
			// select use.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, ParameterDirection.ReturnValue, false,
					0, 0, String.Empty, DataRowVersion.Current, null),
				new SqlParameter("@CommissionCategory", System.Data.SqlDbType.VarChar, 0, "CommissionCategory" ),
				new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive" ),
				new SqlParameter("@IsElectInvoice", System.Data.SqlDbType.Bit, 0, "IsElectInvoice" ),
				new SqlParameter("@MobilRole", System.Data.SqlDbType.Int, 0, "MobilRole" ),
				new SqlParameter("@sal_active", System.Data.SqlDbType.SmallInt, 0, "sal_active" ),
				new SqlParameter("@sal_cellph", System.Data.SqlDbType.VarChar, 0, "sal_cellph" ),
				new SqlParameter("@sal_create", System.Data.SqlDbType.DateTime, 0, "sal_create" ),
				new SqlParameter("@sal_cuser", System.Data.SqlDbType.VarChar, 0, "sal_cuser" ),
				new SqlParameter("@sal_edit", System.Data.SqlDbType.DateTime, 0, "sal_edit" ),
				new SqlParameter("@sal_email", System.Data.SqlDbType.VarChar, 0, "sal_email" ),
				new SqlParameter("@sal_euser", System.Data.SqlDbType.VarChar, 0, "sal_euser" ),
				new SqlParameter("@sal_id", System.Data.SqlDbType.Int, 0, "sal_id" ),
				new SqlParameter("@sal_initials", System.Data.SqlDbType.VarChar, 0, "sal_initials" ),
				new SqlParameter("@sal_othrph", System.Data.SqlDbType.VarChar, 0, "sal_othrph" ),
				new SqlParameter("@sal_pager", System.Data.SqlDbType.VarChar, 0, "sal_pager" ),
				new SqlParameter("@sal_pers", System.Data.SqlDbType.VarChar, 0, "sal_pers" ),
				new SqlParameter("@sal_phn", System.Data.SqlDbType.VarChar, 0, "sal_phn" ),
				new SqlParameter("@sal_phnext", System.Data.SqlDbType.VarChar, 0, "sal_phnext" ),
				new SqlParameter("@title", System.Data.SqlDbType.VarChar, 0, "title" ),
				new SqlParameter("@UserFK", System.Data.SqlDbType.Int, 0, "UserFK" ) });

			return cmd;
		}

		/// <summary>
		/// Creates a command object with which to delete records of "salesper".
		/// </summary>
		/// <returns>SqlCommand</returns>
		public override IDbCommand CreateDeleteCommand()
		{
			// Delete needs only the key, so every other column is left out.
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_salesperDelete");
			cmd.CommandType = CommandType.StoredProcedure;
			// Besides the return code, only @sal_id is sent, taken from the row's sal_id column.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, ParameterDirection.ReturnValue, false,
					0, 0, String.Empty, DataRowVersion.Current, null),
				new SqlParameter("@sal_id", System.Data.SqlDbType.Int, 0, "sal_id" ) });

			return cmd;
		}

		/// <summary>
		/// Creates a command object with which to select a "salesper" record by its Primary Key.
		/// </summary>
		/// <returns>SqlCommand</returns>
		public override IDbCommand CreateSelectByPkCommand()
		{
			// InitializeComponent does not attach this command to the adapter, so it is only used
			// by code that asks for it directly.
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_salesperSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;
			// Takes the same single @sal_id key as delete, with the return code in the first
			// parameter.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, ParameterDirection.ReturnValue, false,
					0, 0, String.Empty, DataRowVersion.Current, null),
				new SqlParameter("@sal_id", System.Data.SqlDbType.Int, 0, "sal_id" ) });

			return cmd;
		}

		#endregion

		#endregion
	}
}
