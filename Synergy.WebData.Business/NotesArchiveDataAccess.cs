using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The NotesArchive class contains all of the Sql data access properties and methods available for 
	/// the database objects that are accessed from the NotesArchive Business Object.
	/// </summary>
	public class NotesArchiveDataAccess : svDataAccessSql
	{
		// Mpj Fields
		private System.ComponentModel.IContainer components;

		//*************************************************
		// Public Methods
		//*************************************************

		/// <summary>
		/// Mpj generated method for Constructor.
		/// </summary>
		public NotesArchiveDataAccess():base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Mpj generated method for Constructor.
		/// </summary>
		public NotesArchiveDataAccess(IContainer container):base()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Creates the DataAdapter
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent, so every caller shares the one
			// adapter and its four stored-procedure commands rather than getting a new one.
			return this.DataAdapter;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer
			// pass.
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			// The base class is always disposed last, after this class has released its own
			// components.
			base.Dispose(disposing);
		}

		//*************************************************
		// Private Methods
		//*************************************************

		/// <summary>
		/// This method is required by the Windows Forms Designer.
		/// Do not use the code editor to modify the contents of this method.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// MpjBusinessObject
			// 
			this.ParameterPrefixChar = "@";

			this.DataAdapter = new SqlDataAdapter();
			
            DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
		}

        /// <summary>
        /// Uses a stored procedure
        /// </summary>
        /// <returns></returns>
        public override IDbCommand CreateSelectCommand()
        {
            // The select procedure takes no parameters, so this command has no parameter list.
            // Keyed lookups go through CreateSelectByPkCommand instead.
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_NotesArchiveSelect");	//  'NAME' & 'OWNER' are RESERVED/Keywords for SQL

            // These commands only apply to SQL commands/datasets
            command.CommandType = CommandType.StoredProcedure;

            return command;
        }

		/// <summary>
		/// Uses a stored procedure, usp_NotesArchiveInsert
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			// The insert sends no @arc_pk, so the primary key is left to the stored procedure to
			// assign.
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_NotesArchiveInsert");	//  'NAME' & 'OWNER' are RESERVED/Keywords for SQL

			// These commands only apply to SQL commands/datasets
			command.CommandType = CommandType.StoredProcedure;

			//=== Set Command Params =====================================
			command.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new SqlParameter("@arc_fk", System.Data.SqlDbType.Int, 0, "arc_fk"),
					new SqlParameter("@CustomerLst_actn", System.Data.SqlDbType.VarChar, 0, "CustomerLst_actn"),
					new SqlParameter("@CustomerNotes", System.Data.SqlDbType.VarChar, 0, "CustomerNotes"),
					new SqlParameter("@ProspectLst_actn", System.Data.SqlDbType.VarChar, 0, "ProspectLst_actn"),
					new SqlParameter("@ProspectNotes", System.Data.SqlDbType.VarChar, 0, "ProspectNotes"),
					new SqlParameter("@RecaltRectext", System.Data.SqlDbType.VarChar, 0, "RecaltRectext"),
					new SqlParameter("@RecipesNotes", System.Data.SqlDbType.VarChar, 0, "RecipesNotes"),
					new SqlParameter("@StaffNotes", System.Data.SqlDbType.VarChar, 0, "StaffNotes")
					});
			//========================================================

			return command;
		}

		/// <summary>
		/// Calls a stored procedure.
		/// </summary>
		public override IDbCommand CreateUpdateCommand()
		{
			// Each parameter's source column name binds it to the data row column of the same
			// name. Renaming either side breaks the update.
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_NotesArchiveUpdate");	//  'NAME' & 'OWNER' are RESERVED/Keywords for SQL

			// These commands only apply to SQL commands/datasets
			command.CommandType = CommandType.StoredProcedure;

			//=== Set Command Params =====================================
			command.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new SqlParameter("@arc_fk", System.Data.SqlDbType.Int, 0, "arc_fk"),
					new SqlParameter("@arc_pk", System.Data.SqlDbType.Int, 0, "arc_pk"),
					new SqlParameter("@CustomerLst_actn", System.Data.SqlDbType.VarChar, 0, "CustomerLst_actn"),
					new SqlParameter("@CustomerNotes", System.Data.SqlDbType.VarChar, 0, "CustomerNotes"),
					new SqlParameter("@ProspectLst_actn", System.Data.SqlDbType.VarChar, 0, "ProspectLst_actn"),
					new SqlParameter("@ProspectNotes", System.Data.SqlDbType.VarChar, 0, "ProspectNotes"),
					new SqlParameter("@RecaltRectext", System.Data.SqlDbType.VarChar, 0, "RecaltRectext"),
					new SqlParameter("@RecipesNotes", System.Data.SqlDbType.VarChar, 0, "RecipesNotes"),
					new SqlParameter("@StaffNotes", System.Data.SqlDbType.VarChar, 0, "StaffNotes")

					});
			//========================================================
			return command;
		}

		/// <summary>
		/// Uses a stored procedure, usp_NotesArchiveDelete
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			// Only the key is sent, so a row is deleted by arc_pk alone.
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_NotesArchiveDelete");	//  'NAME' & 'OWNER' are RESERVED/Keywords for SQL

			// These commands only apply to SQL commands/datasets
			command.CommandType = CommandType.StoredProcedure;

			//=== Set Command Params =====================================
			command.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new SqlParameter("@arc_pk", System.Data.SqlDbType.Int, 0, "arc_pk")
					});
			//========================================================
			return command;
		}

		/// <summary>
		/// This method creates a IDbCommand object for Standard SelectByPk strored procedure
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			// This is the procedure that GetByPk in the business object calls with @arc_pk.
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_NotesArchiveSelectByPK");

			command.CommandType = CommandType.StoredProcedure;
			//=== Set Command Params =====================================
			command.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new SqlParameter("@arc_pk", System.Data.SqlDbType.Int, 0, "arc_pk")});
			//========================================================

			return command;
		}
	}
}
