/*
 * Supplies the SQL Server commands for the ReportingPeriods table through one SqlDataAdapter, and
 * every operation is a stored procedure. Both constructors call InitializeComponent, which sets
 * the "@" prefix and attaches the select, insert, update and delete commands produced by the
 * overrides below. Insert and update parameters carry source column names, so when the adapter
 * saves a DataTable it copies each row's column values into them. Delete and select-by-key take
 * only PeriodID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for ReportingPeriodDataAccess.
	/// </summary>
	public class ReportingPeriodDataAccess : svDataAccessSql
	{
		#region Generated Methods
		
		#region Component Designer generated code
		private System.ComponentModel.IContainer components;

		public ReportingPeriodDataAccess() : base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Adds itself to the container first so the container's disposal also disposes this
		/// object.
		/// </summary>
		public ReportingPeriodDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		
		/// <summary>
		/// Returns the adapter created during initialization, so the commands attached there are
		/// the ones used.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose; the base class runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Commands are created and attached once here. CreateSelectByPkCommand is not attached, so
		/// a key lookup such as ReportingPeriod.GetByPk names its procedure separately.
		/// </summary>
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
		#endregion // Component Designer generated code 

		
		#region Specialized data access methods

		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingPeriodsSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;

			return selectCommand;
		}

		/// <summary>
		/// PeriodID is not sent on insert. The nine other columns, including the nullable edit date
		/// and editor, are read from each added row, and VarChar sizes of 0 are taken from the
		/// values.
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingPeriodsInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;

			insertCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@Period_create", SqlDbType.DateTime, 0, "Period_create"),
				new SqlParameter("@Period_cuser", SqlDbType.VarChar, 0, "Period_cuser"),
				new SqlParameter("@Period_edit", SqlDbType.DateTime, 0, "Period_edit"),
				new SqlParameter("@Period_euser", SqlDbType.VarChar, 0, "Period_euser"),
				new SqlParameter("@PeriodFromDate", SqlDbType.DateTime, 0, "PeriodFromDate"),
				new SqlParameter("@PeriodNumber", SqlDbType.Int, 0, "PeriodNumber"),
				new SqlParameter("@PeriodToDate", SqlDbType.DateTime, 0, "PeriodToDate"),
				new SqlParameter("@PeriodYear", SqlDbType.Int, 0, "PeriodYear")
			});

			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingPeriodsUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;

			updateCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@Period_create", SqlDbType.DateTime, 0, "Period_create"),
				new SqlParameter("@Period_cuser", SqlDbType.VarChar, 0, "Period_cuser"),
				new SqlParameter("@Period_edit", SqlDbType.DateTime, 0, "Period_edit"),
				new SqlParameter("@Period_euser", SqlDbType.VarChar, 0, "Period_euser"),
				new SqlParameter("@PeriodFromDate", SqlDbType.DateTime, 0, "PeriodFromDate"),
				new SqlParameter("@PeriodID", SqlDbType.Int, 0, "PeriodID"),
				new SqlParameter("@PeriodNumber", SqlDbType.Int, 0, "PeriodNumber"),
				new SqlParameter("@PeriodToDate", SqlDbType.DateTime, 0, "PeriodToDate"),
				new SqlParameter("@PeriodYear", SqlDbType.Int, 0, "PeriodYear")
			});

			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingPeriodsDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;

			deleteCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@PeriodID", SqlDbType.Int, 0, "PeriodID")
			});

			return deleteCommand;
		}
		
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) base.CreateCommand("dbo.usp_ReportingPeriodsSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;

			selectByPkCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@PeriodID", SqlDbType.Int, 0, "PeriodID")
			});

			return selectByPkCommand;
		}
		#endregion

		#endregion // Generated Methods
	}
}
