/*
 * SQL Server data access component for dbo.psitems. It builds one SqlDataAdapter whose select,
 * insert, update and delete commands each call a stored procedure, and it offers a separate
 * select-by-key command. Insert and update bind each parameter to a DataRow column by source
 * column name, so the adapter reads values straight from the rows it saves. Both constructors run
 * InitializeComponent, so the adapter and its commands exist from construction on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;
using System.ComponentModel;
using Synergy.WebData;

namespace Synergy.WebData.Business
{
    public class StaffItemDataAccess : svDataAccessSql
    {
        private System.ComponentModel.IContainer components;

        public StaffItemDataAccess () 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Designer constructor that registers with the container and then builds the adapter. A
        /// null container throws NullReferenceException before InitializeComponent runs.
        /// </summary>
        public StaffItemDataAccess (System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent. The as-cast yields null only when
            // DataAdapter holds null or something that is not an IDataAdapter.
            return this.DataAdapter as IDataAdapter;
        }
       
        #region Component Designer generated code
        //Required by the Component Designer

		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose; the base cleanup runs
			// either way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

        /// <summary>
        /// Sets the @ prefix that matches the parameter names below, then calls each Create*Command
        /// once and keeps the four commands on the adapter for its fill and save operations.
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
		
		#region Data Access Methods

        public override IDbCommand CreateSelectCommand()
        {
            // Takes no parameters from the caller.
            SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_psitemsSelect");
            selectCommand.CommandType = CommandType.StoredProcedure;

            return selectCommand;
        }

        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_psitemsInsert");
            insertCommand.CommandType = CommandType.StoredProcedure;
			// RETURN_VALUE uses direction ReturnValue, size 4 and no source column, so it receives
			// the procedure's integer return code. The 20 column parameters use size 0, which lets
			// SqlClient size each value from the data. psi_pk is not among them, so no key value
			// is passed in.
			insertCommand.Parameters.AddRange
						(
							new SqlParameter[] 
							{
								new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
								new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
								new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
								new SqlParameter("@psi_crat", SqlDbType.Decimal, 0, "psi_crat"),
								new SqlParameter("@psi_create", SqlDbType.DateTime, 0, "psi_create"),
								new SqlParameter("@psi_cuser", SqlDbType.VarChar, 0, "psi_cuser"),
								new SqlParameter("@psi_edit", SqlDbType.DateTime, 0, "psi_edit"),
								new SqlParameter("@psi_euser", SqlDbType.VarChar, 0, "psi_euser"),
								new SqlParameter("@psi_lcos", SqlDbType.Decimal, 0, "psi_lcos"),
								new SqlParameter("@psi_qy", SqlDbType.Decimal, 0, "psi_qy"),
								new SqlParameter("@psi_scale", SqlDbType.Bit, 0, "psi_scale"),
								new SqlParameter("@psi_subpkg", SqlDbType.Char, 0, "psi_subpkg"),
								new SqlParameter("@psi_ucos", SqlDbType.Decimal, 0, "psi_ucos"),
								new SqlParameter("@psi_unit", SqlDbType.VarChar, 0, "psi_unit"),
								new SqlParameter("@psicode", SqlDbType.VarChar, 0, "psicode"),
								new SqlParameter("@pstaid", SqlDbType.Int, 0, "pstaid"),
								new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"),
								new SqlParameter("@set_up", SqlDbType.VarChar, 0, "set_up"),
								new SqlParameter("@sktype", SqlDbType.VarChar, 0, "sktype"),
								new SqlParameter("@ssn", SqlDbType.VarChar, 0, "ssn"),
								new SqlParameter("@take_down", SqlDbType.VarChar, 0, "take_down")
							}
						);
            return insertCommand;
        }
    
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_psitemsUpdate");
            updateCommand.CommandType = CommandType.StoredProcedure;
			// Same column list as insert plus psi_pk, which tells the procedure which row to
			// change. Every value is taken from the Current version of the row being saved.
			updateCommand.Parameters.AddRange
						(
							new SqlParameter[] 
							{
								new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
								new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
								new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
								new SqlParameter("@psi_crat", SqlDbType.Decimal, 0, "psi_crat"),
								new SqlParameter("@psi_create", SqlDbType.DateTime, 0, "psi_create"),
								new SqlParameter("@psi_cuser", SqlDbType.VarChar, 0, "psi_cuser"),
								new SqlParameter("@psi_edit", SqlDbType.DateTime, 0, "psi_edit"),
								new SqlParameter("@psi_euser", SqlDbType.VarChar, 0, "psi_euser"),
								new SqlParameter("@psi_lcos", SqlDbType.Decimal, 0, "psi_lcos"),
								new SqlParameter("@psi_pk", SqlDbType.Int, 0, "psi_pk"),
								new SqlParameter("@psi_qy", SqlDbType.Decimal, 0, "psi_qy"),
								new SqlParameter("@psi_scale", SqlDbType.Bit, 0, "psi_scale"),
								new SqlParameter("@psi_subpkg", SqlDbType.Char, 0, "psi_subpkg"),
								new SqlParameter("@psi_ucos", SqlDbType.Decimal, 0, "psi_ucos"),
								new SqlParameter("@psi_unit", SqlDbType.VarChar, 0, "psi_unit"),
								new SqlParameter("@psicode", SqlDbType.VarChar, 0, "psicode"),
								new SqlParameter("@pstaid", SqlDbType.Int, 0, "pstaid"),
								new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"),
								new SqlParameter("@set_up", SqlDbType.VarChar, 0, "set_up"),
								new SqlParameter("@sktype", SqlDbType.VarChar, 0, "sktype"),
								new SqlParameter("@ssn", SqlDbType.VarChar, 0, "ssn"),
								new SqlParameter("@take_down", SqlDbType.VarChar, 0, "take_down")
							}
						);
            return updateCommand;
        }
       
        public override IDbCommand CreateDeleteCommand()
        {
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_psitemsDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			// Only the psi_pk key is sent, alongside the return-value parameter.
			deleteCommand.Parameters.AddRange
						(
							new SqlParameter[] 
							{
								new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
								new SqlParameter("@psi_pk", SqlDbType.Int, 0, "psi_pk")
							}
						);
			return deleteCommand;
        }
  
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_psitemsSelectByPK");
            selectByPkCommand.CommandType = CommandType.StoredProcedure;
			// Uses the same key parameter as delete. Unlike the other four, this command is not
			// placed on the adapter by InitializeComponent.
			selectByPkCommand.Parameters.AddRange
                        (
                            new SqlParameter[] 
                            {
                                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
                                new SqlParameter("@psi_pk", SqlDbType.Int, 0, "psi_pk")
                            }
                        );
            return selectByPkCommand;
        }
        #endregion
	}
}
