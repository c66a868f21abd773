/*
 * Maps the StaffSchedule table onto SQL Server stored procedures through one SqlDataAdapter. The
 * constructor runs InitializeComponent once; it sets the parameter prefix, then builds the select,
 * insert, update and delete commands and attaches them to the adapter. CreateDataAdapter later
 * hands back that same adapter. During an adapter Update, ADO.NET fills each command's parameters
 * from the row columns named as their source columns. The select-by-key command is built on demand
 * and is not attached to the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the StaffSchedule table: the adapter's commands are the dbo.usp_StaffSchedule* procedures.</summary>
    public class StaffScheduleDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Disposed only on the disposing path, and checked for null first, because the shown code
        /// never assigns it.
        /// </summary>
        private IContainer components;

        public StaffScheduleDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter built in the constructor rather than a new one, so every caller
        /// shares the same adapter and command objects.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            // Base cleanup runs whether disposing is true or false, after the container has been
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The prefix is set before any command is created, and the adapter is created before its
        /// four command properties are assigned.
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
            // The cast needs CreateCommand to return a SqlCommand, or an InvalidCastException is
            // thrown; no parameters are added, so the procedure is called with none.
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffScheduleSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffScheduleInsert");
            command.CommandType = CommandType.StoredProcedure;
            // The first parameter receives the procedure's integer return code and maps no column.
            // Each other parameter names the DataRow column it is filled from, and size 0 lets
            // SqlClient take VarChar lengths from the values. Stored procedure parameters bind by
            // name, so their alphabetical order need not match the procedure's declaration.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@EndAvailability", SqlDbType.DateTime, 0, "EndAvailability"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@StaffFk", SqlDbType.Int, 0, "StaffFk"),
                new SqlParameter("@StartAvailability", SqlDbType.DateTime, 0, "StartAvailability")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffScheduleUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // The list matches the insert list except for StaffSchedulePk; keep the two in step
            // when the table gains a column.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@EndAvailability", SqlDbType.DateTime, 0, "EndAvailability"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@StaffFk", SqlDbType.Int, 0, "StaffFk"),
                new SqlParameter("@StaffSchedulePk", SqlDbType.Int, 0, "StaffSchedulePk"),
                new SqlParameter("@StartAvailability", SqlDbType.DateTime, 0, "StartAvailability")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffScheduleDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Only the key is sent, so a delete reads nothing from the row but StaffSchedulePk.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@StaffSchedulePk", SqlDbType.Int, 0, "StaffSchedulePk")
            });
            return command;
        }

        /// <summary>
        /// Each call builds a new command; its key parameter has a source column but no value. A
        /// caller running it outside the adapter must set Value itself. For example, set it to 42
        /// before executing to select that row.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffScheduleSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@StaffSchedulePk", SqlDbType.Int, 0, "StaffSchedulePk")
            });
            return command;
        }
    }
}
