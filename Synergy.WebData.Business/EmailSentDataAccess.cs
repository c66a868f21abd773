/*
 * Builds the stored-procedure commands for the dbo.EmailSent table and wires the row-level ones
 * into one SqlDataAdapter per instance, which InitializeComponent creates and CreateDataAdapter
 * returns. Each parameter reads its value from the DataRow column named in its last constructor
 * argument when the adapter writes changes. Select takes no parameters, insert sends every column
 * except the key, update adds EmailSentID, and delete and select-by-key send only EmailSentID.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.EmailSent (the log of sent emails): every command calls a dbo.usp_EmailSent* stored procedure.
	/// </summary>
	public class EmailSentDataAccess : svDataAccessSql
	{
		private IContainer components = null;

		public EmailSentDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adds this instance to the container first. A null container throws before any command is
		/// built.
		/// </summary>
		public EmailSentDataAccess( IContainer container ) : base()
		{
			container.Add( this );
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// The Create*Command methods are virtual overrides called during construction, so the
		/// adapter's commands exist as soon as the constructor returns.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}

		/// <summary>
		/// Gives back the shared adapter instead of building a new one.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		public override IDbCommand CreateSelectCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailSentSelect" );
			cmd.CommandType = CommandType.StoredProcedure;

			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailSentInsert" );
			cmd.CommandType = CommandType.StoredProcedure;
			// @TableName and @TableID are ordinary row columns like the rest. @RETURN_VALUE is
			// output only, with an empty source column, so it never reads from the row.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@Code", SqlDbType.VarChar, 0, "Code" ), new SqlParameter( "@DateSent", SqlDbType.DateTime, 0, "DateSent" ), new SqlParameter( "@Email", SqlDbType.VarChar, 0, "Email" ), new SqlParameter( "@ems_create", SqlDbType.DateTime, 0, "ems_create" ), new SqlParameter( "@ems_cuser", SqlDbType.VarChar, 0, "ems_cuser" ), new SqlParameter( "@ems_edit", SqlDbType.DateTime, 0, "ems_edit" ), new SqlParameter( "@ems_euser", SqlDbType.VarChar, 0, "ems_euser" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@Subject", SqlDbType.VarChar, 0, "Subject" ), new SqlParameter( "@TableID", SqlDbType.Int, 0, "TableID" ), new SqlParameter( "@TableName", SqlDbType.VarChar, 0, "TableName" ) } );

			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailSentUpdate" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Differs from insert only by @EmailSentID, the row key the procedure uses to find the
			// record.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@Code", SqlDbType.VarChar, 0, "Code" ), new SqlParameter( "@DateSent", SqlDbType.DateTime, 0, "DateSent" ), new SqlParameter( "@Email", SqlDbType.VarChar, 0, "Email" ), new SqlParameter( "@EmailSentID", SqlDbType.Int, 0, "EmailSentID" ), new SqlParameter( "@ems_create", SqlDbType.DateTime, 0, "ems_create" ), new SqlParameter( "@ems_cuser", SqlDbType.VarChar, 0, "ems_cuser" ), new SqlParameter( "@ems_edit", SqlDbType.DateTime, 0, "ems_edit" ), new SqlParameter( "@ems_euser", SqlDbType.VarChar, 0, "ems_euser" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@Subject", SqlDbType.VarChar, 0, "Subject" ), new SqlParameter( "@TableID", SqlDbType.Int, 0, "TableID" ), new SqlParameter( "@TableName", SqlDbType.VarChar, 0, "TableName" ) } );

			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailSentDelete" );
			cmd.CommandType = CommandType.StoredProcedure;
			// The return-value parameter comes first, then the key; no other column is needed to
			// delete.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@EmailSentID", SqlDbType.Int, 0, "EmailSentID" ) } );

			return cmd;
		}

		/// <summary>
		/// Built fresh on every call and not attached to the adapter, so it cannot be run through
		/// the adapter's Update path.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailSentSelectByPK" );
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@EmailSentID", SqlDbType.Int, 0, "EmailSentID" ) } );

			return cmd;
		}
	}
}
