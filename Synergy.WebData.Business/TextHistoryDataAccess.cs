/*
 * Maps the TextHistory table onto the dbo.usp_TextHistory stored procedures with one
 * SqlDataAdapter. The constructor calls InitializeComponent once, which sets the parameter prefix
 * and then builds and attaches the select, insert, update and delete commands. CreateDataAdapter
 * returns that same adapter to every caller. During an adapter Update, each parameter is filled
 * from the DataRow column named as its source column. The select-by-key command is built fresh per
 * call and kept off the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the TextHistory table: the adapter's commands are the dbo.usp_TextHistory* procedures.</summary>
    public class TextHistoryDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Disposed only on the disposing path after a null check, since the shown code leaves it
        /// unassigned.
        /// </summary>
        private IContainer components;

        public TextHistoryDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands back the single adapter built at construction, so its commands are shared, not
        /// rebuilt.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            // Base cleanup runs on both paths, after the container has been released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The prefix comes before command creation, and the adapter is created before its commands
        /// are assigned.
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
            // Casting to SqlCommand throws InvalidCastException if CreateCommand returns another
            // IDbCommand; the select takes no parameters.
            var command = (SqlCommand) CreateCommand("dbo.usp_TextHistorySelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TextHistoryInsert");
            command.CommandType = CommandType.StoredProcedure;
            // The return-value parameter captures the integer result and maps no column. The nine
            // others map the same-named row columns, and size 0 lets SqlClient take string lengths
            // from the values. MessageSent is sent as Bit, so the row column must hold a
            // boolean-compatible value.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Company", SqlDbType.VarChar, 0, "Company"),
                new SqlParameter("@Contact", SqlDbType.VarChar, 0, "Contact"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Message", SqlDbType.VarChar, 0, "Message"),
                new SqlParameter("@MessageSent", SqlDbType.Bit, 0, "MessageSent"),
                new SqlParameter("@PhoneNumber", SqlDbType.VarChar, 0, "PhoneNumber"),
                new SqlParameter("@Sid", SqlDbType.VarChar, 0, "Sid"),
                new SqlParameter("@Type", SqlDbType.VarChar, 0, "Type")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TextHistoryUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // The insert list plus TextHistoryPk, in alphabetical order; parameters bind by name,
            // so the position of the key does not matter.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Company", SqlDbType.VarChar, 0, "Company"),
                new SqlParameter("@Contact", SqlDbType.VarChar, 0, "Contact"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Message", SqlDbType.VarChar, 0, "Message"),
                new SqlParameter("@MessageSent", SqlDbType.Bit, 0, "MessageSent"),
                new SqlParameter("@PhoneNumber", SqlDbType.VarChar, 0, "PhoneNumber"),
                new SqlParameter("@Sid", SqlDbType.VarChar, 0, "Sid"),
                new SqlParameter("@TextHistoryPk", SqlDbType.Int, 0, "TextHistoryPk"),
                new SqlParameter("@Type", SqlDbType.VarChar, 0, "Type")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TextHistoryDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Deleting needs only TextHistoryPk from the row.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@TextHistoryPk", SqlDbType.Int, 0, "TextHistoryPk")
            });
            return command;
        }

        /// <summary>
        /// Each call returns a new command outside the adapter; a direct caller must set the
        /// TextHistoryPk parameter's Value, because the source column is only used by the adapter.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TextHistorySelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@TextHistoryPk", SqlDbType.Int, 0, "TextHistoryPk")
            });
            return command;
        }
    }
}
