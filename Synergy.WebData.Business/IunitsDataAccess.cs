/*
 * Provides SQL Server data access for the unit table, using stored procedures for every operation.
 * Both constructors run InitializeComponent, which attaches the select, insert, update and delete
 * commands to one SqlDataAdapter. CreateDataAdapter hands that same adapter back instead of
 * building a new one. The insert, update and delete parameters are tied to DataRow columns by
 * source-column name, so the adapter reads each value from the row being saved. A separate
 * select-by-key command is built only on request and is never attached to the adapter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class IunitsDataAccess : svDataAccessSql
    {
        #region Member Fields
        private IContainer components;
        #endregion

        #region Constructors
        public IunitsDataAccess()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adding this object to the container means disposing the container also disposes this
        /// object.
        /// </summary>
        public IunitsDataAccess(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }
        #endregion

        #region IDataAccess Methods

        #region CreateDataAdapter
        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent, together with its commands, unless
            // DataAdapter has been replaced since.
            return this.DataAdapter;
        } // public override IDataAdapter CreateDataAdapter()
        #endregion        
                
        #endregion        

        #region Dispose
		protected override void Dispose(bool disposing)
		{
			// The components are released only on an explicit Dispose call, not during
			// finalization, and the base class disposes afterwards in both cases.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

            base.Dispose(disposing);
        } // protected override void Dispose(bool disposing)
        #endregion        

        #region Component Designer generated code
        /// <summary>
        /// Sets the @ prefix before any command is created, then builds each command once and
        /// stores it on the adapter; each Create*Command call returns a new SqlCommand.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";

            this.DataAdapter = new SqlDataAdapter();
            ((SqlDataAdapter)this.DataAdapter).SelectCommand = (SqlCommand)this.CreateSelectCommand();
            ((SqlDataAdapter)this.DataAdapter).InsertCommand = (SqlCommand)this.CreateInsertCommand();
            ((SqlDataAdapter)this.DataAdapter).UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            ((SqlDataAdapter)this.DataAdapter).DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        } // private void InitializeComponent()
        #endregion        

        #region Data Access Command Building Methods

        #region CreateSelectCommand
        public override IDbCommand CreateSelectCommand()
        {
            // The cast requires CreateCommand to return a SqlCommand; the select procedure is
            // called with no parameters.
            SqlCommand selectCommand = (SqlCommand)this.CreateCommand("dbo.usp_iunitsSelect");
            selectCommand.CommandType = CommandType.StoredProcedure;            

            return selectCommand;
        } // public override IDbCommand CreateSelectCommand()
        #endregion

        #region CreateInsertCommand
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand insertCommand = (SqlCommand)this.CreateCommand("dbo.usp_iunitsInsert");
            insertCommand.CommandType = CommandType.StoredProcedure;
            // A size of 0 lets each parameter take its size from its value, and RETURN_VALUE
            // receives the procedure's integer return code; no @iun_pk is sent on insert, whereas
            // update and delete locate the row by it.
            insertCommand.Parameters.AddRange(new SqlParameter[] {																  
                                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),												  
                                                                     new SqlParameter("@iun_create", SqlDbType.DateTime, 0, "iun_create"), 
                                                                     new SqlParameter("@iun_cuser", SqlDbType.VarChar, 0, "iun_cuser"), 
                                                                     new SqlParameter("@iun_edit", SqlDbType.DateTime, 0, "iun_edit"), 
                                                                     new SqlParameter("@iun_euser", SqlDbType.VarChar, 0, "iun_euser"), 
                                                                     new SqlParameter("@iunit", SqlDbType.Char, 0, "iunit")
                                                                 });
            return insertCommand;
        } // public override IDbCommand CreateInsertCommand()
        #endregion

        #region CreateUpdateCommand
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand updateCommand = (SqlCommand)this.CreateCommand("dbo.usp_iunitsUpdate");
            updateCommand.CommandType = CommandType.StoredProcedure;
            // Takes the same columns as insert plus @iun_pk, which is read from the iun_pk column
            // of the row being updated.
            updateCommand.Parameters.AddRange(new SqlParameter[] {																   
                                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),												   
                                                                     new SqlParameter("@iun_create", SqlDbType.DateTime, 0, "iun_create"), 
                                                                     new SqlParameter("@iun_cuser", SqlDbType.VarChar, 0, "iun_cuser"), 
                                                                     new SqlParameter("@iun_edit", SqlDbType.DateTime, 0, "iun_edit"), 
                                                                     new SqlParameter("@iun_euser", SqlDbType.VarChar, 0, "iun_euser"), 
                                                                     new SqlParameter("@iun_pk", SqlDbType.Int, 0, "iun_pk"), 
                                                                     new SqlParameter("@iunit", SqlDbType.Char, 0, "iunit")
                                                                 });
            return updateCommand;
        } // public override IDbCommand CreateUpdateCommand()
        #endregion

        #region CreateDeleteCommand
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand deleteCommand = (SqlCommand)this.CreateCommand("dbo.usp_iunitsDelete");
            deleteCommand.CommandType = CommandType.StoredProcedure;
            // Only the key is sent, and its value comes from the iun_pk column of the row being
            // deleted.
            deleteCommand.Parameters.AddRange(new SqlParameter[] { 
                                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
                                                                     new SqlParameter("@iun_pk", SqlDbType.Int, 0, "iun_pk")																	
                                                                 });
            return deleteCommand;
        } // public override IDbCommand CreateDeleteCommand()
        #endregion

        #region CreateSelectByPkCommand
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand selectByPkCommand = (SqlCommand)this.CreateCommand("dbo.usp_iunitsSelectByPK");
            selectByPkCommand.CommandType = CommandType.StoredProcedure;
            // The source-column binding is applied only when an adapter saves rows, so a caller
            // that runs this command directly must set @iun_pk's Value first.
            selectByPkCommand.Parameters.AddRange(new SqlParameter[] {
                                                                          new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
                                                                          new SqlParameter("@iun_pk", SqlDbType.Int, 0, "iun_pk")
                                                                      });
            return selectByPkCommand;
        }
        #endregion

        #endregion

    }

}
