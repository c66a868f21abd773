/*
 * Builds the stored-procedure commands that read, insert, update and delete menu group rows, and
 * attaches four of them to one SqlDataAdapter while the object is being constructed. Each
 * Create*Command asks the inherited CreateCommand for a command on a named procedure and switches
 * it to stored-procedure mode. The insert, update and delete commands bind each input parameter to
 * the row column of the same name, so the adapter fills the values from every row it writes. The
 * select-by-key command is built only when asked for and is not attached to the adapter.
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
	/// Database operations on the dbo.menugrps table through the dbo.usp_menugrps* procedures.
	/// </summary>
	public class MenuGroupDataAccess : svDataAccessSql
	{
		private IContainer components;

		public MenuGroupDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adding this object to the container means disposing the container also disposes this
		/// object. The adapter is still built here, exactly as in the parameterless constructor.
		/// </summary>
		public MenuGroupDataAccess(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter made in InitializeComponent rather than a new one, so every caller
		/// shares the same adapter and the same four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		/// <summary>
		/// Owned components are released only on an explicit dispose (disposing true). The base
		/// class is always asked to clean up, whichever way this is called.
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

		/// <summary>
		/// The prefix is set before any command is built. The casts are needed because the
		/// adapter's command properties are typed SqlCommand; an IDbCommand of any other type would
		/// throw InvalidCastException here, during construction.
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

		/// <summary>
		/// No parameters are added, so the procedure is called without arguments.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_menugrpsSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_menugrpsInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE receives the procedure's integer return code and is bound to no column
			// (empty source column). Every other parameter reads the Current version of its column
			// from the row being written, with size 0 so the provider sizes the value. men_pk is
			// not sent on insert.
			insertCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@photoFk", SqlDbType.Int, 0, "photoFk" ),
				new SqlParameter( "@grponlypic", SqlDbType.Bit, 0, "grponlypic" ),
				new SqlParameter( "@men_code", SqlDbType.VarChar, 0, "men_code" ),
				new SqlParameter( "@men_create", SqlDbType.DateTime, 0, "men_create" ),
				new SqlParameter( "@men_cuser", SqlDbType.VarChar, 0, "men_cuser" ),
				new SqlParameter( "@men_edit", SqlDbType.DateTime, 0, "men_edit" ),
				new SqlParameter( "@men_euser", SqlDbType.VarChar, 0, "men_euser" ),
				new SqlParameter( "@men_group", SqlDbType.VarChar, 0, "men_group" ),
				new SqlParameter( "@men_master", SqlDbType.VarChar, 0, "men_master" ),
				new SqlParameter( "@men_pict", SqlDbType.VarChar, 0, "men_pict" ),
				new SqlParameter( "@men_web", SqlDbType.Bit, 0, "men_web" ),
				new SqlParameter( "@print_book", SqlDbType.Bit, 0, "print_book" ),
				new SqlParameter( "@print_ord", SqlDbType.Decimal, 0, "print_ord" ),
				new SqlParameter( "@rev_code", SqlDbType.VarChar, 0, "rev_code" ),
				new SqlParameter( "@web_code", SqlDbType.VarChar, 0, "web_code" ),
				new SqlParameter( "@web_desc", SqlDbType.VarChar, 0, "web_desc" ),
				new SqlParameter( "@web_group", SqlDbType.VarChar, 0, "web_group" ),
				new SqlParameter( "@web_price", SqlDbType.Decimal, 0, "web_price" ),
				new SqlParameter( "@web_sequence", SqlDbType.Decimal, 0, "web_sequence" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ) });
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_menugrpsUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// Same list as the insert plus @men_pk, the only parameter not sent on insert. Because
			// the values come from DataRowVersion.Current, an edited men_pk is passed as its new
			// value, not its original one.
			updateCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@photoFk", SqlDbType.Int, 0, "photoFk" ),
				new SqlParameter( "@grponlypic", SqlDbType.Bit, 0, "grponlypic" ),
				new SqlParameter( "@men_code", SqlDbType.VarChar, 0, "men_code" ),
				new SqlParameter( "@men_create", SqlDbType.DateTime, 0, "men_create" ),
				new SqlParameter( "@men_cuser", SqlDbType.VarChar, 0, "men_cuser" ),
				new SqlParameter( "@men_edit", SqlDbType.DateTime, 0, "men_edit" ),
				new SqlParameter( "@men_euser", SqlDbType.VarChar, 0, "men_euser" ),
				new SqlParameter( "@men_group", SqlDbType.VarChar, 0, "men_group" ),
				new SqlParameter( "@men_master", SqlDbType.VarChar, 0, "men_master" ),
				new SqlParameter( "@men_pict", SqlDbType.VarChar, 0, "men_pict" ),
				new SqlParameter( "@men_pk", SqlDbType.Int, 0, "men_pk" ),
				new SqlParameter( "@men_web", SqlDbType.Bit, 0, "men_web" ),
				new SqlParameter( "@print_book", SqlDbType.Bit, 0, "print_book" ),
				new SqlParameter( "@print_ord", SqlDbType.Decimal, 0, "print_ord" ),
				new SqlParameter( "@rev_code", SqlDbType.VarChar, 0, "rev_code" ),
				new SqlParameter( "@web_code", SqlDbType.VarChar, 0, "web_code" ),
				new SqlParameter( "@web_desc", SqlDbType.VarChar, 0, "web_desc" ),
				new SqlParameter( "@web_group", SqlDbType.VarChar, 0, "web_group" ),
				new SqlParameter( "@web_price", SqlDbType.Decimal, 0, "web_price" ),
				new SqlParameter( "@web_sequence", SqlDbType.Decimal, 0, "web_sequence" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ) });
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_menugrpsDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			// Only the key column is sent, so no other column value affects which row the
			// procedure deletes.
			deleteCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@men_pk", SqlDbType.Int, 0, "men_pk" ) });
			return deleteCommand;
		}

		/// <summary>
		/// Built fresh on each call and not attached to the adapter, so every caller gets its own
		/// command and its own parameter values.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_menugrpsSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@men_pk", SqlDbType.Int, 0, "men_pk" ) });
			return selectByPkCommand;
		}
	}
}
