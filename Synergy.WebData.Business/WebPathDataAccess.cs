/*
 * Builds the SQL Server data access for the webpaths table. The constructor wires one
 * SqlDataAdapter whose select, insert, update and delete commands each call a dbo.usp_webpaths
 * stored procedure. Each parameter is tied to a DataRow column (web_path, wpa_desc or wpa_id) by
 * its source-column name, so when the adapter saves changed rows it fills each parameter from that
 * row. The select-by-key command is built only on request and is not attached to the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the webpaths table: the adapter's commands are the dbo.usp_webpaths* procedures.</summary>
    public class WebPathDataAccess : svDataAccessSql
    {
        private IContainer components;

        public WebPathDataAccess()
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
        /// The adapter must exist before its four command properties are assigned. Each cast to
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
            var command = (SqlCommand) CreateCommand("dbo.usp_webpathsSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            // Insert sends only web_path and wpa_desc; no wpa_id parameter is passed in.
            var command = (SqlCommand) CreateCommand("dbo.usp_webpathsInsert");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@web_path", SqlDbType.VarChar, 0, "web_path"),
                new SqlParameter("@wpa_desc", SqlDbType.VarChar, 0, "wpa_desc")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_webpathsUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Update sends both value columns plus wpa_id, which picks the row to change; values
            // come from each row's current version.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@web_path", SqlDbType.VarChar, 0, "web_path"),
                new SqlParameter("@wpa_desc", SqlDbType.VarChar, 0, "wpa_desc"),
                new SqlParameter("@wpa_id", SqlDbType.Int, 0, "wpa_id")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_webpathsDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Delete needs only the key wpa_id.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@wpa_id", SqlDbType.Int, 0, "wpa_id")
            });
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_webpathsSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@wpa_id", SqlDbType.Int, 0, "wpa_id")
            });
            return command;
        }
    }
}
