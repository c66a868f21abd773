/*
 * Builds the stored-procedure commands for the dbo.Emails table and attaches the four row-level
 * ones to a single SqlDataAdapter. Both constructors call InitializeComponent, which creates the
 * adapter and fills its Select, Insert, Update and Delete commands from the Create*Command
 * overrides. CreateDataAdapter then returns that same adapter, so all callers of one instance
 * share one adapter and one set of commands. Named parameters are tied to DataRow columns by
 * source-column name, so the adapter copies row values into them when it writes changes.
 * CreateSelectByPkCommand is the only builder whose command is not attached to the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.Emails (email templates): every command calls a dbo.usp_Emails* stored procedure.
	/// </summary>
	public class EmailDataAccess : svDataAccessSql
	{
		private IContainer components = null;

		public EmailDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registers this instance with the supplied container before the commands are built. A
		/// null container throws NullReferenceException here, before InitializeComponent runs.
		/// </summary>
		public EmailDataAccess( IContainer container ) : base()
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
		/// Runs during construction, so the overridden Create*Command methods are called from the
		/// constructor; a subclass overriding them would run before its own constructor body. The
		/// prefix is set before any command is created.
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
		/// Returns the adapter built in InitializeComponent, not a new one, so repeated calls give
		/// the same object.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// The select command adds no parameters, so nothing here filters the rows it returns.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailsSelect" );
			cmd.CommandType = CommandType.StoredProcedure;

			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailsInsert" );
			cmd.CommandType = CommandType.StoredProcedure;
			// The first parameter receives the procedure's integer return value and has no source
			// column. Every other parameter has size 0 and takes the row column named in its last
			// argument; for example, @Subject takes the Subject column of the row being inserted.
			// No @EmailID is sent on insert.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@BccAddress", SqlDbType.VarChar, 0, "BccAddress" ), new SqlParameter( "@CcAddress", SqlDbType.VarChar, 0, "CcAddress" ), new SqlParameter( "@Email", SqlDbType.VarChar, 0, "Email" ), new SqlParameter( "@eml_create", SqlDbType.DateTime, 0, "eml_create" ), new SqlParameter( "@eml_cuser", SqlDbType.VarChar, 0, "eml_cuser" ), new SqlParameter( "@eml_edit", SqlDbType.DateTime, 0, "eml_edit" ), new SqlParameter( "@eml_euser", SqlDbType.VarChar, 0, "eml_euser" ), new SqlParameter( "@FromAddress", SqlDbType.VarChar, 0, "FromAddress" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@IsHtml", SqlDbType.Bit, 0, "IsHtml" ), new SqlParameter( "@Message", SqlDbType.VarChar, 0, "Message" ), new SqlParameter( "@NotifyDelivery", SqlDbType.Bit, 0, "NotifyDelivery" ), new SqlParameter( "@Priority", SqlDbType.VarChar, 0, "Priority" ), new SqlParameter( "@Subject", SqlDbType.VarChar, 0, "Subject" ), new SqlParameter( "@ToAddress", SqlDbType.VarChar, 0, "ToAddress" ) } );

			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailsUpdate" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Same columns as insert, plus @EmailID, which is taken from the row and identifies
			// the record to change.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@BccAddress", SqlDbType.VarChar, 0, "BccAddress" ), new SqlParameter( "@CcAddress", SqlDbType.VarChar, 0, "CcAddress" ), new SqlParameter( "@Email", SqlDbType.VarChar, 0, "Email" ), new SqlParameter( "@EmailID", SqlDbType.Int, 0, "EmailID" ), new SqlParameter( "@eml_create", SqlDbType.DateTime, 0, "eml_create" ), new SqlParameter( "@eml_cuser", SqlDbType.VarChar, 0, "eml_cuser" ), new SqlParameter( "@eml_edit", SqlDbType.DateTime, 0, "eml_edit" ), new SqlParameter( "@eml_euser", SqlDbType.VarChar, 0, "eml_euser" ), new SqlParameter( "@FromAddress", SqlDbType.VarChar, 0, "FromAddress" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@IsHtml", SqlDbType.Bit, 0, "IsHtml" ), new SqlParameter( "@Message", SqlDbType.VarChar, 0, "Message" ), new SqlParameter( "@NotifyDelivery", SqlDbType.Bit, 0, "NotifyDelivery" ), new SqlParameter( "@Priority", SqlDbType.VarChar, 0, "Priority" ), new SqlParameter( "@Subject", SqlDbType.VarChar, 0, "Subject" ), new SqlParameter( "@ToAddress", SqlDbType.VarChar, 0, "ToAddress" ) } );

			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailsDelete" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key column is sent, so a row needs nothing but EmailID to be deleted.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@EmailID", SqlDbType.Int, 0, "EmailID" ) } );

			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EmailsSelectByPK" );
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@EmailID", SqlDbType.Int, 0, "EmailID" ) } );

			return cmd;
		}
	}
}
