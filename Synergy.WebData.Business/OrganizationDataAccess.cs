/*
 * Builds the stored-procedure commands that read, insert, update and delete organization rows, and
 * attaches four of them to one SqlDataAdapter during construction. Each Create*Command asks the
 * inherited CreateCommand for a command on a named procedure and sets stored-procedure mode. The
 * write commands bind every parameter to the row column of the same name, so the adapter supplies
 * values from each row it saves. The select-by-key command is built only when requested.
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
	/// Database operations on the dbo.Organization table through the dbo.usp_Organization* procedures.
	/// </summary>
	public class OrganizationDataAccess : svDataAccessSql
	{
		private IContainer components;

		public OrganizationDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adding to the container ties this object's disposal to the container's.
		/// </summary>
		public OrganizationDataAccess(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns the single adapter built in InitializeComponent, shared by every caller.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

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

		/// <summary>
		/// Each cast is needed because the adapter takes SqlCommand; a different IDbCommand type
		/// would throw InvalidCastException while the object is still being constructed.
		/// </summary>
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
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_OrganizationSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_OrganizationInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// OrganizationPk is not sent on insert. Each other value comes from the row's Current
			// version, and @RETURN_VALUE, bound to no column, receives the procedure's integer
			// return code.
			insertCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ),
				new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ),
				new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ),
				new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ),
				new SqlParameter( "@Name", SqlDbType.VarChar, 0, "Name" ),
				new SqlParameter( "@Type", SqlDbType.VarChar, 0, "Type" ) });
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_OrganizationUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// The insert's columns plus OrganizationPk, read from the Current version, so a
			// changed key is passed as its new value.
			updateCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ),
				new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ),
				new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ),
				new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ),
				new SqlParameter( "@Name", SqlDbType.VarChar, 0, "Name" ),
				new SqlParameter( "@OrganizationPk", SqlDbType.Int, 0, "OrganizationPk" ),
				new SqlParameter( "@Type", SqlDbType.VarChar, 0, "Type" ) });
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_OrganizationDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, so the procedure receives nothing else about the row.
			deleteCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@OrganizationPk", SqlDbType.Int, 0, "OrganizationPk" ) });
			return deleteCommand;
		}

		/// <summary>
		/// Created anew on every call and not attached to the adapter.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_OrganizationSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@OrganizationPk", SqlDbType.Int, 0, "OrganizationPk" ) });
			return selectByPkCommand;
		}
	}
}
