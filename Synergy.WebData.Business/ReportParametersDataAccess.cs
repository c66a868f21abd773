/*
 * Builds the SQL Server commands for the ReportParameters table and binds them into one
 * SqlDataAdapter when the object is constructed; every command is a stored procedure call. Insert,
 * update and delete parameters are mapped to DataRow columns by source column name, so the adapter
 * takes each value from the row it is saving. The select-by-key command uses the same procedure as
 * the business object's GetByPk.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Windows.Forms;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Data;

	public class ReportParametersDataAccess : mmDataAccessSql
	{
		#region "Component Designer generated code"

		private System.ComponentModel.IContainer components;

		public ReportParametersDataAccess() : base()
		{

			//This call is required by the Component Designer.
			InitializeComponent();
		}

		/// <summary>
		/// This overload registers the component with the supplied container before setup. Passing
		/// null throws a NullReferenceException at container.Add.
		/// </summary>
		public ReportParametersDataAccess(System.ComponentModel.IContainer container) : base()
		{

			///<summary>
			///Required for Windows.Forms Class Composition Designer support
			///</summary>
			container.Add(this);
			//This call is required by the Component Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Returns the single adapter built in InitializeComponent rather than a new one, so every
		/// caller shares the same four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		protected override void Dispose(bool disposing)
		{
			if ((disposing))
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Runs from both constructors. The prefix matches the "@" names used in every parameter
		/// below. Each Create*Command call here yields a fresh command, which the adapter then
		/// keeps.
		/// </summary>
		private void InitializeComponent()
		{
			ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}
		#endregion

		public override IDbCommand CreateSelectCommand()
		{
			// The plain select sends no parameters, so any filtering is up to the procedure.
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_ReportParametersSelect");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_ReportParametersInsert");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Each input uses the (name, type, size, source column) form, so at save time the
			// adapter reads the value from the row's same-named column. A size of 0 lets the size
			// be inferred from each value. RETURN_VALUE captures the procedure's integer return
			// code. ReportParametersPk is not sent on insert.
			SqlParameter[] commandParameters = new SqlParameter[] {
                    new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), 
                    new SqlParameter("@BoundData", System.Data.SqlDbType.NVarChar, 0, "BoundData"), 
                    new SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"), 
                    new SqlParameter("@CreatedBy", System.Data.SqlDbType.NVarChar, 0, "CreatedBy"), 
                    new SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"), 
                    new SqlParameter("@EditedBy", System.Data.SqlDbType.NVarChar, 0, "EditedBy"), 
                    new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"), 
                    new SqlParameter("@IsList", System.Data.SqlDbType.Bit, 0, "IsList"), 
                    new SqlParameter("@Parameter", System.Data.SqlDbType.NVarChar, 0, "Parameter"), 
                    new SqlParameter("@ReportingInfoFk", System.Data.SqlDbType.Int, 0, "ReportingInfoFk")};
			cmd.Parameters.AddRange(commandParameters);
			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_ReportParametersUpdate");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Uses the same mapping as insert, plus ReportParametersPk to identify the row to
			// change. Because this is a stored procedure call, parameters are matched by name, not
			// by their position in this array.
			SqlParameter[] commandParameters = new SqlParameter[] {
                    new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), 
                    new SqlParameter("@BoundData", System.Data.SqlDbType.NVarChar, 0, "BoundData"), 
                    new SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"), 
                    new SqlParameter("@CreatedBy", System.Data.SqlDbType.NVarChar, 0, "CreatedBy"), 
                    new SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"), 
                    new SqlParameter("@EditedBy", System.Data.SqlDbType.NVarChar, 0, "EditedBy"), 
                    new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"), 
                    new SqlParameter("@IsList", System.Data.SqlDbType.Bit, 0, "IsList"), 
                    new SqlParameter("@Parameter", System.Data.SqlDbType.NVarChar, 0, "Parameter"), 
                    new SqlParameter("@ReportingInfoFk", System.Data.SqlDbType.Int, 0, "ReportingInfoFk"), 
                    new SqlParameter("@ReportParametersPk", System.Data.SqlDbType.Int, 0, "ReportParametersPk")};
			cmd.Parameters.AddRange(commandParameters);
			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_ReportParametersDelete");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Delete sends only the key, taken from the row's ReportParametersPk column.
			SqlParameter[] commandParameters = new SqlParameter[] {
                    new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), 
                    new SqlParameter("@ReportParametersPk", System.Data.SqlDbType.Int, 0, "ReportParametersPk")};
			cmd.Parameters.AddRange(commandParameters);
			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_ReportParametersSelectByPK");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			SqlParameter[] commandParameters = new SqlParameter[] {
                    new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), 
                    new SqlParameter("@ReportParametersPk", System.Data.SqlDbType.Int, 0, "ReportParametersPk")};
			cmd.Parameters.AddRange(commandParameters);
			return cmd;
		}
	}
}
