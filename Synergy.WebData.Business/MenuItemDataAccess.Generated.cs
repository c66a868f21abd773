/*
 * Binds pfitems rows to SQL Server stored procedures through one SqlDataAdapter, built when the
 * object is constructed. InitializeComponent sets the "@" parameter prefix, then attaches the
 * select, insert, update and delete commands. CreateDataAdapter hands back that same adapter
 * rather than building a new one. The insert and update parameters name a source column each, so
 * at update time the adapter reads each value from the matching column of the row being saved. The
 * update command differs from the insert command only by also passing @pfi_pk. Select-by-key is
 * built on request and is not attached to the adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    // ----------------------------------------------------------------
    // MenuItemDataAccess Class
    // ----------------------------------------------------------------
    public class MenuItemDataAccess : svDataAccessSql
    {
        /// <summary>
        /// This container is disposed along with this object when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the adapter and its commands right away, so the object is usable after
        /// construction.
        /// </summary>
        public MenuItemDataAccess()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Adding this object to the container lets the container dispose it when the container
        /// itself is disposed.
        /// </summary>
        public MenuItemDataAccess(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Every caller gets the one adapter built in InitializeComponent, so changes to its
        /// commands are seen by all of them.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        /// <summary>
        /// Disposes the container only on explicit disposal, then always lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify

        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
             ParameterPrefixChar = "@";
           ///
            /// -- CreateDataAdapter
            ///
            this.DataAdapter              = new SqlDataAdapter();
            this.DataAdapter.SelectCommand      = (SqlCommand)CreateSelectCommand();
            this.DataAdapter.InsertCommand      = (SqlCommand)CreateInsertCommand();
            this.DataAdapter.UpdateCommand      = (SqlCommand)CreateUpdateCommand();
            this.DataAdapter.DeleteCommand      = (SqlCommand)CreateDeleteCommand();
        }

        /// <summary>
        /// The select command takes no parameters, so the procedure alone decides which rows are
        /// returned.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand cmd             = (SqlCommand)CreateCommand("dbo.usp_pfitemsSelect");
            cmd.CommandType            = CommandType.StoredProcedure;

            return cmd;
        }
        
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand cmd             = (SqlCommand)CreateCommand("dbo.usp_pfitemsInsert");
            cmd.CommandType            = CommandType.StoredProcedure;

            cmd.Parameters.AddRange(
               new SqlParameter[] {   
        new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
        new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"),
        new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"),
        new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
        new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
        new SqlParameter("@menid", SqlDbType.Int, 0, "menid"),
        new SqlParameter("@page_break", SqlDbType.Char, 0, "page_break"),
        new SqlParameter("@pfi_crat", SqlDbType.Decimal, 0, "pfi_crat"),
        new SqlParameter("@pfi_create", SqlDbType.DateTime, 0, "pfi_create"),
        new SqlParameter("@pfi_cuser", SqlDbType.VarChar, 0, "pfi_cuser"),
        new SqlParameter("@pfi_edit", SqlDbType.DateTime, 0, "pfi_edit"),
        new SqlParameter("@pfi_euser", SqlDbType.VarChar, 0, "pfi_euser"),
        new SqlParameter("@pfi_lcos", SqlDbType.Decimal, 0, "pfi_lcos"),
        new SqlParameter("@pfi_port", SqlDbType.Decimal, 0, "pfi_port"),
        new SqlParameter("@pfi_qy", SqlDbType.Decimal, 0, "pfi_qy"),
        new SqlParameter("@pfi_rserv", SqlDbType.Decimal, 0, "pfi_rserv"),
        new SqlParameter("@pfi_runit", SqlDbType.VarChar, 0, "pfi_runit"),
        new SqlParameter("@pfi_ryield", SqlDbType.Decimal, 0, "pfi_ryield"),
        new SqlParameter("@pfi_scale", SqlDbType.Bit, 0, "pfi_scale"),
        new SqlParameter("@pfi_serv", SqlDbType.Decimal, 0, "pfi_serv"),
        new SqlParameter("@pfi_subpkg", SqlDbType.Char, 0, "pfi_subpkg"),
        new SqlParameter("@pfi_ucos", SqlDbType.Decimal, 0, "pfi_ucos"),
        new SqlParameter("@pfi_unit", SqlDbType.VarChar, 0, "pfi_unit"),
        new SqlParameter("@pficode", SqlDbType.VarChar, 0, "pficode"),
        new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"),
        new SqlParameter("@rec_tsel", SqlDbType.Decimal, 0, "rec_tsel"),
        new SqlParameter("@recdesc", SqlDbType.VarChar, 0, "recdesc"),
        new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence")
              }
              );

            return cmd;
        }
        
        public override IDbCommand CreateUpdateCommand()
        {
            // This command matches the insert parameter list and adds @pfi_pk, so the procedure
            // receives the key of the row being changed. Each source column name must exist in the
            // row, or the update fails.
            SqlCommand cmd          = (SqlCommand)CreateCommand("dbo.usp_pfitemsUpdate");
            cmd.CommandType         = CommandType.StoredProcedure;

            cmd.Parameters.AddRange(
            new SqlParameter[] {   
        new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
        new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"),
        new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"),
        new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
        new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
        new SqlParameter("@menid", SqlDbType.Int, 0, "menid"),
        new SqlParameter("@page_break", SqlDbType.Char, 0, "page_break"),
        new SqlParameter("@pfi_crat", SqlDbType.Decimal, 0, "pfi_crat"),
        new SqlParameter("@pfi_create", SqlDbType.DateTime, 0, "pfi_create"),
        new SqlParameter("@pfi_cuser", SqlDbType.VarChar, 0, "pfi_cuser"),
        new SqlParameter("@pfi_edit", SqlDbType.DateTime, 0, "pfi_edit"),
        new SqlParameter("@pfi_euser", SqlDbType.VarChar, 0, "pfi_euser"),
        new SqlParameter("@pfi_lcos", SqlDbType.Decimal, 0, "pfi_lcos"),
        new SqlParameter("@pfi_pk", SqlDbType.Int, 0, "pfi_pk"),
        new SqlParameter("@pfi_port", SqlDbType.Decimal, 0, "pfi_port"),
        new SqlParameter("@pfi_qy", SqlDbType.Decimal, 0, "pfi_qy"),
        new SqlParameter("@pfi_rserv", SqlDbType.Decimal, 0, "pfi_rserv"),
        new SqlParameter("@pfi_runit", SqlDbType.VarChar, 0, "pfi_runit"),
        new SqlParameter("@pfi_ryield", SqlDbType.Decimal, 0, "pfi_ryield"),
        new SqlParameter("@pfi_scale", SqlDbType.Bit, 0, "pfi_scale"),
        new SqlParameter("@pfi_serv", SqlDbType.Decimal, 0, "pfi_serv"),
        new SqlParameter("@pfi_subpkg", SqlDbType.Char, 0, "pfi_subpkg"),
        new SqlParameter("@pfi_ucos", SqlDbType.Decimal, 0, "pfi_ucos"),
        new SqlParameter("@pfi_unit", SqlDbType.VarChar, 0, "pfi_unit"),
        new SqlParameter("@pficode", SqlDbType.VarChar, 0, "pficode"),
        new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"),
        new SqlParameter("@rec_tsel", SqlDbType.Decimal, 0, "rec_tsel"),
        new SqlParameter("@recdesc", SqlDbType.VarChar, 0, "recdesc"),
        new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence")
            }
            );

            return cmd;
        }

        /// <summary>
        /// Deleting passes the key and timestamp_column, so rows handed to the adapter need a
        /// timestamp_column column to fill the Timestamp parameter.
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand cmd          = (SqlCommand)CreateCommand("dbo.usp_pfitemsDelete");
            cmd.CommandType         = CommandType.StoredProcedure;

            cmd.Parameters.AddRange(
               new SqlParameter[] {   
        new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
        new SqlParameter("@pfi_pk", SqlDbType.Int, 0, "pfi_pk"),
        new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column")
                            }
              );

            return cmd;
        }

        /// <summary>
        /// This uses the same procedure that GetByPk calls by name, with the key as its only input.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand cmd          = (SqlCommand)CreateCommand("dbo.usp_pfitemsSelectByPK");
            cmd.CommandType         = CommandType.StoredProcedure;

            cmd.Parameters.AddRange(
               new SqlParameter[] {   
        new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
        new SqlParameter("@pfi_pk", SqlDbType.Int, 0, "pfi_pk")
              }
              );

            return cmd;
        }
    }
}
