/*
 * Maps the UserToDo table to its stored procedures on SQL Server. The constructor builds one
 * SqlDataAdapter holding select, insert, update and delete commands, and CreateDataAdapter returns
 * that same adapter each time. On save, each parameter reads the row column named as its source,
 * so the table must carry those column names. Insert omits UserToDoPk; update and delete identify
 * the row by it, and select-by-key is a separate command not placed on the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the UserToDo table: the adapter's commands are the dbo.usp_UserToDo* procedures.</summary>
    public class UserToDoDataAccess : svDataAccessSql
    {
        private IContainer components;

        public UserToDoDataAccess()
        {
            InitializeComponent();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the shared adapter built in the constructor, not a fresh one.
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose; the base class always
            // disposes afterwards.
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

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
            // No parameters: the procedure decides which rows come back.
            var command = (SqlCommand) CreateCommand("dbo.usp_UserToDoSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_UserToDoInsert");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Completed", SqlDbType.DateTime, 0, "Completed"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
                new SqlParameter("@DueDate", SqlDbType.DateTime, 0, "DueDate"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@UserFk", SqlDbType.Int, 0, "UserFk")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_UserToDoUpdate");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Completed", SqlDbType.DateTime, 0, "Completed"),
                new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
                new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
                new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
                new SqlParameter("@DueDate", SqlDbType.DateTime, 0, "DueDate"),
                new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
                new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@UserFk", SqlDbType.Int, 0, "UserFk"),
                new SqlParameter("@UserToDoPk", SqlDbType.Int, 0, "UserToDoPk")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_UserToDoDelete");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@UserToDoPk", SqlDbType.Int, 0, "UserToDoPk")
            });
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // Because this command is not on the adapter, the caller must give @UserToDoPk a value
            // before running it.
            var command = (SqlCommand) CreateCommand("dbo.usp_UserToDoSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@UserToDoPk", SqlDbType.Int, 0, "UserToDoPk")
            });
            return command;
        }
    }
}
