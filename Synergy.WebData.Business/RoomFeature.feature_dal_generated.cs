/*
 * Supplies the SQL Server stored-procedure commands that load and save room feature rows. Either
 * constructor runs InitializeComponent, which builds one SqlDataAdapter and attaches the select,
 * insert, update and delete commands made by the Create methods below. CreateDataAdapter hands
 * back that same adapter. Insert, update and delete parameters each name a source column, so
 * during an adapter update their values are copied from the matching column of the row being
 * saved. A separate by-key command serves single-record reads and is not attached to the adapter.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

namespace Synergy.WebData.Business
{
    public class RoomFeatureDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Disposed together with this object when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructors
        public RoomFeatureDataAccess():base()
        {
             InitializeComponent();
        }
        
        /// <summary>
        /// Adds itself to the container, so disposing the container disposes this object. The base
        /// constructor is called without the container.
        /// </summary>
        public RoomFeatureDataAccess(System.ComponentModel.IContainer  container):base()
        {
            container.Add(this);
            InitializeComponent();
        }
        
        #endregion
        #region Commands


        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent rather than a new one, so every
            // caller shares the same four commands.
            return this.DataAdapter;
        }


        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer, and
            // before the base class releases its own resources.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Runs during construction, so the Create methods it calls are virtual calls made before
        /// any subclass constructor body has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
        }


        public override System.Data.IDbCommand CreateSelectCommand()
        {
            // No parameters are added; any filtering is left to the procedure.
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomfeaturesSelect");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            return cmd;
        }


        public override System.Data.IDbCommand CreateInsertCommand()
        {
            // RETURN_VALUE has no source column and receives the procedure's integer return code
            // after it runs.
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomfeaturesInsert");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Each column parameter uses size 0, so SqlClient infers the size from the value. Its
            // source column makes the adapter copy the row's current value. The key rmf_pk is not
            // sent on insert.
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
new System.Data.SqlClient.SqlParameter("@rmf_create", System.Data.SqlDbType.DateTime, 0, "rmf_create"),
new System.Data.SqlClient.SqlParameter("@rmf_cuser", System.Data.SqlDbType.VarChar, 0, "rmf_cuser"),
new System.Data.SqlClient.SqlParameter("@rmf_edit", System.Data.SqlDbType.DateTime, 0, "rmf_edit"),
new System.Data.SqlClient.SqlParameter("@rmf_euser", System.Data.SqlDbType.VarChar, 0, "rmf_euser"),
new System.Data.SqlClient.SqlParameter("@rmf_featurelupfk", System.Data.SqlDbType.Int, 0, "rmf_featurelupfk"),
new System.Data.SqlClient.SqlParameter("@rmf_romfk", System.Data.SqlDbType.Int, 0, "rmf_romfk")});
            return cmd;
        }


        public override System.Data.IDbCommand CreateUpdateCommand()
        {
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomfeaturesUpdate");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Same columns as insert plus rmf_pk, so the update carries the row's key. For stored
            // procedures SqlClient passes parameters by name, so each name must match the
            // procedure's own.
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
new System.Data.SqlClient.SqlParameter("@rmf_create", System.Data.SqlDbType.DateTime, 0, "rmf_create"),
new System.Data.SqlClient.SqlParameter("@rmf_cuser", System.Data.SqlDbType.VarChar, 0, "rmf_cuser"),
new System.Data.SqlClient.SqlParameter("@rmf_edit", System.Data.SqlDbType.DateTime, 0, "rmf_edit"),
new System.Data.SqlClient.SqlParameter("@rmf_euser", System.Data.SqlDbType.VarChar, 0, "rmf_euser"),
new System.Data.SqlClient.SqlParameter("@rmf_featurelupfk", System.Data.SqlDbType.Int, 0, "rmf_featurelupfk"),
new System.Data.SqlClient.SqlParameter("@rmf_pk", System.Data.SqlDbType.Int, 0, "rmf_pk"),
new System.Data.SqlClient.SqlParameter("@rmf_romfk", System.Data.SqlDbType.Int, 0, "rmf_romfk")});
            return cmd;
        }


        public override System.Data.IDbCommand CreateDeleteCommand()
        {
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomfeaturesDelete");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Only the key is sent, taken from the rmf_pk column of the row being deleted.
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
new System.Data.SqlClient.SqlParameter("@rmf_pk", System.Data.SqlDbType.Int, 0, "rmf_pk")});
            return cmd;
        }


        public override System.Data.IDbCommand CreateSelectByPkCommand()
        {
            // Not attached to the adapter in InitializeComponent. It holds the same procedure name
            // that RoomFeature.GetByPk uses for single-record reads.
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomfeaturesSelectByPK");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
new System.Data.SqlClient.SqlParameter("@rmf_pk", System.Data.SqlDbType.Int, 0, "rmf_pk")});
            return cmd;
        }
        #endregion
    }
}
