/*
 * Wires one SqlDataAdapter to stored procedures that read, insert, update and delete zone rows,
 * plus a separate command that fetches one row by zon_id. The constructors build the adapter once
 * through InitializeComponent, which calls each Create...Command override, and CreateDataAdapter
 * hands back that same adapter. Each parameter names a SourceColumn, so when the adapter saves a
 * table it copies each changed row's column value into the matching @ parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


// Implementation file for the ZonesDataAccess class. 
// Contains ADO.NET code to implement CRUD operations.
   

namespace Synergy.WebData.Business
{
    public class ZonesDataAccess : svDataAccessSql
    {
        private System.ComponentModel.IContainer components;

        public ZonesDataAccess()
        {
            // Builds the adapter and all of its commands during construction, so the adapter
            // exists before any caller asks for it.
            InitializeComponent();
        }

        /// <summary>
        /// Can be useful when constructing business objects to use 
        /// the background thread in a Windows interface.
        /// </summary>
        public ZonesDataAccess(System.ComponentModel.IContainer container)
        {
            // Registers this object with the container first, so disposing the container also
            // disposes it; a null container throws before any adapter is built.
            container.Add(this);
            InitializeComponent();
        }

        // Return the current data adapter object
        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the shared adapter rather than a new one, so changes made to its commands or
            // parameters affect every later use of this object.
            return DataAdapter;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose (disposing true) and only when it
            // has been set; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Sets up the data adapter and its commands.
		/// </summary>
		private void InitializeComponent()
		{
			ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}

		// Create a new select command object.
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand comm;
            // The select command takes no parameters, so it loads whatever rows the procedure
            // returns.
            comm = (SqlCommand)CreateCommand("dbo.usp_zonesSelect");
			comm.CommandType = CommandType.StoredProcedure;
			return comm;
		}

		// Create a new insert command object. Include parameters.
		public override IDbCommand CreateInsertCommand()
        {
			SqlCommand comm;
            comm = (SqlCommand)CreateCommand("dbo.usp_zonesInsert");
			comm.CommandType = CommandType.StoredProcedure;
			// Insert sends no @zon_id, unlike update and delete, which need it to pick the row.
			// Size 0 lets SqlClient take the length from each value. @RETURN_VALUE has an empty
			// SourceColumn, so the procedure's return code is never written into the row.
			comm.Parameters.AddRange(new SqlParameter[] {
											new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
					new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
					new SqlParameter("@zon_create", SqlDbType.DateTime, 0, "zon_create"),
					new SqlParameter("@zon_cuser", SqlDbType.VarChar, 0, "zon_cuser"),
					new SqlParameter("@zon_edit", SqlDbType.DateTime, 0, "zon_edit"),
					new SqlParameter("@zon_euser", SqlDbType.VarChar, 0, "zon_euser"),
					new SqlParameter("@zone_code", SqlDbType.Char, 0, "zone_code"),
					new SqlParameter("@zone_cost", SqlDbType.Decimal, 0, "zone_cost"),
					new SqlParameter("@zone_name", SqlDbType.VarChar, 0, "zone_name"),
					new SqlParameter("@zone_rate", SqlDbType.Decimal, 0, "zone_rate")
									});
			return comm;
		}


		// Create a new update command object. Include parameters.
		public override IDbCommand CreateUpdateCommand()
        {
			SqlCommand comm;
            comm = (SqlCommand)CreateCommand("dbo.usp_zonesUpdate");
			comm.CommandType = CommandType.StoredProcedure;
			// Sends every column, including zon_id, using the default Current row version, so the
			// edited values reach the procedure.
			comm.Parameters.AddRange(new SqlParameter[] {
											new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
					new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
					new SqlParameter("@zon_create", SqlDbType.DateTime, 0, "zon_create"),
					new SqlParameter("@zon_cuser", SqlDbType.VarChar, 0, "zon_cuser"),
					new SqlParameter("@zon_edit", SqlDbType.DateTime, 0, "zon_edit"),
					new SqlParameter("@zon_euser", SqlDbType.VarChar, 0, "zon_euser"),
					new SqlParameter("@zon_id", SqlDbType.Int, 0, "zon_id"),
					new SqlParameter("@zone_code", SqlDbType.Char, 0, "zone_code"),
					new SqlParameter("@zone_cost", SqlDbType.Decimal, 0, "zone_cost"),
					new SqlParameter("@zone_name", SqlDbType.VarChar, 0, "zone_name"),
					new SqlParameter("@zone_rate", SqlDbType.Decimal, 0, "zone_rate")
									});
			return comm;
		}

		// Create a new delete command object. Include parameters
		public override IDbCommand CreateDeleteCommand()
        {
			SqlCommand comm;
            comm = (SqlCommand)CreateCommand("dbo.usp_zonesDelete");
			comm.CommandType = CommandType.StoredProcedure;
			// Only zon_id is bound, so a delete depends on the key alone and ignores every other
			// column.
			comm.Parameters.AddRange(new SqlParameter[] {
											new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
					new SqlParameter("@zon_id", SqlDbType.Int, 0, "zon_id")
									});
			return comm;
		}

        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand comm;
            // Zones.GetByPk passes this same procedure name to GetEntity, so renaming the
            // procedure means changing both places.
            comm = (SqlCommand)CreateCommand("dbo.usp_zonesSelectByPK");
            comm.CommandType = CommandType.StoredProcedure;
            comm.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@zon_id", SqlDbType.Int, 0,"zon_id")
            });
            return comm;
        }

    }
}
