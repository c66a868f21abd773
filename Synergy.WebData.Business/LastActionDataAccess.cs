/*
 * Maps the lstactn table to stored procedures for a data adapter. Construction builds one
 * SqlDataAdapter carrying select, insert, update and delete commands, and CreateDataAdapter
 * returns that instance on every call. Insert and update read lac_action, lst_create, lst_cuser,
 * IsActive and IsElectInvoice from each changed row, and update also sends lst_id. Delete and
 * select-by-key send lst_id alone, and the select-by-key command is only built when asked for.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Database operations on the dbo.lstactn table through the dbo.usp_lstactn* procedures.
	/// </summary>
	public class LastActionDataAccess : svDataAccessSql
	{
		private IContainer components;

		public LastActionDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The container takes part in disposal of this object; it must not be null, as Add is
		/// called on it first.
		/// </summary>
		public LastActionDataAccess(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// No new adapter is made here; every call gets the one from InitializeComponent.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		/// <summary>
		/// Disposes the components container when one is set, then always calls the base Dispose
		/// with the same flag.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_lstactnSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_lstactnInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// Sends no lst_id, so the key is not part of an insert. IsActive and IsElectInvoice go
			// as Bit and lst_create as DateTime, each from the like-named column.
			insertCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@lac_action", SqlDbType.VarChar, 0, "lac_action" ),
				new SqlParameter( "@lst_create", SqlDbType.DateTime, 0, "lst_create" ),
				new SqlParameter( "@lst_cuser", SqlDbType.VarChar, 0, "lst_cuser" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ),
				new SqlParameter( "@IsElectInvoice", SqlDbType.Bit, 0, "IsElectInvoice" ) });
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_lstactnUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// lst_id comes first among the column parameters and selects the row to update. The
			// names must match the procedure's parameters, since stored procedure parameters bind
			// by name.
			updateCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@lst_id", SqlDbType.Int, 0, "lst_id" ),
				new SqlParameter( "@lac_action", SqlDbType.VarChar, 0, "lac_action" ),
				new SqlParameter( "@lst_create", SqlDbType.DateTime, 0, "lst_create" ),
				new SqlParameter( "@lst_cuser", SqlDbType.VarChar, 0, "lst_cuser" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ),
				new SqlParameter( "@IsElectInvoice", SqlDbType.Bit, 0, "IsElectInvoice" ) });
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_lstactnDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			deleteCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@lst_id", SqlDbType.Int, 0, "lst_id" ) });
			return deleteCommand;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_lstactnSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@lst_id", SqlDbType.Int, 0, "lst_id" ) });
			return selectByPkCommand;
		}
	}
}
