/*
 * Connects a SqlDataAdapter to the dbo.usp_spbev stored procedures for event beverage department
 * rows. Both constructors run InitializeComponent, which sets the parameter prefix and then builds
 * the select, insert, update and delete commands. It assigns those commands to DataAdapter, the
 * object CreateDataAdapter returns. Insert and update parameters name their DataRow source
 * columns, so the adapter fills them from each changed row when it saves; update and delete also
 * send spb_pk and timestamp_column. The select-by-key command is kept off the adapter and is built
 * anew on each request.
 */
using MiraLix.MM.Main.Data;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
namespace Synergy.WebData.Business
{
	#region Source Code
	/// <summary>
	/// The data access class for event beverage department data.
	/// </summary>
	public class EventBeverageDepartmentDataAccess : svDataAccessSql
	{
		private IContainer components;

		/// <summary>
		/// Constructor
		/// </summary>
		public EventBeverageDepartmentDataAccess()
		{
			// InitializeComponent sets ParameterPrefixChar before any command is created, then
			// builds all four adapter commands, so the delete command's @UserName value is read
			// once here for the life of this instance.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public EventBeverageDepartmentDataAccess(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// The instance joins the container before its commands exist; a Container disposes
			// what was added to it, and that disposal reaches the Dispose override below.
			InitializeComponent();
		}

		/// <summary>
		/// Returns the data adapter.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			// Hands back the adapter built in InitializeComponent instead of a new one, so all
			// callers share it and its four commands.
			return this.DataAdapter;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true for an explicit Dispose and false when called from a finalizer;
			// managed members are touched only in the first case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base class runs its own cleanup on both paths, after this class's cleanup.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}
		#endregion

		//-- CREATE COMMANDS -----------------------------------------------------------

		/// <summary>
		/// Creates command for Select operation.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			// The cast throws InvalidCastException if CreateCommand yields any IDbCommand other
			// than a SqlCommand; every builder here relies on the same cast.
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_spbevSelect");
			// With StoredProcedure the text is taken as a procedure name and the parameters are
			// passed by name; this command adds none, so Fill sends the procedure no arguments.
			command.CommandType = CommandType.StoredProcedure;

			return command;
		}

		/// <summary>
		/// Creates command for Insert operation.
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_spbevInsert");
			command.CommandType = CommandType.StoredProcedure;

			// Each parameter's source column names the DataRow column of the same name, and size 0
			// lets its length follow the value; the leading RETURN_VALUE entry holds the
			// procedure's integer return code after it runs. Unlike update, spb_pk and
			// timestamp_column are not sent.
			command.Parameters.AddRange( new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
				new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"),
				new SqlParameter("@pbe_bap", SqlDbType.Char, 0, "pbe_bap"),
				new SqlParameter("@pbe_bmin", SqlDbType.VarChar, 0, "pbe_bmin"),
				new SqlParameter("@pbe_cbars", SqlDbType.Decimal, 0, "pbe_cbars"),
				new SqlParameter("@pbe_consum", SqlDbType.Bit, 0, "pbe_consum"),
				new SqlParameter("@pbe_dbars", SqlDbType.Decimal, 0, "pbe_dbars"),
				new SqlParameter("@pbe_desc", SqlDbType.VarChar, 0, "pbe_desc"),
				new SqlParameter("@pbe_eap", SqlDbType.Char, 0, "pbe_eap"),
				new SqlParameter("@pbe_ehr", SqlDbType.VarChar, 0, "pbe_ehr"),
				new SqlParameter("@pbe_emin", SqlDbType.VarChar, 0, "pbe_emin"),
				new SqlParameter("@pbe_fixed", SqlDbType.Decimal, 0, "pbe_fixed"),
				new SqlParameter("@pbe_gcos", SqlDbType.Decimal, 0, "pbe_gcos"),
				new SqlParameter("@pbe_ggrs", SqlDbType.Decimal, 0, "pbe_ggrs"),
				new SqlParameter("@pbe_gpct", SqlDbType.Decimal, 0, "pbe_gpct"),
				new SqlParameter("@pbe_gsel", SqlDbType.Decimal, 0, "pbe_gsel"),
				new SqlParameter("@pbe_inv", SqlDbType.Bit, 0, "pbe_inv"),
				new SqlParameter("@pbe_note", SqlDbType.VarChar, 0, "pbe_note"),
				new SqlParameter("@pbe_sertyp", SqlDbType.Bit, 0, "pbe_sertyp"),
				new SqlParameter("@pbe_serv", SqlDbType.Decimal, 0, "pbe_serv"),
				new SqlParameter("@pbe_tcos", SqlDbType.Decimal, 0, "pbe_tcos"),
				new SqlParameter("@pbe_tgrs", SqlDbType.Decimal, 0, "pbe_tgrs"),
				new SqlParameter("@pbe_tpct", SqlDbType.Decimal, 0, "pbe_tpct"),
				new SqlParameter("@pbe_tsel", SqlDbType.Decimal, 0, "pbe_tsel"),
				new SqlParameter("@pbedesc", SqlDbType.VarChar, 0, "pbedesc"),
				new SqlParameter("@pbevid", SqlDbType.Int, 0, "pbevid"),
				new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
				new SqlParameter("@use_rental", SqlDbType.Char, 0, "use_rental"),
			});
			return command;
		}

		/// <summary>
		/// Creates command for Update operation.
		/// </summary>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_spbevUpdate");
			command.CommandType = CommandType.StoredProcedure;

			// Adds spb_pk and timestamp_column to the insert set, and all values come from the
			// row's current version: a row whose pbe_gcos went from 10 to 12 sends 12 together
			// with its spb_pk and the timestamp it now holds.
			command.Parameters.AddRange( new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
				new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"),
				new SqlParameter("@pbe_bap", SqlDbType.Char, 0, "pbe_bap"),
				new SqlParameter("@pbe_bmin", SqlDbType.VarChar, 0, "pbe_bmin"),
				new SqlParameter("@pbe_cbars", SqlDbType.Decimal, 0, "pbe_cbars"),
				new SqlParameter("@pbe_consum", SqlDbType.Bit, 0, "pbe_consum"),
				new SqlParameter("@pbe_dbars", SqlDbType.Decimal, 0, "pbe_dbars"),
				new SqlParameter("@pbe_desc", SqlDbType.VarChar, 0, "pbe_desc"),
				new SqlParameter("@pbe_eap", SqlDbType.Char, 0, "pbe_eap"),
				new SqlParameter("@pbe_ehr", SqlDbType.VarChar, 0, "pbe_ehr"),
				new SqlParameter("@pbe_emin", SqlDbType.VarChar, 0, "pbe_emin"),
				new SqlParameter("@pbe_fixed", SqlDbType.Decimal, 0, "pbe_fixed"),
				new SqlParameter("@pbe_gcos", SqlDbType.Decimal, 0, "pbe_gcos"),
				new SqlParameter("@pbe_ggrs", SqlDbType.Decimal, 0, "pbe_ggrs"),
				new SqlParameter("@pbe_gpct", SqlDbType.Decimal, 0, "pbe_gpct"),
				new SqlParameter("@pbe_gsel", SqlDbType.Decimal, 0, "pbe_gsel"),
				new SqlParameter("@pbe_inv", SqlDbType.Bit, 0, "pbe_inv"),
				new SqlParameter("@pbe_note", SqlDbType.VarChar, 0, "pbe_note"),
				new SqlParameter("@pbe_sertyp", SqlDbType.Bit, 0, "pbe_sertyp"),
				new SqlParameter("@pbe_serv", SqlDbType.Decimal, 0, "pbe_serv"),
				new SqlParameter("@pbe_tcos", SqlDbType.Decimal, 0, "pbe_tcos"),
				new SqlParameter("@pbe_tgrs", SqlDbType.Decimal, 0, "pbe_tgrs"),
				new SqlParameter("@pbe_tpct", SqlDbType.Decimal, 0, "pbe_tpct"),
				new SqlParameter("@pbe_tsel", SqlDbType.Decimal, 0, "pbe_tsel"),
				new SqlParameter("@pbedesc", SqlDbType.VarChar, 0, "pbedesc"),
				new SqlParameter("@pbevid", SqlDbType.Int, 0, "pbevid"),
				new SqlParameter("@spb_pk", SqlDbType.Int, 0, "spb_pk"),
				new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
				new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
				new SqlParameter("@use_rental", SqlDbType.Char, 0, "use_rental"),
			});
			return command;
		}

		/// <summary>
		/// Creates command for Delete operation.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_spbevDelete");
			command.CommandType = CommandType.StoredProcedure;

			// spb_pk and timestamp_column come from the deleted row, while @UserName has no source
			// column and keeps the value GetUserLanId returned when this command was built, the
			// same for every row this adapter deletes.
			command.Parameters.AddRange( new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
				new SqlParameter("@spb_pk", SqlDbType.Int, 0, "spb_pk"),
				new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
				new SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId()),
			});
			return command;
		}

		/// <summary>
		/// Creates command for SelectByPk operation.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			// Not assigned to DataAdapter; each call returns a new command whose @spb_pk takes the
			// spb_pk column only when run against a row through an adapter, and otherwise needs
			// its Value set.
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_spbevSelectByPK");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange( new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
				new SqlParameter("@spb_pk", SqlDbType.Int, 0, "spb_pk"),
			});
			return command;
		}
	}
	#endregion
}
