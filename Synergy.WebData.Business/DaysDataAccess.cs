/*
 * Builds the SQL Server data access for the Days table. The constructor creates one SqlDataAdapter
 * and attaches select, insert, update and delete commands, each of which calls a stored procedure
 * in the dbo schema. Command parameters are tied to row columns by source column name, so those
 * names must match the columns DaysEntity reads and writes. CreateDataAdapter hands back that same
 * adapter, while a separate select-by-key command is built fresh each time it is requested.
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
    /// Represents the "DataAccess" object of the table "Days".
    /// </summary>
    /// <remarks>Inherits from the "svDataAccessSql" base class which inherits from "mmDataAccessBase".
    /// <p>This object also includes ADO.NET objects for the provider specific database commands (insert, update, delete, etc.).</p>
    /// </remarks>
    public class DaysDataAccess : svDataAccessSql
    {
        #region DataAccess Members

        /// <summary>
        /// Holds components owned by this object. Dispose releases them only when the field is
        /// non-null, so leaving it null is valid.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Creates the data access object and initializes its data adapter commands.
        /// </summary>
        public DaysDataAccess()
            : base()
        {
            // Building the adapter here means every instance has its four commands ready before
            // any data call. Because the Create*Command methods are virtual, an override in a
            // further subclass runs during this call, before that subclass's constructor body.
            InitializeComponent();
        }

        /// <summary>
        /// Creates the data access object and adds it to the specified container.
        /// </summary>
        /// <param name="container"></param>
        public DaysDataAccess(System.ComponentModel.IContainer container)
            : base()
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            // The object is added to the container before its commands are built, so a null
            // container throws before any adapter exists.
            InitializeComponent();
        }

        #endregion

        #region Data Adapter Methods

        /// <summary>
        /// Returns the adapter made at construction rather than a new one, so every caller shares
        /// that adapter and its command objects, and a change to one command is seen by all of
        /// them.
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
            // When disposing is false, as on a finalizer path, managed members are left alone;
            // only an explicit dispose releases the component container.
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base class always gets its turn, whichever branch ran, so its own cleanup is not
            // skipped.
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

            // The helper builds a command for the named procedure. The cast to SqlCommand throws
            // an InvalidCastException if the helper returns another provider's command.
            command = (SqlCommand) CreateCommand("dbo.usp_daysSelect");

            // Without StoredProcedure the name would be sent as SQL text. No parameters are added,
            // so nothing from a row filters what this procedure returns.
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

            command = (SqlCommand) CreateCommand("dbo.usp_daysInsert");

            // @RETURN_VALUE receives the procedure's integer return code rather than reading any
            // row column, which is why its source column is empty.
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Each later parameter names the DataRow column it is filled from when the adapter
            // inserts an Added row. Size 0 leaves each varchar length to be taken from the value.
            // daysId is not passed, so the insert cannot supply the key value.
            command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@day_create", System.Data.SqlDbType.DateTime, 0, "day_create"),
            new System.Data.SqlClient.SqlParameter("@day_cuser", System.Data.SqlDbType.VarChar, 0, "day_cuser"),
            new System.Data.SqlClient.SqlParameter("@day_day", System.Data.SqlDbType.DateTime, 0, "day_day"),
            new System.Data.SqlClient.SqlParameter("@day_edit", System.Data.SqlDbType.DateTime, 0, "day_edit"),
            new System.Data.SqlClient.SqlParameter("@day_euser", System.Data.SqlDbType.VarChar, 0, "day_euser"),
            new System.Data.SqlClient.SqlParameter("@day_text", System.Data.SqlDbType.VarChar, 0, "day_text"),
            new System.Data.SqlClient.SqlParameter("@isActive", System.Data.SqlDbType.Bit, 0, "isActive"),
            new System.Data.SqlClient.SqlParameter("@WebAction", System.Data.SqlDbType.VarChar, 0, "WebAction"),
            new System.Data.SqlClient.SqlParameter("@WebMessage", System.Data.SqlDbType.VarChar, 0, "WebMessage")});
    
    
    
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

            command = (SqlCommand) CreateCommand("dbo.usp_daysUpdate");

            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Sends the same columns as the insert plus daysId, the primary key set in the Days
            // constructor, so each changed row goes out with its own key. Values are read from the
            // row's Current version, so edited values are what is sent.
            command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@day_create", System.Data.SqlDbType.DateTime, 0, "day_create"),
            new System.Data.SqlClient.SqlParameter("@day_cuser", System.Data.SqlDbType.VarChar, 0, "day_cuser"),
            new System.Data.SqlClient.SqlParameter("@day_day", System.Data.SqlDbType.DateTime, 0, "day_day"),
            new System.Data.SqlClient.SqlParameter("@day_edit", System.Data.SqlDbType.DateTime, 0, "day_edit"),
            new System.Data.SqlClient.SqlParameter("@day_euser", System.Data.SqlDbType.VarChar, 0, "day_euser"),
            new System.Data.SqlClient.SqlParameter("@day_text", System.Data.SqlDbType.VarChar, 0, "day_text"),
            new System.Data.SqlClient.SqlParameter("@daysId", System.Data.SqlDbType.Int, 0, "daysId"),
            new System.Data.SqlClient.SqlParameter("@isActive", System.Data.SqlDbType.Bit, 0, "isActive"),
            new System.Data.SqlClient.SqlParameter("@WebAction", System.Data.SqlDbType.VarChar, 0, "WebAction"),
            new System.Data.SqlClient.SqlParameter("@WebMessage", System.Data.SqlDbType.VarChar, 0, "WebMessage")});
    
    
    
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

            command = (SqlCommand) CreateCommand("dbo.usp_daysDelete");

            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Only the key is sent, so a deleted row's other columns play no part in the delete.
            command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@daysId", System.Data.SqlDbType.Int, 0, "daysId")});

            return command;
        }

        #endregion

        #region CreateSelectByPkCommand

        /// <summary>
        /// Creates the command that selects a single row by its primary key.
        /// </summary>		
        public override IDbCommand CreateSelectByPkCommand()
        {
            // This command is not attached to the adapter. Each call builds a new command whose
            // @daysId name matches the parameter that Days.GetByPk passes to the same procedure.
            SqlCommand command;

            command = (SqlCommand) CreateCommand("dbo.usp_daysSelectByPK");

            command.CommandType = System.Data.CommandType.StoredProcedure;

            // @daysId carries no value yet; the caller must set it before the command runs, or the
            // procedure receives no key.
            command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@daysId", System.Data.SqlDbType.Int, 0, "daysId")});

            return command;
        }

        #endregion

        #endregion

        #endregion
        #endregion
    }
}
