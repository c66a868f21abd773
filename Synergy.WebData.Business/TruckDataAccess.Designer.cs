using System;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	
	/// <summary>
	/// A TruckDataAccess object encapsulates data access for Trucks data.
	/// </summary>
	public class TruckDataAccess : svDataAccessSql
	{
		#region Declarations

		private System.ComponentModel.IContainer components;

		#endregion

		#region Construction

		public TruckDataAccess()
		{
			InitializeComponent();
		}

		public TruckDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Creates a data adapter initialized with query commands.
		/// </summary>
		/// <returns>An IDataAdapter initialized with query commands.</returns>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Private Methods

		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";

			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Creates a query command to select Trucks.
		/// </summary>
		/// <returns>An IDbCommand object to select Trucks.</returns>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_trucksSelect");
			command.CommandType = CommandType.StoredProcedure;

			return command;
		}

		/// <summary>
		/// Creates a command to insert a Truck item.
		/// </summary>
		/// <returns>An IDbCommand object to insert a Truck.</returns>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_trucksInsert");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] {
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@eqt_create", System.Data.SqlDbType.DateTime, 0, "eqt_create"),
			new System.Data.SqlClient.SqlParameter("@eqt_cuser", System.Data.SqlDbType.VarChar, 0, "eqt_cuser"),
			new System.Data.SqlClient.SqlParameter("@eqt_edit", System.Data.SqlDbType.DateTime, 0, "eqt_edit"),
			new System.Data.SqlClient.SqlParameter("@eqt_estReturn", System.Data.SqlDbType.DateTime, 0, "eqt_estReturn"),
			new System.Data.SqlClient.SqlParameter("@eqt_euser", System.Data.SqlDbType.VarChar, 0, "eqt_euser"),
			new System.Data.SqlClient.SqlParameter("@eqt_eveid", System.Data.SqlDbType.Int, 0, "eqt_eveid"),
			new System.Data.SqlClient.SqlParameter("@eqt_helpers", System.Data.SqlDbType.Int, 0, "eqt_helpers"),
			new System.Data.SqlClient.SqlParameter("@eqt_notes", System.Data.SqlDbType.VarChar, 0, "eqt_notes"),
			new System.Data.SqlClient.SqlParameter("@eqt_prim", System.Data.SqlDbType.Bit, 0, "eqt_prim"),
			new System.Data.SqlClient.SqlParameter("@eqt_routesFk", System.Data.SqlDbType.Int, 0, "eqt_routesFk"),
			new System.Data.SqlClient.SqlParameter("@eqt_staid", System.Data.SqlDbType.Int, 0, "eqt_staid"),
			new System.Data.SqlClient.SqlParameter("@eqt_stopNumber", System.Data.SqlDbType.Int, 0, "eqt_stopNumber"),
			new System.Data.SqlClient.SqlParameter("@eqt_tripDate", System.Data.SqlDbType.DateTime, 0, "eqt_tripDate"),
			new System.Data.SqlClient.SqlParameter("@eqt_truckno", System.Data.SqlDbType.VarChar, 0, "eqt_truckno"),
			new System.Data.SqlClient.SqlParameter("@eqt_type", System.Data.SqlDbType.Char, 0, "eqt_type"),
			new System.Data.SqlClient.SqlParameter("@eqt_who", System.Data.SqlDbType.Char, 0, "eqt_who")});

			return command;
		}

		/// <summary>
		/// Creates a command to update an Truck.
		/// </summary>
		/// <returns>An IDbCommand object to update a Truck.</returns>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_trucksUpdate");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] {
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@eqt_create", System.Data.SqlDbType.DateTime, 0, "eqt_create"),
			new System.Data.SqlClient.SqlParameter("@eqt_cuser", System.Data.SqlDbType.VarChar, 0, "eqt_cuser"),
			new System.Data.SqlClient.SqlParameter("@eqt_edit", System.Data.SqlDbType.DateTime, 0, "eqt_edit"),
			new System.Data.SqlClient.SqlParameter("@eqt_estReturn", System.Data.SqlDbType.DateTime, 0, "eqt_estReturn"),
			new System.Data.SqlClient.SqlParameter("@eqt_euser", System.Data.SqlDbType.VarChar, 0, "eqt_euser"),
			new System.Data.SqlClient.SqlParameter("@eqt_eveid", System.Data.SqlDbType.Int, 0, "eqt_eveid"),
			new System.Data.SqlClient.SqlParameter("@eqt_helpers", System.Data.SqlDbType.Int, 0, "eqt_helpers"),
			new System.Data.SqlClient.SqlParameter("@eqt_notes", System.Data.SqlDbType.VarChar, 0, "eqt_notes"),
			new System.Data.SqlClient.SqlParameter("@eqt_pk", System.Data.SqlDbType.Int, 0, "eqt_pk"),
			new System.Data.SqlClient.SqlParameter("@eqt_prim", System.Data.SqlDbType.Bit, 0, "eqt_prim"),
			new System.Data.SqlClient.SqlParameter("@eqt_routesFk", System.Data.SqlDbType.Int, 0, "eqt_routesFk"),
			new System.Data.SqlClient.SqlParameter("@eqt_staid", System.Data.SqlDbType.Int, 0, "eqt_staid"),
			new System.Data.SqlClient.SqlParameter("@eqt_stopNumber", System.Data.SqlDbType.Int, 0, "eqt_stopNumber"),
			new System.Data.SqlClient.SqlParameter("@eqt_tripDate", System.Data.SqlDbType.DateTime, 0, "eqt_tripDate"),
			new System.Data.SqlClient.SqlParameter("@eqt_truckno", System.Data.SqlDbType.VarChar, 0, "eqt_truckno"),
			new System.Data.SqlClient.SqlParameter("@eqt_type", System.Data.SqlDbType.Char, 0, "eqt_type"),
			new System.Data.SqlClient.SqlParameter("@eqt_who", System.Data.SqlDbType.Char, 0, "eqt_who")});

			return command;
		}

		/// <summary>
		/// Creates a command to delete a Truck.
		/// </summary>
		/// <returns>An IDbCommand object to delete a Truck.</returns>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_trucksDelete");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] {
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@eqt_pk", System.Data.SqlDbType.Int, 0, "eqt_pk")});

			return command;
		}

		/// <summary>
		/// Creates a command to select a Truck by primary key.
		/// </summary>
		/// <returns>An IDbCommand object to select a Truck by primary key.</returns>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_trucksSelectByPK");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] {
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@eqt_pk", System.Data.SqlDbType.Int, 0, "eqt_pk")});

			return command;
		}

		#endregion
	}
}
