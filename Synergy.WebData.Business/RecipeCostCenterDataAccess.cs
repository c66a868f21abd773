/*
 * SQL Server data access for the rcscost table, where every command runs a stored procedure. Both
 * constructors call InitializeComponent, which sets the @ parameter prefix and builds one
 * SqlDataAdapter whose select, insert, update and delete commands come from the Create...Command
 * overrides; CreateDataAdapter hands back that same adapter. Insert, update and delete parameters
 * are bound to DataRow columns of the same name, so an adapter update takes each row's values from
 * its columns. The select-by-key command is built on request and is not attached to the adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class RecipeCostCenterDataAccess : svDataAccessSql
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the adapter and its commands at once, so CreateDataAdapter returns a usable
        /// adapter as soon as the object exists.
        /// </summary>
        public RecipeCostCenterDataAccess()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registers with the container before building the adapter, so disposing the container
        /// also disposes this object; a null container throws on the Add call.
        /// </summary>
        public RecipeCostCenterDataAccess(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter made in InitializeComponent rather than a new one, so every caller
        /// shares its four commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter ()
		    {
			      return this.DataAdapter;
		    }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            
            this.DataAdapter = new SqlDataAdapter();
            
            this.DataAdapter.SelectCommand
                = (SqlCommand)this.CreateSelectCommand();
            
            this.DataAdapter.InsertCommand
                = (SqlCommand)this.CreateInsertCommand();

            this.DataAdapter.UpdateCommand
                = (SqlCommand)this.CreateUpdateCommand();

            this.DataAdapter.DeleteCommand
                = (SqlCommand)this.CreateDeleteCommand();
        }
        #endregion

        /// <summary>
        /// Has no parameters, so usp_rcscostSelect runs as is when the adapter fills.
        /// </summary>
        public override IDbCommand CreateSelectCommand() {
            SqlCommand command 
                = (SqlCommand)this.CreateCommand("dbo.usp_rcscostSelect");
            
            command.CommandType = CommandType.StoredProcedure;
                    
            return command;
        }

    /// <summary>
    /// usp_rcscostInsert receives every column except rcs_pk, including rcs_edit and rcs_euser.
    /// </summary>
    public override IDbCommand CreateInsertCommand() {
            SqlCommand command 
                = (SqlCommand)this.CreateCommand("dbo.usp_rcscostInsert");
            
            command.CommandType = CommandType.StoredProcedure;
            // A size of 0 with a source column means each value is read from the row's current
            // version of that column at update time; @RETURN_VALUE only receives the procedure's
            // integer return code.
            command.Parameters.AddRange(new SqlParameter[] {  
                new SqlParameter("@RETURN_VALUE",
                    SqlDbType.Int, 4, 
                    ParameterDirection.ReturnValue,
                    false, 0, 0, String.Empty, DataRowVersion.Current, null),
                new SqlParameter("@commissary",
                    SqlDbType.Char, 0,
                    "commissary"),
                new SqlParameter("@costcenter",
                    SqlDbType.VarChar, 0,
                    "costcenter"),
                new SqlParameter("@IsActive",
                    SqlDbType.Bit, 0,
                    "IsActive"),
                new SqlParameter("@locate",
                    SqlDbType.VarChar, 0,
                    "locate"),
                new SqlParameter("@rcs_create",
                    SqlDbType.DateTime, 0,
                    "rcs_create"),
                new SqlParameter("@rcs_cuser",
                    SqlDbType.VarChar, 0,
                    "rcs_cuser"),
                new SqlParameter("@rcs_edit",
                    SqlDbType.DateTime, 0,
                    "rcs_edit"),
                new SqlParameter("@rcs_euser",
                    SqlDbType.VarChar, 0,
                    "rcs_euser"),
                new SqlParameter("@rec_inve",
                    SqlDbType.Decimal, 0,
                    "rec_inve"),
                new SqlParameter("@rec_order",
                    SqlDbType.Decimal, 0,
                    "rec_order"),
                new SqlParameter("@rec_org_in",
                    SqlDbType.Decimal, 0,
                    "rec_org_in"),
                new SqlParameter("@rec_par",
                    SqlDbType.Decimal, 0,
                    "rec_par"),
                new SqlParameter("@rec_seq",
                    SqlDbType.Decimal, 0,
                    "rec_seq"),
                new SqlParameter("@recid",
                    SqlDbType.Int, 0,
                    "recid")                });            

            return command;
        }


        public override IDbCommand CreateUpdateCommand() {
            SqlCommand command 
                = (SqlCommand)this.CreateCommand("dbo.usp_rcscostUpdate");
            
            command.CommandType = CommandType.StoredProcedure;
            
			      // SqlClient binds stored procedure parameters by name, so the alphabetical order
			      // of this list does not have to match the procedure's declaration order.
			      command.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE",
                    SqlDbType.Int, 4, 
                    ParameterDirection.ReturnValue,
                    false, 0, 0, String.Empty, DataRowVersion.Current, null),
				        new SqlParameter("@commissary",
                    SqlDbType.Char, 0,
                    "commissary"),
				        new SqlParameter("@costcenter",
                    SqlDbType.VarChar, 0,
                    "costcenter"),
				        new SqlParameter("@IsActive",
                    SqlDbType.Bit, 0,
                    "IsActive"),
				        new SqlParameter("@locate",
                    SqlDbType.VarChar, 0,
                    "locate"),
				        new SqlParameter("@rcs_create",
                    SqlDbType.DateTime, 0,
                    "rcs_create"),
				        new SqlParameter("@rcs_cuser",
                    SqlDbType.VarChar, 0,
                    "rcs_cuser"),
				        new SqlParameter("@rcs_edit",
                    SqlDbType.DateTime, 0,
                    "rcs_edit"),
				        new SqlParameter("@rcs_euser",
                    SqlDbType.VarChar, 0,
                    "rcs_euser"),
				        new SqlParameter("@rcs_pk",
                    SqlDbType.Int, 0,
                    "rcs_pk"),
				        new SqlParameter("@rec_inve",
                    SqlDbType.Decimal, 0,
                    "rec_inve"),
				        new SqlParameter("@rec_order",
                    SqlDbType.Decimal, 0,
                    "rec_order"),
				        new SqlParameter("@rec_org_in",
                    SqlDbType.Decimal, 0,
                    "rec_org_in"),
				        new SqlParameter("@rec_par",
                    SqlDbType.Decimal, 0,
                    "rec_par"),
				        new SqlParameter("@rec_seq",
                    SqlDbType.Decimal, 0,
                    "rec_seq"),
				        new SqlParameter("@recid",
                    SqlDbType.Int, 0,
                    "recid")            });            
            
      return command;
    }

    /// <summary>
    /// Deletion sends only the key, taken from the row's rcs_pk column.
    /// </summary>
    public override IDbCommand CreateDeleteCommand()
    {
      SqlCommand command 
          = (SqlCommand)this.CreateCommand("dbo.usp_rcscostDelete");
      
      command.CommandType = CommandType.StoredProcedure;
      
      command.Parameters.AddRange(new SqlParameter[] {  
          new SqlParameter("@RETURN_VALUE",
              SqlDbType.Int, 4, 
              ParameterDirection.ReturnValue,
              false, 0, 0, String.Empty, DataRowVersion.Current, null),
          new SqlParameter("@rcs_pk",
              SqlDbType.Int, 0,
              "rcs_pk")            });            
        
      return command;
  }

    public override IDbCommand CreateSelectByPkCommand()
    {
      	SqlCommand command 
     			= (SqlCommand)this.CreateCommand("dbo.usp_rcscostSelectByPK");
      	
    	command.CommandType = CommandType.StoredProcedure;
      	
    	command.Parameters.AddRange(new SqlParameter[] {  
      	        new SqlParameter("@RETURN_VALUE",
          	        SqlDbType.Int, 4, 
              	    ParameterDirection.ReturnValue,
                  		false, 0, 0, String.Empty, DataRowVersion.Current, null),
          		new SqlParameter("@rcs_pk",
            	    SqlDbType.Int, 0,
                  	"rcs_pk")   		   });            
            
      return command;
  		}
	}
}
