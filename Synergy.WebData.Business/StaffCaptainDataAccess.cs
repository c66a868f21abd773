/*
 * Builds the SQL Server data access for staff captains: the constructor creates one SqlDataAdapter
 * and sets its four commands from the Create*Command overrides, and CreateDataAdapter returns that
 * shared adapter. Insert and update send thirteen row columns, from Created through StaffPk.
 * Update adds StaffCaptainPk, which identifies the row for update, delete and the by-key lookup.
 * StaffPk is sent as an ordinary column and is not the key used to find a captain row.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the StaffCaptain table: the adapter's commands are the dbo.usp_StaffCaptain* procedures.</summary>
    public class StaffCaptainDataAccess : svDataAccessSql
    {
        private IContainer components;

        public StaffCaptainDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter built in the constructor; no new adapter is made per call.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        /// <summary>
        /// The container is disposed only when disposing is true; the base class is disposed in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creating the adapter first is required, since the next lines set its command properties.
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
        /// Select runs without parameters.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffCaptainSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffCaptainInsert");
            command.CommandType = CommandType.StoredProcedure;
            // Each input parameter maps by its last argument to a DataRow column the adapter reads
            // during Update, with size 0 leaving the length to SqlClient. EventDate and EventId
            // are both sent, and IsActive goes as a Bit. @RETURN_VALUE, with no source column,
            // only receives the procedure's return status.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@Email", SqlDbType.VarChar, 0, "Email"),
                new SqlParameter("@EventDate", SqlDbType.DateTime, 0, "EventDate"),
                new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@MobileNumber", SqlDbType.VarChar, 0, "MobileNumber"),
                new SqlParameter("@Name", SqlDbType.VarChar, 0, "Name"),
                new SqlParameter("@Password", SqlDbType.VarChar, 0, "Password"),
                new SqlParameter("@Source", SqlDbType.VarChar, 0, "Source"),
                new SqlParameter("@StaffPk", SqlDbType.Int, 0, "StaffPk")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffCaptainUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Same thirteen columns plus @StaffCaptainPk, listed alphabetically between Source and
            // StaffPk. SqlClient binds stored procedure parameters by name, so this order does not
            // have to follow the procedure's.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@Email", SqlDbType.VarChar, 0, "Email"),
                new SqlParameter("@EventDate", SqlDbType.DateTime, 0, "EventDate"),
                new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@MobileNumber", SqlDbType.VarChar, 0, "MobileNumber"),
                new SqlParameter("@Name", SqlDbType.VarChar, 0, "Name"),
                new SqlParameter("@Password", SqlDbType.VarChar, 0, "Password"),
                new SqlParameter("@Source", SqlDbType.VarChar, 0, "Source"),
                new SqlParameter("@StaffCaptainPk", SqlDbType.Int, 0, "StaffCaptainPk"),
                new SqlParameter("@StaffPk", SqlDbType.Int, 0, "StaffPk")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffCaptainDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Only StaffCaptainPk is sent, so the procedure receives neither StaffPk nor EventId.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@StaffCaptainPk", SqlDbType.Int, 0, "StaffCaptainPk")
            });
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // Built anew on each call and kept off the adapter; @StaffCaptainPk has no value until
            // one is set.
            var command = (SqlCommand) CreateCommand("dbo.usp_StaffCaptainSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@StaffCaptainPk", SqlDbType.Int, 0, "StaffCaptainPk")
            });
            return command;
        }
    }
}
