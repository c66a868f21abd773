using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;


namespace Synergy.WebData.Business {
	/// <summary>
	/// Summary description for ReferralsDataAccess.
	/// </summary>
	public class ReferralsDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Holds designer-added components; it stays null unless something fills it, which is why
		/// Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;

		// Constructors //
		#region "Constructors"
		public ReferralsDataAccess()
		{
			//
			// Required for Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The container takes ownership of this object, so disposing the container also disposes
		/// this data access object.
		/// </summary>
		public ReferralsDataAccess(System.ComponentModel.IContainer container)
		{

			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// Runs after the object joins the container, so the adapter and its commands are built
			// either way.
			InitializeComponent();
		}
		#endregion

		// .NET Data Access Functionality //
		#region ".Net Data Access Functionality"
		#region "CreateDataAdapter()"
		/// <summary>
		/// Returns generic DataAdapter (return value can be type-cast to any DBMS-specific DataAdapter class).
		/// </summary>
		/// <returns></returns>
		public override IDataAdapter CreateDataAdapter() {
			// Returns the adapter built in InitializeComponent, not a new one, so every caller
			// shares the same four commands.
			return DataAdapter;
		}
		#endregion

		#region "Dispose(bool disposing)"
		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Managed components are released only on an explicit Dispose, never from the
			// finalizer path.
			if( disposing ) {
				if (components != null)  components.Dispose();
			}
			// Always called last so the base class can release its own resources even when there
			// are no components.
			base.Dispose (disposing);
		}
		#endregion

		#region "InitializeComponent()"
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent() {
			#region "dataAdapter initialization code"
			this.ParameterPrefixChar = "@";
			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
			#endregion
		}
		#endregion

		#region ".Net Ado.Net Types"
		#region "Create Command Objects"
		#region "CreateSelectCommand()"
		/// <summary>
		/// Creates an AdoNet Command object based on the stored procedure name (which has been associated to a data access method name).
		/// </summary>
		/// <returns></returns>
		public override IDbCommand CreateSelectCommand () {
			// Create Command Object
			SqlCommand command = (SqlCommand) CreateCommand ("dbo.usp_referralsSelect");
			// The select command declares no parameters, so the procedure must return rows without
			// filtering on any input.
			command.CommandType = CommandType.StoredProcedure;
			return command;
		}
		#endregion

		#region "CreateInsertCommand()"
		/// <summary>
		/// Creates an AdoNet Command object based on the stored procedure name (which has been associated to a data access method name)
		/// </summary>
		/// <returns></returns>
		public override IDbCommand CreateInsertCommand () {
			// Create Command Object
			SqlCommand command = (SqlCommand) CreateCommand ("dbo.usp_referralsInsert");

			command.CommandType = CommandType.StoredProcedure;
			// Each parameter's source column must match a column of the DataTable; the adapter
			// copies the current row value into it by that name on insert.
			command.Parameters.AddRange(new SqlParameter[] {
							new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
							new SqlParameter("@has_ordered", SqlDbType.Bit, 0, "has_ordered"),
							new SqlParameter("@redeem_date", SqlDbType.DateTime, 0, "redeem_date"),
							new SqlParameter("@redeem_eveid", SqlDbType.Int, 0, "redeem_eveid"),
							new SqlParameter("@redeem_user", SqlDbType.VarChar, 0, "redeem_user"),
							new SqlParameter("@redeemed", SqlDbType.Bit, 0, "redeemed"),
							new SqlParameter("@refby_create", SqlDbType.DateTime, 0, "refby_create"),
							new SqlParameter("@refby_cus_rep", SqlDbType.VarChar, 0, "refby_cus_rep"),
							new SqlParameter("@refby_cuser", SqlDbType.VarChar, 0, "refby_cuser"),
							new SqlParameter("@refby_cusid", SqlDbType.Int, 0, "refby_cusid"),
							new SqlParameter("@refby_date", SqlDbType.DateTime, 0, "refby_date"),
							new SqlParameter("@refby_edit", SqlDbType.DateTime, 0, "refby_edit"),
							new SqlParameter("@refby_euser", SqlDbType.VarChar, 0, "refby_euser"),
							new SqlParameter("@refby_name", SqlDbType.VarChar, 0, "refby_name"),
							new SqlParameter("@refby_user", SqlDbType.VarChar, 0, "refby_user"),
							new SqlParameter("@referee_cus_rep", SqlDbType.VarChar, 0, "referee_cus_rep"),
							new SqlParameter("@referee_cusid", SqlDbType.Int, 0, "referee_cusid"),
							new SqlParameter("@referee_date", SqlDbType.DateTime, 0, "referee_date"),
							new SqlParameter("@referee_name", SqlDbType.VarChar, 0, "referee_name"),
							new SqlParameter("@referee_user", SqlDbType.VarChar, 0, "referee_user")});
			// Insert sends no referral_id, so the key is left for the database to assign.
			return command;
		}
		#endregion

		#region "CreateUpdateCommand()"
		/// <summary>
		/// Creates an AdoNet Command object based on the stored procedure name (which has been associated to a data access method name)
		/// </summary>
		/// <returns></returns>
		public override IDbCommand CreateUpdateCommand () {
			// Create Command Object
			SqlCommand command = (SqlCommand) CreateCommand ("dbo.usp_referralsUpdate");

			command.CommandType = CommandType.StoredProcedure;
			// This list matches the insert list plus referral_id, which picks the row to update; a
			// column added to one list must be added to the other.
			command.Parameters.AddRange(new SqlParameter[] {
							new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
							new SqlParameter("@has_ordered", SqlDbType.Bit, 0, "has_ordered"),
							new SqlParameter("@redeem_date", SqlDbType.DateTime, 0, "redeem_date"),
							new SqlParameter("@redeem_eveid", SqlDbType.Int, 0, "redeem_eveid"),
							new SqlParameter("@redeem_user", SqlDbType.VarChar, 0, "redeem_user"),
							new SqlParameter("@redeemed", SqlDbType.Bit, 0, "redeemed"),
							new SqlParameter("@refby_create", SqlDbType.DateTime, 0, "refby_create"),
							new SqlParameter("@refby_cus_rep", SqlDbType.VarChar, 0, "refby_cus_rep"),
							new SqlParameter("@refby_cuser", SqlDbType.VarChar, 0, "refby_cuser"),
							new SqlParameter("@refby_cusid", SqlDbType.Int, 0, "refby_cusid"),
							new SqlParameter("@refby_date", SqlDbType.DateTime, 0, "refby_date"),
							new SqlParameter("@refby_edit", SqlDbType.DateTime, 0, "refby_edit"),
							new SqlParameter("@refby_euser", SqlDbType.VarChar, 0, "refby_euser"),
							new SqlParameter("@refby_name", SqlDbType.VarChar, 0, "refby_name"),
							new SqlParameter("@refby_user", SqlDbType.VarChar, 0, "refby_user"),
							new SqlParameter("@referee_cus_rep", SqlDbType.VarChar, 0, "referee_cus_rep"),
							new SqlParameter("@referee_cusid", SqlDbType.Int, 0, "referee_cusid"),
							new SqlParameter("@referee_date", SqlDbType.DateTime, 0, "referee_date"),
							new SqlParameter("@referee_name", SqlDbType.VarChar, 0, "referee_name"),
							new SqlParameter("@referee_user", SqlDbType.VarChar, 0, "referee_user"),
							new SqlParameter("@referral_id", SqlDbType.Int, 0, "referral_id")});
			// Update parameters read DataRowVersion.Current by default, so edited values are sent
			// and referral_id is sent as it now stands in the row.
			return command;
		}
		#endregion

		#region "CreateDeleteCommand()"
		/// <summary>
		/// Creates an AdoNet Command object based on the stored procedure name (which has been associated to a data access method name)
		/// </summary>
		/// <returns></returns>
		public override IDbCommand CreateDeleteCommand () {
			// Create Command Object
			SqlCommand command = (SqlCommand) CreateCommand ("dbo.usp_referralsDelete");

			command.CommandType = CommandType.StoredProcedure;
			// Only the key is sent; the procedure deletes by referral_id alone, whatever the other
			// columns hold.
			command.Parameters.AddRange(new SqlParameter[] {
							new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
							new SqlParameter("@referral_id", SqlDbType.Int, 0, "referral_id")});
			// The return value parameter comes first in every command, so the procedure's status
			// code can be read after the call.
			return command;
		}
		#endregion

		#region "CreateSelectByPkCommand()"
		/// <summary>
		/// Creates an AdoNet Command object based on the stored procedure name (which has been associated to a data access method name).
		/// </summary>
		/// <returns></returns>
		public override IDbCommand CreateSelectByPkCommand () {
			// Create Command Object
			SqlCommand command = (SqlCommand) CreateCommand ("dbo.usp_referralsSelectByPK");

			// Loads a single referral by its key, the same referral_id column used by update and
			// delete.
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[] {
							new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
							new SqlParameter("@referral_id", SqlDbType.Int, 0, "referral_id")});
			// Parameter sizes of 0 leave the length to SqlClient, which infers it from the value.
			return command;
		}
		#endregion

		#endregion
		#endregion
		#endregion
	}
}
