/*
 * Builds the stored-procedure commands for dbo.equcost, the table that holds equipment inventory
 * per cost center and location. InitializeComponent, called by both constructors, creates one
 * SqlDataAdapter and assigns it the select, insert, update and delete commands from the overrides
 * below. CreateDataAdapter returns that same adapter. Every parameter maps by source-column name
 * onto a DataRow column, and those names match the column names the entity class reads. The key
 * ecs_pk is sent on update, delete and select-by-key, but not on insert.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.equcost (equipment inventory by cost center): every command calls a dbo.usp_equcost* stored procedure.
	/// </summary>
	public class EquipmentCostCenterDataAccess : svDataAccessSql
	{
		private IContainer components = null;

		public EquipmentCostCenterDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The container registration happens before InitializeComponent. A null container throws
		/// NullReferenceException and no adapter is built.
		/// </summary>
		public EquipmentCostCenterDataAccess( IContainer container ) : base()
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
		/// The commands are built through virtual calls inside the constructor. The adapter and all
		/// four commands are ready once construction finishes.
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
		/// Repeated calls return the one adapter built at construction.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		public override IDbCommand CreateSelectCommand()
		{
			// The command has no parameters, so the procedure runs unfiltered from this side.
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_equcostSelect" );
			cmd.CommandType = CommandType.StoredProcedure;

			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_equcostInsert" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Twenty row columns plus the return value. Decimal and VarChar parameters all use
			// size 0, and the values come from the row at update time. The column names must match
			// the DataRow exactly; for example, Equ_Primar is capitalised differently from the
			// other equ_ columns.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@bin", SqlDbType.VarChar, 0, "bin" ), new SqlParameter( "@commtd", SqlDbType.Decimal, 0, "commtd" ), new SqlParameter( "@costcenter", SqlDbType.VarChar, 0, "costcenter" ), new SqlParameter( "@equ_create", SqlDbType.DateTime, 0, "equ_create" ), new SqlParameter( "@equ_cuser", SqlDbType.VarChar, 0, "equ_cuser" ), new SqlParameter( "@equ_edit", SqlDbType.DateTime, 0, "equ_edit" ), new SqlParameter( "@equ_euser", SqlDbType.VarChar, 0, "equ_euser" ), new SqlParameter( "@equ_inve", SqlDbType.Int, 0, "equ_inve" ), new SqlParameter( "@equ_order", SqlDbType.Decimal, 0, "equ_order" ), new SqlParameter( "@equ_org_in", SqlDbType.Decimal, 0, "equ_org_in" ), new SqlParameter( "@equ_par", SqlDbType.Int, 0, "equ_par" ), new SqlParameter( "@Equ_Primar", SqlDbType.Bit, 0, "Equ_Primar" ), new SqlParameter( "@equ_seq", SqlDbType.Decimal, 0, "equ_seq" ), new SqlParameter( "@equid", SqlDbType.Int, 0, "equid" ), new SqlParameter( "@locate", SqlDbType.VarChar, 0, "locate" ), new SqlParameter( "@on_order", SqlDbType.Decimal, 0, "on_order" ), new SqlParameter( "@rack", SqlDbType.VarChar, 0, "rack" ), new SqlParameter( "@row", SqlDbType.VarChar, 0, "row" ), new SqlParameter( "@ven_code", SqlDbType.Decimal, 0, "ven_code" ) } );

			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_equcostUpdate" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Same list as insert with @ecs_pk added. ecs_pk is the PrimaryKey set by
			// EquipmentCostCenter, so the procedure uses it to find the record.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@bin", SqlDbType.VarChar, 0, "bin" ), new SqlParameter( "@commtd", SqlDbType.Decimal, 0, "commtd" ), new SqlParameter( "@costcenter", SqlDbType.VarChar, 0, "costcenter" ), new SqlParameter( "@ecs_pk", SqlDbType.Int, 0, "ecs_pk" ), new SqlParameter( "@equ_create", SqlDbType.DateTime, 0, "equ_create" ), new SqlParameter( "@equ_cuser", SqlDbType.VarChar, 0, "equ_cuser" ), new SqlParameter( "@equ_edit", SqlDbType.DateTime, 0, "equ_edit" ), new SqlParameter( "@equ_euser", SqlDbType.VarChar, 0, "equ_euser" ), new SqlParameter( "@equ_inve", SqlDbType.Int, 0, "equ_inve" ), new SqlParameter( "@equ_order", SqlDbType.Decimal, 0, "equ_order" ), new SqlParameter( "@equ_org_in", SqlDbType.Decimal, 0, "equ_org_in" ), new SqlParameter( "@equ_par", SqlDbType.Int, 0, "equ_par" ), new SqlParameter( "@Equ_Primar", SqlDbType.Bit, 0, "Equ_Primar" ), new SqlParameter( "@equ_seq", SqlDbType.Decimal, 0, "equ_seq" ), new SqlParameter( "@equid", SqlDbType.Int, 0, "equid" ), new SqlParameter( "@locate", SqlDbType.VarChar, 0, "locate" ), new SqlParameter( "@on_order", SqlDbType.Decimal, 0, "on_order" ), new SqlParameter( "@rack", SqlDbType.VarChar, 0, "rack" ), new SqlParameter( "@row", SqlDbType.VarChar, 0, "row" ), new SqlParameter( "@ven_code", SqlDbType.Decimal, 0, "ven_code" ) } );

			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_equcostDelete" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Deletion needs only ecs_pk from the row.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@ecs_pk", SqlDbType.Int, 0, "ecs_pk" ) } );

			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Fetches one row by ecs_pk. The command is created anew on each call and is separate
			// from the adapter's commands.
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_equcostSelectByPK" );
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@ecs_pk", SqlDbType.Int, 0, "ecs_pk" ) } );

			return cmd;
		}
	}
}
