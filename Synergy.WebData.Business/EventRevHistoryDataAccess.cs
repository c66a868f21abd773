/*
 * SQL Server data access for the EventRevHistory table, in which every operation is a stored
 * procedure under dbo. Both constructors call InitializeComponent, which sets the @ parameter
 * prefix and builds one SqlDataAdapter. That adapter's select, insert, update and delete commands
 * come from the Create...Command methods, and CreateDataAdapter hands out the same adapter. Insert
 * and update parameters name their DataRow source columns, so the adapter fills them from each row
 * it writes. The select-by-key command is built on its own and is not attached to the adapter.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Derives from svDataAccessSql, which supplies CreateCommand, the DataAdapter property and
	/// ParameterPrefixChar used below.
	/// </summary>
	public class EventRevHistoryDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Container for designer components; Dispose releases it only when it has been set.
		/// </summary>
		private IContainer components;

		#region Constructor
		public EventRevHistoryDataAccess()
		{
			// Builds the adapter and its commands, so the object is usable right after
			// construction.
			InitializeComponent();
		}

		/// <summary>
		/// Designer-style constructor; the container must not be null, because Add is called on it
		/// before anything else.
		/// </summary>
		public EventRevHistoryDataAccess(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// Registering with the container first lets the container dispose this object along
			// with its other components.
			InitializeComponent();
		}

		#endregion
		#region IDataAccess Members

		/// <summary>
		/// Returns the adapter created in InitializeComponent rather than a new one, so callers
		/// share its four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}
		#endregion
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		/// 
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)CreateDeleteCommand();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not on the
			// finalizer path; the base class is disposed in both cases.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion


		#region SqlCommand generation methods
		/// <summary>
		/// The select procedure gets no parameters here, so no filter is applied from this side.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_EventRevHistorySelect");
			// Setting CommandType.StoredProcedure makes the command text a procedure name rather
			// than SQL.
			command.CommandType = CommandType.StoredProcedure;
			return command;
		}
		
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_EventRevHistoryInsert");
			// For stored procedures SqlClient binds parameters by name, so the order below need
			// not match the procedure's declaration, but each name must exist on the procedure.
			command.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE receives the procedure's integer return code; with an empty source
			// column and a null value, it is never filled from the row.
			command.Parameters.AddRange(new SqlParameter[] 
				{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", DataRowVersion.Current, null),
					new SqlParameter("@act_amt", SqlDbType.Decimal, 0, "act_amt"),
					new SqlParameter("@act_stax", SqlDbType.Decimal, 0, "act_stax"),
					new SqlParameter("@act_stax2", SqlDbType.Decimal, 0, "act_stax2"),
					new SqlParameter("@actbud", SqlDbType.Char, 0, "actbud"),
					new SqlParameter("@bll_amt", SqlDbType.Decimal, 0, "bll_amt"),
					new SqlParameter("@bll_stax", SqlDbType.Decimal, 0, "bll_stax"),
					new SqlParameter("@bll_stax2", SqlDbType.Decimal, 0, "bll_stax2"),
					new SqlParameter("@bud_amt", SqlDbType.Decimal, 0, "bud_amt"),
					new SqlParameter("@bud_stax", SqlDbType.Decimal, 0, "bud_stax"),
					new SqlParameter("@bud_stax2", SqlDbType.Decimal, 0, "bud_stax2"),
					new SqlParameter("@comm_amt", SqlDbType.Decimal, 0, "comm_amt"),
					new SqlParameter("@CommissionableAmt", SqlDbType.Decimal, 0, "CommissionableAmt"),
					new SqlParameter("@cost_goods", SqlDbType.Decimal, 0, "cost_goods"),
					new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
					new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
					new SqlParameter("@def_pkg", SqlDbType.VarChar, 0, "def_pkg"),
					new SqlParameter("@destinationBll_stax", SqlDbType.Decimal, 0, "destinationBll_stax"),
					new SqlParameter("@destinationTaxPct", SqlDbType.Decimal, 0, "destinationTaxPct"),
					new SqlParameter("@editdate", SqlDbType.DateTime, 0, "editdate"),
					new SqlParameter("@edituser", SqlDbType.VarChar, 0, "edituser"),
					new SqlParameter("@ElligibleCommPct", SqlDbType.Decimal, 0, "ElligibleCommPct"),
					new SqlParameter("@EmployeeCommissionAmt", SqlDbType.Decimal, 0, "EmployeeCommissionAmt"),
					new SqlParameter("@erv_pk", SqlDbType.Int, 0, "erv_pk"),
					new SqlParameter("@eveid", SqlDbType.Int, 0, "eveid"),
					new SqlParameter("@evr_cnt", SqlDbType.Decimal, 0, "evr_cnt"),
					new SqlParameter("@evr_damt", SqlDbType.Decimal, 0, "evr_damt"),
					new SqlParameter("@evr_dpct", SqlDbType.Decimal, 0, "evr_dpct"),
					new SqlParameter("@fuel_amt", SqlDbType.Decimal, 0, "fuel_amt"),
					new SqlParameter("@gl_rollup", SqlDbType.VarChar, 0, "gl_rollup"),
					new SqlParameter("@grat_amt", SqlDbType.Decimal, 0, "grat_amt"),
					new SqlParameter("@jurisdict", SqlDbType.VarChar, 0, "jurisdict"),
					new SqlParameter("@locked", SqlDbType.Bit, 0, "locked"),
					new SqlParameter("@NonCommissionableAmt", SqlDbType.Decimal, 0, "NonCommissionableAmt"),
					new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes"),
					new SqlParameter("@originBll_stax", SqlDbType.Decimal, 0, "originBll_stax"),
					new SqlParameter("@originJurisdict", SqlDbType.VarChar, 0, "originJurisdict"),
					new SqlParameter("@originMealsTaxPct", SqlDbType.Decimal, 0, "originMealsTaxPct"),
					new SqlParameter("@originMealsTaxPctCollected", SqlDbType.Decimal, 0, "originMealsTaxPctCollected"),
					new SqlParameter("@originState", SqlDbType.VarChar, 0, "originState"),
					new SqlParameter("@originTaxPct", SqlDbType.Decimal, 0, "originTaxPct"),
					new SqlParameter("@OverrideCommissionPct", SqlDbType.Decimal, 0, "OverrideCommissionPct"),
					new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"),
					new SqlParameter("@RewardsFactor", SqlDbType.Decimal, 0, "RewardsFactor"),
					new SqlParameter("@serv_amt", SqlDbType.Decimal, 0, "serv_amt"),
					new SqlParameter("@serv_empl", SqlDbType.Decimal, 0, "serv_empl"),
					new SqlParameter("@serv_hous", SqlDbType.Decimal, 0, "serv_hous"),
					new SqlParameter("@serv_tot", SqlDbType.Decimal, 0, "serv_tot"),
					new SqlParameter("@StandardCommPct", SqlDbType.Decimal, 0, "StandardCommPct"),
					new SqlParameter("@state", SqlDbType.VarChar, 0, "state"),
					new SqlParameter("@tax_pct", SqlDbType.Decimal, 0, "tax_pct"),
					new SqlParameter("@tax_pct2", SqlDbType.Decimal, 0, "tax_pct2"),
					new SqlParameter("@waiv_amt", SqlDbType.Decimal, 0, "waiv_amt")
				});
			return command;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_EventRevHistoryUpdate");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]
				{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", DataRowVersion.Current, null),
					new SqlParameter("@act_amt", SqlDbType.Decimal, 0, "act_amt"),
					new SqlParameter("@act_stax", SqlDbType.Decimal, 0, "act_stax"),
					new SqlParameter("@act_stax2", SqlDbType.Decimal, 0, "act_stax2"),
					new SqlParameter("@actbud", SqlDbType.Char, 0, "actbud"),
					new SqlParameter("@bll_amt", SqlDbType.Decimal, 0, "bll_amt"),
					new SqlParameter("@bll_stax", SqlDbType.Decimal, 0, "bll_stax"),
					new SqlParameter("@bll_stax2", SqlDbType.Decimal, 0, "bll_stax2"),
					new SqlParameter("@bud_amt", SqlDbType.Decimal, 0, "bud_amt"),
					new SqlParameter("@bud_stax", SqlDbType.Decimal, 0, "bud_stax"),
					new SqlParameter("@bud_stax2", SqlDbType.Decimal, 0, "bud_stax2"),
					new SqlParameter("@comm_amt", SqlDbType.Decimal, 0, "comm_amt"),
					new SqlParameter("@CommissionableAmt", SqlDbType.Decimal, 0, "CommissionableAmt"),
					new SqlParameter("@cost_goods", SqlDbType.Decimal, 0, "cost_goods"),
					new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
					new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
					new SqlParameter("@def_pkg", SqlDbType.VarChar, 0, "def_pkg"),
					new SqlParameter("@destinationBll_stax", SqlDbType.Decimal, 0, "destinationBll_stax"),
					new SqlParameter("@destinationTaxPct", SqlDbType.Decimal, 0, "destinationTaxPct"),
					new SqlParameter("@editdate", SqlDbType.DateTime, 0, "editdate"),
					new SqlParameter("@edituser", SqlDbType.VarChar, 0, "edituser"),
					new SqlParameter("@ElligibleCommPct", SqlDbType.Decimal, 0, "ElligibleCommPct"),
					new SqlParameter("@EmployeeCommissionAmt", SqlDbType.Decimal, 0, "EmployeeCommissionAmt"),
					new SqlParameter("@erv_pk", SqlDbType.Int, 0, "erv_pk"),
					new SqlParameter("@eveid", SqlDbType.Int, 0, "eveid"),
					new SqlParameter("@EventRevHistoryPk", SqlDbType.Int, 0, "EventRevHistoryPk"),
					new SqlParameter("@evr_cnt", SqlDbType.Decimal, 0, "evr_cnt"),
					new SqlParameter("@evr_damt", SqlDbType.Decimal, 0, "evr_damt"),
					new SqlParameter("@evr_dpct", SqlDbType.Decimal, 0, "evr_dpct"),
					new SqlParameter("@fuel_amt", SqlDbType.Decimal, 0, "fuel_amt"),
					new SqlParameter("@gl_rollup", SqlDbType.VarChar, 0, "gl_rollup"),
					new SqlParameter("@grat_amt", SqlDbType.Decimal, 0, "grat_amt"),
					new SqlParameter("@jurisdict", SqlDbType.VarChar, 0, "jurisdict"),
					new SqlParameter("@locked", SqlDbType.Bit, 0, "locked"),
					new SqlParameter("@NonCommissionableAmt", SqlDbType.Decimal, 0, "NonCommissionableAmt"),
					new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes"),
					new SqlParameter("@originBll_stax", SqlDbType.Decimal, 0, "originBll_stax"),
					new SqlParameter("@originJurisdict", SqlDbType.VarChar, 0, "originJurisdict"),
					new SqlParameter("@originMealsTaxPct", SqlDbType.Decimal, 0, "originMealsTaxPct"),
					new SqlParameter("@originMealsTaxPctCollected", SqlDbType.Decimal, 0, "originMealsTaxPctCollected"),
					new SqlParameter("@originState", SqlDbType.VarChar, 0, "originState"),
					new SqlParameter("@originTaxPct", SqlDbType.Decimal, 0, "originTaxPct"),
					new SqlParameter("@OverrideCommissionPct", SqlDbType.Decimal, 0, "OverrideCommissionPct"),
					new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"),
					new SqlParameter("@RewardsFactor", SqlDbType.Decimal, 0, "RewardsFactor"),
					new SqlParameter("@serv_amt", SqlDbType.Decimal, 0, "serv_amt"),
					new SqlParameter("@serv_empl", SqlDbType.Decimal, 0, "serv_empl"),
					new SqlParameter("@serv_hous", SqlDbType.Decimal, 0, "serv_hous"),
					new SqlParameter("@serv_tot", SqlDbType.Decimal, 0, "serv_tot"),
					new SqlParameter("@StandardCommPct", SqlDbType.Decimal, 0, "StandardCommPct"),
					new SqlParameter("@state", SqlDbType.VarChar, 0, "state"),
					new SqlParameter("@tax_pct", SqlDbType.Decimal, 0, "tax_pct"),
					new SqlParameter("@tax_pct2", SqlDbType.Decimal, 0, "tax_pct2"),
					new SqlParameter("@waiv_amt", SqlDbType.Decimal, 0, "waiv_amt")
				});
			return command;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_EventRevHistoryDelete");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]
				{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", DataRowVersion.Current, null),
					new SqlParameter("@EventRevHistoryPk", SqlDbType.Int, 0, "EventRevHistoryPk")
				});
			return command;
		}

		/// <summary>
		/// Built on demand rather than in InitializeComponent, so it is not one of the adapter's
		/// commands; it calls the same procedure that EventRevHistory.GetByPk names.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_EventRevHistorySelectByPK");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]
				{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", DataRowVersion.Current, null),
					new SqlParameter("@EventRevHistoryPk", SqlDbType.Int, 0, "EventRevHistoryPk")
				});
			return command;
		}
		#endregion
	}
}
