/*
 * Stored-procedure data access for dbo.rfrdby built around one SqlDataAdapter, whose select,
 * insert, update and delete commands are created during construction. Parameters map to DataRow
 * columns by source column name. Saving a table through the adapter feeds each changed row into
 * the matching procedure, and @RETURN_VALUE collects each procedure's return code. The by-key
 * command takes only @rfr_id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
	public class ReferredByDataAccess : svDataAccessSql
	{
		/// <summary>
		/// The component container is released when disposing explicitly, and then the base class
		/// releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Both constructors run this, so the commands exist before the adapter is first requested.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)CreateSelectCommand();
			this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			// No parameters are added, so the plain select runs the procedure without a key
			// filter.
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbySelect" );
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd;
			cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbyInsert" );
			cmd.CommandType = CommandType.StoredProcedure;

			// Insert carries no rfr_id, while update and delete below locate rows by that column.
			// A size of 0 leaves each length to be inferred from the value.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@rfd_create", SqlDbType.DateTime, 0, "rfd_create" ), new SqlParameter( "@rfd_cuser", SqlDbType.VarChar, 0, "rfd_cuser" ), new SqlParameter( "@rfd_edit", SqlDbType.DateTime, 0, "rfd_edit" ), new SqlParameter( "@rfd_euser", SqlDbType.VarChar, 0, "rfd_euser" ), new SqlParameter( "@rfr_by", SqlDbType.Char, 0, "rfr_by" ), new SqlParameter( "@showWeb", SqlDbType.Bit, 0, "showWeb" ) } );

			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd;

			cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbyUpdate" );
			cmd.CommandType = CommandType.StoredProcedure;
			// This is the same column set as insert with rfr_id added, so the procedure can match
			// the row to change.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@rfd_create", SqlDbType.DateTime, 0, "rfd_create" ), new SqlParameter( "@rfd_cuser", SqlDbType.VarChar, 0, "rfd_cuser" ), new SqlParameter( "@rfd_edit", SqlDbType.DateTime, 0, "rfd_edit" ), new SqlParameter( "@rfd_euser", SqlDbType.VarChar, 0, "rfd_euser" ), new SqlParameter( "@rfr_by", SqlDbType.Char, 0, "rfr_by" ), new SqlParameter( "@rfr_id", SqlDbType.Int, 0, "rfr_id" ), new SqlParameter( "@showWeb", SqlDbType.Bit, 0, "showWeb" ) } );

			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand cmd;

			cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbyDelete" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, taken from the row's rfr_id column.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@rfr_id", SqlDbType.Int, 0, "rfr_id" ) } );

			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand cmd;

			cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbySelectByPK" );
			cmd.CommandType = CommandType.StoredProcedure;
			// This takes one input, @rfr_id, with the same return-value slot as the other
			// commands.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@rfr_id", SqlDbType.Int, 0, "rfr_id" ) } );

			return cmd;
		}

		public ReferredByDataAccess() : base()
		{

			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ReferredByDataAccess( IContainer container ) : base()
		{

			// Adding this object to the container means that disposing the container also disposes
			// it.
			container.Add( this );

			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Returns the adapter built in InitializeComponent, so every caller shares that one
		/// instance.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}
	}
}
