/*
 * Builds the ADO.NET plumbing for the sales-person goals table: one SqlDataAdapter whose select,
 * insert, update and delete commands each call a stored procedure, plus a separate select-by-key
 * command. Both constructors run InitializeComponent, which sets the parameter prefix and then
 * calls the Create*Command overrides to fill the adapter, so those methods run during
 * construction. Insert, update and delete arguments each name a DataRow source column, so when the
 * adapter saves a table, each changed row's column values fill the matching procedure arguments.
 * CreateDataAdapter hands back that same adapter rather than a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class SalesPersonGoalsDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Released by Dispose(true) only when it is non-null.
        /// </summary>
        private IContainer components;

        public SalesPersonGoalsDataAccess()
        {
            InitializeComponent();
        }

        public SalesPersonGoalsDataAccess(IContainer container)
        {
            // Registering with the container lets the container's disposal also dispose this
            // object; a null container throws before InitializeComponent runs.
            container.Add(this); InitializeComponent();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent, so every caller shares one
            // instance and its four commands instead of getting a fresh adapter.
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal and only if the field was
            // set; the base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the "@" prefix first, then creates the adapter and fills its four command slots
        /// from the Create*Command overrides. Each result is cast to SqlCommand, so an override
        /// returning another IDbCommand type would throw InvalidCastException here. The
        /// select-by-key command is not attached to the adapter.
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

        public override IDbCommand CreateSelectCommand()
        {

            // The cast assumes the base class's CreateCommand yields a SqlCommand; no arguments
            // are added, so the select procedure is called without any.
            SqlCommand oCmd = (SqlCommand)CreateCommand("dbo.usp_SalesPersonGoalsSelect");

            oCmd.CommandType = CommandType.StoredProcedure;

            return oCmd;
        }

        public override IDbCommand CreateInsertCommand()
        {

            SqlCommand oCmd = (SqlCommand)CreateCommand("dbo.usp_SalesPersonGoalsInsert");

            oCmd.CommandType = CommandType.StoredProcedure;
            // @RETURN_VALUE receives the procedure's integer return code. Every other argument
            // uses size 0 and a source column of the same name, so the adapter copies that column
            // from each inserted row; spg_id is not sent on insert.
            oCmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue,
                        false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@IsActive",System.Data.SqlDbType.Bit, 0,"IsActive"),
                new System.Data.SqlClient.SqlParameter("@CostCenter",System.Data.SqlDbType.VarChar, 0,"CostCenter"),
				new System.Data.SqlClient.SqlParameter("@spg_Book",System.Data.SqlDbType.Money, 0,"spg_Book"),
                        new System.Data.SqlClient.SqlParameter("@spg_create",System.Data.SqlDbType.DateTime, 0,"spg_create"),
                        new System.Data.SqlClient.SqlParameter("@spg_cuser",System.Data.SqlDbType.VarChar, 0,"spg_cuser"),
                        new System.Data.SqlClient.SqlParameter("@spg_edit",System.Data.SqlDbType.DateTime, 0,"spg_edit"),
                        new System.Data.SqlClient.SqlParameter("@spg_euser",System.Data.SqlDbType.VarChar, 0,"spg_euser"),
                        new System.Data.SqlClient.SqlParameter("@spg_GoalShortage",System.Data.SqlDbType.Money, 0,"spg_GoalShortage"),
                        new System.Data.SqlClient.SqlParameter("@spg_Month",System.Data.SqlDbType.Int, 0,"spg_Month"),
                        new System.Data.SqlClient.SqlParameter("@spg_Revenue",System.Data.SqlDbType.Money, 0,"spg_Revenue"),
                        new System.Data.SqlClient.SqlParameter("@spg_salid",System.Data.SqlDbType.Int, 0,"spg_salid"),
					new System.Data.SqlClient.SqlParameter("@spg_year",System.Data.SqlDbType.Int, 0,"spg_year")});
            return oCmd;
        }

        public override IDbCommand CreateUpdateCommand()
        {

            SqlCommand oCmd = (SqlCommand)CreateCommand("dbo.usp_SalesPersonGoalsUpdate");

            oCmd.CommandType = CommandType.StoredProcedure;
            // Same columns as insert plus @spg_id, the only argument that identifies the row. The
            // order differs from insert, which is harmless because SqlClient binds
            // stored-procedure arguments by name.
            oCmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue,
                        false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                new System.Data.SqlClient.SqlParameter("@CostCenter",System.Data.SqlDbType.VarChar, 0,"CostCenter"),
                        new System.Data.SqlClient.SqlParameter("@IsActive",System.Data.SqlDbType.Bit, 0,"IsActive"),
                        new System.Data.SqlClient.SqlParameter("@spg_Book",System.Data.SqlDbType.Money, 0,"spg_Book"),
                        new System.Data.SqlClient.SqlParameter("@spg_create",System.Data.SqlDbType.DateTime, 0,"spg_create"),
                        new System.Data.SqlClient.SqlParameter("@spg_cuser",System.Data.SqlDbType.VarChar, 0,"spg_cuser"),
                        new System.Data.SqlClient.SqlParameter("@spg_edit",System.Data.SqlDbType.DateTime, 0,"spg_edit"),
                        new System.Data.SqlClient.SqlParameter("@spg_euser",System.Data.SqlDbType.VarChar, 0,"spg_euser"),
                        new System.Data.SqlClient.SqlParameter("@spg_GoalShortage",System.Data.SqlDbType.Money, 0,"spg_GoalShortage"),
                        new System.Data.SqlClient.SqlParameter("@spg_id",System.Data.SqlDbType.Int, 0,"spg_id"),
                        new System.Data.SqlClient.SqlParameter("@spg_Month",System.Data.SqlDbType.Int, 0,"spg_Month"),
                        new System.Data.SqlClient.SqlParameter("@spg_Revenue",System.Data.SqlDbType.Money, 0,"spg_Revenue"),
                        new System.Data.SqlClient.SqlParameter("@spg_salid",System.Data.SqlDbType.Int, 0,"spg_salid"),
					new System.Data.SqlClient.SqlParameter("@spg_year",System.Data.SqlDbType.Int, 0,"spg_year")});
            return oCmd;
        }

        public override IDbCommand CreateDeleteCommand()
        {

            SqlCommand oCmd = (SqlCommand)CreateCommand("dbo.usp_SalesPersonGoalsDelete");

            oCmd.CommandType = CommandType.StoredProcedure;
            // The procedure receives nothing but the key, taken from each deleted row's spg_id
            // column.
            oCmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue,
                        false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@spg_id",System.Data.SqlDbType.Int, 0,"spg_id")});

            return oCmd;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {

            // Built on demand rather than during construction, so each call returns a new command
            // taking only @spg_id.
            SqlCommand oCmd = (SqlCommand)CreateCommand("dbo.usp_SalesPersonGoalsSelectByPK");

            oCmd.CommandType = CommandType.StoredProcedure;
            oCmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue,
                        false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@spg_id",System.Data.SqlDbType.Int, 0,"spg_id")});
            return oCmd;
        }






    }
}
