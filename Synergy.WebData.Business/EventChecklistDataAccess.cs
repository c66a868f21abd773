/*
 * Wires a SQL Server data adapter to stored procedures for event checklist rows. Each constructor
 * runs InitializeComponent, which creates the adapter and fills its select, insert, update and
 * delete slots from the matching Create*Command methods. The key lookup command is built on demand
 * and is not placed on the adapter. Insert and update parameters are bound by source column to
 * DataTable columns of the same names, so an adapter update reads each row's values by those
 * names. CreateDataAdapter hands back that same adapter instance rather than building another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using System.Data.SqlClient;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Keeps one adapter for its lifetime. Each command is cast to SqlCommand, so CreateCommand
    /// must produce SqlCommand objects or construction throws InvalidCastException.
    /// </summary>
    public class EventChecklistDataAccess : svDataAccessSql
    {
        #region Private Vars

        private IContainer components = null;

        #endregion

        #region Private Methods

        protected override void Dispose
         (bool disposing
         )
        {
            // The container is released only on a managed dispose; the base class is disposed in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // Dispose

        /// <summary>
        /// Sets the parameter prefix before any command is created, then builds the adapter and
        /// assigns the four commands. Because CreateDataAdapter returns this adapter, it lives as
        /// long as this object.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
        }

        #endregion 

        #region SQL Commands

        //----------------------------------------------------------
        public override IDbCommand CreateSelectCommand()
        {
            // Takes no parameters, so the procedure alone decides which rows come back. A Fill
            // through the adapter runs this command.
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_evechkSelect");
            cmd.CommandType = CommandType.StoredProcedure;
            
            return cmd;
        } // CreateSelectCommand()

        //----------------------------------------------------------
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_evechkInsert");
            cmd.CommandType = CommandType.StoredProcedure;
            
            // Each column parameter uses the overload with size 0 and a source column of the same
            // name, so during DataAdapter.Update its value is read from that column of the row's
            // current version. @RETURN_VALUE maps to no column and receives the procedure's
            // integer return code. Unlike the update list, this list has no @eck_pk.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@app_user", SqlDbType.NVarChar, 0, "app_user"), 
				new SqlParameter("@appdatetim", SqlDbType.DateTime, 0, "appdatetim"), 
				new SqlParameter("@chk_eveid", SqlDbType.Int, 0, "chk_eveid"), 
				new SqlParameter("@chk_grp", SqlDbType.VarChar, 0, "chk_grp"), 
				new SqlParameter("@chk_method", SqlDbType.VarChar, 0, "chk_method"), 
				new SqlParameter("@chk_qty", SqlDbType.Decimal, 0, "chk_qty"), 
				new SqlParameter("@chk_vendor", SqlDbType.VarChar, 0, "chk_vendor"), 
				new SqlParameter("@chk_venphn", SqlDbType.VarChar, 0, "chk_venphn"), 
				new SqlParameter("@chkbox", SqlDbType.Bit, 0, "chkbox"), 
				new SqlParameter("@chklstdate", SqlDbType.DateTime, 0, "chklstdate"), 
				new SqlParameter("@chklstnote", SqlDbType.NVarChar, 0, "chklstnote"), 
				new SqlParameter("@chklsttime", SqlDbType.DateTime, 0, "chklsttime"), 
				new SqlParameter("@Department", SqlDbType.VarChar, 0, "Department"), 
				new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"), 
				new SqlParameter("@eck_create", SqlDbType.DateTime, 0, "eck_create"), 
				new SqlParameter("@eck_cuser", SqlDbType.VarChar, 0, "eck_cuser"), 
				new SqlParameter("@eck_edit", SqlDbType.DateTime, 0, "eck_edit"), 
				new SqlParameter("@eck_euser", SqlDbType.VarChar, 0, "eck_euser"), 
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
				new SqlParameter("@prnt_ordr", SqlDbType.Decimal, 0, "prnt_ordr"), 
				new SqlParameter("@ItemFk", SqlDbType.Int, 0, "ItemFk")
        });
            return cmd;
        } // CreateInsertCommand()

        //----------------------------------------------------------
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_evechkUpdate");
            cmd.CommandType = CommandType.StoredProcedure;
            
            // Same parameters as insert plus @eck_pk, which carries the row's key so the procedure
            // can locate the row being changed.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@app_user", SqlDbType.NVarChar, 0, "app_user"), 
				new SqlParameter("@appdatetim", SqlDbType.DateTime, 0, "appdatetim"), 
				new SqlParameter("@chk_eveid", SqlDbType.Int, 0, "chk_eveid"), 
				new SqlParameter("@chk_grp", SqlDbType.VarChar, 0, "chk_grp"), 
				new SqlParameter("@chk_method", SqlDbType.VarChar, 0, "chk_method"), 
				new SqlParameter("@chk_qty", SqlDbType.Decimal, 0, "chk_qty"), 
				new SqlParameter("@chk_vendor", SqlDbType.VarChar, 0, "chk_vendor"), 
				new SqlParameter("@chk_venphn", SqlDbType.VarChar, 0, "chk_venphn"), 
				new SqlParameter("@chkbox", SqlDbType.Bit, 0, "chkbox"), 
				new SqlParameter("@chklstdate", SqlDbType.DateTime, 0, "chklstdate"), 
				new SqlParameter("@chklstnote", SqlDbType.NVarChar, 0, "chklstnote"), 
				new SqlParameter("@chklsttime", SqlDbType.DateTime, 0, "chklsttime"), 
				new SqlParameter("@Department", SqlDbType.VarChar, 0, "Department"), 
				new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"), 
				new SqlParameter("@eck_create", SqlDbType.DateTime, 0, "eck_create"), 
				new SqlParameter("@eck_cuser", SqlDbType.VarChar, 0, "eck_cuser"), 
				new SqlParameter("@eck_edit", SqlDbType.DateTime, 0, "eck_edit"), 
				new SqlParameter("@eck_euser", SqlDbType.VarChar, 0, "eck_euser"), 
				new SqlParameter("@eck_pk", SqlDbType.Int, 0, "eck_pk"), 
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
				new SqlParameter("@prnt_ordr", SqlDbType.Decimal, 0, "prnt_ordr"), 
				new SqlParameter("@ItemFk", SqlDbType.Int, 0, "ItemFk")
        });
            return cmd;
        } // CreateUpdateCommand()

        //----------------------------------------------------------
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_evechkDelete");
            cmd.CommandType = CommandType.StoredProcedure;
            
            // Deletes by key alone. The adapter supplies @eck_pk from the row's eck_pk column.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@eck_pk", SqlDbType.Int, 0, "eck_pk")
        });
            return cmd;
        } // CreateDeleteCommand()

        //----------------------------------------------------------
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_evechkSelectByPK");
            cmd.CommandType = CommandType.StoredProcedure;
            
            // Has the same key parameter as delete. This command is not run by the adapter, so it
            // gets no row-based value, and the caller must set @eck_pk's Value itself.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@eck_pk", SqlDbType.Int, 0, "eck_pk")
        });

            return cmd;
        } // CreateSelectByPkCommand()

        #endregion // SQL Commands 

        #region Constructors

        public EventChecklistDataAccess()
            : base()
        {
            InitializeComponent();
        } // EventChecklistDataAccess()

        /// <summary>
        /// The container must not be null, because Add is called on it. This object is added to the
        /// container before the adapter is built. The parameterless base constructor still runs
        /// implicitly.
        /// </summary>
        public EventChecklistDataAccess(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        } // EventChecklistDataAccess()

        #endregion Constructors
		#region Public Methods

		/// <summary>
		/// Returns the adapter built in InitializeComponent, not a new one, so every caller shares
		/// its commands and any changes made to them.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		} // CreateDataAdapter()

		#endregion Public Methods

    }
}
