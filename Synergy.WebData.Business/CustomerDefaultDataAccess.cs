/*
 * Provides SQL Server data access for CustomerDefaults rows through stored procedures. Each
 * constructor calls InitializeComponent, which creates one SqlDataAdapter and attaches the select,
 * insert, update and delete commands built by the Create*Command overrides. CreateDataAdapter then
 * hands out that same adapter. Insert, update and delete parameters name DataRow columns as their
 * source, so the adapter fills each parameter from the row being saved. CreateSelectByPkCommand
 * builds a separate keyed lookup that is not attached to the adapter.
 */
using MiraLix.MM.Main;
using Synergy.WebData.Business;
using System;
using System.Data;
using System.Data.SqlClient;


namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access object that utilizes stored procedures for
	/// retrieval and persistence of CustomerDefaults entities.
	/// </summary>
#pragma warning disable 0618
	public class CustomerDefaultDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Both constructors must run InitializeComponent, because DataAdapter and its commands are
		/// assigned nowhere else in this class.
		/// </summary>
		public CustomerDefaultDataAccess()
		{
			InitializeComponent();
		}
    
		public CustomerDefaultDataAccess(System.ComponentModel.IContainer container)
		{
	    		// Adding this object to the container means disposing the container also disposes
	    		// this object.
	    		container.Add(this);
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent rather than a new one, so every
			// caller shares the same commands.
			return DataAdapter;
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Contained components are released only on an explicit Dispose; the base cleanup runs
			// in both cases.
			if (disposing)
			{
				if (components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the data adapter and its persistence commands.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
	  		// ---- persistence command objects ------        
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CustomerDefaultsSelect");
			// This command takes no parameters, so the procedure alone determines which rows are
			// returned.
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		} 

		/// <summary>
		/// Creates a SP insert command object for the current
		/// CustomerDefault data layer object.
		/// </summary>
		/// <returns>A stored procedure CustomerDefault insert command object.</returns>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CustomerDefaultsInsert");
			cmd.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE receives the procedure's return code. Every other parameter takes its
			// value from the DataRow column named last. No key parameter is sent here, unlike the
			// update and delete commands.
			cmd.Parameters.AddRange(new SqlParameter[] {
						new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
						new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
						new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
						new SqlParameter("@CustomerFk", SqlDbType.Int, 0, "CustomerFk"),
						new SqlParameter("@DefaultEventTypeCode", SqlDbType.VarChar, 0, "DefaultEventTypeCode"),
						new SqlParameter("@DefaultRoomPk", SqlDbType.Int, 0, "DefaultRoomPk"),
						new SqlParameter("@DeliveryDayOfWeek", SqlDbType.Int, 0, "DeliveryDayOfWeek"),
						new SqlParameter("@DeliveryEndTime", SqlDbType.VarChar, 0, "DeliveryEndTime"),
						new SqlParameter("@DeliveryStartTime", SqlDbType.VarChar, 0, "DeliveryStartTime"),
						new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
						new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
						new SqlParameter("@PickupDayOfWeek", SqlDbType.Int, 0, "PickupDayOfWeek"),
						new SqlParameter("@PickupEndTime", SqlDbType.VarChar, 0, "PickupEndTime"),
						new SqlParameter("@PickupStartTime", SqlDbType.VarChar, 0, "PickupStartTime")});
			return cmd;
		} 

		/// <summary>
		/// Creates a SP update command object for the current
		/// CustomerDefault data layer object.
		/// </summary>
		/// <returns>A stored procedure CustomerDefault update command object.</returns>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CustomerDefaultsUpdate");
			cmd.CommandType = CommandType.StoredProcedure;
			// Update sends the same columns as insert plus CustomerDefaultsPk to identify the row.
			// For stored procedures SqlClient binds parameters by name, so the names must match
			// the procedure's parameter names, while their order does not matter.
			cmd.Parameters.AddRange(new SqlParameter[] {
						new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
						new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
						new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
						new SqlParameter("@CustomerDefaultsPk", SqlDbType.Int, 0, "CustomerDefaultsPk"),
						new SqlParameter("@CustomerFk", SqlDbType.Int, 0, "CustomerFk"),
						new SqlParameter("@DefaultEventTypeCode", SqlDbType.VarChar, 0, "DefaultEventTypeCode"),
						new SqlParameter("@DefaultRoomPk", SqlDbType.Int, 0, "DefaultRoomPk"),
						new SqlParameter("@DeliveryDayOfWeek", SqlDbType.Int, 0, "DeliveryDayOfWeek"),
						new SqlParameter("@DeliveryEndTime", SqlDbType.VarChar, 0, "DeliveryEndTime"),
						new SqlParameter("@DeliveryStartTime", SqlDbType.VarChar, 0, "DeliveryStartTime"),
						new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
						new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
						new SqlParameter("@PickupDayOfWeek", SqlDbType.Int, 0, "PickupDayOfWeek"),
						new SqlParameter("@PickupEndTime", SqlDbType.VarChar, 0, "PickupEndTime"),
						new SqlParameter("@PickupStartTime", SqlDbType.VarChar, 0, "PickupStartTime")});
			return cmd;
		} 

		/// <summary>
		/// Creates a SP delete command object for the current
		/// CustomerDefault data layer object.
		/// </summary>
		/// <returns>A stored procedure CustomerDefault delete command object.</returns>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CustomerDefaultsDelete");
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete needs only the key, which the adapter reads from the row's CustomerDefaultsPk
			// column.
			cmd.Parameters.AddRange(new SqlParameter[] {
						new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
						new SqlParameter("@CustomerDefaultsPk", SqlDbType.Int, 0, "CustomerDefaultsPk")});
			return cmd;
		} 

		public override IDbCommand CreateSelectByPkCommand()
		{
			// This command is not attached to DataAdapter; it calls the same procedure that
			// CustomerDefault.GetByPk names.
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CustomerDefaultsSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new SqlParameter[] {
						new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
						new SqlParameter("@CustomerDefaultsPk", SqlDbType.Int, 0, "CustomerDefaultsPk")});
			return cmd;
		} 

		#endregion

	}
#pragma warning restore 0618
}
