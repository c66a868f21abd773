/*
 * Maps dbo.EventStaffPoints rows to stored procedures for an ADO.NET SqlDataAdapter. Both
 * constructors run InitializeComponent, which builds one adapter and attaches the select, insert,
 * update and delete commands to it. DataAdapter.Update then sends added, changed and deleted rows
 * to the matching procedure, filling each parameter from the row column named in it.
 * CreateDataAdapter hands back that same adapter, while the select-by-key command is built anew on
 * each call and is not attached to it.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.EventStaffPoints: every command calls a dbo.usp_EventStaffPoints* stored procedure.
	/// </summary>
	public class EventStaffPointsDataAccess : svDataAccessSql
	{
		private IContainer components = null;

		public EventStaffPointsDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registers the object with the given container before building the commands; a null
		/// container throws on Add.
		/// </summary>
		public EventStaffPointsDataAccess( IContainer container ) : base()
		{
			container.Add( this );
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, and the base class is
			// always called last.
			if ( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Sets the parameter prefix before any command is built, then creates a new adapter whose
		/// four commands come from the Create*Command overrides below; calling it again would
		/// replace the adapter.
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

		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent rather than a new one, so every
			// caller shares its commands.
			return DataAdapter;
		}

		public override IDbCommand CreateSelectCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventStaffPointsSelect" );
			cmd.CommandType = CommandType.StoredProcedure;

			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventStaffPointsInsert" );
			cmd.CommandType = CommandType.StoredProcedure;
			// The insert sends no EventStaffPointsPk, so the key is not taken from the row. Size 0
			// lets each parameter take its size from its value, and @RETURN_VALUE receives the
			// procedure's return code.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ), new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ), new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ), new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ), new SqlParameter( "@EventsFk", SqlDbType.Int, 0, "EventsFk" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@Points", SqlDbType.Decimal, 0, "Points" ) } );

			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventStaffPointsUpdate" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Takes the same columns as the insert plus EventStaffPointsPk from the row.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ), new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ), new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ), new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ), new SqlParameter( "@EventsFk", SqlDbType.Int, 0, "EventsFk" ), new SqlParameter( "@EventStaffPointsPk", SqlDbType.Int, 0, "EventStaffPointsPk" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@Points", SqlDbType.Decimal, 0, "Points" ) } );

			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventStaffPointsDelete" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key column is passed, besides the return code.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@EventStaffPointsPk", SqlDbType.Int, 0, "EventStaffPointsPk" ) } );

			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Not attached to the adapter; each call builds a new command whose
			// @EventStaffPointsPk is bound to the column of that name.
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventStaffPointsSelectByPK" );
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@EventStaffPointsPk", SqlDbType.Int, 0, "EventStaffPointsPk" ) } );

			return cmd;
		}
	}
}
