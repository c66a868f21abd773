/*
 * Builds the SQL Server data access for the ProspectLeadDetails table, with every operation mapped
 * to a stored procedure in the dbo schema. Both constructors run InitializeComponent, which makes
 * one SqlDataAdapter and attaches the select, insert, update and delete commands returned by the
 * Create*Command overrides. CreateDataAdapter then hands back that same adapter. The insert and
 * update parameters name their source columns, so when the adapter saves a row each parameter is
 * filled from the matching DataRow column. ProspectLeadDetail creates this class directly unless
 * the default data access mode is WCF.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using Synergy.WebData.Business;
using System.Data.SqlTypes;
using System.Data.OracleClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The command overrides below depend on the base class's CreateCommand to make each
	/// SqlCommand, and they cast its result to SqlCommand.
	/// </summary>
	public class ProspectLeadDetailDataAccess : svDataAccessSql 
	{
		/// <summary>
		/// Disposed in Dispose(bool) only when it is not null.
		/// </summary>
		private IContainer components;
		
		#region "Constructors"

		/// <summary>
		/// The parameterless constructor is the one ProspectLeadDetail.CreateDataAccessObject
		/// calls, so a new instance already holds a fully built adapter.
		/// </summary>
		public ProspectLeadDetailDataAccess()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Adding this instance to the container means disposing the container also disposes this
		/// object. A null container throws before InitializeComponent runs.
		/// </summary>
		public ProspectLeadDetailDataAccess(IContainer container)
		{
			//Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Returns the adapter built in InitializeComponent rather than a new one, so every caller
		/// shares the same adapter and its four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// The components container is released only on an explicit dispose (disposing true), while
		/// base.Dispose runs on both paths.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null)
					components.Dispose() ;
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The parameter prefix is set before any command is built. Each Create*Command call makes
		/// a new command object, and the adapter keeps the ones made here.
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
		/// Has no parameters, so the stored procedure decides which rows come back. Lookups of a
		/// single row go through CreateSelectByPkCommand or the business object's GetBy methods.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_ProspectLeadDetailsSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		/// <summary>
		/// Insert sends no ProspectLeadDetailsPk, because the stored procedure is left to assign
		/// the key. Apart from that, the list matches the update list column for column.
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_ProspectLeadDetailsInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// Each input parameter uses size 0 and a source column name, so the adapter copies the
			// row's value into it on save. @RETURN_VALUE, listed first, receives the procedure's
			// integer return code. A column renamed in the table or entity must be renamed here as
			// well, or the adapter will not find it.
			insertCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@CustomerFk", SqlDbType.Int, 0, "CustomerFk"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@EventDate", SqlDbType.DateTime, 0, "EventDate"),
				new SqlParameter("@EventTime", SqlDbType.VarChar, 0, "EventTime"),
				new SqlParameter("@EventTypeFk", SqlDbType.Int, 0, "EventTypeFk"),
				new SqlParameter("@GuestCount", SqlDbType.Int, 0, "GuestCount"),
				new SqlParameter("@Option1", SqlDbType.Bit, 0, "Option1"),
				new SqlParameter("@Option10", SqlDbType.Bit, 0, "Option10"),
				new SqlParameter("@Option10Remarks", SqlDbType.VarChar, 0, "Option10Remarks"),
				new SqlParameter("@Option1Remarks", SqlDbType.VarChar, 0, "Option1Remarks"),
				new SqlParameter("@Option2", SqlDbType.Bit, 0, "Option2"),
				new SqlParameter("@Option2Remarks", SqlDbType.VarChar, 0, "Option2Remarks"),
				new SqlParameter("@Option3", SqlDbType.Bit, 0, "Option3"),
				new SqlParameter("@Option3Remarks", SqlDbType.VarChar, 0, "Option3Remarks"),
				new SqlParameter("@Option4", SqlDbType.Bit, 0, "Option4"),
				new SqlParameter("@Option4Remarks", SqlDbType.VarChar, 0, "Option4Remarks"),
				new SqlParameter("@Option5", SqlDbType.Bit, 0, "Option5"),
				new SqlParameter("@Option5Remarks", SqlDbType.VarChar, 0, "Option5Remarks"),
				new SqlParameter("@Option6", SqlDbType.Bit, 0, "Option6"),
				new SqlParameter("@Option6Remarks", SqlDbType.VarChar, 0, "Option6Remarks"),
				new SqlParameter("@Option7", SqlDbType.Bit, 0, "Option7"),
				new SqlParameter("@Option7Remarks", SqlDbType.VarChar, 0, "Option7Remarks"),
				new SqlParameter("@Option8", SqlDbType.Bit, 0, "Option8"),
				new SqlParameter("@Option8Remarks", SqlDbType.VarChar, 0, "Option8Remarks"),
				new SqlParameter("@Option9", SqlDbType.Bit, 0, "Option9"),
				new SqlParameter("@Option9Remarks", SqlDbType.VarChar, 0, "Option9Remarks"),
				new SqlParameter("@OptionalNote1", SqlDbType.VarChar, 0, "OptionalNote1"),
				new SqlParameter("@OptionalNote10", SqlDbType.VarChar, 0, "OptionalNote10"),
				new SqlParameter("@OptionalNote2", SqlDbType.VarChar, 0, "OptionalNote2"),
				new SqlParameter("@OptionalNote3", SqlDbType.VarChar, 0, "OptionalNote3"),
				new SqlParameter("@OptionalNote4", SqlDbType.VarChar, 0, "OptionalNote4"),
				new SqlParameter("@OptionalNote5", SqlDbType.VarChar, 0, "OptionalNote5"),
				new SqlParameter("@OptionalNote6", SqlDbType.VarChar, 0, "OptionalNote6"),
				new SqlParameter("@OptionalNote7", SqlDbType.VarChar, 0, "OptionalNote7"),
				new SqlParameter("@OptionalNote8", SqlDbType.VarChar, 0, "OptionalNote8"),
				new SqlParameter("@OptionalNote9", SqlDbType.VarChar, 0, "OptionalNote9"),
				new SqlParameter("@OtherLocation", SqlDbType.VarChar, 0, "OtherLocation"),
				new SqlParameter("@ProspectFk", SqlDbType.Int, 0, "ProspectFk"),
				new SqlParameter("@RoomFk", SqlDbType.Int, 0, "RoomFk")});
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_ProspectLeadDetailsUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// When adding a new column, keep this list and the insert list in step with the stored
			// procedure's parameters. Any parameter the procedure does not declare makes the call
			// fail.
			updateCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@CustomerFk", SqlDbType.Int, 0, "CustomerFk"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@EventDate", SqlDbType.DateTime, 0, "EventDate"),
				new SqlParameter("@EventTime", SqlDbType.VarChar, 0, "EventTime"),
				new SqlParameter("@EventTypeFk", SqlDbType.Int, 0, "EventTypeFk"),
				new SqlParameter("@GuestCount", SqlDbType.Int, 0, "GuestCount"),
				new SqlParameter("@Option1", SqlDbType.Bit, 0, "Option1"),
				new SqlParameter("@Option10", SqlDbType.Bit, 0, "Option10"),
				new SqlParameter("@Option10Remarks", SqlDbType.VarChar, 0, "Option10Remarks"),
				new SqlParameter("@Option1Remarks", SqlDbType.VarChar, 0, "Option1Remarks"),
				new SqlParameter("@Option2", SqlDbType.Bit, 0, "Option2"),
				new SqlParameter("@Option2Remarks", SqlDbType.VarChar, 0, "Option2Remarks"),
				new SqlParameter("@Option3", SqlDbType.Bit, 0, "Option3"),
				new SqlParameter("@Option3Remarks", SqlDbType.VarChar, 0, "Option3Remarks"),
				new SqlParameter("@Option4", SqlDbType.Bit, 0, "Option4"),
				new SqlParameter("@Option4Remarks", SqlDbType.VarChar, 0, "Option4Remarks"),
				new SqlParameter("@Option5", SqlDbType.Bit, 0, "Option5"),
				new SqlParameter("@Option5Remarks", SqlDbType.VarChar, 0, "Option5Remarks"),
				new SqlParameter("@Option6", SqlDbType.Bit, 0, "Option6"),
				new SqlParameter("@Option6Remarks", SqlDbType.VarChar, 0, "Option6Remarks"),
				new SqlParameter("@Option7", SqlDbType.Bit, 0, "Option7"),
				new SqlParameter("@Option7Remarks", SqlDbType.VarChar, 0, "Option7Remarks"),
				new SqlParameter("@Option8", SqlDbType.Bit, 0, "Option8"),
				new SqlParameter("@Option8Remarks", SqlDbType.VarChar, 0, "Option8Remarks"),
				new SqlParameter("@Option9", SqlDbType.Bit, 0, "Option9"),
				new SqlParameter("@Option9Remarks", SqlDbType.VarChar, 0, "Option9Remarks"),
				new SqlParameter("@OptionalNote1", SqlDbType.VarChar, 0, "OptionalNote1"),
				new SqlParameter("@OptionalNote10", SqlDbType.VarChar, 0, "OptionalNote10"),
				new SqlParameter("@OptionalNote2", SqlDbType.VarChar, 0, "OptionalNote2"),
				new SqlParameter("@OptionalNote3", SqlDbType.VarChar, 0, "OptionalNote3"),
				new SqlParameter("@OptionalNote4", SqlDbType.VarChar, 0, "OptionalNote4"),
				new SqlParameter("@OptionalNote5", SqlDbType.VarChar, 0, "OptionalNote5"),
				new SqlParameter("@OptionalNote6", SqlDbType.VarChar, 0, "OptionalNote6"),
				new SqlParameter("@OptionalNote7", SqlDbType.VarChar, 0, "OptionalNote7"),
				new SqlParameter("@OptionalNote8", SqlDbType.VarChar, 0, "OptionalNote8"),
				new SqlParameter("@OptionalNote9", SqlDbType.VarChar, 0, "OptionalNote9"),
				new SqlParameter("@OtherLocation", SqlDbType.VarChar, 0, "OtherLocation"),
				new SqlParameter("@ProspectFk", SqlDbType.Int, 0, "ProspectFk"),
				new SqlParameter("@ProspectLeadDetailsPk", SqlDbType.Int, 0, "ProspectLeadDetailsPk"),
				new SqlParameter("@RoomFk", SqlDbType.Int, 0, "RoomFk")});
			return updateCommand;
		}

		/// <summary>
		/// Deletes by key alone. Only ProspectLeadDetailsPk is read from the row, so no other
		/// column has to be loaded for a delete.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_ProspectLeadDetailsDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			deleteCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ProspectLeadDetailsPk", SqlDbType.Int, 0, "ProspectLeadDetailsPk")});
			return deleteCommand;
		}

		/// <summary>
		/// Uses the same stored procedure name that ProspectLeadDetail.GetByPk passes to GetEntity.
		/// Here the key comes from the row's ProspectLeadDetailsPk column through the source-column
		/// mapping.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_ProspectLeadDetailsSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			// Like the other commands, it puts @RETURN_VALUE ahead of the key parameter, so code
			// that reads parameters by position sees the return code first.
			selectByPkCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ProspectLeadDetailsPk", SqlDbType.Int, 0, "ProspectLeadDetailsPk")});
			return selectByPkCommand;
		}
	}
}
