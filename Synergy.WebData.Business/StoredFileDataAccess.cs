/*
 * Builds the stored-procedure commands for the stored-files table and hands them to the framework
 * inside one SqlDataAdapter. Both constructors run InitializeComponent. It sets the "@" parameter
 * prefix, creates the adapter and fills its select, insert, update and delete commands by calling
 * the Create*Command overrides below, so the adapter is ready before any caller reaches
 * CreateDataAdapter. Insert and update parameters are bound to DataRow columns by source-column
 * name, so the adapter copies each row's values into them when it saves a table. The select-by-key
 * command is built only on request and is not attached to the adapter.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A MM data access class that works through a System.Data.SqlClient.SqlDataAdapter object.
	/// </summary>
	public class StoredFileDataAccess : svDataAccessSql
	{
		#region " Class Definition "

		/// <summary>
		/// Disposed in Dispose only when it is not null, so leaving it unset does not fail.
		/// </summary>
		private IContainer components;
	
		public StoredFileDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registers this object with the given container first, so disposing the container also
		/// disposes this object. A null container throws here, before the adapter is built.
		/// </summary>
		public StoredFileDataAccess(IContainer container)
		{
			container.Add(this);
			
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter created in InitializeComponent rather than building a new one, so
		/// every call shares the same instance and its four commands.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{						
			return this.DataAdapter;
		}

		/// <summary>
		/// Disposes the components container only on an explicit Dispose call (disposing true),
		/// never from a finalizer pass, then lets the base class release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{			
			if ((disposing) && (this.components != null)) 
				this.components.Dispose();
			
			base.Dispose(disposing);
        }

        /// <summary>
        /// Each call replaces the current adapter, and each command comes from the overrides below,
        /// so editing those methods changes what the adapter executes. The casts to SqlCommand
        /// throw InvalidCastException if CreateCommand ever returns another command type.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
        }

        #endregion

        #region " Data Interface Methods and Properties "

        /// <summary>
        /// Creates and returns appropriate SqlDataCommand object for the
        /// SELECT All Action/Select ("usp_StoredFilesSelect") Stored Procedure
        /// </summary>
        /// <returns>SqlDataCommand</returns>
		public override System.Data.IDbCommand CreateSelectCommand()
		{
            SqlCommand cmd;
			// CreateCommand is the base-class factory. No parameters are added, so the procedure
			// receives no filter and every row it returns is loaded.
			cmd = (SqlCommand) CreateCommand("dbo.usp_StoredFilesSelect");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
			
			return cmd;
		}

        /// <summary>
        /// Creates and returns appropriate SqlDataCommand object for the
        /// Insert ("usp_StoredFilesInsert") Stored Procedure
        /// </summary>
        /// <returns>SqlDataCommand</returns>
		public override System.Data.IDbCommand CreateInsertCommand()
		{
            SqlCommand cmd;
			cmd = (SqlCommand) CreateCommand("dbo.usp_StoredFilesInsert");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Each column parameter uses size 0, which lets SqlClient take the length from the
			// value. Each also names its DataRow source column, so during an adapter update the
			// Current version of that column fills the parameter. The first entry captures the
			// procedure's integer return code. StoredFilesPk is absent here; it appears only in
			// the update, delete and select-by-key commands.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                                    new System.Data.SqlClient.SqlParameter("@Captain", System.Data.SqlDbType.Bit, 0, "Captain"),
                                    new System.Data.SqlClient.SqlParameter("@Client", System.Data.SqlDbType.Bit, 0, "Client"),
                                    new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
                                    new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
                                    new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar, 0, "Description"),
                                    new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
                                    new System.Data.SqlClient.SqlParameter("@EventFiles", System.Data.SqlDbType.Bit, 0, "EventFiles"),
                                    new System.Data.SqlClient.SqlParameter("@FileData", System.Data.SqlDbType.VarBinary, 0, "FileData"),
                                    new System.Data.SqlClient.SqlParameter("@FileName", System.Data.SqlDbType.VarChar, 0, "FileName"),
                                    new System.Data.SqlClient.SqlParameter("@FileType", System.Data.SqlDbType.VarChar, 0, "FileType"),
                                    new System.Data.SqlClient.SqlParameter("@IsPublic", System.Data.SqlDbType.Bit, 0, "IsPublic"),
                                    new System.Data.SqlClient.SqlParameter("@LastUpdated", System.Data.SqlDbType.DateTime, 0, "LastUpdated"),
                                    new System.Data.SqlClient.SqlParameter("@Sequence", System.Data.SqlDbType.Int, 0, "Sequence"),
                                    new System.Data.SqlClient.SqlParameter("@Source", System.Data.SqlDbType.VarChar, 0, "Source"),
                                    new System.Data.SqlClient.SqlParameter("@Staff", System.Data.SqlDbType.Bit, 0, "Staff"),
                                    new System.Data.SqlClient.SqlParameter("@Tags", System.Data.SqlDbType.VarChar, 0, "Tags")});
			
			return cmd;
		}

		/// <summary>
		/// Creates and returns appropriate SqlDataCommand object for the
		/// Update ("usp_StoredFilesUpdate") Stored Procedure
		/// </summary>
		/// <returns>SqlDataCommand</returns>
        public override System.Data.IDbCommand CreateUpdateCommand()
		{
            SqlCommand cmd;
			cmd = (SqlCommand) CreateCommand("dbo.usp_StoredFilesUpdate");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Uses the same sixteen column bindings as insert plus StoredFilesPk, which identifies
			// the row to change. For a stored procedure, parameter names rather than list position
			// match these to the procedure's arguments.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                                    new System.Data.SqlClient.SqlParameter("@Captain", System.Data.SqlDbType.Bit, 0, "Captain"),
                                    new System.Data.SqlClient.SqlParameter("@Client", System.Data.SqlDbType.Bit, 0, "Client"),
                                    new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
                                    new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
                                    new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar, 0, "Description"),
                                    new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
                                    new System.Data.SqlClient.SqlParameter("@EventFiles", System.Data.SqlDbType.Bit, 0, "EventFiles"),
                                    new System.Data.SqlClient.SqlParameter("@FileData", System.Data.SqlDbType.VarBinary, 0, "FileData"),
                                    new System.Data.SqlClient.SqlParameter("@FileName", System.Data.SqlDbType.VarChar, 0, "FileName"),
                                    new System.Data.SqlClient.SqlParameter("@FileType", System.Data.SqlDbType.VarChar, 0, "FileType"),
                                    new System.Data.SqlClient.SqlParameter("@IsPublic", System.Data.SqlDbType.Bit, 0, "IsPublic"),
                                    new System.Data.SqlClient.SqlParameter("@LastUpdated", System.Data.SqlDbType.DateTime, 0, "LastUpdated"),
                                    new System.Data.SqlClient.SqlParameter("@Sequence", System.Data.SqlDbType.Int, 0, "Sequence"),
                                    new System.Data.SqlClient.SqlParameter("@Source", System.Data.SqlDbType.VarChar, 0, "Source"),
                                    new System.Data.SqlClient.SqlParameter("@Staff", System.Data.SqlDbType.Bit, 0, "Staff"),
                                    new System.Data.SqlClient.SqlParameter("@StoredFilesPk", System.Data.SqlDbType.Int, 0, "StoredFilesPk"),
                                    new System.Data.SqlClient.SqlParameter("@Tags", System.Data.SqlDbType.VarChar, 0, "Tags")});
			
			return cmd;
		}

		/// <summary>
		/// Creates and returns appropriate SqlDataCommand object for the
		/// Delete ("usp_StoredFilesDelete") Stored Procedure
		/// </summary>
		/// <returns>SqlDataCommand</returns>
        public override System.Data.IDbCommand CreateDeleteCommand()
		{
            SqlCommand cmd;
			cmd = (SqlCommand) CreateCommand("dbo.usp_StoredFilesDelete");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Only the key is bound, from the StoredFilesPk column, so the procedure removes a row
			// knowing nothing but its key.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                                    new System.Data.SqlClient.SqlParameter("@StoredFilesPk", System.Data.SqlDbType.Int, 0, "StoredFilesPk")});
			
			return cmd;
        }

        /// <summary>
        /// Creates and returns appropriate SqlDataCommand object for the
        /// SELECT By Pk / SelectByPk ("usp_StoredFilesSelectByPK") Stored Procedure
        /// </summary>
        /// <returns>SqlDataCommand</returns>
		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
            // This command is not placed on the adapter, so @StoredFilesPk needs a value set
            // before it runs. Its source-column name only matters when an adapter copies values
            // from a row.
            SqlCommand cmd;
			cmd = (SqlCommand) CreateCommand("dbo.usp_StoredFilesSelectByPK");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                                    new System.Data.SqlClient.SqlParameter("@StoredFilesPk", System.Data.SqlDbType.Int, 0, "StoredFilesPk")});
			
			return cmd;
        }

        #endregion
    }
}
