using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess; 
    /// Wizard generated code updated: 01/14/2022 8:42:44 AM</summary>
    public class TravelZoneDataAccess : svDataAccessSql
    {
        // Wizard generated code updated: 01/14/2022 8:42:44 AM
        private IContainer components;

        /// <summary>
        /// Every command is built once in InitializeComponent and kept on the shared DataAdapter.
        /// </summary>
        public TravelZoneDataAccess()
        {
            InitializeComponent();
        }
        
        /// <param name="container"></param>
        public TravelZoneDataAccess(IContainer container)
        {
            // Adding to the container means the container's disposal also disposes this object.
            container.Add(this);
            InitializeComponent();
        }
        
        /// <returns>SqlDataAdapter object.</returns>
        public override IDataAdapter CreateDataAdapter()
        {
            // The same adapter instance is returned every time, with its four commands already
            // attached.
            return DataAdapter;
        }
        /// <summary>
        /// Releases the unmanaged resources used by the TravelZoneDataAccess and optionally releases the managed resources
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base class always
            // gets its Dispose call.
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

        #region General - COMPONENT DESIGNER GENERATED CODE
        /// <summary>
        /// Required method for Designer support - MUST be in its own method, called by the constructor.
        /// </summary>
        /// <remarks> Wizard generated code updated: 01/14/2022 8:42:44 AM</remarks>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
        }

        #endregion GENERAL - COMPONENT DESIGNER GENERATED CODE
        #region SELECT, INSERT, UPDATE, DELETE, SELECTBYPK

        /// <returns>Select all rows.</returns>
        public override IDbCommand CreateSelectCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_zonesSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        /// <returns>
        /// IDbCommand (SqlCommand or OracleCommand) with populated with all Parameters for a insert
        /// </returns>
        public override IDbCommand CreateInsertCommand()
        {
            // The parameters use column mappings, so during an adapter update each value is read
            // from the matching DataRow column. A renamed column must be renamed in both places.
            var command = (SqlCommand) CreateCommand("dbo.usp_zonesInsert");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[] 
            { 
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@zon_create", SqlDbType.DateTime, 0, "zon_create"),
                new SqlParameter("@zon_cuser", SqlDbType.VarChar, 0, "zon_cuser"),
                new SqlParameter("@zon_edit", SqlDbType.DateTime, 0, "zon_edit"),
                new SqlParameter("@zon_euser", SqlDbType.VarChar, 0, "zon_euser"),
                new SqlParameter("@zone_code", SqlDbType.Char, 0, "zone_code"),
                new SqlParameter("@zone_cost", SqlDbType.Decimal, 0, "zone_cost"),
                new SqlParameter("@zone_name", SqlDbType.VarChar, 0, "zone_name"),
                new SqlParameter("@zone_rate", SqlDbType.Decimal, 0, "zone_rate")
            });
            return command;
        }
        
        /// <summary>
        /// Wizard generated code updated: 01/14/2022 8:42:44 AM
        /// </summary>
        /// <returns>
        /// IDbCommand (SqlCommand or OracleCommand) with populated with all Parameters for a update
        /// </returns>
        public override IDbCommand CreateUpdateCommand()
        {
            // Unlike insert, update also sends zon_id so the procedure can find the row to change.
            var command = (SqlCommand) CreateCommand("dbo.usp_zonesUpdate");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@zon_create", SqlDbType.DateTime, 0, "zon_create"),
                new SqlParameter("@zon_cuser", SqlDbType.VarChar, 0, "zon_cuser"),
                new SqlParameter("@zon_edit", SqlDbType.DateTime, 0, "zon_edit"),
                new SqlParameter("@zon_euser", SqlDbType.VarChar, 0, "zon_euser"),
                new SqlParameter("@zon_id", SqlDbType.Int, 0, "zon_id"),
                new SqlParameter("@zone_code", SqlDbType.Char, 0, "zone_code"),
                new SqlParameter("@zone_cost", SqlDbType.Decimal, 0, "zone_cost"),
                new SqlParameter("@zone_name", SqlDbType.VarChar, 0, "zone_name"),
                new SqlParameter("@zone_rate", SqlDbType.Decimal, 0, "zone_rate")
            });
            return command;
        }
        
        /// <summary>
        /// Wizard generated code updated: 01/14/2022 8:42:44 AM
        /// </summary>
        /// <returns>
        /// IDbCommand (SqlCommand or OracleCommand) with populated with all Parameters for a delete
        /// </returns>
        public override IDbCommand CreateDeleteCommand()
        {
            // Delete sends only the key; the row's other columns are not passed.
            var command = (SqlCommand)CreateCommand("dbo.usp_zonesDelete");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new []{ 
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@zon_id", SqlDbType.Int, 0, "zon_id")
            });
            return command;
        }
        
        /// <summary>
        /// Wizard generated code updated: 01/14/2022 8:42:44 AM
        /// </summary>
        /// <returns>IDbCommand select by pk.</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
            // This command is built here but is not attached to the adapter.
            var command = (SqlCommand) CreateCommand("dbo.usp_zonesSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[] { 
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@zon_id", SqlDbType.Int, 0, "zon_id")
            });
            return command;
        }
        #endregion SELECT, INSERT, UPDATE, DELETE, SELECTBYPK
    }
}
