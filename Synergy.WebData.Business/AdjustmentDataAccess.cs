/*
 * Builds the SQL Server commands that read and write adjustment rows through stored procedures and
 * wires them into one SqlDataAdapter. Either constructor runs InitializeComponent, which sets the
 * parameter prefix and assigns the select, insert, update and delete commands from the
 * Create*Command overrides to DataAdapter. CreateDataAdapter then hands that same adapter back.
 * Insert and update parameters are bound to DataTable columns by source column name, so an adapter
 * Update fills them from each changed row. The primary-key select is built by its own method and
 * is not attached to the adapter.
 */
using System;
using System.Collections.Generic;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Adjustment DataAccess Component
	/// </summary>
	public class AdjustmentDataAccess : svDataAccessSql
	{ 
		/// <summary>
		/// Child component container, released in Dispose only when it is non-null.
		/// </summary>
		private IContainer components;

		#region Constructor
		/// <summary>
		/// Default Constructor
		/// </summary>		
		public AdjustmentDataAccess()
		{
			// Builds the adapter and its commands, so the object can be used right after
			// construction.
			InitializeComponent();
		}
		
		/// <summary>
		/// Construct with a container component
		/// </summary>		
		public AdjustmentDataAccess(IContainer container)
		{
			// Registers this component with the container before the commands are built; a null
			// container throws NullReferenceException here and InitializeComponent never runs.
			container.Add((IComponent)this);
			InitializeComponent();
		}
		#endregion
			
		#region IDataAdapter Members
		/// <summary>Overriden to return the DataAccess components DataAdapter</summary>
		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent rather than a new one, so each call
			// hands out the same instance and any changes made to its commands while DataAdapter
			// is not reassigned.
			return DataAdapter;
		}
		#endregion
		
		#region IDisposable Members
		/// <summary>Overriden to dispose member components</summary>
		protected override void Dispose( bool disposing )
		{
			// Member components are released only on an explicit Dispose, when disposing is true;
			// on a finalizer call only the base cleanup runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Base disposal runs last in both cases, after the member container has been released.
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// The "@" prefix matches the names hard-coded in every parameter below. Each
		/// Create*Command result is cast to SqlCommand, so an object of any other command type
		/// coming back from CreateCommand throws InvalidCastException during construction.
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
		
		#region SqlCommand CreateSelectCommand() method <auto generated>
		/// <summary>
		/// Takes no parameters, so the stored procedure alone decides which rows come back. With
		/// StoredProcedure as the command type, the command text is the procedure name rather than
		/// SQL.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand1 =	(SqlCommand) CreateCommand("dbo.usp_adjustmtSelect");
			selectCommand1.CommandType= CommandType.StoredProcedure;
			return selectCommand1;
		}
		#endregion
		
		#region SqlCommand CreateInsertCommand() method <auto generated>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 =	(SqlCommand) CreateCommand("dbo.usp_adjustmtInsert");
			insertCommand1.CommandType= CommandType.StoredProcedure;
			// The first parameter captures the procedure's integer return code. Each other one
			// takes its value from the DataRow column named in its last argument, and a size of 0
			// leaves the length to be inferred from the value. adj_code is not sent here, unlike
			// in update and delete.
			insertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new System.Data.SqlClient.SqlParameter("@adj_by", System.Data.SqlDbType.VarChar, 0, "adj_by"),
                new System.Data.SqlClient.SqlParameter("@adj_cus_name", System.Data.SqlDbType.VarChar, 0, "adj_cus_name"),
                new System.Data.SqlClient.SqlParameter("@adj_cusid", System.Data.SqlDbType.Int, 0, "adj_cusid"),
                new System.Data.SqlClient.SqlParameter("@adj_date", System.Data.SqlDbType.DateTime, 0, "adj_date"),
                new System.Data.SqlClient.SqlParameter("@back_in_service", System.Data.SqlDbType.DateTime, 0, "back_in_service"),
                new System.Data.SqlClient.SqlParameter("@cost", System.Data.SqlDbType.Decimal, 0, "cost"),
                new System.Data.SqlClient.SqlParameter("@CostCenter", System.Data.SqlDbType.Char, 0, "CostCenter"),
                new System.Data.SqlClient.SqlParameter("@eveid", System.Data.SqlDbType.Int, 0, "eveid"),
                new System.Data.SqlClient.SqlParameter("@item", System.Data.SqlDbType.VarChar, 0, "item"),
                new System.Data.SqlClient.SqlParameter("@item_id", System.Data.SqlDbType.Int, 0, "item_id"),
                new System.Data.SqlClient.SqlParameter("@maintenance", System.Data.SqlDbType.Bit, 0, "maintenance"),
                new System.Data.SqlClient.SqlParameter("@out_of_service", System.Data.SqlDbType.DateTime, 0, "out_of_service"),
                new System.Data.SqlClient.SqlParameter("@quantity", System.Data.SqlDbType.Decimal, 0, "quantity"),
                new System.Data.SqlClient.SqlParameter("@reason", System.Data.SqlDbType.VarChar, 0, "reason"),
                new System.Data.SqlClient.SqlParameter("@repairs_needed", System.Data.SqlDbType.VarChar, 0, "repairs_needed"),
                new System.Data.SqlClient.SqlParameter("@type", System.Data.SqlDbType.VarChar, 0, "type"),
                new System.Data.SqlClient.SqlParameter("@unit", System.Data.SqlDbType.VarChar, 0, "unit")
            });
			return insertCommand1;
		}
		#endregion
		
		#region SqlCommand CreateUpdateCommand() method <auto generated>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 =	(SqlCommand) CreateCommand("dbo.usp_adjustmtUpdate");
			updateCommand1.CommandType= CommandType.StoredProcedure;
			// Same column mapping as insert plus @adj_code, which picks the row to change; a
			// modified row with adj_code 7 sends 7 together with all its other column values.
			updateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new System.Data.SqlClient.SqlParameter("@adj_by", System.Data.SqlDbType.VarChar, 0, "adj_by"),
                new System.Data.SqlClient.SqlParameter("@adj_code", System.Data.SqlDbType.Int, 0, "adj_code"),
                new System.Data.SqlClient.SqlParameter("@adj_cus_name", System.Data.SqlDbType.VarChar, 0, "adj_cus_name"),
                new System.Data.SqlClient.SqlParameter("@adj_cusid", System.Data.SqlDbType.Int, 0, "adj_cusid"),
                new System.Data.SqlClient.SqlParameter("@adj_date", System.Data.SqlDbType.DateTime, 0, "adj_date"),
                new System.Data.SqlClient.SqlParameter("@back_in_service", System.Data.SqlDbType.DateTime, 0, "back_in_service"),
                new System.Data.SqlClient.SqlParameter("@cost", System.Data.SqlDbType.Decimal, 0, "cost"),
                new System.Data.SqlClient.SqlParameter("@CostCenter", System.Data.SqlDbType.Char, 0, "CostCenter"),
                new System.Data.SqlClient.SqlParameter("@eveid", System.Data.SqlDbType.Int, 0, "eveid"),
                new System.Data.SqlClient.SqlParameter("@item", System.Data.SqlDbType.VarChar, 0, "item"),
                new System.Data.SqlClient.SqlParameter("@item_id", System.Data.SqlDbType.Int, 0, "item_id"),
                new System.Data.SqlClient.SqlParameter("@maintenance", System.Data.SqlDbType.Bit, 0, "maintenance"),
                new System.Data.SqlClient.SqlParameter("@out_of_service", System.Data.SqlDbType.DateTime, 0, "out_of_service"),
                new System.Data.SqlClient.SqlParameter("@quantity", System.Data.SqlDbType.Decimal, 0, "quantity"),
                new System.Data.SqlClient.SqlParameter("@reason", System.Data.SqlDbType.VarChar, 0, "reason"),
                new System.Data.SqlClient.SqlParameter("@repairs_needed", System.Data.SqlDbType.VarChar, 0, "repairs_needed"),
                new System.Data.SqlClient.SqlParameter("@type", System.Data.SqlDbType.VarChar, 0, "type"),
                new System.Data.SqlClient.SqlParameter("@unit", System.Data.SqlDbType.VarChar, 0, "unit")
            });
			return updateCommand1;
		}
		#endregion
		
		#region SqlCommand CreateDeleteCommand() method <auto generated>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 =	(SqlCommand) CreateCommand("dbo.usp_adjustmtDelete");
			deleteCommand1.CommandType= CommandType.StoredProcedure;
			// Only the key goes to the delete procedure: for a deleted row with adj_code 7,
			// @adj_code is 7 and no other column is passed.
			deleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new System.Data.SqlClient.SqlParameter("@adj_code", System.Data.SqlDbType.Int, 0, "adj_code")
            });
			return deleteCommand1;
		}
		#endregion
		
		#region SqlCommand CreateSelectByPkCommand() method <auto generated>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_adjustmtSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new System.Data.SqlClient.SqlParameter("@adj_code", System.Data.SqlDbType.Int, 0, "adj_code")
            });
			return selectByPkCommand1;
		}
		#endregion
	}
}
