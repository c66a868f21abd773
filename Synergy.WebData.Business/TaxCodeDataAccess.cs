/*
 * Maps the TaxCode table onto the dbo.usp_TaxCode stored procedures through one SqlDataAdapter
 * that the constructor builds once. InitializeComponent sets the parameter prefix, then creates
 * the select, insert, update and delete commands and attaches them to the adapter.
 * CreateDataAdapter returns that shared adapter. The select-by-key command is built separately on
 * each call.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>SqlDataAccess for the TaxCode table: the adapter's commands are the dbo.usp_TaxCode* procedures.</summary>
    public class TaxCodeDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Released only when Dispose runs with disposing true, after a null check; the shown code
        /// never assigns it.
        /// </summary>
        private IContainer components;

        public TaxCodeDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the constructor's adapter instead of a new one, so all callers share it and its
        /// commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            // The base class is disposed on both paths, after the container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The prefix is set first, then the adapter is created, then each command is built and
        /// attached to it.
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
            // The cast throws InvalidCastException unless CreateCommand yields a SqlCommand; no
            // parameters are added.
            var command = (SqlCommand) CreateCommand("dbo.usp_TaxCodeSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TaxCodeInsert");
            command.CommandType = CommandType.StoredProcedure;
            // The return-value parameter takes the procedure's return code. Description and
            // TaxCode are read from the same-named row columns during an adapter update, and size
            // 0 lets SqlClient size the VarChar values.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
                new SqlParameter("@TaxCode", SqlDbType.VarChar, 0, "TaxCode")
            });
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TaxCodeUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Identical to the insert list plus TaxCodePk; a column added to one list needs adding
            // to the other.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
                new SqlParameter("@TaxCode", SqlDbType.VarChar, 0, "TaxCode"),
                new SqlParameter("@TaxCodePk", SqlDbType.Int, 0, "TaxCodePk")
            });
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TaxCodeDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Only TaxCodePk is read from the row for a delete.
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@TaxCodePk", SqlDbType.Int, 0, "TaxCodePk")
            });
            return command;
        }

        /// <summary>
        /// Not attached to the adapter; its key parameter's source column is used only by the
        /// adapter, so a direct caller must set Value before executing.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = (SqlCommand) CreateCommand("dbo.usp_TaxCodeSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@TaxCodePk", SqlDbType.Int, 0, "TaxCodePk")
            });
            return command;
        }
    }
}
