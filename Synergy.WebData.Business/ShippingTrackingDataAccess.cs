/*
 * SQL Server data access for ShippingTracking rows. Each Create*Command method builds a
 * stored-procedure SqlCommand whose parameters are mapped by source column to the row's fields.
 * InitializeComponent runs from both constructors and wires the select, insert, update and delete
 * commands into one SqlDataAdapter. CreateDataAdapter hands back that same adapter, so the
 * commands are built once per instance. Insert sends every column except ShippingTrackingPk,
 * update sends every column including it, and delete and select-by-key send only the key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class ShippingTrackingDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ShippingTrackingDataAccess() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The instance adds itself to the given container so the container can dispose it along
		/// with its other components. A null container throws NullReferenceException before the
		/// adapter is built.
		/// </summary>
		public ShippingTrackingDataAccess(System.ComponentModel.IContainer container)
		{
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}


		/// <summary>
		/// This returns the adapter built in InitializeComponent rather than a new one, so every
		/// caller shares that adapter and its four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, when disposing is true,
			// and not from a finalizer; base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			// 
			// DataAdapter
			// 
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) CreateSelectCommand();
			this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) CreateDeleteCommand();
		}

		#region Data Access Commands
		/// <summary>
		/// The plain select command takes no parameters, unlike the by-key select below.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_ShippingTrackingSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) CreateCommand("dbo.usp_ShippingTrackingInsert");
				insertCommand.CommandType = CommandType.StoredProcedure;
				// Each column parameter has size 0 and names its source column, so when the
				// adapter runs this command it reads that column's Current value from the row
				// being inserted. @RETURN_VALUE only receives the procedure's integer return code.
				// ShippingTrackingPk is not passed.
				insertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
						new System.Data.SqlClient.SqlParameter("@CreatedOn", System.Data.SqlDbType.DateTime, 0, "CreatedOn"),
						new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
						new System.Data.SqlClient.SqlParameter("@EditedOn", System.Data.SqlDbType.DateTime, 0, "EditedOn"),
						new System.Data.SqlClient.SqlParameter("@EventId", System.Data.SqlDbType.Int, 0, "EventId"),
						new System.Data.SqlClient.SqlParameter("@Packages", System.Data.SqlDbType.Int, 0, "Packages"),
						new System.Data.SqlClient.SqlParameter("@ShipperId", System.Data.SqlDbType.VarChar, 0, "ShipperId"),
						new System.Data.SqlClient.SqlParameter("@TrackingNumber", System.Data.SqlDbType.VarChar, 0, "TrackingNumber"),
						new System.Data.SqlClient.SqlParameter("@VoidIndicator", System.Data.SqlDbType.VarChar, 0, "VoidIndicator"),
						new System.Data.SqlClient.SqlParameter("@Weight", System.Data.SqlDbType.Decimal, 0, "Weight")});
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) CreateCommand("dbo.usp_ShippingTrackingUpdate");
				updateCommand.CommandType = CommandType.StoredProcedure;
				// The update uses the same column list as the insert plus @ShippingTrackingPk,
				// which takes the key's Current value from the row being updated.
				updateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
						new System.Data.SqlClient.SqlParameter("@CreatedOn", System.Data.SqlDbType.DateTime, 0, "CreatedOn"),
						new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
						new System.Data.SqlClient.SqlParameter("@EditedOn", System.Data.SqlDbType.DateTime, 0, "EditedOn"),
						new System.Data.SqlClient.SqlParameter("@EventId", System.Data.SqlDbType.Int, 0, "EventId"),
						new System.Data.SqlClient.SqlParameter("@Packages", System.Data.SqlDbType.Int, 0, "Packages"),
						new System.Data.SqlClient.SqlParameter("@ShipperId", System.Data.SqlDbType.VarChar, 0, "ShipperId"),
						new System.Data.SqlClient.SqlParameter("@ShippingTrackingPk", System.Data.SqlDbType.Int, 0, "ShippingTrackingPk"),
						new System.Data.SqlClient.SqlParameter("@TrackingNumber", System.Data.SqlDbType.VarChar, 0, "TrackingNumber"),
						new System.Data.SqlClient.SqlParameter("@VoidIndicator", System.Data.SqlDbType.VarChar, 0, "VoidIndicator"),
						new System.Data.SqlClient.SqlParameter("@Weight", System.Data.SqlDbType.Decimal, 0, "Weight")});
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) CreateCommand("dbo.usp_ShippingTrackingDelete");
				deleteCommand.CommandType = CommandType.StoredProcedure;
				// Only the key is sent; the adapter fills @ShippingTrackingPk from the
				// ShippingTrackingPk column of the row being deleted.
				deleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@ShippingTrackingPk", System.Data.SqlDbType.Int, 0, "ShippingTrackingPk")});
			return deleteCommand;
		}
		public override IDbCommand CreateSelectByPkCommand()
		{
			// This is the same procedure name that ShippingTracking.GetByPk passes directly to
			// GetEntity.
			SqlCommand selectByPkCommand = (SqlCommand) CreateCommand("dbo.usp_ShippingTrackingSelectByPK");
				selectByPkCommand.CommandType = CommandType.StoredProcedure;
				selectByPkCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@ShippingTrackingPk", System.Data.SqlDbType.Int, 0, "ShippingTrackingPk")});
			return selectByPkCommand;
		}
		#endregion Data Access Commands
	}

}
