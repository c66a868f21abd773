/*
 * Builds the SQL Server data access for security lists: the constructor creates one SqlDataAdapter
 * and fills its select, insert, update and delete commands from the Create*Command overrides, and
 * CreateDataAdapter hands that same adapter to every caller. Each command runs a stored procedure.
 * Insert and update send the row's Created, CreatedBy and EventId columns, while update and delete
 * find the row by SecurityListPk. CreateSelectByPkCommand builds a separate keyed lookup that is
 * not attached to the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the SecurityList table: the adapter's commands are the dbo.usp_SecurityList* procedures.</summary>
    public class SecurityListDataAccess : svDataAccessSql
    {
        private IContainer components;

        public SecurityListDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter built in the constructor rather than a new one, so all callers share
        /// one instance and its four commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        /// <summary>
        /// Standard dispose pattern: the component container is released only when disposing is
        /// true, and the base class is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The adapter must exist before its command properties are set, or the assignments throw
        /// NullReferenceException. Each cast requires CreateCommand to return a SqlCommand, or it
        /// throws InvalidCastException.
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

        /// <summary>
        /// The select procedure gets no parameters, so the adapter's fill runs it as is.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SecurityListSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SecurityListInsert");
            command.CommandType = CommandType.StoredProcedure;
            // Each column parameter uses the four-argument SqlParameter form, whose last argument
            // is the DataRow column the adapter reads during Update; size 0 lets SqlClient take
            // the size from the value. @RETURN_VALUE only receives the procedure's return status
            // and, with an empty source column, is not copied into the row. SecurityListPk is not
            // among the inserted columns.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SecurityListUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Same columns as the insert plus @SecurityListPk, which names the row to change.
            // SqlClient matches stored procedure parameters by name, so their order here need not
            // follow the procedure's.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId"),
                new SqlParameter("@SecurityListPk", SqlDbType.Int, 0, "SecurityListPk")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SecurityListDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Delete sends only the key, so the procedure receives SecurityListPk and nothing
            // else.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@SecurityListPk", SqlDbType.Int, 0, "SecurityListPk")
            });
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SecurityListSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@SecurityListPk", SqlDbType.Int, 0, "SecurityListPk")
            });
            return command;
        }
    }
}
