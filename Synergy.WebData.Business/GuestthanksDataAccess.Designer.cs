using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// This class is used to get and set Guestthanks data using stored procedures.
	/// </summary>
	public partial class GuestthanksDataAccess : svDataAccessSql
	{
		private System.ComponentModel.IContainer components;

		#region Constructor
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GuestthanksDataAccess() {
			InitializeComponent();
		}

		/// <summary>
		/// Designer container constructor.
		/// </summary>
		/// <param name="container">Object container.</param>
		public GuestthanksDataAccess(System.ComponentModel.IContainer container) {
			container.Add(this);
			InitializeComponent();
		}

		#endregion

		#region Overridden Methods
		/// <summary>
		/// Creates and returns an IDataAdapter.
		/// </summary>
		/// <returns>A data adapter.</returns>
		public override System.Data.IDataAdapter CreateDataAdapter() {
			return DataAdapter;
		}

		/// <summary>
		/// Disposes this class' resources.
		/// </summary>
		/// <param name="disposing">Whether disposing is taking place.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateSelectCommand()));
			DataAdapter.InsertCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateInsertCommand()));
			DataAdapter.UpdateCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateUpdateCommand()));
			DataAdapter.DeleteCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateDeleteCommand()));
		}
		#endregion

		#region Create Overrides
		public override System.Data.IDbCommand CreateSelectCommand() {
			SqlCommand selectCommand = ((SqlCommand)(CreateCommand("dbo.usp_guestthanksSelect")));
			selectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			return selectCommand;
		}

		public override System.Data.IDbCommand CreateInsertCommand() {
			SqlCommand insertCommand = ((SqlCommand)(CreateCommand("dbo.usp_guestthanksInsert")));
			insertCommand.CommandType = System.Data.CommandType.StoredProcedure;
			insertCommand.Parameters.AddRange((new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@cusid", System.Data.SqlDbType.Int, 0, "cusid"),
				new System.Data.SqlClient.SqlParameter("@gtt_create", System.Data.SqlDbType.DateTime, 0, "gtt_create"),
				new System.Data.SqlClient.SqlParameter("@gtt_cuser", System.Data.SqlDbType.VarChar, 0, "gtt_cuser"),
				new System.Data.SqlClient.SqlParameter("@gtt_date", System.Data.SqlDbType.DateTime, 0, "gtt_date"),
				new System.Data.SqlClient.SqlParameter("@gtt_edit", System.Data.SqlDbType.DateTime, 0, "gtt_edit"),
				new System.Data.SqlClient.SqlParameter("@gtt_euser", System.Data.SqlDbType.VarChar, 0, "gtt_euser"),
				new System.Data.SqlClient.SqlParameter("@gtt_note", System.Data.SqlDbType.VarChar, 0, "gtt_note"),
				new System.Data.SqlClient.SqlParameter("@pro_id", System.Data.SqlDbType.Int, 0, "pro_id")}));
			return insertCommand;
		}

		public override System.Data.IDbCommand CreateUpdateCommand() {
			SqlCommand updateCommand = ((SqlCommand)(CreateCommand("dbo.usp_guestthanksUpdate")));
			updateCommand.CommandType = System.Data.CommandType.StoredProcedure;
			updateCommand.Parameters.AddRange((new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@cusid", System.Data.SqlDbType.Int, 0, "cusid"),
				new System.Data.SqlClient.SqlParameter("@gtt_create", System.Data.SqlDbType.DateTime, 0, "gtt_create"),
				new System.Data.SqlClient.SqlParameter("@gtt_cuser", System.Data.SqlDbType.VarChar, 0, "gtt_cuser"),
				new System.Data.SqlClient.SqlParameter("@gtt_date", System.Data.SqlDbType.DateTime, 0, "gtt_date"),
				new System.Data.SqlClient.SqlParameter("@gtt_edit", System.Data.SqlDbType.DateTime, 0, "gtt_edit"),
				new System.Data.SqlClient.SqlParameter("@gtt_euser", System.Data.SqlDbType.VarChar, 0, "gtt_euser"),
				new System.Data.SqlClient.SqlParameter("@gtt_note", System.Data.SqlDbType.VarChar, 0, "gtt_note"),
				new System.Data.SqlClient.SqlParameter("@gtt_pk", System.Data.SqlDbType.Int, 0, "gtt_pk"),
				new System.Data.SqlClient.SqlParameter("@pro_id", System.Data.SqlDbType.Int, 0, "pro_id"),
				new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column")}));
			return updateCommand;
		}

		public override System.Data.IDbCommand CreateDeleteCommand() {
			SqlCommand deleteCommand = ((SqlCommand)(CreateCommand("dbo.usp_guestthanksDelete")));
			deleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
			deleteCommand.Parameters.AddRange((new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@gtt_pk", System.Data.SqlDbType.Int, 0, "gtt_pk"),
				new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column")}));
			return deleteCommand;
		}

		public override System.Data.IDbCommand CreateSelectByPkCommand() {
			SqlCommand selectPkCommand = ((SqlCommand)(CreateCommand("dbo.usp_guestthanksSelectByPK")));
			selectPkCommand.CommandType = System.Data.CommandType.StoredProcedure;
			selectPkCommand.Parameters.AddRange((new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@gtt_pk", System.Data.SqlDbType.Int, 0, "gtt_pk")}));
			return selectPkCommand;
		}
		#endregion		
	}
}
