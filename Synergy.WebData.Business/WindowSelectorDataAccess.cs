/*
 * Builds the SQL Server data access for the WindowSelector table. The constructor wires one
 * SqlDataAdapter whose select, insert, update and delete commands each call a
 * dbo.usp_WindowSelector stored procedure. Each parameter is tied to a DataRow column by its
 * source-column name, so the adapter copies every changed row's current values into the matching
 * parameters as it saves. The select-by-key command is built only on request and is not attached
 * to the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the WindowSelector table: the adapter's commands are the dbo.usp_WindowSelector* procedures.</summary>
    public class WindowSelectorDataAccess : svDataAccessSql
    {
        private IContainer components;

        public WindowSelectorDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter built in InitializeComponent rather than a new one, so every caller
        /// shares it and its four commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The adapter must exist before its command properties are assigned. Each cast to
        /// SqlCommand throws InvalidCastException if CreateCommand returns another command type.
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
            var command = (SqlCommand) CreateCommand("dbo.usp_WindowSelectorSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            // Insert sends all nine data columns, including the audit columns Created, CreatedBy,
            // Edited and EditedBy, but not WindowSelectorPk.
            var command = (SqlCommand) CreateCommand("dbo.usp_WindowSelectorInsert");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@CSS", SqlDbType.VarChar, 0, "CSS"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@MenuGroup", SqlDbType.VarChar, 0, "MenuGroup"),
                new SqlParameter("@SubTitle", SqlDbType.VarChar, 0, "SubTitle"),
                new SqlParameter("@Title", SqlDbType.VarChar, 0, "Title")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            // Update repeats the nine insert columns and adds WindowSelectorPk, which picks the
            // row to change.
            var command = (SqlCommand) CreateCommand("dbo.usp_WindowSelectorUpdate");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@CSS", SqlDbType.VarChar, 0, "CSS"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@MenuGroup", SqlDbType.VarChar, 0, "MenuGroup"),
                new SqlParameter("@SubTitle", SqlDbType.VarChar, 0, "SubTitle"),
                new SqlParameter("@Title", SqlDbType.VarChar, 0, "Title"),
                new SqlParameter("@WindowSelectorPk", SqlDbType.Int, 0, "WindowSelectorPk")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            // Delete needs only the key WindowSelectorPk.
            var command = (SqlCommand) CreateCommand("dbo.usp_WindowSelectorDelete");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@WindowSelectorPk", SqlDbType.Int, 0, "WindowSelectorPk")
            });
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // Not attached to the adapter, so no DataRow fills @WindowSelectorPk here; a caller
            // running this command sets the parameter's Value itself.
            var command = (SqlCommand) CreateCommand("dbo.usp_WindowSelectorSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@WindowSelectorPk", SqlDbType.Int, 0, "WindowSelectorPk")
            });
            return command;
        }
    }
}
