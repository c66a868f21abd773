/*
 * Sets up SQL Server data access for proposal layout rows through stored procedures: one each to
 * select, insert, update and delete rows, plus a select by key. Each Create...Command method gets
 * a command from the inherited CreateCommand, marks it as a stored procedure and maps its
 * parameters to DataRow columns by name. Both constructors run InitializeComponent, which installs
 * the select, insert, update and delete commands on a new SqlDataAdapter. So the adapter that
 * CreateDataAdapter returns already has all four commands. The select-by-key command is not placed
 * on the adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Each parameter's source-column name must match a DataTable column name for the adapter to
	/// fill it from a row during Update. These are the same names the entity reads from its Row,
	/// such as "Column" and "ProposalLayoutPk".
	/// </summary>
	public class ProposalLayoutDataAccess : mmDataAccessSql
	{
		/// <summary>
		/// Dispose releases this only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#region Constructors

		public ProposalLayoutDataAccess()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Lets a designer container own this component so that disposing the container also
		/// disposes it.
		/// </summary>
		public ProposalLayoutDataAccess(IContainer container)
		{
			// A null container throws NullReferenceException here, before InitializeComponent
			// builds any command.
			container.Add(this);
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#endregion

		#region Methods

/// <summary>
///		Returns the DataAdapter.
/// </summary>
public override IDataAdapter CreateDataAdapter()
{
	// Returns the adapter assigned in InitializeComponent instead of building a new one, so
	// callers share one adapter and its four commands.
	return DataAdapter;
}

		/// <summary>
		/// Dispose of resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true for an explicit Dispose call and false when the finalizer runs.
			// Managed children are touched only in the first case, because during finalization
			// they may already have been finalized.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base class can release its own resources.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";

			#region DataAdapter Code

			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) this.CreateSelectCommand();
			DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) this.CreateInsertCommand();
			DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) this.CreateUpdateCommand();
			DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) this.CreateDeleteCommand();
			#endregion

		}

		public override System.Data.IDbCommand CreateSelectCommand()
		{
			// No parameters are added, so a Fill through the adapter runs this procedure with no
			// arguments.
			SqlCommand command = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_ProposalLayoutSelect");
			command.CommandType=System.Data.CommandType.StoredProcedure;

			return command;
		}
		public override System.Data.IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_ProposalLayoutInsert");
			command.CommandType=System.Data.CommandType.StoredProcedure;
			// @RETURN_VALUE receives the integer from the procedure's RETURN statement. The other
			// parameters use the constructor whose last argument is the source column the adapter
			// reads from each row; size 0 lets the provider take the size from the value. Insert
			// sends the thirteen data columns but not ProposalLayoutPk.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@Column", System.Data.SqlDbType.Int, 0, "Column"),
				new System.Data.SqlClient.SqlParameter("@ColumnOrder", System.Data.SqlDbType.Int, 0, "ColumnOrder"),
				new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
				new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
				new System.Data.SqlClient.SqlParameter("@Department", System.Data.SqlDbType.VarChar, 0, "Department"),
				new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
				new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
				new System.Data.SqlClient.SqlParameter("@EventId", System.Data.SqlDbType.Int, 0, "EventId"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@IsWizbang", System.Data.SqlDbType.Bit, 0, "IsWizbang"),
				new System.Data.SqlClient.SqlParameter("@ItemFk", System.Data.SqlDbType.Int, 0, "ItemFk"),
				new System.Data.SqlClient.SqlParameter("@Page", System.Data.SqlDbType.Int, 0, "Page"),
				new System.Data.SqlClient.SqlParameter("@StoredFilesFk", System.Data.SqlDbType.Int, 0, "StoredFilesFk")});
				
			return command;
		}
		public override System.Data.IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_ProposalLayoutUpdate");
			command.CommandType=System.Data.CommandType.StoredProcedure;
			// Same columns as insert plus @ProposalLayoutPk, which identifies the row to change.
			// With the default source version, values come from each row's current version.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@Column", System.Data.SqlDbType.Int, 0, "Column"),
				new System.Data.SqlClient.SqlParameter("@ColumnOrder", System.Data.SqlDbType.Int, 0, "ColumnOrder"),
				new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
				new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
				new System.Data.SqlClient.SqlParameter("@Department", System.Data.SqlDbType.VarChar, 0, "Department"),
				new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
				new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
				new System.Data.SqlClient.SqlParameter("@EventId", System.Data.SqlDbType.Int, 0, "EventId"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@IsWizbang", System.Data.SqlDbType.Bit, 0, "IsWizbang"),
				new System.Data.SqlClient.SqlParameter("@ItemFk", System.Data.SqlDbType.Int, 0, "ItemFk"),
				new System.Data.SqlClient.SqlParameter("@Page", System.Data.SqlDbType.Int, 0, "Page"),
				new System.Data.SqlClient.SqlParameter("@ProposalLayoutPk", System.Data.SqlDbType.Int, 0, "ProposalLayoutPk"),
				new System.Data.SqlClient.SqlParameter("@StoredFilesFk", System.Data.SqlDbType.Int, 0, "StoredFilesFk")});
				
			return command;
		}
		public override System.Data.IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_ProposalLayoutDelete");
			command.CommandType=System.Data.CommandType.StoredProcedure;
			// Only the key is passed, so the delete depends on ProposalLayoutPk alone.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@ProposalLayoutPk", System.Data.SqlDbType.Int, 0, "ProposalLayoutPk")});
				
			return command;
		}


		/// <summary>
		/// Creates the command that selects a proposal layout row by its primary key.
		/// </summary>
		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			// Each call returns a new command, and InitializeComponent does not install this one
			// on DataAdapter.
			SqlCommand command = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_ProposalLayoutSelectByPK");
			command.CommandType=System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@ProposalLayoutPk", System.Data.SqlDbType.Int, 0, "ProposalLayoutPk")});
			return command;
		}
		#endregion
	}
}
