/*
 * SQL data access for StaffWebAvailability through stored procedures. InitializeComponent, which
 * both constructors run, sets the "@" parameter prefix and creates one SqlDataAdapter. It then
 * assigns the adapter the select, insert, update and delete commands built by the Create methods.
 * The insert and update parameters are bound to the same-named DataRow columns, so an adapter
 * update pushes row values into the procedures. CreateDataAdapter hands out that same adapter.
 */
using MiraLix.MM.Main.Data;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
    // Data Access Layer (SQL Communications)

    public class StaffWebAvailabilityDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Disposed along with this object when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // Methods:

        public StaffWebAvailabilityDataAccess()
        {
            InitializeComponent();
        }

        public StaffWebAvailabilityDataAccess(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this object with its other
            // components.
            container.Add(this);

            InitializeComponent();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent, not a new one, so every caller
            // shares its commands.
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs the Create methods once at construction; commands built later by
        /// CreateSelectByPkCommand are not attached to the adapter.
        /// </summary>
        void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        }

        public override IDbCommand CreateSelectCommand()
        {
            var command = (SqlCommand)this.CreateCommand("dbo.usp_StaffWebAvailabilitySelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand)this.CreateCommand("dbo.usp_StaffWebAvailabilityInsert");
            command.CommandType = CommandType.StoredProcedure;
            // Each data parameter names its source column, so the adapter reads that column from
            // each row's Current version. Size 0 leaves the size to be inferred from the value.
            // Insert sends no @avl_pk, while update and delete identify the row by it.
            // @RETURN_VALUE receives the procedure's return code.
            command.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@avl_carpool", SqlDbType.Bit, 0, "avl_carpool"),
                new SqlParameter("@avl_eventdate", SqlDbType.SmallDateTime, 0, "avl_eventdate"),
                new SqlParameter("@avl_notes", SqlDbType.VarChar, 0, "avl_notes"),
                new SqlParameter("@avl_replydate", SqlDbType.DateTime, 0, "avl_replydate"),
                new SqlParameter("@avl_staid", SqlDbType.Int, 0, "avl_staid"),
                new SqlParameter("@avl_status", SqlDbType.SmallInt, 0, "avl_status")});
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand)this.CreateCommand("dbo.usp_StaffWebAvailabilityUpdate");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@avl_carpool", SqlDbType.Bit, 0, "avl_carpool"),
                new SqlParameter("@avl_eventdate", SqlDbType.SmallDateTime, 0, "avl_eventdate"),
                new SqlParameter("@avl_notes", SqlDbType.VarChar, 0, "avl_notes"),
                new SqlParameter("@avl_pk", SqlDbType.Int, 0, "avl_pk"),
                new SqlParameter("@avl_replydate", SqlDbType.DateTime, 0, "avl_replydate"),
                new SqlParameter("@avl_staid", SqlDbType.Int, 0, "avl_staid"),
                new SqlParameter("@avl_status", SqlDbType.SmallInt, 0, "avl_status")});
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand)this.CreateCommand("dbo.usp_StaffWebAvailabilityDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Delete sends only the key, so the procedure gets no other column values.
            command.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@avl_pk", SqlDbType.Int, 0, "avl_pk")});
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = (SqlCommand)this.CreateCommand("dbo.usp_StaffWebAvailabilitySelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@avl_pk", SqlDbType.Int, 0, "avl_pk")});
            return command;
        }
    }
}
