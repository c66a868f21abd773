/*
 * Supplies the SQL Server commands that the MiscellaneousGroup business object uses to read and
 * write miscgrps rows. Each constructor runs InitializeComponent, which builds one SqlDataAdapter
 * and attaches the select, insert, update and delete commands made by the Create*Command methods.
 * CreateDataAdapter then returns that same adapter. Every command calls a dbo stored procedure.
 * Its parameters are bound by source column name to the DataRow columns that
 * MiscellaneousGroupEntity reads and writes, so those column strings must stay the same in both
 * files. CreateSelectByPkCommand builds a separate command that InitializeComponent does not
 * attach to the adapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Summary description for MiscellaneousGroupDataAccess.
    /// </summary>
    public class MiscellaneousGroupDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates a new instance of MiscellaneousGroupDataAccess.
        /// </summary>
        public MiscellaneousGroupDataAccess() : base()
        {
            // Builds the adapter and its four commands before any caller can ask for them through
            // CreateDataAdapter.
            InitializeComponent();
        }


        /// <summary>
        /// Creates a new instance of MiscellaneousGroupDataAccess.
        /// </summary>
        /// <param name="container">Specified container.</param>
        public MiscellaneousGroupDataAccess(System.ComponentModel.IContainer container) : base()
        {
            // Adding this object to the container lets the container dispose it along with its
            // other components. container must not be null, or this line throws
            // NullReferenceException before InitializeComponent runs.
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Method returns a DataAdapter.
        /// </summary>
        /// <returns>Return SqlDataAdapter.</returns>
        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent rather than a new one, so every
            // caller shares one instance and its four commands, and a change one caller makes to
            // those commands is seen by the next.
            return DataAdapter;
        }

        /// <summary>
        /// Cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose (disposing true),
            // not from a finalizer, and only when it has been set. The base class is released in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The adapter has to exist before its command properties are assigned, so it is created
        /// first. Each command then comes from the overridable Create*Command method of this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
        }
     
        /// <summary>
        /// Method returns the Select SqlCommand.
        /// </summary>
        /// <returns>Returns SqlCommand object.</returns>
        public override IDbCommand CreateSelectCommand()
        {
            // The cast assumes CreateCommand returns a SqlCommand; any other IDbCommand makes it
            // throw InvalidCastException. The select procedure takes no parameters here.
            SqlCommand selectCommand = (SqlCommand) CreateCommand("dbo.usp_miscgrpsSelect");
            selectCommand.CommandType = CommandType.StoredProcedure;

            return selectCommand;
        }

        /// <summary>
        /// Method returns the Insert SqlCommand.
        /// </summary>
        /// <returns>Returns SqlCommand object.</returns>
        public override IDbCommand CreateInsertCommand()
        {
            // Insert sends every column except mgp_pk, so the row does not supply the key when a
            // new record is inserted.
            SqlCommand insertCommand = (SqlCommand) CreateCommand("dbo.usp_miscgrpsInsert");
            insertCommand.CommandType = CommandType.StoredProcedure;
            // Each input parameter names its DataRow source column, so the adapter copies that
            // column's value from the row being saved, and size 0 sets no fixed length.
            // @RETURN_VALUE receives the procedure's integer return code after execution.
            // Parameter names must match the names the procedure declares.
            insertCommand.Parameters.AddRange(new SqlParameter[] {
                             new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                             new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                             new SqlParameter("@mgp_code", SqlDbType.VarChar, 0, "mgp_code"),
                             new SqlParameter("@mgp_create", SqlDbType.DateTime, 0, "mgp_create"),
                             new SqlParameter("@mgp_cuser", SqlDbType.VarChar, 0, "mgp_cuser"),
                             new SqlParameter("@mgp_edit", SqlDbType.DateTime, 0, "mgp_edit"),
                             new SqlParameter("@mgp_euser", SqlDbType.VarChar, 0, "mgp_euser"),
                             new SqlParameter("@mgp_master", SqlDbType.VarChar, 0, "mgp_master"),
                             new SqlParameter("@mgp_web", SqlDbType.Bit, 0, "mgp_web"),
                             new SqlParameter("@misc_group", SqlDbType.VarChar, 0, "misc_group"),
                             new SqlParameter("@print_ord", SqlDbType.Decimal, 0, "print_ord"),
                             new SqlParameter("@rept_colm", SqlDbType.VarChar, 0, "rept_colm"),
                             new SqlParameter("@rept_headr", SqlDbType.VarChar, 0, "rept_headr"),
                             new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"),
                             new SqlParameter("@ven1", SqlDbType.Decimal, 0, "ven1"),
                             new SqlParameter("@ven2", SqlDbType.Decimal, 0, "ven2"),
                             new SqlParameter("@ven3", SqlDbType.Decimal, 0, "ven3"),
                             new SqlParameter("@ven4", SqlDbType.Decimal, 0, "ven4"),
                             new SqlParameter("@ven5", SqlDbType.Decimal, 0, "ven5"),
                             new SqlParameter("@web_code", SqlDbType.VarChar, 0, "web_code"),
                             new SqlParameter("@web_group", SqlDbType.VarChar, 0, "web_group")
                         });
            return insertCommand;
        }

        /// <summary>
        /// Method returns the Update SqlCommand.
        /// </summary>
        /// <returns>Returns SqlCommand object.</returns>
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand updateCommand = (SqlCommand) CreateCommand("dbo.usp_miscgrpsUpdate");
            updateCommand.CommandType = CommandType.StoredProcedure;
            // Same column set as the insert command plus @mgp_pk, which the procedure needs to
            // find the row to change. Values are read from the row's Current version, so an edited
            // key is sent in its edited form.
            updateCommand.Parameters.AddRange(new SqlParameter[] {
                             new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                             new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                             new SqlParameter("@mgp_code", SqlDbType.VarChar, 0, "mgp_code"),
                             new SqlParameter("@mgp_create", SqlDbType.DateTime, 0, "mgp_create"),
                             new SqlParameter("@mgp_cuser", SqlDbType.VarChar, 0, "mgp_cuser"),
                             new SqlParameter("@mgp_edit", SqlDbType.DateTime, 0, "mgp_edit"),
                             new SqlParameter("@mgp_euser", SqlDbType.VarChar, 0, "mgp_euser"),
                             new SqlParameter("@mgp_master", SqlDbType.VarChar, 0, "mgp_master"),
                             new SqlParameter("@mgp_pk", SqlDbType.Int, 0, "mgp_pk"),
                             new SqlParameter("@mgp_web", SqlDbType.Bit, 0, "mgp_web"),
                             new SqlParameter("@misc_group", SqlDbType.VarChar, 0, "misc_group"),
                             new SqlParameter("@print_ord", SqlDbType.Decimal, 0, "print_ord"),
                             new SqlParameter("@rept_colm", SqlDbType.VarChar, 0, "rept_colm"),
                             new SqlParameter("@rept_headr", SqlDbType.VarChar, 0, "rept_headr"),
                             new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"),
                             new SqlParameter("@ven1", SqlDbType.Decimal, 0, "ven1"),
                             new SqlParameter("@ven2", SqlDbType.Decimal, 0, "ven2"),
                             new SqlParameter("@ven3", SqlDbType.Decimal, 0, "ven3"),
                             new SqlParameter("@ven4", SqlDbType.Decimal, 0, "ven4"),
                             new SqlParameter("@ven5", SqlDbType.Decimal, 0, "ven5"),
                             new SqlParameter("@web_code", SqlDbType.VarChar, 0, "web_code"),
                             new SqlParameter("@web_group", SqlDbType.VarChar, 0, "web_group")
                         });
            return updateCommand;
        }

        /// <summary>
        /// Method returns the Delete SqlCommand.
        /// </summary>
        /// <returns>Returns SqlCommand object.</returns>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand deleteCommand = (SqlCommand) CreateCommand("dbo.usp_miscgrpsDelete");
            deleteCommand.CommandType = CommandType.StoredProcedure;
            // Only the key is passed, so the delete procedure identifies the row by mgp_pk alone.
            deleteCommand.Parameters.AddRange(new SqlParameter[] {
                             new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                             new SqlParameter("@mgp_pk", SqlDbType.Int, 0, "mgp_pk")
                         });
            return deleteCommand;
        }

        /// <summary>
        /// Method returns the appropriate SqlCommand object to execute.
        /// </summary>
        /// <returns>Returns SqlCommand object.</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
            // Uses the same procedure that MiscellaneousGroup.GetByPk calls through GetEntity,
            // with a single @mgp_pk input. Because that parameter's source column is mgp_pk, the
            // key can also be taken from a row.
            SqlCommand selectByPkCommand = (SqlCommand) CreateCommand("dbo.usp_miscgrpsSelectByPK");
            selectByPkCommand.CommandType = CommandType.StoredProcedure;
            selectByPkCommand.Parameters.AddRange(new SqlParameter[]
                         {
                             new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                             new SqlParameter("@mgp_pk", SqlDbType.Int, 0, "mgp_pk")
                         });
            return selectByPkCommand;
        }
    }
}
