/*
 * Provides SQL Server data access for the vendcost table, with every operation done through a
 * stored procedure. Both constructors run InitializeComponent, which sets the "@" parameter
 * prefix, builds one SqlDataAdapter and gives it the select, insert, update and delete commands
 * from the Create methods below. CreateDataAdapter returns that same adapter. The insert and
 * update parameters are mapped to DataRow columns by source-column name, so the adapter fills them
 * from each changed row. Delete and select-by-key pass only vcs_id.
 */
namespace Synergy.WebData.Business
{
    #region using
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Data;

    #endregion

    #region VendcostDataAccess
    /// <summary>
    /// Class Name: VendcostDataAccess
    /// Description: Data Access Layer for Biz class Vendcost

    /// </summary>

    public class VendcostDataAccess : svDataAccessSql
    {
        #region constructor
        public VendcostDataAccess()
        {
            InitializeComponent();
        }
        public VendcostDataAccess(System.ComponentModel.IContainer container)
        {
            // Adding this object to the container lets the container dispose it along with its
            // other components; the adapter is still built afterwards, exactly as in the
            // parameterless constructor.
            container.Add(this);

            InitializeComponent();
        }
        #endregion constructor

        #region automatically generated code

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built at construction rather than a new one, so every caller
            // shares it and its four commands.
            return this.DataAdapter;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it is
            // set; the base cleanup runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialization for Data Access Layer
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";

            // 
            // DataAdapter
            // 

            DataAdapter = new SqlDataAdapter();

            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();

        }
        #endregion auto-generated code

        #region Custom methods space

        public override IDbCommand CreateSelectCommand()
        {
            // The select procedure gets no parameters, so the procedure alone decides which rows
            // come back.
            SqlCommand myCommand = (SqlCommand)CreateCommand("dbo.usp_vendcostSelect");

            myCommand.CommandType = CommandType.StoredProcedure;
            
            return myCommand;
        }

        public override IDbCommand CreateInsertCommand()
        {
            // Every column except vcs_id is sent, so the insert procedure receives no value for
            // the key column. VarChar parameters with size 0 let SqlClient infer the size from
            // each value.
            SqlCommand myCommand = (SqlCommand)CreateCommand("dbo.usp_vendcostInsert");

            myCommand.CommandType = CommandType.StoredProcedure;


            // The ReturnValue parameter receives the procedure's integer return code after
            // execution and is not read from the row.
            myCommand.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE",SqlDbType.Int,4,ParameterDirection.ReturnValue,false,((byte)(0)),((byte)(0)),"",DataRowVersion.Current,null),
                new SqlParameter("@costcenter", SqlDbType.VarChar,0,"costcenter"),
                new SqlParameter("@stand_po", SqlDbType.VarChar,0,"stand_po"),
                new SqlParameter("@vcs_create", SqlDbType.DateTime,0,"vcs_create"),
                new SqlParameter("@vcs_cuser", SqlDbType.VarChar,0,"vcs_cuser"),
                new SqlParameter("@vcs_edit", SqlDbType.DateTime,0,"vcs_edit"),
                new SqlParameter("@vcs_euser", SqlDbType.VarChar,0,"vcs_euser"),
                new SqlParameter("@vcs_pk", SqlDbType.Int,0,"vcs_pk"),
                new SqlParameter("@ven_code", SqlDbType.Decimal,0,"ven_code")});
            
            return myCommand;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            // Update sends vcs_id together with all the other columns. Because of the
            // source-column mappings, the adapter reads each modified row's Current values.
            SqlCommand myCommand = (SqlCommand)CreateCommand("dbo.usp_vendcostUpdate");

            myCommand.CommandType = CommandType.StoredProcedure;
            

            myCommand.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE",SqlDbType.Int,4,ParameterDirection.ReturnValue,false,((byte)(0)),((byte)(0)),"",DataRowVersion.Current,null),
                new SqlParameter("@costcenter", SqlDbType.VarChar,0,"costcenter"),
                new SqlParameter("@stand_po", SqlDbType.VarChar,0,"stand_po"),
                new SqlParameter("@vcs_create", SqlDbType.DateTime,0,"vcs_create"),
                new SqlParameter("@vcs_cuser", SqlDbType.VarChar,0,"vcs_cuser"),
                new SqlParameter("@vcs_edit", SqlDbType.DateTime,0,"vcs_edit"),
                new SqlParameter("@vcs_euser", SqlDbType.VarChar,0,"vcs_euser"),
                new SqlParameter("@vcs_id", SqlDbType.Int,0,"vcs_id"),
                new SqlParameter("@vcs_pk", SqlDbType.Int,0,"vcs_pk"),
                new SqlParameter("@ven_code", SqlDbType.Decimal,0,"ven_code")});
            
            return myCommand;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            // Delete binds only vcs_id, so the key column must be present in the rows the adapter
            // processes.
            SqlCommand myCommand = (SqlCommand)CreateCommand("dbo.usp_vendcostDelete");

            myCommand.CommandType = CommandType.StoredProcedure;
            

            myCommand.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE",SqlDbType.Int,4,ParameterDirection.ReturnValue,false,((byte)(0)),((byte)(0)),"",DataRowVersion.Current,null),
                new SqlParameter("@vcs_id", SqlDbType.Int,0,"vcs_id")});
            
            return myCommand;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // This command is not attached to the adapter at construction; each call builds a new
            // command that takes vcs_id as its only input.
            SqlCommand myCommand =(SqlCommand)CreateCommand("dbo.usp_vendcostSelectByPK");

            myCommand.CommandType = CommandType.StoredProcedure;
            

            myCommand.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE",SqlDbType.Int,4,ParameterDirection.ReturnValue,false,((byte)(0)),((byte)(0)),"",DataRowVersion.Current,null),
                new SqlParameter("@vcs_id", SqlDbType.Int,0,"vcs_id")});
            
            return myCommand;
        }

        #endregion Custom methods space
    }
    #endregion VendcostDataAccess
}
