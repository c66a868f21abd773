/*
 * Sets up a SQL Server data adapter for the ingredient group table, whose select, insert, update
 * and delete commands each call a stored procedure. Both constructors run InitializeComponent. It
 * sets the "@" parameter prefix, creates the SqlDataAdapter, and fills its four commands from the
 * Create*Command methods, so overriding one of those changes what the adapter runs. Insert and
 * update parameters are bound to DataRow columns by source column name, so the adapter takes each
 * value from the row it is saving. CreateDataAdapter hands back that same prepared adapter, and
 * the select-by-key command is built separately and not attached to it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System.Collections.Generic;

namespace Synergy.WebData.Business {
	public class IngredientGroupDataAccess : svDataAccessSql  {
		#region *** Designer Generated Declarations ***
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
            // Managed components are released only on an explicit Dispose, when disposing is true;
            // a finalizer call skips them.
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            // Runs whether or not components is null, so the base class always releases its own
            // resources.
            base.Dispose( disposing );
		}

		/// <summary>
		/// The adapter must exist before its command properties are set. Each cast to SqlCommand
		/// throws InvalidCastException if CreateCommand returns some other command type.
		/// </summary>
		private void InitializeComponent() {

			#region *** Connection, Adapter, Command Setup***
			// 
            // Set the parameter symbol.
            //
            this.ParameterPrefixChar = "@";

			// 
            // SelectCommand1
            // 
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			
			// 
			// usp_ingrgrpsSelect
			// 
            this.DataAdapter.SelectCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateSelectCommand();

			// 
			// usp_ingrgrpsInsert
			// 
            this.DataAdapter.InsertCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateInsertCommand();

			// 
			// usp_ingrgrpsUpdate
			// 
            this.DataAdapter.UpdateCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateUpdateCommand();

			// 
			// usp_ingrgrpsDelete
			// 
            this.DataAdapter.DeleteCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateDeleteCommand();
			#endregion
		}
		#endregion

		#region *** CreateCommand Methods ***
		/// <summary>
		/// Create a basic SELECT command for querying rows from the table.
		/// </summary>
		public override IDbCommand CreateSelectCommand() {

			// CommandType must be StoredProcedure so the command text is run as a procedure name
			// rather than as SQL.
			System.Data.SqlClient.SqlCommand sqlCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateCommand( @"dbo.usp_ingrgrpsSelect" );
        	sqlCommand.CommandType = CommandType.StoredProcedure;
			return sqlCommand;
		}

		/// <summary>
		/// Create a basic INSERT command for inserting a new row into the table.
		/// </summary>
		public override IDbCommand CreateInsertCommand() {

			// The insert parameters leave out igp_pk, which the update and delete commands carry.
			// Each parameter names its source column, so the adapter copies that column's value
			// from the row being inserted.
			System.Data.SqlClient.SqlCommand sqlCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateCommand( @"dbo.usp_ingrgrpsInsert" );
        	sqlCommand.CommandType = CommandType.StoredProcedure;



				// 
				// Add the command parameters.
				// 
				sqlCommand.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter( "@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ( ( System.Byte ) ( 0 ) ), ( ( System.Byte ) ( 0 ) ), "", System.Data.DataRowVersion.Current, null ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_code", System.Data.SqlDbType.VarChar, 0, "igp_code" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_create", System.Data.SqlDbType.DateTime, 0, "igp_create" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_cuser", System.Data.SqlDbType.VarChar, 0, "igp_cuser" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_edit", System.Data.SqlDbType.DateTime, 0, "igp_edit" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_euser", System.Data.SqlDbType.VarChar, 0, "igp_euser" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_master", System.Data.SqlDbType.VarChar, 0, "igp_master" ),
					
					new System.Data.SqlClient.SqlParameter( "@ingr_group", System.Data.SqlDbType.VarChar, 0, "ingr_group" ),
					
					new System.Data.SqlClient.SqlParameter( "@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven1", System.Data.SqlDbType.Decimal, 0, "ven1" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven2", System.Data.SqlDbType.Decimal, 0, "ven2" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven3", System.Data.SqlDbType.Decimal, 0, "ven3" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven4", System.Data.SqlDbType.Decimal, 0, "ven4" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven5", System.Data.SqlDbType.Decimal, 0, "ven5" ) } );


			// The @RETURN_VALUE parameter receives the procedure's integer return code after
			// execution.
			return sqlCommand;
		}

		/// <summary>
		/// Create a basic UPDATE command for updating a row in the table.
		/// </summary>
		public override IDbCommand CreateUpdateCommand() {

			// Same columns as the insert, plus igp_pk bound to the row's key column, so the
			// procedure gets the key of the row being changed.
			System.Data.SqlClient.SqlCommand sqlCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateCommand( @"dbo.usp_ingrgrpsUpdate" );
        	sqlCommand.CommandType = CommandType.StoredProcedure;




				// 
				// Add the command parameters.
				// 
				sqlCommand.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter( "@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ( ( System.Byte ) ( 0 ) ), ( ( System.Byte ) ( 0 ) ), "", System.Data.DataRowVersion.Current, null ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_code", System.Data.SqlDbType.VarChar, 0, "igp_code" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_create", System.Data.SqlDbType.DateTime, 0, "igp_create" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_cuser", System.Data.SqlDbType.VarChar, 0, "igp_cuser" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_edit", System.Data.SqlDbType.DateTime, 0, "igp_edit" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_euser", System.Data.SqlDbType.VarChar, 0, "igp_euser" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_master", System.Data.SqlDbType.VarChar, 0, "igp_master" ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_pk", System.Data.SqlDbType.Int, 0, "igp_pk" ),
					
					new System.Data.SqlClient.SqlParameter( "@ingr_group", System.Data.SqlDbType.VarChar, 0, "ingr_group" ),
					
					new System.Data.SqlClient.SqlParameter( "@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven1", System.Data.SqlDbType.Decimal, 0, "ven1" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven2", System.Data.SqlDbType.Decimal, 0, "ven2" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven3", System.Data.SqlDbType.Decimal, 0, "ven3" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven4", System.Data.SqlDbType.Decimal, 0, "ven4" ),
					
					new System.Data.SqlClient.SqlParameter( "@ven5", System.Data.SqlDbType.Decimal, 0, "ven5" ) } );


			return sqlCommand;
		}

		/// <summary>
		/// Create a basic DELETE command for deleting a row in the table.
		/// </summary>
		public override IDbCommand CreateDeleteCommand() {

			// Only the key is passed, because the procedure needs nothing else to remove the row.
			System.Data.SqlClient.SqlCommand sqlCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateCommand( @"dbo.usp_ingrgrpsDelete" );
        	sqlCommand.CommandType = CommandType.StoredProcedure;



				// 
				// Add the command parameters.
				// 
				sqlCommand.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter( "@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ( ( System.Byte ) ( 0 ) ), ( ( System.Byte ) ( 0 ) ), "", System.Data.DataRowVersion.Current, null ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_pk", System.Data.SqlDbType.Int, 0, "igp_pk" ) } );


			return sqlCommand;
		}

		/// <summary>
		/// Create a command object that uses the system select by primary key stored procedure.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand() {

			// Not assigned to the adapter in InitializeComponent, so the adapter's fill and update
			// calls never use it directly.
			System.Data.SqlClient.SqlCommand sqlCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateCommand( @"dbo.usp_ingrgrpsSelectByPK" );
        	sqlCommand.CommandType = CommandType.StoredProcedure;



				// 
				// Add the command parameters.
				// 
				sqlCommand.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter( "@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ( ( System.Byte ) ( 0 ) ), ( ( System.Byte ) ( 0 ) ), "", System.Data.DataRowVersion.Current, null ),
					
					new System.Data.SqlClient.SqlParameter( "@igp_pk", System.Data.SqlDbType.Int, 0, "igp_pk" ) } );


			return sqlCommand;

         }
		#endregion

		#region *** Constructors ***
		public IngredientGroupDataAccess() {
			//
			// Required InitializeComponent method
			//
			InitializeComponent();
		}

		/// <summary>
		/// Registers this object with the container so that disposing the container disposes it
		/// too; a null container throws here before initialisation runs.
		/// </summary>
		public IngredientGroupDataAccess( System.ComponentModel.IContainer container ) {
			container.Add( this );
			
			//
			// Required InitializeComponent method
			//
			InitializeComponent();
		}
		#endregion

		#region *** DataAdapter Factory Method ***
		/// <summary>
		/// Return an instance of this object's prepared DataAdapter.
		/// </summary>
		public override IDataAdapter CreateDataAdapter() {
			// Returns the same adapter instance each time, so any change a caller makes to its
			// commands is seen by every later caller.
			return this.DataAdapter;
		}
		#endregion
	}
}
