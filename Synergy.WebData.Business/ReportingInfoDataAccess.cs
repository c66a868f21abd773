/*
 * Builds the SQL Server data access for reporting info records around one SqlDataAdapter whose
 * select, insert, update and delete commands each call a stored procedure. Both constructors run
 * InitializeComponent, which sets the "@" parameter prefix and attaches the four commands built by
 * the Create*Command overrides to the adapter. Insert and update parameters name a DataRow source
 * column, so the adapter fills them from each changed row. The delete and select-by-key commands
 * take only the key, and CreateSelectByPkCommand builds a command that is not placed on the
 * adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for ReportingInfoDataAccess.
	/// </summary>
	public class ReportingInfoDataAccess : mmDataAccessSql
	{
		private System.ComponentModel.IContainer components;

		public ReportingInfoDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adds itself to the container before initializing so the container's disposal reaches
		/// this object; the parameterless base constructor still runs implicitly.
		/// </summary>
		public ReportingInfoDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built in InitializeComponent rather than a new one, so every caller
		/// shares the same four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}
		
		/// <summary>
		/// The component container is disposed only on an explicit dispose, while the base class is
		/// always called.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}




		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";			// Required for SQL Server

			// 
			// SqlDataAdapter
			// 
			this.DataAdapter = new SqlDataAdapter();

			this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) this.CreateDeleteCommand();
		}



		
		#region Specialized data access methods

		/// <summary>
		/// The select procedure takes no parameters, so a fill returns whatever rows the procedure
		/// itself returns.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingInfoSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;

			return selectCommand;
		}

		/// <summary>
		/// Each parameter after the return value is bound to the DataRow column of the same name,
		/// so an adapter update reads that column's current value for every added row. The key is
		/// not sent, and a size of 0 on the VarChar parameters lets the length be taken from the
		/// value.
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingInfoInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;

			insertCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@Category", SqlDbType.VarChar, 0, "Category"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsReportWindow", SqlDbType.Bit, 0, "IsReportWindow"),
				new SqlParameter("@LongDescription", SqlDbType.VarChar, 0, "LongDescription"),
				new SqlParameter("@MenuGroup", SqlDbType.VarChar, 0, "MenuGroup"),
				new SqlParameter("@MenuGroupSequence", SqlDbType.Int, 4, "MenuGroupSequence"),
				new SqlParameter("@ReportParameters", SqlDbType.VarChar, 0, "ReportParameters"),
				new SqlParameter("@WindowName", SqlDbType.VarChar, 0, "WindowName")
			});

			return insertCommand;
		}

		/// <summary>
		/// Uses the insert's twelve columns plus ReportingInfoPk, which identifies the row to
		/// change. Stored procedure parameters bind by name, so the alphabetical order here need
		/// not match the procedure's declaration.
		/// </summary>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingInfoUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;

			updateCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@Category", SqlDbType.VarChar, 0, "Category"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsReportWindow", SqlDbType.Bit, 0, "IsReportWindow"),
				new SqlParameter("@LongDescription", SqlDbType.VarChar, 0, "LongDescription"),
				new SqlParameter("@MenuGroup", SqlDbType.VarChar, 0, "MenuGroup"),
				new SqlParameter("@MenuGroupSequence", SqlDbType.Int, 4, "MenuGroupSequence"),
				new SqlParameter("@ReportingInfoPk", SqlDbType.Int, 0, "ReportingInfoPk"),
				new SqlParameter("@ReportParameters", SqlDbType.VarChar, 0, "ReportParameters"),
				new SqlParameter("@WindowName", SqlDbType.VarChar, 0, "WindowName")
			});

			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingInfoDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;

			deleteCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ReportingInfoPk", SqlDbType.Int, 0, "ReportingInfoPk")
			});

			return deleteCommand;
		}
		
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingInfoSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;

			selectByPkCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@ReportingInfoPk", SqlDbType.Int, 0, "ReportingInfoPk")
			});

			return selectByPkCommand;
		}
		#endregion

	}

}
