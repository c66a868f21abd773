/*
 * Builds the SQL Server commands for a check-list table, each one a call to a stored procedure,
 * and wires them into one SqlDataAdapter. Construction runs InitializeComponent, which creates the
 * adapter and gives it select, insert, update and delete commands from the Create methods below.
 * CreateDataAdapter then hands back that same adapter instead of making a new one. The insert,
 * update and delete parameters name row columns as source columns. When the adapter saves changed
 * rows, each parameter takes its value from the column of the same name. The select-by-key command
 * is built on demand and is not attached to the adapter.
 */
namespace Synergy.WebData.Business {
    
    
    
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <summary>
    /// DataAccess class for creating data adapters and data commands
    /// </summary>	
    public class CheckListDataAccess : svDataAccessSql {
        
        /// <summary>
        /// Disposed in Dispose(bool) only when it is non-null and disposal is explicit.
        /// </summary>
        private IContainer components;
        
        //	Constructors

        public CheckListDataAccess() {
            // The adapter and its commands exist as soon as the object is constructed, so no
            // separate setup call is needed before CreateDataAdapter.
            InitializeComponent();
        }
        
        public CheckListDataAccess(IContainer container) {
            // Adding to the container means disposing the container disposes this object too. A
            // null container throws here, before InitializeComponent runs.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Return the data adapter instead of using the base CreateDataAdapter 
        /// </summary>
        public override IDataAdapter CreateDataAdapter() {
            // Returns whatever DataAdapter currently holds, so every call shares one adapter and
            // its four commands. A change made to one of those commands is seen by every later
            // caller.
            return DataAdapter;
        }
        
        protected override void Dispose(bool disposing) {
            // disposing is true for an explicit Dispose call. On finalization only the base
            // cleanup runs, because other managed objects may already be gone.
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            // Called on both paths so the base class always releases its own resources.
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The adapter has to exist before its command properties are assigned, or those
        /// assignments throw NullReferenceException. Each Create method runs once here, so the
        /// adapter keeps the commands built at construction.
        /// </summary>
        private void InitializeComponent() {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = ((SqlCommand)(this.CreateSelectCommand()));
            this.DataAdapter.InsertCommand = ((SqlCommand)(this.CreateInsertCommand()));
            this.DataAdapter.UpdateCommand = ((SqlCommand)(this.CreateUpdateCommand()));
            this.DataAdapter.DeleteCommand = ((SqlCommand)(this.CreateDeleteCommand()));
        }
        
        //	The command-creation method encapsulate all of the SQL/ADO.NET code required
        //	to perform database operations

        public override IDbCommand CreateSelectCommand() {
            // The cast throws InvalidCastException if CreateCommand returns a command of another
            // provider. The select command gets no parameters, so no filter values are sent from
            // here.
            SqlCommand command = ((SqlCommand)(this.CreateCommand("dbo.usp_chklistSelect")));
            command.CommandType = System.Data.CommandType.StoredProcedure;
            return command;
        }
        
        public override IDbCommand CreateInsertCommand() {
            // Insert sends every data column but not chk_id or timestamp_column. All of its data
            // parameters are plain inputs, so nothing the procedure produces flows back into the
            // row through them.
            SqlCommand command = ((SqlCommand)(this.CreateCommand("dbo.usp_chklistInsert")));
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // Each four-argument SqlParameter has size 0 and a source column equal to its name
            // without the @. For example, @chk_qty takes row column chk_qty when the adapter runs
            // the command. The first parameter receives the procedure's integer return value, and
            // its empty source column maps it to no column.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@app_user", System.Data.SqlDbType.VarChar, 0, "app_user"),
                        new System.Data.SqlClient.SqlParameter("@appdatetim", System.Data.SqlDbType.DateTime, 0, "appdatetim"),
                        new System.Data.SqlClient.SqlParameter("@chk_create", System.Data.SqlDbType.DateTime, 0, "chk_create"),
                        new System.Data.SqlClient.SqlParameter("@chk_cuser", System.Data.SqlDbType.VarChar, 0, "chk_cuser"),
                        new System.Data.SqlClient.SqlParameter("@chk_edit", System.Data.SqlDbType.DateTime, 0, "chk_edit"),
                        new System.Data.SqlClient.SqlParameter("@chk_euser", System.Data.SqlDbType.VarChar, 0, "chk_euser"),
                        new System.Data.SqlClient.SqlParameter("@chk_eveid", System.Data.SqlDbType.Int, 0, "chk_eveid"),
                        new System.Data.SqlClient.SqlParameter("@chk_grp", System.Data.SqlDbType.VarChar, 0, "chk_grp"),
                        new System.Data.SqlClient.SqlParameter("@chk_qty", System.Data.SqlDbType.Decimal, 0, "chk_qty"),
                        new System.Data.SqlClient.SqlParameter("@chkbox", System.Data.SqlDbType.Bit, 0, "chkbox"),
                        new System.Data.SqlClient.SqlParameter("@chklstdate", System.Data.SqlDbType.DateTime, 0, "chklstdate"),
                        new System.Data.SqlClient.SqlParameter("@chklstnote", System.Data.SqlDbType.VarChar, 0, "chklstnote"),
                        new System.Data.SqlClient.SqlParameter("@chklsttime", System.Data.SqlDbType.DateTime, 0, "chklsttime"),
                        new System.Data.SqlClient.SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
                        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                        new System.Data.SqlClient.SqlParameter("@prnt_ordr", System.Data.SqlDbType.Decimal, 0, "prnt_ordr")});
            return command;
        }
        
        public override IDbCommand CreateUpdateCommand() {
            // Update sends the same columns as insert plus chk_id and timestamp_column, so the
            // procedure receives the row's key and the timestamp value the row carries.
            SqlCommand command = ((SqlCommand)(this.CreateCommand("dbo.usp_chklistUpdate")));
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@app_user", System.Data.SqlDbType.VarChar, 0, "app_user"),
                        new System.Data.SqlClient.SqlParameter("@appdatetim", System.Data.SqlDbType.DateTime, 0, "appdatetim"),
                        new System.Data.SqlClient.SqlParameter("@chk_create", System.Data.SqlDbType.DateTime, 0, "chk_create"),
                        new System.Data.SqlClient.SqlParameter("@chk_cuser", System.Data.SqlDbType.VarChar, 0, "chk_cuser"),
                        new System.Data.SqlClient.SqlParameter("@chk_edit", System.Data.SqlDbType.DateTime, 0, "chk_edit"),
                        new System.Data.SqlClient.SqlParameter("@chk_euser", System.Data.SqlDbType.VarChar, 0, "chk_euser"),
                        new System.Data.SqlClient.SqlParameter("@chk_eveid", System.Data.SqlDbType.Int, 0, "chk_eveid"),
                        new System.Data.SqlClient.SqlParameter("@chk_grp", System.Data.SqlDbType.VarChar, 0, "chk_grp"),
                        new System.Data.SqlClient.SqlParameter("@chk_id", System.Data.SqlDbType.Int, 0, "chk_id"),
                        new System.Data.SqlClient.SqlParameter("@chk_qty", System.Data.SqlDbType.Decimal, 0, "chk_qty"),
                        new System.Data.SqlClient.SqlParameter("@chkbox", System.Data.SqlDbType.Bit, 0, "chkbox"),
                        new System.Data.SqlClient.SqlParameter("@chklstdate", System.Data.SqlDbType.DateTime, 0, "chklstdate"),
                        new System.Data.SqlClient.SqlParameter("@chklstnote", System.Data.SqlDbType.VarChar, 0, "chklstnote"),
                        new System.Data.SqlClient.SqlParameter("@chklsttime", System.Data.SqlDbType.DateTime, 0, "chklsttime"),
                        new System.Data.SqlClient.SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
                        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                        new System.Data.SqlClient.SqlParameter("@prnt_ordr", System.Data.SqlDbType.Decimal, 0, "prnt_ordr"),
                        new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column")});
            return command;
        }
        
        public override IDbCommand CreateDeleteCommand() {
            // Delete sends only the key and the timestamp, none of the data columns.
            SqlCommand command = ((SqlCommand)(this.CreateCommand("dbo.usp_chklistDelete")));
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@chk_id", System.Data.SqlDbType.Int, 0, "chk_id"),
                        new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column")});
            return command;
        }
        
        public override IDbCommand CreateSelectByPkCommand() {
            // This command takes only the key. Its parameters get no value here, so @chk_id must
            // be filled before the command runs. It is not placed on the adapter, which keeps the
            // four commands from InitializeComponent.
            SqlCommand command = ((SqlCommand)(this.CreateCommand("dbo.usp_chklistSelectByPK")));
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@chk_id", System.Data.SqlDbType.Int, 0, "chk_id")});
            return command;
        }
    }
}
