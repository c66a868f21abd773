/*
 * Provides SQL Server data access for the jurisdiction table, using stored procedures for every
 * operation. Both constructors run InitializeComponent, which attaches the select, insert, update
 * and delete commands to one SqlDataAdapter. CreateDataAdapter returns that adapter itself instead
 * of a new one. Every parameter except the return value is tied to a DataRow column by
 * source-column name, so when the adapter saves a row it reads each value, including the IsActive
 * bit, straight from that row. The select-by-key command is built separately on request and is not
 * part of the adapter.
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
    public class JurisdictionDataAccess : svDataAccessSql
    {
        #region Member Fields
        private IContainer components;
        #endregion

        #region Constructors
        public JurisdictionDataAccess()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adding this object to the container means disposing the container also disposes it.
        /// </summary>
        public JurisdictionDataAccess(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }
        #endregion

        #region IDataAccess Methods

        #region CreateDataAdapter
        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter created in InitializeComponent, unless DataAdapter has been
            // replaced since.
            return this.DataAdapter;
        } // public override IDataAdapter CreateDataAdapter()
        #endregion        
                
        #endregion        

        #region Dispose
		protected override void Dispose(bool disposing)
		{
			// Components are released only when Dispose is called explicitly, and the base class
			// disposes afterwards either way.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

            base.Dispose(disposing);
        } // protected override void Dispose(bool disposing)
        #endregion        

        #region Component Designer generated code
        /// <summary>
        /// The @ prefix is set before any command is built; each Create*Command then returns a new
        /// SqlCommand, which is stored on the adapter once.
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
            SqlCommand selectCommand = (SqlCommand)this.CreateCommand("dbo.usp_jurisdctSelect");
            selectCommand.CommandType = CommandType.StoredProcedure;            

            return selectCommand;
        } // public override IDbCommand CreateSelectCommand()
        #endregion

        #region CreateInsertCommand
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand insertCommand = (SqlCommand)this.CreateCommand("dbo.usp_jurisdctInsert");
            insertCommand.CommandType = CommandType.StoredProcedure;
            // A size of 0 lets each parameter size itself from its value, RETURN_VALUE receives
            // the procedure's integer return code, and IsActive is passed as a bit; @jur_pk is not
            // sent on insert.
            insertCommand.Parameters.AddRange(new SqlParameter[] {																 
                                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),												 
                                                                     new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
                                                                     new SqlParameter("@jur_create", SqlDbType.DateTime, 0, "jur_create"), 
                                                                     new SqlParameter("@jur_cuser", SqlDbType.VarChar, 0, "jur_cuser"), 
                                                                     new SqlParameter("@jur_edit", SqlDbType.DateTime, 0, "jur_edit"), 
                                                                     new SqlParameter("@jur_euser", SqlDbType.VarChar, 0, "jur_euser"), 
                                                                     new SqlParameter("@jurisdict", SqlDbType.VarChar, 0, "jurisdict")
                                                                 });
            return insertCommand;
        } // public override IDbCommand CreateInsertCommand()
        #endregion

        #region CreateUpdateCommand
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand updateCommand = (SqlCommand)this.CreateCommand("dbo.usp_jurisdctUpdate");
            updateCommand.CommandType = CommandType.StoredProcedure;
            // Takes the insert columns plus @jur_pk, read from the jur_pk column of the row being
            // updated so the procedure receives its key.
            updateCommand.Parameters.AddRange(new SqlParameter[] {																  
                                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),												  
                                                                     new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
                                                                     new SqlParameter("@jur_create", SqlDbType.DateTime, 0, "jur_create"), 
                                                                     new SqlParameter("@jur_cuser", SqlDbType.VarChar, 0, "jur_cuser"), 
                                                                     new SqlParameter("@jur_edit", SqlDbType.DateTime, 0, "jur_edit"), 
                                                                     new SqlParameter("@jur_euser", SqlDbType.VarChar, 0, "jur_euser"), 
                                                                     new SqlParameter("@jur_pk", SqlDbType.Int, 0, "jur_pk"), 
                                                                     new SqlParameter("@jurisdict", SqlDbType.VarChar, 0, "jurisdict")
                                                                 });
            return updateCommand;
        } // public override IDbCommand CreateUpdateCommand()
        #endregion

        #region CreateDeleteCommand
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand deleteCommand = (SqlCommand)this.CreateCommand("dbo.usp_jurisdctDelete");
            deleteCommand.CommandType = CommandType.StoredProcedure;
            // Only the key is sent, and its value comes from the jur_pk column of the row being
            // deleted.
            deleteCommand.Parameters.AddRange(new SqlParameter[] { 
                                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
                                                                     new SqlParameter("@jur_pk", SqlDbType.Int, 0, "jur_pk")																	
                                                                 });
            return deleteCommand;
        } // public override IDbCommand CreateDeleteCommand()
        #endregion

        #region CreateSelectByPkCommand
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand selectByPkCommand = (SqlCommand)this.CreateCommand("dbo.usp_jurisdctSelectByPK");
            selectByPkCommand.CommandType = CommandType.StoredProcedure;
            // The jur_pk source column is used only when an adapter saves rows, so anyone running
            // this command directly must set @jur_pk's Value first.
            selectByPkCommand.Parameters.AddRange(new SqlParameter[] {
                                                                          new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
                                                                          new SqlParameter("@jur_pk", SqlDbType.Int, 0, "jur_pk")
                                                                      });
            return selectByPkCommand;
        }
        #endregion

        #endregion

    }

}
