/*
 * Connects the SecondaryContact table to the dbo.usp_SecondaryContact* stored procedures through
 * one SqlDataAdapter. The constructor builds the select, insert, update and delete commands and
 * assigns them to the adapter. During the adapter's Update, each DataRow's state picks the
 * command: added rows go to insert, modified rows to update, deleted rows to delete. Each data
 * parameter copies the row column of the same name. The select-by-key command is also defined, but
 * nothing here attaches it to the adapter, so a caller must build it with CreateSelectByPkCommand
 * and supply the key.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the SecondaryContact table: the adapter's commands are the dbo.usp_SecondaryContact* procedures.</summary>
    public class SecondaryContactDataAccess : svDataAccessSql
    {
        private IContainer components;

        /// <summary>
        /// This type has only a parameterless constructor, so it is never added to a container the
        /// way its sibling data-access classes can be.
        /// </summary>
        public SecondaryContactDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter held in DataAdapter, which InitializeComponent filled in at
        /// construction.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only when disposing is true; the base class is always
            // told either way.
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the prefix first, then builds the four adapter commands. Each Create call returns a
        /// new SqlCommand, so these are separate from any command a caller creates later.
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
            // Has no filters, so a Fill loads every row the procedure returns.
            var command = (SqlCommand) CreateCommand("dbo.usp_SecondaryContactSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SecondaryContactInsert");
            command.CommandType = CommandType.StoredProcedure;
            // Sends 22 columns plus a return value. SecondaryContactPk is left out because insert
            // has no key yet. The row carries both a CustomerFk and a ProspectFk. SameLocation
            // goes as a Bit. The VarChar sizes of 0 are taken from each value. Stored-procedure
            // parameters are sent by name, so the alphabetical order here does not need to follow
            // the procedure's own order.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Address1", SqlDbType.VarChar, 0, "Address1"),
                new SqlParameter("@Address2", SqlDbType.VarChar, 0, "Address2"),
                new SqlParameter("@CellPhone", SqlDbType.VarChar, 0, "CellPhone"),
                new SqlParameter("@City", SqlDbType.VarChar, 0, "City"),
                new SqlParameter("@Country", SqlDbType.VarChar, 0, "Country"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@CustomerFk", SqlDbType.Int, 0, "CustomerFk"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@EmailAddress", SqlDbType.VarChar, 0, "EmailAddress"),
                new SqlParameter("@FirstName", SqlDbType.VarChar, 0, "FirstName"),
                new SqlParameter("@HomePhone", SqlDbType.VarChar, 0, "HomePhone"),
                new SqlParameter("@LastName", SqlDbType.VarChar, 0, "LastName"),
                new SqlParameter("@MiddleInitial", SqlDbType.VarChar, 0, "MiddleInitial"),
                new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes"),
                new SqlParameter("@ProspectFk", SqlDbType.Int, 0, "ProspectFk"),
                new SqlParameter("@SameLocation", SqlDbType.Bit, 0, "SameLocation"),
                new SqlParameter("@State", SqlDbType.VarChar, 0, "State"),
                new SqlParameter("@WebSite", SqlDbType.VarChar, 0, "WebSite"),
                new SqlParameter("@WorkPhone", SqlDbType.VarChar, 0, "WorkPhone"),
                new SqlParameter("@ZipCode", SqlDbType.VarChar, 0, "ZipCode")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SecondaryContactUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Sends the same 22 columns as insert plus SecondaryContactPk from the row, for 23 in
            // all. A row with a missing key reaches the procedure with that value unchanged.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Address1", SqlDbType.VarChar, 0, "Address1"),
                new SqlParameter("@Address2", SqlDbType.VarChar, 0, "Address2"),
                new SqlParameter("@CellPhone", SqlDbType.VarChar, 0, "CellPhone"),
                new SqlParameter("@City", SqlDbType.VarChar, 0, "City"),
                new SqlParameter("@Country", SqlDbType.VarChar, 0, "Country"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@CustomerFk", SqlDbType.Int, 0, "CustomerFk"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@EmailAddress", SqlDbType.VarChar, 0, "EmailAddress"),
                new SqlParameter("@FirstName", SqlDbType.VarChar, 0, "FirstName"),
                new SqlParameter("@HomePhone", SqlDbType.VarChar, 0, "HomePhone"),
                new SqlParameter("@LastName", SqlDbType.VarChar, 0, "LastName"),
                new SqlParameter("@MiddleInitial", SqlDbType.VarChar, 0, "MiddleInitial"),
                new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes"),
                new SqlParameter("@ProspectFk", SqlDbType.Int, 0, "ProspectFk"),
                new SqlParameter("@SameLocation", SqlDbType.Bit, 0, "SameLocation"),
                new SqlParameter("@SecondaryContactPk", SqlDbType.Int, 0, "SecondaryContactPk"),
                new SqlParameter("@State", SqlDbType.VarChar, 0, "State"),
                new SqlParameter("@WebSite", SqlDbType.VarChar, 0, "WebSite"),
                new SqlParameter("@WorkPhone", SqlDbType.VarChar, 0, "WorkPhone"),
                new SqlParameter("@ZipCode", SqlDbType.VarChar, 0, "ZipCode")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            // Deleting sends only the key. The row's other columns are not passed.
            var command = (SqlCommand) CreateCommand("dbo.usp_SecondaryContactDelete");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@SecondaryContactPk", SqlDbType.Int, 0, "SecondaryContactPk")
            });
            return command;
        }

        /// <summary>
        /// Sends the same key parameter as delete. Its empty-source-column return value is mapped
        /// to no row column.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_SecondaryContactSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@SecondaryContactPk", SqlDbType.Int, 0, "SecondaryContactPk")
            });
            return command;
        }
    }
}
