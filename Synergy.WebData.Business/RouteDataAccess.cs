/*
 * Maps dbo.Routes rows onto stored procedures for a SqlDataAdapter. The adapter's commands are
 * built once, at construction. After that, the adapter's Update routes added rows to insert,
 * modified rows to update and deleted rows to delete. Each parameter takes its value from the
 * DataRow column named in its constructor.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.Routes; every command is a stored procedure with parameters bound to
	/// DataRow columns by name.
	/// </summary>
	public class RouteDataAccess : svDataAccessSql
	{
		private IContainer components = null;

		public RouteDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The container disposes this object together with its other components.
		/// </summary>
		public RouteDataAccess( IContainer container ) : base()
		{
			container.Add( this );
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The prefix is set first, and it matches the "@" names that the command builders below
		/// use.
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
		/// Has no parameters, so Fill gets whatever rows the procedure returns.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_RoutesSelect" );
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_RoutesInsert" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Binds seven columns by name and leaves out RoutesPk. The rts_* columns are passed as
			// named.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ), new SqlParameter( "@Description", SqlDbType.VarChar, 0, "Description" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@Route", SqlDbType.VarChar, 0, "Route" ), new SqlParameter( "@rts_cuser", SqlDbType.VarChar, 0, "rts_cuser" ), new SqlParameter( "@rts_edit", SqlDbType.DateTime, 0, "rts_edit" ), new SqlParameter( "@rts_euser", SqlDbType.VarChar, 0, "rts_euser" ) } );
			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_RoutesUpdate" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Identical to the insert list except for the added RoutesPk, which tells the
			// procedure which row to change.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ), new SqlParameter( "@Description", SqlDbType.VarChar, 0, "Description" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@Route", SqlDbType.VarChar, 0, "Route" ), new SqlParameter( "@RoutesPk", SqlDbType.Int, 0, "RoutesPk" ), new SqlParameter( "@rts_cuser", SqlDbType.VarChar, 0, "rts_cuser" ), new SqlParameter( "@rts_edit", SqlDbType.DateTime, 0, "rts_edit" ), new SqlParameter( "@rts_euser", SqlDbType.VarChar, 0, "rts_euser" ) } );
			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_RoutesDelete" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Carries nothing but RoutesPk from the row.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@RoutesPk", SqlDbType.Int, 0, "RoutesPk" ) } );
			return cmd;
		}

		/// <summary>
		/// Not put on the adapter, so its key value has to be supplied by whoever runs it.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_RoutesSelectByPK" );
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@RoutesPk", SqlDbType.Int, 0, "RoutesPk" ) } );
			return cmd;
		}

		/// <summary>
		/// Hands back the adapter built in InitializeComponent, not a fresh one.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}
	}
}
