/*
 * Builds the SQL Server commands that read and write revenue category rows through stored
 * procedures and wires them into one SqlDataAdapter. Both constructors call InitializeComponent,
 * which sets the parameter prefix to "@" and then calls the select, insert, update and delete
 * factories, so the prefix is already in place when each parameter name is built from it.
 * CreateDataAdapter hands back that one adapter. Its insert and update commands map each parameter
 * to the DataRow column of the same name, while delete and select-by-key take only rev_pk.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

#endregion

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Derives from svDataAccessSql and overrides its command factories. Each override casts
    /// CreateCommand's result to SqlCommand, so a base that yields another command type would throw
    /// InvalidCastException while the constructor is still running.
    /// </summary>
    public class RevenueCategoryDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Dispose releases this only when it is non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Runs InitializeComponent so the adapter and its four commands exist as soon as the
        /// instance does.
        /// </summary>
        public RevenueCategoryDataAccess()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Registers this instance with the given container before building the adapter. A null
        /// container throws NullReferenceException on container.Add, before InitializeComponent
        /// runs.
        /// </summary>
        public RevenueCategoryDataAccess(IContainer container)
        {
            /// Required for Windows.Forms Class Composition Designer support

            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter built in InitializeComponent rather than a new one, so every caller
        /// shares the same adapter and the same command objects that the select, insert, update and
        /// delete factories produced.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }


        /// <summary>
        /// Standard dispose pattern: owned components are released only when disposing is true, and
        /// base.Dispose runs in both cases so the base class can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";

            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
        }


        /// <summary>
        /// Calls the procedure with no parameters. As the adapter's SelectCommand, it fills a table
        /// with whatever rows the procedure returns.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            var sqlCmd = (SqlCommand)CreateCommand("dbo.usp_revenuctSelect");

            sqlCmd.CommandType = CommandType.StoredProcedure;
            return sqlCmd;
        }


        /// <summary>
        /// Insert sends every mapped column except rev_pk, which only the update, delete and
        /// select-by-key commands send.
        /// </summary>
        public override IDbCommand CreateInsertCommand()
        {
            var sqlCmd = (SqlCommand)CreateCommand("dbo.usp_revenuctInsert");

            // With StoredProcedure, SqlClient passes parameters by name, so their order in the
            // array below does not matter, but each name must match a parameter of the procedure.
            sqlCmd.CommandType = CommandType.StoredProcedure;
            // Each name is the prefix plus the column name, so "@" + "Category" gives "@Category",
            // and a null prefix falls back through ?? "" to plain "Category". The four-argument
            // SqlParameter form sets the source column, so during DataAdapter.Update each
            // parameter takes that column's value from the row being written. Size 0 leaves the
            // length to be inferred from the value.
            sqlCmd.Parameters.AddRange(new[] {
                new SqlParameter((ParameterPrefixChar ?? "") + "RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0,0, "", DataRowVersion.Current, null),
                new SqlParameter((ParameterPrefixChar ?? "") + "AllowRounding", SqlDbType.Bit, 0, "AllowRounding"),
                new SqlParameter((ParameterPrefixChar ?? "") + "Category", SqlDbType.VarChar, 0, "Category"),
                new SqlParameter((ParameterPrefixChar ?? "") + "comm_pct", SqlDbType.Decimal, 0, "comm_pct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "CommissionMethod", SqlDbType.VarChar, 0, "CommissionMethod"),
                new SqlParameter((ParameterPrefixChar ?? "") + "def_pkg", SqlDbType.VarChar, 0, "def_pkg"),
                new SqlParameter((ParameterPrefixChar ?? "") + "DefaultTaxCodeFk", SqlDbType.Int, 0, "DefaultTaxCodeFk"),
                new SqlParameter((ParameterPrefixChar ?? "") + "fuel_pct", SqlDbType.Decimal, 0, "fuel_pct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "grat_pct", SqlDbType.Decimal, 0, "grat_pct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "inv_brkdn", SqlDbType.Char, 0, "inv_brkdn"),
                new SqlParameter((ParameterPrefixChar ?? "") + "IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter((ParameterPrefixChar ?? "") + "MaxDiscountPct", SqlDbType.Decimal, 0, "MaxDiscountPct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "non_appl", SqlDbType.Bit, 0, "non_appl"),
                new SqlParameter((ParameterPrefixChar ?? "") + "non_subtot", SqlDbType.Decimal, 0, "non_subtot"),
                new SqlParameter((ParameterPrefixChar ?? "") + "non_totals", SqlDbType.Bit, 0, "non_totals"),
                new SqlParameter((ParameterPrefixChar ?? "") + "prop_name", SqlDbType.VarChar, 0, "prop_name"),
                new SqlParameter((ParameterPrefixChar ?? "") + "prop_seq", SqlDbType.Decimal, 0, "prop_seq"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_code", SqlDbType.Char, 0, "rev_code"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_create", SqlDbType.DateTime, 0, "rev_create"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_cuser", SqlDbType.VarChar, 0, "rev_cuser"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_edit", SqlDbType.DateTime, 0, "rev_edit"),
				new SqlParameter((ParameterPrefixChar ?? "") + "rev_euser", SqlDbType.VarChar, 0, "rev_euser"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_name", SqlDbType.VarChar, 0, "rev_name"),
                new SqlParameter((ParameterPrefixChar ?? "") + "RewardFactor", SqlDbType.Decimal, 0, "RewardFactor"),
                new SqlParameter((ParameterPrefixChar ?? "") + "Rewards", SqlDbType.Bit, 0, "Rewards"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rpt_seq", SqlDbType.Decimal, 0, "rpt_seq"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rpt_seq2", SqlDbType.Decimal, 0, "rpt_seq2"),
                new SqlParameter((ParameterPrefixChar ?? "") + "serv_pct", SqlDbType.Decimal, 0, "serv_pct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "short_name", SqlDbType.VarChar, 0, "short_name"),
                new SqlParameter((ParameterPrefixChar ?? "") + "spec_order", SqlDbType.VarChar, 0, "spec_order"),
				new SqlParameter((ParameterPrefixChar ?? "") + "waiv_pct", SqlDbType.Decimal, 0, "waiv_pct")});
            // After execution, the procedure's return code can be read from the RETURN_VALUE
            // parameter. Its empty source column means it is not copied into the DataRow.
            return sqlCmd;
        }


        /// <summary>
        /// Update carries the same columns as insert plus rev_pk, which is the only difference
        /// between the two lists. Values come from each row's Current version, so edits made since
        /// the last AcceptChanges are what get sent.
        /// </summary>
        public override IDbCommand CreateUpdateCommand()
        {
            var sqlCmd = (SqlCommand)CreateCommand("dbo.usp_revenuctUpdate");

            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.AddRange(new[] {
                new SqlParameter((ParameterPrefixChar ?? "") + "RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0,0, "", DataRowVersion.Current, null),
                new SqlParameter((ParameterPrefixChar ?? "") + "AllowRounding", SqlDbType.Bit, 0, "AllowRounding"),
                new SqlParameter((ParameterPrefixChar ?? "") + "Category", SqlDbType.VarChar, 0, "Category"),
                new SqlParameter((ParameterPrefixChar ?? "") + "comm_pct", SqlDbType.Decimal, 0, "comm_pct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "CommissionMethod", SqlDbType.VarChar, 0, "CommissionMethod"),
                new SqlParameter((ParameterPrefixChar ?? "") + "def_pkg", SqlDbType.VarChar, 0, "def_pkg"),
                new SqlParameter((ParameterPrefixChar ?? "") + "DefaultTaxCodeFk", SqlDbType.Int, 0, "DefaultTaxCodeFk"),
                new SqlParameter((ParameterPrefixChar ?? "") + "fuel_pct", SqlDbType.Decimal, 0, "fuel_pct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "grat_pct", SqlDbType.Decimal, 0, "grat_pct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "inv_brkdn", SqlDbType.Char, 0, "inv_brkdn"),
                new SqlParameter((ParameterPrefixChar ?? "") + "IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter((ParameterPrefixChar ?? "") + "MaxDiscountPct", SqlDbType.Decimal, 0, "MaxDiscountPct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "non_appl", SqlDbType.Bit, 0, "non_appl"),
                new SqlParameter((ParameterPrefixChar ?? "") + "non_subtot", SqlDbType.Decimal, 0, "non_subtot"),
                new SqlParameter((ParameterPrefixChar ?? "") + "non_totals", SqlDbType.Bit, 0, "non_totals"),
                new SqlParameter((ParameterPrefixChar ?? "") + "prop_name", SqlDbType.VarChar, 0, "prop_name"),
                new SqlParameter((ParameterPrefixChar ?? "") + "prop_seq", SqlDbType.Decimal, 0, "prop_seq"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_code", SqlDbType.Char, 0, "rev_code"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_create", SqlDbType.DateTime, 0, "rev_create"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_cuser", SqlDbType.VarChar, 0, "rev_cuser"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_edit", SqlDbType.DateTime, 0, "rev_edit"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_euser", SqlDbType.VarChar, 0, "rev_euser"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_name", SqlDbType.VarChar, 0, "rev_name"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_pk", SqlDbType.Int, 0, "rev_pk"),
                new SqlParameter((ParameterPrefixChar ?? "") + "RewardFactor", SqlDbType.Decimal, 0, "RewardFactor"),
                new SqlParameter((ParameterPrefixChar ?? "") + "Rewards", SqlDbType.Bit, 0, "Rewards"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rpt_seq", SqlDbType.Decimal, 0, "rpt_seq"),
                new SqlParameter((ParameterPrefixChar ?? "") + "rpt_seq2", SqlDbType.Decimal, 0, "rpt_seq2"),
                new SqlParameter((ParameterPrefixChar ?? "") + "serv_pct", SqlDbType.Decimal, 0, "serv_pct"),
                new SqlParameter((ParameterPrefixChar ?? "") + "short_name", SqlDbType.VarChar, 0, "short_name"),
                new SqlParameter((ParameterPrefixChar ?? "") + "spec_order", SqlDbType.VarChar, 0, "spec_order"),
				new SqlParameter((ParameterPrefixChar ?? "") + "waiv_pct", SqlDbType.Decimal, 0, "waiv_pct")});
            return sqlCmd;
        }


        /// <summary>
        /// Delete identifies the row by rev_pk alone; no other column is sent.
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            var sqlCmd = (SqlCommand)CreateCommand("dbo.usp_revenuctDelete");

            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.AddRange(new[] {
                new SqlParameter((ParameterPrefixChar ?? "") + "RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0,0, "", DataRowVersion.Current, null),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_pk", SqlDbType.Int, 0, "rev_pk")});
            return sqlCmd;
        }


        /// <summary>
        /// A lookup keyed by rev_pk. InitializeComponent does not assign it to the adapter, so it
        /// runs only when called directly.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            var sqlCmd = (SqlCommand)CreateCommand("dbo.usp_revenuctSelectByPK");

            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.AddRange(new[] {
                new SqlParameter((ParameterPrefixChar ?? "") + "RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0,0, "", DataRowVersion.Current, null),
                new SqlParameter((ParameterPrefixChar ?? "") + "rev_pk", SqlDbType.Int, 0, "rev_pk")});
            return sqlCmd;
        }

        #endregion Designer generated code
    }
}
