/*
 * Builds a SQL Server data adapter for the change-order table whose select, insert, update and
 * delete commands each call a stored procedure. Either constructor runs InitializeComponent, which
 * creates the adapter once, and CreateDataAdapter hands back that same instance. Insert and update
 * parameters are bound to DataRow column names, so when the adapter writes changes, each procedure
 * receives the row's values. A return-value parameter on each command collects the procedure's
 * return code, and select-by-key and delete are keyed on chg_pk alone.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The base class's CreateCommand and ParameterPrefixChar are used below to build each
    /// stored-procedure command.
    /// </summary>
    public class ChangeOrderDataAccess : svDataAccessSql
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor for this class.
        /// </summary>
        public ChangeOrderDataAccess()
            : base()
        {
            this.InitializeComponent();
        }

        public ChangeOrderDataAccess(System.ComponentModel.IContainer container)
            : base()
        {
            // Registering with the container means disposing the container disposes this object as
            // well; a null container throws here before any setup runs.
            container.Add(this);
            this.InitializeComponent();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent rather than a new one, so every
            // caller shares its four commands.
            return this.DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the managed components are left alone and only the base
            // cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Prepare the DataAdapter Select, Insert, Delete and Update command objects for the ChangeOrderDataAccess.
        /// </summary>
        private void InitializeComponent()
        {
            // SqlDataAccess component doesn't require OleDb as default, use "@" symbol.
            this.ParameterPrefixChar = "@";

            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        }

        /// <summary>
        /// Return a SQL statement to select rows in the table.
        /// </summary>
        /// <returns>a SQL statement string</returns>
        public override IDbCommand CreateSelectCommand()
        {
            // Carries no parameters, so the procedure receives no filter from this command.
            SqlCommand selectCommand = (SqlCommand)this.CreateCommand("dbo.usp_chngordrSelect");
            selectCommand.CommandType = CommandType.StoredProcedure;

            return selectCommand;
        }

        /// <summary>
        /// Return a SQL statement to insert a new row in the data store.
        /// </summary>
        /// <returns>a SQL statement.</returns>
        public override IDbCommand CreateInsertCommand()
        {
            // chg_pk is not among the insert parameters, while the update and delete commands both
            // send it.
            SqlCommand InsertCommand = (SqlCommand)this.CreateCommand("dbo.usp_chngordrInsert");
            InsertCommand.CommandType = CommandType.StoredProcedure;

            // Bind SqlDbCommand.Parameters to DataRow column values
            InsertCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
				new SqlParameter("@addl_desc", SqlDbType.VarChar, 0, "addl_desc"),
				new SqlParameter("@addl_desc2", SqlDbType.VarChar, 0, "addl_desc2"),
				new SqlParameter("@addl_desc3", SqlDbType.VarChar, 0, "addl_desc3"),
				new SqlParameter("@appuser", SqlDbType.VarChar, 0, "appuser"),
				new SqlParameter("@change_ord", SqlDbType.VarChar, 0, "change_ord"),
				new SqlParameter("@chg_datetime", SqlDbType.DateTime, 0, "chg_datetime"),
				new SqlParameter("@cleared", SqlDbType.Bit, 0, "cleared"),
				new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"),
				new SqlParameter("@eve_date", SqlDbType.DateTime, 0, "eve_date"),
				new SqlParameter("@eveid", SqlDbType.Int, 0, "eveid"),
				new SqlParameter("@item_pk", SqlDbType.Int, 0, "item_pk"),
				new SqlParameter("@new_qty", SqlDbType.Decimal, 0, "new_qty"),
				new SqlParameter("@orig_qty", SqlDbType.Decimal, 0, "orig_qty"),
				new SqlParameter("@printlbl", SqlDbType.Bit, 0, "printlbl"),
				new SqlParameter("@printpk", SqlDbType.Bit, 0, "printpk"),
				new SqlParameter("@revision", SqlDbType.Decimal, 0, "revision"),
				new SqlParameter("@type", SqlDbType.VarChar, 0, "type")});


            return InsertCommand;
        }

        /// <summary>
        /// Return a SQL statement to update a row in the database.
        /// </summary>
        /// <returns>a SQL statement.</returns>
        public override IDbCommand CreateUpdateCommand()
        {
            // Has the same parameters as the insert command plus @chg_pk, and each is read from
            // the row column of the same name; a size of 0 lets SqlParameter infer the size from
            // the value.
            SqlCommand UpdateCommand = (SqlCommand)this.CreateCommand("dbo.usp_chngordrUpdate");
            UpdateCommand.CommandType = CommandType.StoredProcedure;

            UpdateCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
				new SqlParameter("@addl_desc", SqlDbType.VarChar, 0, "addl_desc"),
				new SqlParameter("@addl_desc2", SqlDbType.VarChar, 0, "addl_desc2"),
				new SqlParameter("@addl_desc3", SqlDbType.VarChar, 0, "addl_desc3"),
				new SqlParameter("@appuser", SqlDbType.VarChar, 0, "appuser"),
				new SqlParameter("@change_ord", SqlDbType.VarChar, 0, "change_ord"),
				new SqlParameter("@chg_datetime", SqlDbType.DateTime, 0, "chg_datetime"),
				new SqlParameter("@chg_pk", SqlDbType.Int, 0, "chg_pk"),
				new SqlParameter("@cleared", SqlDbType.Bit, 0, "cleared"),
				new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"),
				new SqlParameter("@eve_date", SqlDbType.DateTime, 0, "eve_date"),
				new SqlParameter("@eveid", SqlDbType.Int, 0, "eveid"),
				new SqlParameter("@item_pk", SqlDbType.Int, 0, "item_pk"),
				new SqlParameter("@new_qty", SqlDbType.Decimal, 0, "new_qty"),
				new SqlParameter("@orig_qty", SqlDbType.Decimal, 0, "orig_qty"),
				new SqlParameter("@printlbl", SqlDbType.Bit, 0, "printlbl"),
				new SqlParameter("@printpk", SqlDbType.Bit, 0, "printpk"),
				new SqlParameter("@revision", SqlDbType.Decimal, 0, "revision"),
				new SqlParameter("@type", SqlDbType.VarChar, 0, "type")});

            return UpdateCommand;
        }

        /// <summary>
        /// Return a SQL statement to delete a row to the target as specified in the 
        /// "WHERE" clause.
        /// </summary>
        /// <returns>a SQL statement.</returns>
        public override IDbCommand CreateDeleteCommand()
        {
            // Only the key column is bound, so the delete procedure identifies the row solely by
            // its chg_pk.
            SqlCommand DeleteCommand = (SqlCommand)this.CreateCommand("dbo.usp_chngordrDelete");
            DeleteCommand.CommandType = CommandType.StoredProcedure;

            DeleteCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
				new SqlParameter("@chg_pk", SqlDbType.Int, 0, "chg_pk")});

            return DeleteCommand;
        }

        /// <summary>
        /// Return a SQL statement to select a single row.
        /// </summary>
        /// <returns>a SQL statement.</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
            // The key parameter is bound to the chg_pk source column, so its value comes from a
            // row when one is applied; ChangeOrder.GetByPk calls the same procedure with an
            // explicit value instead.
            SqlCommand SelectByPkCommand = (SqlCommand)this.CreateCommand("dbo.usp_chngordrSelectByPK");
            SelectByPkCommand.CommandType = CommandType.StoredProcedure;

            SelectByPkCommand.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
				new SqlParameter("@chg_pk", SqlDbType.Int, 0, "chg_pk")});

            return SelectByPkCommand;
        }
    }
}
