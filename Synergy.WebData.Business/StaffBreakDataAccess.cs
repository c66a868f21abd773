/*
 * Builds the SQL Server data access for staff breaks: the constructor creates one SqlDataAdapter
 * and fills its select, insert, update and delete commands from the Create*Command overrides, and
 * CreateDataAdapter hands the same adapter to each caller. Insert and update send a break's
 * CheckIn, CheckOut, created and edited stamps and its EventStaffFk. Update, delete and the by-key
 * lookup find the row by StaffBreaksPK, the same key name StaffBreak sets as its PrimaryKey.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the StaffBreaks table.</summary>
    public class StaffBreakDataAccess : svDataAccessSql
    {
        private IContainer components;

        public StaffBreakDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the constructor's adapter, so callers share its commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        /// <summary>
        /// Releases the container only when disposing is true, then the base class in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The adapter is created first because its command properties are assigned on it. The
        /// SqlCommand casts throw InvalidCastException if CreateCommand yields another command
        /// type.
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
        /// The select procedure takes no parameters.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffBreaksSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffBreaksInsert");
            command.CommandType = CommandType.StoredProcedure;
            // EventStaffFk links the break to one event staff assignment, the key
            // StaffBreak.GetByEventStaffPk filters on. Each parameter's last argument is the
            // DataRow column the adapter reads during Update; size 0 lets SqlClient size the value
            // from the data.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@CheckIn", SqlDbType.DateTime, 0, "CheckIn"),
                new SqlParameter("@CheckOut", SqlDbType.DateTime, 0, "CheckOut"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@EventStaffFk", SqlDbType.Int, 0, "EventStaffFk")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffBreaksUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Adds @StaffBreaksPK to the insert's columns to pick the row; the adapter reads it by
            // that source column name.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@CheckIn", SqlDbType.DateTime, 0, "CheckIn"),
                new SqlParameter("@CheckOut", SqlDbType.DateTime, 0, "CheckOut"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@EventStaffFk", SqlDbType.Int, 0, "EventStaffFk"),
                new SqlParameter("@StaffBreaksPK", SqlDbType.Int, 0, "StaffBreaksPK")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffBreaksDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Deletes by key only.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@StaffBreaksPK", SqlDbType.Int, 0, "StaffBreaksPK")
            });
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // Built new on each call and not attached to the adapter; its key parameter has no
            // value here.
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffBreaksSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@StaffBreaksPK", SqlDbType.Int, 0, "StaffBreaksPK")
            });
            return command;
        }
    }
}
