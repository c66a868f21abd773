/*
 * Supplies the SQL Server stored procedure commands used to select, insert, update and delete
 * Spfprod rows. Both constructors run InitializeComponent, which creates one SqlDataAdapter and
 * attaches a command for each operation. CreateDataAdapter returns that same adapter. Insert and
 * update parameters are bound to DataRow columns by source column name, so the adapter copies each
 * changed row's values into the procedure call. Delete and select-by-key pass only sfp_pk.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

#endregion

namespace Synergy.WebData.Business
{
    public class ChefProductionDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Disposed by Dispose(bool) only when it is non-null.
        /// </summary>
        private IContainer components;

        #region Constructors

        /// <summary>
        /// The default constructor
        /// </summary>
        public ChefProductionDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds this object to the given container so the container disposes it with its other
        /// members; a null container throws before any commands are built.
        /// </summary>
        public ChefProductionDataAccess(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent rather than a new one, so all
            // callers share its four commands.
            return this.DataAdapter;
        }


        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The parameter prefix is set first, then each command is built through the overridable
        /// Create methods; the SqlCommand casts require CreateCommand to return SqlCommand objects.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";

            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        }
        #endregion Constructors

        #region CreateCommand methods

        public override IDbCommand CreateSelectCommand()
        {
            // The select procedure is called with no parameters.
            var cmd = (SqlCommand)this.CreateCommand("dbo.usp_spfprodSelect");
            cmd.CommandType = CommandType.StoredProcedure;

            return cmd;
        }

        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_spfprodInsert");
            cmd.CommandType = CommandType.StoredProcedure;

            // RETURN_VALUE receives the procedure's return code. The other parameters name a
            // source column, so the adapter fills them from each row's current values. sfp_pk is
            // not sent on insert.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false,
				((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@eveid", SqlDbType.Int, 0, "eveid"),
				new SqlParameter("@orderent", SqlDbType.VarChar, 0, "orderent"),
				new SqlParameter("@prod_qty", SqlDbType.Decimal, 0, "prod_qty"),
				new SqlParameter("@recid", SqlDbType.Int, 0, "recid"),
				new SqlParameter("@sfp_chef", SqlDbType.NVarChar, 0, "sfp_chef"),
				new SqlParameter("@sfp_daytxt", SqlDbType.NVarChar, 0, "sfp_daytxt"),
				new SqlParameter("@sfp_prddat", SqlDbType.DateTime, 0, "sfp_prddat"),
				new SqlParameter("@sfp_prodday", SqlDbType.Char, 0, "sfp_prodday"),
				new SqlParameter("@spf_prdnot", SqlDbType.NVarChar, 0, "spf_prdnot"),
				new SqlParameter("@spfsfi_pk", SqlDbType.Int, 0, "spfsfi_pk"),
				new SqlParameter("@TimeRecordFk", SqlDbType.Int, 0, "TimeRecordFk")});

            return cmd;

        }

        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_spfprodUpdate");
            cmd.CommandType = CommandType.StoredProcedure;

            // Same parameters as the insert command plus sfp_pk, which picks the row to update.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false,
				((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@eveid", SqlDbType.Int, 0, "eveid"),
				new SqlParameter("@orderent", SqlDbType.VarChar, 0, "orderent"),
				new SqlParameter("@prod_qty", SqlDbType.Decimal, 0, "prod_qty"),
				new SqlParameter("@recid", SqlDbType.Int, 0, "recid"),
				new SqlParameter("@sfp_chef", SqlDbType.NVarChar, 0, "sfp_chef"),
				new SqlParameter("@sfp_daytxt", SqlDbType.NVarChar, 0, "sfp_daytxt"),
				new SqlParameter("@sfp_pk", SqlDbType.Int, 0, "sfp_pk"),
				new SqlParameter("@sfp_prddat", SqlDbType.DateTime, 0, "sfp_prddat"),
				new SqlParameter("@sfp_prodday", SqlDbType.Char, 0, "sfp_prodday"),
				new SqlParameter("@spf_prdnot", SqlDbType.NVarChar, 0, "spf_prdnot"),
				new SqlParameter("@spfsfi_pk", SqlDbType.Int, 0, "spfsfi_pk"),
				new SqlParameter("@TimeRecordFk", SqlDbType.Int, 0, "TimeRecordFk")});

            return cmd;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            var cmd = (SqlCommand)CreateCommand("dbo.usp_spfprodDelete");
            cmd.CommandType = CommandType.StoredProcedure;

            // Only the key column is sent, taken from the row being deleted.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false,
				((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@sfp_pk", SqlDbType.Int, 0, "sfp_pk")});

            return cmd;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // Same procedure that ChefProduction.GetByPk calls through GetEntity.
            var cmd = (SqlCommand)CreateCommand("dbo.usp_spfprodSelectByPK");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false,
				((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@sfp_pk", SqlDbType.Int, 0, "sfp_pk")});

            return cmd;
        }

        #endregion CreateCommand methods
    }
}
