/*
 * Wires dbo.ingnotes to its stored procedures for an ADO.NET SqlDataAdapter. Both constructors run
 * InitializeComponent, which creates one adapter and attaches select, insert, update and delete
 * commands to it. DataAdapter.Update then sends each added, modified or deleted row to the
 * matching procedure, filling parameters from the same-named row columns. CreateDataAdapter
 * returns that one adapter, while the select-by-key command is built anew on each call and stays
 * off the adapter.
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
	/// Database operations on the dbo.ingnotes table through the dbo.usp_ingnotes* procedures.
	/// </summary>
	public class IngredientNoteDataAccess : svDataAccessSql
	{
		private IContainer components;

		public IngredientNoteDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adds this object to the container first; a null container throws before any command is
		/// built.
		/// </summary>
		public IngredientNoteDataAccess(IContainer container)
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
			// Releases the components container only on an explicit dispose, and always calls the
			// base class afterwards.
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
		/// Sets the prefix first, then the adapter and its four commands; running this a second
		/// time would discard the first adapter.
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
			// No parameters are added, so filling through the adapter passes none to the
			// procedure.
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_ingnotesSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_ingnotesInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// Sends no ign_pk, so the key is not taken from the row; the creation stamp and user
			// come from the row's ign_create and ign_cuser columns. Size 0 lets each parameter
			// size itself from its value.
			insertCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@ingid", SqlDbType.Int, 0, "ingid" ),
				new SqlParameter( "@ingdesc", SqlDbType.VarChar, 0, "ingdesc" ),
				new SqlParameter( "@note", SqlDbType.VarChar, 0, "note" ),
				new SqlParameter( "@quantity", SqlDbType.Decimal, 0, "quantity" ),
				new SqlParameter( "@munit", SqlDbType.VarChar, 0, "munit" ),
				new SqlParameter( "@pri_dunit", SqlDbType.VarChar, 0, "pri_dunit" ),
				new SqlParameter( "@ign_create", SqlDbType.DateTime, 0, "ign_create" ),
				new SqlParameter( "@ign_cuser", SqlDbType.VarChar, 0, "ign_cuser" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ) });
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_ingnotesUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// Takes the same columns as the insert plus ign_pk. Because ign_create and ign_cuser
			// are included, the row's creation values are sent on every update too.
			updateCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@ign_pk", SqlDbType.Int, 0, "ign_pk" ),
				new SqlParameter( "@ingid", SqlDbType.Int, 0, "ingid" ),
				new SqlParameter( "@ingdesc", SqlDbType.VarChar, 0, "ingdesc" ),
				new SqlParameter( "@note", SqlDbType.VarChar, 0, "note" ),
				new SqlParameter( "@quantity", SqlDbType.Decimal, 0, "quantity" ),
				new SqlParameter( "@munit", SqlDbType.VarChar, 0, "munit" ),
				new SqlParameter( "@pri_dunit", SqlDbType.VarChar, 0, "pri_dunit" ),
				new SqlParameter( "@ign_create", SqlDbType.DateTime, 0, "ign_create" ),
				new SqlParameter( "@ign_cuser", SqlDbType.VarChar, 0, "ign_cuser" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ) });
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_ingnotesDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			// Only the key is passed, plus the return code parameter.
			deleteCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@ign_pk", SqlDbType.Int, 0, "ign_pk" ) });
			return deleteCommand;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Built per call and not attached to the adapter; its @ign_pk is bound to the ign_pk
			// source column.
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_ingnotesSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@ign_pk", SqlDbType.Int, 0, "ign_pk" ) });
			return selectByPkCommand;
		}
	}
}
