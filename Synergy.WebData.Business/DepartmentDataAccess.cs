/*
 * Provides SQL Server data access for the Departments table. At construction it sets up one
 * SqlDataAdapter with stored-procedure commands for select, insert, update and delete. Parameters
 * take their values from row columns by source column name, so the names here must match the
 * columns DepartmentEntity uses, including the key column DepartmentPK. CreateDataAdapter returns
 * the same adapter on every call, while the select-by-key command is built anew each time it is
 * requested.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System.Data;
using System.Data.Common;    
using System.ComponentModel;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represents the "DataAccess" object of the table "Departments".
    /// </summary>
    /// <remarks>Inherits from the "svDataAccessSql" base class which inherits from "mmDataAccessBase".
    /// <p>This object also includes ADO.NET objects for the provider specific database commands (insert, update, delete, etc.).</p>
    /// </remarks>
    public class DepartmentDataAccess : svDataAccessSql
    {
        #region DataAccess Members

        /// <summary>
        /// Owned components, released by Dispose only when this field is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Creates the data access object and initializes its data adapter commands.
        /// </summary>
        public DepartmentDataAccess()
            : base()
        {
            // The adapter and its four commands exist as soon as construction finishes. Because
            // the builders are virtual, an override in a subclass runs here, before that
            // subclass's constructor body.
            InitializeComponent();
        }

        /// <summary>
        /// Creates the data access object and adds it to the specified container.
        /// </summary>
        /// <param name="container"></param>
        public DepartmentDataAccess(System.ComponentModel.IContainer container)
            : base()
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            // Registration happens first, so a null container throws before the adapter is
            // created.
            InitializeComponent();
        }

        #endregion

        #region Data Adapter Methods

        /// <summary>
        /// Shares the construction-time adapter instead of making a new one, so all callers use the
        /// same command objects and see any change made to them.
        /// </summary>
        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            return this.DataAdapter;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                // Skipped on the finalizer path, where disposing is false; only an explicit
                // dispose releases the container.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths, so the base class cleanup always takes place.
            base.Dispose(disposing);
        }

        #region Extended Implementation

        /// <summary>
        /// Initializes the DataAdapter/Command objects.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
        }

        #region ADO.NET Commands


        #region CreateSelectCommand

        /// <summary>
        /// Creates the DataAdapter.SelectCommand member.
        /// </summary>		
        public override System.Data.IDbCommand CreateSelectCommand()
        {
            SqlCommand command;

            // The base helper returns a provider command for the procedure name. The cast throws
            // if that command is not a SqlCommand.
            command = (SqlCommand) CreateCommand("dbo.usp_DepartmentsSelect");

            // Marks the name as a procedure to call rather than SQL text to run. With no
            // parameters, no row value narrows what the procedure returns.
            command.CommandType = System.Data.CommandType.StoredProcedure;
            return command;
        }

        #endregion

        #region CreateInsertCommand

        /// <summary>
        /// Creates the DataAdapter.InsertCommand member.
        /// </summary>		
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand command;

            command = (SqlCommand) CreateCommand("dbo.usp_DepartmentsInsert");

            // The first parameter gets the procedure's integer return code; its empty source
            // column means it never reads from the row.
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Each parameter is filled from the row column named in its last argument when an
            // Added row is inserted. DisplayOrder is sent as an integer and IsActive as a bit.
            // DepartmentPK is not passed, so the insert cannot supply a key value.
            command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Department", System.Data.SqlDbType.VarChar, 0, "Department"),
            new System.Data.SqlClient.SqlParameter("@DisplayName", System.Data.SqlDbType.VarChar, 0, "DisplayName"),
            new System.Data.SqlClient.SqlParameter("@DisplayOrder", System.Data.SqlDbType.Int, 0, "DisplayOrder"),
            new System.Data.SqlClient.SqlParameter("@dpt_create", System.Data.SqlDbType.DateTime, 0, "dpt_create"),
            new System.Data.SqlClient.SqlParameter("@dpt_cuser", System.Data.SqlDbType.VarChar, 0, "dpt_cuser"),
            new System.Data.SqlClient.SqlParameter("@dpt_edit", System.Data.SqlDbType.DateTime, 0, "dpt_edit"),
            new System.Data.SqlClient.SqlParameter("@dpt_euser", System.Data.SqlDbType.VarChar, 0, "dpt_euser"),
            new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive")});
    
    
    
            return command;
        }

        #endregion

        #region CreateUpdateCommand

        /// <summary>
        /// Creates the DataAdapter.UpdateCommand member.
        /// </summary>		
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand command;

            command = (SqlCommand) CreateCommand("dbo.usp_DepartmentsUpdate");

            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Adds DepartmentPK, the primary key named in the Department constructor, to the
            // insert's column set, so each changed row is sent with its own key alongside its
            // Current values.
            command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Department", System.Data.SqlDbType.VarChar, 0, "Department"),
            new System.Data.SqlClient.SqlParameter("@DepartmentPK", System.Data.SqlDbType.Int, 0, "DepartmentPK"),
            new System.Data.SqlClient.SqlParameter("@DisplayName", System.Data.SqlDbType.VarChar, 0, "DisplayName"),
            new System.Data.SqlClient.SqlParameter("@DisplayOrder", System.Data.SqlDbType.Int, 0, "DisplayOrder"),
            new System.Data.SqlClient.SqlParameter("@dpt_create", System.Data.SqlDbType.DateTime, 0, "dpt_create"),
            new System.Data.SqlClient.SqlParameter("@dpt_cuser", System.Data.SqlDbType.VarChar, 0, "dpt_cuser"),
            new System.Data.SqlClient.SqlParameter("@dpt_edit", System.Data.SqlDbType.DateTime, 0, "dpt_edit"),
            new System.Data.SqlClient.SqlParameter("@dpt_euser", System.Data.SqlDbType.VarChar, 0, "dpt_euser"),
            new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive")});
    
    
    
            return command;
        }

        #endregion

        #region CreateDeleteCommand

        /// <summary>
        /// Creates the DataAdapter.DeleteCommand member.
        /// </summary>		
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand command;

            command = (SqlCommand) CreateCommand("dbo.usp_DepartmentsDelete");

            command.CommandType = System.Data.CommandType.StoredProcedure;

            // The delete needs only the key column; no other value from the deleted row is sent.
            command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@DepartmentPK", System.Data.SqlDbType.Int, 0, "DepartmentPK")});

            return command;
        }

        #endregion

        #region CreateSelectByPkCommand

        /// <summary>
        /// Creates the command that selects a single row by its primary key.
        /// </summary>		
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command;

            // Not placed on the adapter: a new command is made on each call, and its @DepartmentPK
            // name matches the parameter that Department.GetByPk passes to the same procedure.
            command = (SqlCommand) CreateCommand("dbo.usp_DepartmentsSelectByPK");

            command.CommandType = System.Data.CommandType.StoredProcedure;

            // @DepartmentPK starts with no value, so the caller must assign the key before
            // executing the command.
            command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@DepartmentPK", System.Data.SqlDbType.Int, 0, "DepartmentPK")});

            return command;
        }

        #endregion

        #endregion

        #endregion
        #endregion
    }
}
