/*
 * Maps the TraceLog table onto the dbo.usp_TraceLog stored procedures through one SqlDataAdapter
 * built in the constructor. InitializeComponent sets the parameter prefix, then creates the four
 * adapter commands and attaches them. CreateDataAdapter returns that adapter rather than a copy.
 * The select-by-key command is created on demand and is not part of the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the TraceLog table: the adapter's commands are the dbo.usp_TraceLog* procedures.</summary>
    public class TraceLogDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Disposed only when disposing is true and it is not null; the shown code never assigns
        /// it.
        /// </summary>
        private IContainer components;

        public TraceLogDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every call yields the same adapter built at construction, so its commands are shared.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            // The base is disposed on both paths, after the container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The parameter prefix is set before any command is built, and the adapter exists before
        /// its command properties are assigned.
        /// </summary>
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
            // The cast throws InvalidCastException if CreateCommand does not return a SqlCommand;
            // no parameters are added.
            var command = (SqlCommand) CreateCommand("dbo.usp_TraceLogSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TraceLogInsert");
            command.CommandType = CommandType.StoredProcedure;
            // The return-value parameter holds the procedure's return code. The rest map the
            // same-named row columns: TypePk as Int, When as DateTime, and the others as VarChar
            // with size 0, so lengths come from the values.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Container", SqlDbType.VarChar, 0, "Container"),
                new SqlParameter("@Method", SqlDbType.VarChar, 0, "Method"),
                new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes"),
                new SqlParameter("@TraceType", SqlDbType.VarChar, 0, "TraceType"),
                new SqlParameter("@TypePk", SqlDbType.Int, 0, "TypePk"),
                new SqlParameter("@User", SqlDbType.VarChar, 0, "User"),
                new SqlParameter("@When", SqlDbType.DateTime, 0, "When")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TraceLogUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // The insert columns plus TraceLogPk, placed alphabetically; binding is by name, so a
            // changed column must be changed in both lists.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Container", SqlDbType.VarChar, 0, "Container"),
                new SqlParameter("@Method", SqlDbType.VarChar, 0, "Method"),
                new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes"),
                new SqlParameter("@TraceLogPk", SqlDbType.Int, 0, "TraceLogPk"),
                new SqlParameter("@TraceType", SqlDbType.VarChar, 0, "TraceType"),
                new SqlParameter("@TypePk", SqlDbType.Int, 0, "TypePk"),
                new SqlParameter("@User", SqlDbType.VarChar, 0, "User"),
                new SqlParameter("@When", SqlDbType.DateTime, 0, "When")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TraceLogDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Only TraceLogPk is taken from the row for a delete.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@TraceLogPk", SqlDbType.Int, 0, "TraceLogPk")
            });
            return command;
        }

        /// <summary>
        /// Built fresh on each call and kept off the adapter; a direct caller must set the
        /// TraceLogPk parameter's Value before executing it.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TraceLogSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@TraceLogPk", SqlDbType.Int, 0, "TraceLogPk")
            });
            return command;
        }
    }
}
