/*
 * Maps the Language table to stored procedures for a data adapter. Construction builds one
 * SqlDataAdapter with select, insert, update and delete commands, and CreateDataAdapter returns
 * that same instance each time. Insert sends Culture and Description from each new row; update
 * adds LanguagePK to pick the row, and delete and select-by-key send LanguagePK alone. The
 * select-by-key command is made only on request.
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
	/// Database operations on the dbo.Language table through the dbo.usp_Language* procedures.
	/// </summary>
	public class LanguageDataAccess : svDataAccessSql
	{
		private IContainer components;

		public LanguageDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adds this object to the container so it is disposed with it; a null container throws
		/// before any command is built.
		/// </summary>
		public LanguageDataAccess(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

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
		/// The four commands are created once here and live as long as this object; each cast
		/// requires CreateCommand to produce a SqlCommand.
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
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_LanguageSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_LanguageInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// Each parameter after the return slot takes its value from the row column named last
			// in its constructor, so the DataTable needs Culture and Description columns.
			insertCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@Culture", SqlDbType.VarChar, 0, "Culture" ),
				new SqlParameter( "@Description", SqlDbType.VarChar, 0, "Description" ) });
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_LanguageUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// The key parameter and its source column are spelled LanguagePK, so the row's key
			// column is read under that name.
			updateCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@Culture", SqlDbType.VarChar, 0, "Culture" ),
				new SqlParameter( "@Description", SqlDbType.VarChar, 0, "Description" ),
				new SqlParameter( "@LanguagePK", SqlDbType.Int, 0, "LanguagePK" ) });
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_LanguageDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			deleteCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@LanguagePK", SqlDbType.Int, 0, "LanguagePK" ) });
			return deleteCommand;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_LanguageSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@LanguagePK", SqlDbType.Int, 0, "LanguagePK" ) });
			return selectByPkCommand;
		}
	}
}
