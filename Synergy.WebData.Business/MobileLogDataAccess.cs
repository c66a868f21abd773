/*
 * Builds the stored-procedure commands that read, insert, update and delete mobile log rows, and
 * attaches four of them to one SqlDataAdapter during construction. Each Create*Command asks the
 * inherited CreateCommand for a command on a named procedure and switches it to stored-procedure
 * mode. The write commands bind each parameter to the row column of the same name, so the adapter
 * takes the values from each row it saves. The select-by-key command is built only when asked for.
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
	/// Database operations on the dbo.MobileLog table through the dbo.usp_MobileLog* procedures.
	/// </summary>
	public class MobileLogDataAccess : svDataAccessSql
	{
		private IContainer components;

		public MobileLogDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registering with the container means disposing the container disposes this object too.
		/// </summary>
		public MobileLogDataAccess(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Always hands back the one adapter made during construction, so all callers share its
		/// commands.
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
		/// The casts are required because the adapter's command properties are typed SqlCommand; a
		/// different IDbCommand type would throw InvalidCastException during construction.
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
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_MobileLogSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_MobileLogInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// MobileLogPk is not sent on insert. The remaining columns are read from each row's
			// Current version, and @RETURN_VALUE, bound to no column, receives the procedure's
			// integer return code.
			insertCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@Entered", SqlDbType.DateTime, 0, "Entered" ),
				new SqlParameter( "@EventsFk", SqlDbType.Int, 0, "EventsFk" ),
				new SqlParameter( "@Latitude", SqlDbType.Decimal, 0, "Latitude" ),
				new SqlParameter( "@Longitude", SqlDbType.Decimal, 0, "Longitude" ),
				new SqlParameter( "@Notes", SqlDbType.VarChar, 0, "Notes" ),
				new SqlParameter( "@Type", SqlDbType.VarChar, 0, "Type" ),
				new SqlParameter( "@StaffFk", SqlDbType.Int, 0, "StaffFk" ) });
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_MobileLogUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// Same columns as the insert plus MobileLogPk, which is read from the Current version
			// like the rest, so an edited key is sent as its new value.
			updateCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@Entered", SqlDbType.DateTime, 0, "Entered" ),
				new SqlParameter( "@EventsFk", SqlDbType.Int, 0, "EventsFk" ),
				new SqlParameter( "@Latitude", SqlDbType.Decimal, 0, "Latitude" ),
				new SqlParameter( "@Longitude", SqlDbType.Decimal, 0, "Longitude" ),
				new SqlParameter( "@MobileLogPk", SqlDbType.Int, 0, "MobileLogPk" ),
				new SqlParameter( "@Notes", SqlDbType.VarChar, 0, "Notes" ),
				new SqlParameter( "@Type", SqlDbType.VarChar, 0, "Type" ),
				new SqlParameter( "@StaffFk", SqlDbType.Int, 0, "StaffFk" ) });
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_MobileLogDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, so the row is chosen by MobileLogPk alone.
			deleteCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@MobileLogPk", SqlDbType.Int, 0, "MobileLogPk" ) });
			return deleteCommand;
		}

		/// <summary>
		/// A new command on each call, kept out of the adapter, so callers set its key value
		/// independently.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_MobileLogSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@MobileLogPk", SqlDbType.Int, 0, "MobileLogPk" ) });
			return selectByPkCommand;
		}
	}
}
