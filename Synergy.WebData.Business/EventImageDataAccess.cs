/*
 * Builds the SqlClient commands that read and write event image rows through stored procedures,
 * and wires them into one SqlDataAdapter per instance. Both constructors run InitializeComponent,
 * which sets the parameter prefix, creates the adapter and fills its select, insert, update and
 * delete commands from the Create*Command methods. CreateDataAdapter then returns that same
 * adapter. Insert and update parameters carry source-column names, so during an adapter update
 * each value is read from the DataRow column of the same name. CreateSelectByPkCommand builds a
 * separate command that the adapter never holds.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.EventImage: every command calls a dbo.usp_EventImage* stored procedure.
	/// </summary>
	public class EventImageDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Dispose releases this only when it is non-null and disposing is true.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Builds a standalone instance whose adapter and commands are ready once construction
		/// returns.
		/// </summary>
		public EventImageDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registers the instance with the container before building its commands, so the container
		/// can dispose it along with its other components. A null container throws
		/// NullReferenceException before any command is created.
		/// </summary>
		public EventImageDataAccess( IContainer container ) : base()
		{
			container.Add( this );
			InitializeComponent();
		}

		/// <summary>
		/// The disposing flag separates an explicit Dispose (true) from finalization (false). Owned
		/// components are released only in the first case, while the base class is called in both.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// The prefix is set before any command is built, and the adapter must exist before its
		/// command properties are assigned. Each cast to SqlCommand throws InvalidCastException if
		/// CreateCommand returns some other IDbCommand.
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
		/// Returns the adapter built in InitializeComponent, not a new one. Repeated calls on one
		/// instance therefore share a single adapter and its four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		public override IDbCommand CreateSelectCommand()
		{
			// Takes no parameters, so the rows returned are whatever the procedure selects. Each
			// call builds a new command.
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventImageSelect" );
			cmd.CommandType = CommandType.StoredProcedure;

			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventImageInsert" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Holds eleven parameters: the return code plus one per writable column. @EventImagePk
			// is absent, so no key is sent on insert. A size of 0 lets SqlClient infer the size
			// from each value. For a stored procedure the parameters are matched by name, so their
			// order in the array does not matter.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ), new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ), new SqlParameter( "@Description", SqlDbType.VarChar, 0, "Description" ), new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ), new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ), new SqlParameter( "@EventFk", SqlDbType.Int, 0, "EventFk" ), new SqlParameter( "@Group", SqlDbType.VarChar, 0, "Group" ), new SqlParameter( "@Page", SqlDbType.Int, 0, "Page" ), new SqlParameter( "@StoredFilesFk", SqlDbType.Int, 0, "StoredFilesFk" ), new SqlParameter( "@Title", SqlDbType.VarChar, 0, "Title" ) } );

			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventImageUpdate" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Same columns as insert, plus @EventImagePk, which the procedure receives from the
			// row's EventImagePk column so it can identify the row to change. That makes twelve
			// parameters in all.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ), new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ), new SqlParameter( "@Description", SqlDbType.VarChar, 0, "Description" ), new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ), new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ), new SqlParameter( "@EventFk", SqlDbType.Int, 0, "EventFk" ), new SqlParameter( "@EventImagePk", SqlDbType.Int, 0, "EventImagePk" ), new SqlParameter( "@Group", SqlDbType.VarChar, 0, "Group" ), new SqlParameter( "@Page", SqlDbType.Int, 0, "Page" ), new SqlParameter( "@StoredFilesFk", SqlDbType.Int, 0, "StoredFilesFk" ), new SqlParameter( "@Title", SqlDbType.VarChar, 0, "Title" ) } );

			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventImageDelete" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the return code and the key are sent; the other columns play no part in a
			// delete.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@EventImagePk", SqlDbType.Int, 0, "EventImagePk" ) } );

			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// This command is not one of the adapter's, so the source-column name on @EventImagePk
			// never fills its value. The key must be assigned on the parameter itself before the
			// command is executed.
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_EventImageSelectByPK" );
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@EventImagePk", SqlDbType.Int, 0, "EventImagePk" ) } );

			return cmd;
		}
	}
}
