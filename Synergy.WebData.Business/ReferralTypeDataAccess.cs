/*
 * SQL Server data access for dbo.rfrdby that wires one SqlDataAdapter to stored procedures for
 * select, insert, update and delete, plus a separate by-key select command. Each parameter names a
 * source column. When the adapter saves a DataTable, it copies each changed row's values into the
 * matching procedure call. @RETURN_VALUE receives each procedure's return code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
	public class ReferralTypeDataAccess : svDataAccessSql
	{

		public ReferralTypeDataAccess() : base()
		{

			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Joining the container means the container disposes this object when the container is
		/// itself disposed.
		/// </summary>
		public ReferralTypeDataAccess( IContainer container ) : base()
		{

			container.Add( this );

			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		protected override void Dispose( bool disposing )
		{
			// The components container is released only on explicit disposal, and the base class
			// always gets its turn afterwards.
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
		/// The adapter and its four commands are built once, at construction, and CreateDataAdapter
		/// hands back this same instance rather than a new one.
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

		public override IDbCommand CreateSelectCommand()
		{
			// The plain select takes no parameters, so it returns whatever the procedure yields
			// without filtering by key.
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbySelect" );
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd;
			cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbyInsert" );
			cmd.CommandType = CommandType.StoredProcedure;

			// Insert sends every column except rfr_id, so no key is supplied from the row. A size
			// of 0 lets the provider infer each length from the value.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@rfd_create", SqlDbType.DateTime, 0, "rfd_create" ), new SqlParameter( "@rfd_cuser", SqlDbType.VarChar, 0, "rfd_cuser" ), new SqlParameter( "@rfd_edit", SqlDbType.DateTime, 0, "rfd_edit" ), new SqlParameter( "@rfd_euser", SqlDbType.VarChar, 0, "rfd_euser" ), new SqlParameter( "@rfr_by", SqlDbType.Char, 0, "rfr_by" ), new SqlParameter( "@showWeb", SqlDbType.Bit, 0, "showWeb" ) } );

			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd;

			cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbyUpdate" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Update sends every column plus rfr_id, which the procedure needs to find the row
			// being changed.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@rfd_create", SqlDbType.DateTime, 0, "rfd_create" ), new SqlParameter( "@rfd_cuser", SqlDbType.VarChar, 0, "rfd_cuser" ), new SqlParameter( "@rfd_edit", SqlDbType.DateTime, 0, "rfd_edit" ), new SqlParameter( "@rfd_euser", SqlDbType.VarChar, 0, "rfd_euser" ), new SqlParameter( "@rfr_by", SqlDbType.Char, 0, "rfr_by" ), new SqlParameter( "@rfr_id", SqlDbType.Int, 0, "rfr_id" ), new SqlParameter( "@showWeb", SqlDbType.Bit, 0, "showWeb" ) } );

			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand cmd;

			cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbyDelete" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete needs only the key, read from the row's rfr_id column.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@rfr_id", SqlDbType.Int, 0, "rfr_id" ) } );

			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand cmd;

			cmd = (SqlCommand)CreateCommand( "dbo.usp_rfrdbySelectByPK" );
			cmd.CommandType = CommandType.StoredProcedure;
			// This has the same single-key shape as delete. GetByPk in the business object calls
			// this procedure by name with its own @rfr_id.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@rfr_id", SqlDbType.Int, 0, "rfr_id" ) } );

			return cmd;
		}

		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}
	}
}
