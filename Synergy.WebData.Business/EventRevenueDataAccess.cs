/*
 * Builds the SQL Server commands that read and save rows through the dbo.usp_eventrev stored
 * procedures, and places them on one SqlDataAdapter that the svDataAccessSql base can use. Each
 * constructor calls InitializeComponent. That method sets the "@" parameter prefix, creates the
 * adapter, and assigns the select, insert, update and delete commands returned by the
 * Create*Command overrides below. CreateDataAdapter then returns that same adapter instance.
 * Insert and update map each parameter to the DataRow column of the same name, while delete and
 * select-by-key pass only erv_pk.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Overrides the base class's command factory methods so that each one returns a SqlCommand for
    /// a named stored procedure with its parameters already declared.
    /// </summary>
    public class EventRevenueDataAccess : svDataAccessSql
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the adapter and all four of its commands at once, so each instance owns its own
        /// SqlDataAdapter and SqlCommand objects from construction onward.
        /// </summary>
        public EventRevenueDataAccess()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// The instance is added to the container first, so the container disposes it along with
        /// its other components. If container is null, Add throws a NullReferenceException before
        /// any command is built.
        /// </summary>
        public EventRevenueDataAccess(System.ComponentModel.IContainer container) : base()
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            // Runs after registration with the container, so the adapter is set up the same way as
            // with the parameterless constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter built in InitializeComponent rather than a new one, so every caller
        /// of this method on one instance shares the same adapter and the same command objects.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            // Any change a caller makes to this adapter's commands also affects later use of the
            // adapter through this instance.
            return this.DataAdapter;
        }

        /// !!! DONT put your code between lines above. There is a danger that you code will be lost during generation !!! 

        #region Component Designer generated code
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is false when the call comes from a finalizer; in that case the managed
            // components container is not touched.
            if( disposing )
            {
                // The null check skips disposal when no container object was ever assigned to this
                // field.
                if( components != null )
                {
                    // Disposing the container also disposes each component that was added to it.
                    components.Dispose();
                }
            }
            // Runs on both paths, so the base class releases its own resources whether or not
            // disposing is true.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            // 
            // Adapter
            // 

            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();

        }
        #endregion

        #region CREATE COMMAND METHODS
 
        /// <summary>
        /// No parameters are added, so when the adapter fills it sends the procedure call with no
        /// arguments and takes whatever result set the procedure returns.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand command  = (SqlCommand) this.CreateCommand("dbo.usp_eventrevSelect");
            // StoredProcedure makes the CommandText a procedure name, so the parameters are passed
            // by name to that procedure instead of being placed into SQL text.
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }
 
        /// <summary>
        /// The insert command carries every data column except erv_pk. The procedure therefore gets
        /// no key value from the row, and a new row is sent without one.
        /// </summary>
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand command  = (SqlCommand) this.CreateCommand("dbo.usp_eventrevInsert");
            command.CommandType = CommandType.StoredProcedure;
            // Each entry uses the (name, type, size, sourceColumn) constructor. Size 0 lets the
            // provider size the value itself, and the source version stays at Current, so during
            // an adapter update each parameter takes the row's current value. For example, if a
            // row's act_amt is 125.50, @act_amt is sent as 125.50. @RETURN_VALUE has an empty
            // source column, so after the call it holds the procedure's integer return code
            // without writing anything back to the row. Parameter names must match the procedure's
            // own parameter names.
            command.Parameters.AddRange(new SqlParameter[] {
                                            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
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
                                            new SqlParameter("@def_pkg", SqlDbType.VarChar, 0, "def_pkg"),
                                            new SqlParameter("@destinationBll_stax", SqlDbType.Decimal, 0, "destinationBll_stax"),
                                            new SqlParameter("@destinationTaxPct", SqlDbType.Decimal, 0, "destinationTaxPct"),
                                            new SqlParameter("@editdate", SqlDbType.DateTime, 0, "editdate"),
                                            new SqlParameter("@edituser", SqlDbType.VarChar, 0, "edituser"),
                                            new SqlParameter("@ElligibleCommPct", SqlDbType.Decimal, 0, "ElligibleCommPct"),
                                            new SqlParameter("@EmployeeCommissionAmt", SqlDbType.Decimal, 0, "EmployeeCommissionAmt"),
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
            // The command is returned without being attached to anything; InitializeComponent is
            // what places it on the adapter as its InsertCommand.
            return command;
        }
 
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand command  = (SqlCommand) this.CreateCommand("dbo.usp_eventrevUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // This list mirrors the insert list with @erv_pk added between the
            // @EmployeeCommissionAmt and @eveid parameters. A column added to one list and not the
            // other is only saved on that path. Because every source version is Current, an edited
            // erv_pk value would be sent as the new value, not the value the row was loaded with.
            command.Parameters.AddRange(new SqlParameter[] {
                                            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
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
            // The command is returned without being attached to anything; InitializeComponent
            // places it on the adapter as its UpdateCommand.
            return command;
        }
 
        /// <summary>
        /// Deletion is keyed only by erv_pk; no other column value from the row is passed to the
        /// procedure.
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            // The procedure name must exist in the database the base class connects to. Otherwise
            // the error appears when the adapter runs the delete, not when this command is built.
            SqlCommand command  = (SqlCommand) this.CreateCommand("dbo.usp_eventrevDelete");
            command.CommandType = CommandType.StoredProcedure;
            // @RETURN_VALUE again receives the procedure's integer return code. @erv_pk is mapped
            // to the erv_pk column of the row being deleted.
            command.Parameters.AddRange(new SqlParameter[] {
                                            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                                            new SqlParameter("@erv_pk", SqlDbType.Int, 0, "erv_pk")
                                        });
            // The command is returned without being attached to anything; InitializeComponent
            // places it on the adapter as its DeleteCommand.
            return command;
        }
 
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command  = (SqlCommand) this.CreateCommand("dbo.usp_eventrevSelectByPK");
            // As with the other commands, the parameters are passed by name to the
            // dbo.usp_eventrevSelectByPK procedure.
            command.CommandType = CommandType.StoredProcedure;
            // Only the key and the return code are declared here. A call made without setting
            // @erv_pk sends no key value to the procedure.
            command.Parameters.AddRange(new SqlParameter[] {
                                            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                                            new SqlParameter("@erv_pk", SqlDbType.Int, 0, "erv_pk")
                                        });
            // Each call builds a new SqlCommand, so callers that run it repeatedly can either
            // reuse one instance or request a fresh one each time.
            return command;
        }
        #endregion
	}
}
