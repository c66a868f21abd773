/*
 * Builds the SQL Server data access for carrier text e-mail entries: the constructor creates one
 * SqlDataAdapter and sets its select, insert, update and delete commands from the Create*Command
 * overrides, and CreateDataAdapter returns that shared adapter. Each command calls a stored
 * procedure. Insert and update map Carrier, Country, Created, CreatedBy, EmailSuffix and IsActive
 * from the row. Update, delete and the separate by-key lookup identify the row by SmsTextEmailPk.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the SmsTextEmail table: the adapter's commands are the dbo.usp_SmsTextEmail* procedures.</summary>
    public class SmsTextEmailDataAccess : svDataAccessSql
    {
        private IContainer components;

        public SmsTextEmailDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter built in the constructor, not a new one, so every caller shares it.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose (disposing true); the base class
        /// is disposed either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Order matters: the adapter is created before its four command properties are set, which
        /// would otherwise throw NullReferenceException.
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
        /// No parameters: the select procedure is run as is when the adapter fills.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SmsTextEmailSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SmsTextEmailInsert");
            command.CommandType = CommandType.StoredProcedure;
            // The last argument of each parameter ties it to a DataRow column that the adapter
            // reads during Update. IsActive goes as SqlDbType.Bit, so true is sent as 1.
            // @RETURN_VALUE has an empty source column, so the procedure's return status is not
            // copied into the row.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Carrier", SqlDbType.VarChar, 0, "Carrier"),
                new SqlParameter("@Country", SqlDbType.VarChar, 0, "Country"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@EmailSuffix", SqlDbType.VarChar, 0, "EmailSuffix"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SmsTextEmailUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Differs from the insert only by the trailing @SmsTextEmailPk that selects the row.
            // SqlClient binds stored procedure parameters by name, so list order is free.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Carrier", SqlDbType.VarChar, 0, "Carrier"),
                new SqlParameter("@Country", SqlDbType.VarChar, 0, "Country"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@EmailSuffix", SqlDbType.VarChar, 0, "EmailSuffix"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@SmsTextEmailPk", SqlDbType.Int, 0, "SmsTextEmailPk")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SmsTextEmailDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Only the key column is sent.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@SmsTextEmailPk", SqlDbType.Int, 0, "SmsTextEmailPk")
            });
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // Built anew on each call and not attached to the adapter; @SmsTextEmailPk has no
            // value set here.
            var command = (SqlCommand) CreateCommand("dbo.usp_SmsTextEmailSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@SmsTextEmailPk", SqlDbType.Int, 0, "SmsTextEmailPk")
            });
            return command;
        }
    }
}
