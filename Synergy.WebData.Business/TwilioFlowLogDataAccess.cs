/*
 * Maps the TwilioFlowLog table to its stored procedures on SQL Server. InitializeComponent builds
 * one SqlDataAdapter at construction and gives it the select, insert, update and delete commands,
 * and CreateDataAdapter hands back that same adapter. When the adapter saves rows, each parameter
 * takes its value from the row column named as its source, so the table's column names must match.
 * Insert sends no TwilioFlowLogPk; update and delete find the row by it.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the TwilioFlowLog table: the adapter's commands are the dbo.usp_TwilioFlowLog* procedures.</summary>
    public class TwilioFlowLogDataAccess : svDataAccessSql
    {
        private IContainer components;

        public TwilioFlowLogDataAccess()
        {
            InitializeComponent();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in the constructor rather than a new one, so every caller
            // shares the same commands.
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose; the base class always gets
            // its turn afterwards.
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
        }

        public override IDbCommand CreateSelectCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TwilioFlowLogSelect");
            // Select takes no parameters, so it returns whatever rows the procedure yields for the
            // table.
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TwilioFlowLogInsert");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@ResponderId", SqlDbType.Int, 0, "ResponderId"),
                new SqlParameter("@Sender", SqlDbType.VarChar, 0, "Sender"),
                new SqlParameter("@Sent", SqlDbType.DateTime, 0, "Sent"),
                new SqlParameter("@Type", SqlDbType.VarChar, 0, "Type")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TwilioFlowLogUpdate");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@ResponderId", SqlDbType.Int, 0, "ResponderId"),
                new SqlParameter("@Sender", SqlDbType.VarChar, 0, "Sender"),
                new SqlParameter("@Sent", SqlDbType.DateTime, 0, "Sent"),
                new SqlParameter("@TwilioFlowLogPk", SqlDbType.Int, 0, "TwilioFlowLogPk"),
                new SqlParameter("@Type", SqlDbType.VarChar, 0, "Type")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TwilioFlowLogDelete");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@TwilioFlowLogPk", SqlDbType.Int, 0, "TwilioFlowLogPk")
            });
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // This command is not placed on the adapter, so its key parameter gets no value from a
            // row unless the caller sets one before running it.
            var command = (SqlCommand) CreateCommand("dbo.usp_TwilioFlowLogSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@TwilioFlowLogPk", SqlDbType.Int, 0, "TwilioFlowLogPk")
            });
            return command;
        }
    }
}
