/*
 * Wires a SQL Server data adapter to stored procedures that select, insert, update and delete rows
 * of stored procedure parameters. Both constructors run InitializeComponent, which builds one
 * SqlDataAdapter whose four commands come from the Create...Command overrides, so the adapter and
 * those methods must agree on procedure names and parameters. Insert and update bind each
 * parameter to a DataRow column of the same name, while delete and select-by-key pass only the
 * primary key. The select-by-key command is built on demand and is not attached to the adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class StoredProcedureParametersDataAccess : mmDataAccessSql
	{
		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public StoredProcedureParametersDataAccess()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Registers with the container before building the adapter, so disposing the container
		/// also disposes this component.
		/// </summary>
		public StoredProcedureParametersDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built once in InitializeComponent rather than a new one, so every
		/// caller shares the same adapter and its commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}
	 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, and the base class is
			// always given its turn afterwards.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The prefix is set first, then each adapter command is made by the matching override; the
		/// casts require CreateCommand to yield SqlCommand objects, otherwise an
		/// InvalidCastException is thrown here.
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
		#endregion

		#region Override methods
		
		public override IDbCommand CreateSelectCommand()
		{
			// No parameters are added, so the adapter fills with whatever rows the procedure
			// returns.
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_StoredProcedureParametersSelect");
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}


		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_StoredProcedureParametersInsert");
			cmd.CommandType = CommandType.StoredProcedure;

            // Size 0 lets the length be inferred from each value, and the last argument names the
            // source column the adapter reads from the row being inserted; @RETURN_VALUE receives
            // the procedure's integer return code.
            cmd.Parameters.AddRange(new SqlParameter[]{
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@BoundData", SqlDbType.NVarChar, 0, "BoundData"), 
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"), 
				new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"), 
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"), 
				new SqlParameter("@EditedBy", SqlDbType.NVarChar, 0, "EditedBy"), 
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
				new SqlParameter("@IsList", SqlDbType.Bit, 0, "IsList"), 
				new SqlParameter("@Parameter", SqlDbType.NVarChar, 0, "Parameter"), 
				new SqlParameter("@ReportWindowFk", SqlDbType.Int, 0, "ReportWindowFk")}
			);
			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_StoredProcedureParametersUpdate");
			cmd.CommandType = CommandType.StoredProcedure;

            // Same columns as the insert plus the primary key, which tells the procedure which row
            // to change.
            cmd.Parameters.AddRange(new SqlParameter[]{
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@BoundData", SqlDbType.NVarChar, 0, "BoundData"), 
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"), 
				new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"), 
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"), 
				new SqlParameter("@EditedBy", SqlDbType.NVarChar, 0, "EditedBy"), 
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
				new SqlParameter("@IsList", SqlDbType.Bit, 0, "IsList"), 
				new SqlParameter("@Parameter", SqlDbType.NVarChar, 0, "Parameter"), 
				new SqlParameter("@ReportWindowFk", SqlDbType.Int, 0, "ReportWindowFk"),
				new SqlParameter("@StoredProcedureParametersPk", SqlDbType.Int, 0, "StoredProcedureParametersPk")}
			);
			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_StoredProcedureParametersDelete");
			cmd.CommandType = CommandType.StoredProcedure;

            // Only the key is sent, taken from the StoredProcedureParametersPk column of the row
            // being deleted.
            cmd.Parameters.AddRange(new SqlParameter[]{
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@StoredProcedureParametersPk", SqlDbType.Int, 0, "StoredProcedureParametersPk")}
			);
			return cmd;
		}

		/// <summary>
		/// Not assigned to the adapter in InitializeComponent, so it is used only by callers that
		/// ask for it directly.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_StoredProcedureParametersSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddRange(new SqlParameter[]{
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@StoredProcedureParametersPk", SqlDbType.Int, 0, "StoredProcedureParametersPk")}
			);
			return cmd;
		}
		#endregion
	}
}
