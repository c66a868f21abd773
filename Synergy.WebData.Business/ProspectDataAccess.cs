/*
 * Maps a prospect table onto five stored procedures for a shared SqlDataAdapter. The constructors
 * call InitializeComponent, which sets the "@" parameter prefix and builds a single SqlDataAdapter
 * whose select, insert, update and delete commands come from the Create*Command overrides. Each
 * command is a stored procedure call, and its parameters name the DataRow columns they read from,
 * so the adapter copies row values into them on Update. The select-by-key command is built only on
 * request and is never attached to the adapter. CreateDataAdapter hands out the adapter built at
 * construction, so every caller shares its commands.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access component for performing data access operations on 
	/// the prospect table through its stored procedures.
	/// </summary>
	public class ProspectDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Container of child components, released in Dispose when it is non-null; nothing shown
		/// here assigns it.
		/// </summary>
		private IContainer components;

		#region Public constructors...
		/// <summary>
		/// Initializes a new instance of the ProspectDataAccess class.
		/// </summary>
		public ProspectDataAccess()
		{
			// Builds the adapter and its four commands right away, so CreateDataAdapter never
			// returns a half-built adapter after construction.
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the ProspectDataAccess class.
		/// </summary>
		/// <param name="container"></param>
		public ProspectDataAccess(IContainer container)
		{
			// Registering with the container first means disposing the container also disposes
			// this component; a null container throws here, before any command is built.
			container.Add(this);
			// Runs the same setup as the parameterless constructor, so both paths end with an
			// identical adapter.
			InitializeComponent();
		}
		#endregion

		#region Infrastructure support methods...

		/// <summary>
		/// Returns the Data Adapter exposed to provide this service.
		/// </summary>
		/// <returns>An instance of a <see cref="SqlDataAdapter"/>
		/// object.</returns>
		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent rather than a new one, so changes a
			// caller makes to its commands are seen by every later caller.
			return DataAdapter;
		}
		#endregion

		#region Component Designer generated code...
		
		/// <summary>
		/// Disposes of pseudo-private component resources.
		/// </summary>
		/// <param name="disposing">Indicates whether we are explicitly
		/// disposing of resources.</param>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit Dispose call (disposing true), not
			// during finalization, and only when the field was set.
			if (disposing && (components != null) )
				components.Dispose();
							
			// Called on both paths so the base class can release its own resources whether or not
			// disposing is true.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Initializes component designer provided properties, methods, and
		/// events.
		/// </summary>
		private void InitializeComponent() 
		{
			ParameterPrefixChar = "@";
		
			#region DataAdapter Initialization...
			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
			#endregion

		}
		#endregion

		#region Command Initialization methods... 

		/// <summary>
		/// Returns an initialized SELECT command for accessing data in this table.
		/// </summary>
		/// <returns>An initilialized <see cref="SqlCommand"/> object.</returns>
		public override IDbCommand CreateSelectCommand() 
		{
			// The cast throws InvalidCastException if the inherited factory returns a command that
			// is not a SqlCommand.
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_prospectSelect");
			// Without StoredProcedure the name would be sent as plain SQL text and any parameters
			// would not be passed to the procedure as arguments.
			command.CommandType = CommandType.StoredProcedure;
			// No parameters are added, so filling a table returns whatever rows the procedure
			// produces for an argument-less call.
			return command;
		}
		
		/// <summary>
		/// Returns an initialized INSERT command for adding data to this table.
		/// </summary>
		/// <returns>An initilialized <see cref="SqlCommand"/> object.</returns>
		public override IDbCommand CreateInsertCommand() 
		{
			// The adapter runs this command once for each row in the Added state during Update.
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_prospectInsert");
			// With StoredProcedure, SqlClient binds parameters by name, so their order in the
			// array below does not need to match the procedure's signature.
			command.CommandType = CommandType.StoredProcedure;
			// RETURN_VALUE comes first and has no source column; after execution it holds the
			// procedure's integer RETURN value. Each other parameter uses size 0 so SqlClient
			// sizes it from the value, and its last argument names the DataRow column whose
			// current value is copied in. For example, a new row with pro_city "Leeds" sends
			// @pro_city = 'Leeds'. No @pro_id or @timestamp_column is sent, so those columns are
			// left for the procedure to produce.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@addr_chang", SqlDbType.Bit, 0, "addr_chang"),
				new SqlParameter("@an_budget", SqlDbType.Decimal, 0, "an_budget"),
				new SqlParameter("@call_back", SqlDbType.DateTime, 0, "call_back"),
				new SqlParameter("@cont_type", SqlDbType.Char, 0, "cont_type"),
				new SqlParameter("@e_mail", SqlDbType.VarChar, 0, "e_mail"),
				new SqlParameter("@event_bdgt", SqlDbType.Decimal, 0, "event_bdgt"),
				new SqlParameter("@key_cont", SqlDbType.VarChar, 0, "key_cont"),
				new SqlParameter("@last_actn", SqlDbType.VarChar, 0, "last_actn"),
				new SqlParameter("@lst_actn", SqlDbType.VarChar, 0, "lst_actn"),
				new SqlParameter("@mailtype", SqlDbType.VarChar, 0, "mailtype"),
				new SqlParameter("@new_pro", SqlDbType.Bit, 0, "new_pro"),
				new SqlParameter("@nxt_actns", SqlDbType.VarChar, 0, "nxt_actns"),
				new SqlParameter("@ophn_ext", SqlDbType.Decimal, 0, "ophn_ext"),
				new SqlParameter("@optout", SqlDbType.Bit, 0, "optout"),
				new SqlParameter("@optoutdt", SqlDbType.DateTime, 0, "optoutdt"),
				new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
				new SqlParameter("@pro_adres1", SqlDbType.NVarChar, 0, "pro_adres1"),
				new SqlParameter("@pro_adres2", SqlDbType.VarChar, 0, "pro_adres2"),
				new SqlParameter("@pro_apoint", SqlDbType.DateTime, 0, "pro_apoint"),
				new SqlParameter("@pro_appdur", SqlDbType.Decimal, 0, "pro_appdur"),
				new SqlParameter("@pro_busin", SqlDbType.VarChar, 0, "pro_busin"),
				new SqlParameter("@pro_city", SqlDbType.VarChar, 0, "pro_city"),
				new SqlParameter("@pro_create", SqlDbType.DateTime, 0, "pro_create"),
				new SqlParameter("@pro_ctry", SqlDbType.VarChar, 0, "pro_ctry"),
				new SqlParameter("@pro_cuser", SqlDbType.VarChar, 0, "pro_cuser"),
				new SqlParameter("@pro_cusid", SqlDbType.Int, 0, "pro_cusid"),
				new SqlParameter("@pro_date", SqlDbType.DateTime, 0, "pro_date"),
				new SqlParameter("@pro_dttype", SqlDbType.VarChar, 0, "pro_dttype"),
				new SqlParameter("@pro_edit", SqlDbType.DateTime, 0, "pro_edit"),
				new SqlParameter("@pro_euser", SqlDbType.VarChar, 0, "pro_euser"),
				new SqlParameter("@pro_fax", SqlDbType.VarChar, 0, "pro_fax"),
				new SqlParameter("@pro_fnam", SqlDbType.VarChar, 0, "pro_fnam"),
				new SqlParameter("@pro_freq", SqlDbType.VarChar, 0, "pro_freq"),
				new SqlParameter("@pro_hphn", SqlDbType.VarChar, 0, "pro_hphn"),
				new SqlParameter("@pro_lnam", SqlDbType.VarChar, 0, "pro_lnam"),
				new SqlParameter("@pro_loc", SqlDbType.VarChar, 0, "pro_loc"),
				new SqlParameter("@pro_lpd", SqlDbType.DateTime, 0, "pro_lpd"),
				new SqlParameter("@pro_mi", SqlDbType.VarChar, 0, "pro_mi"),
				new SqlParameter("@pro_mphn", SqlDbType.VarChar, 0, "pro_mphn"),
				new SqlParameter("@pro_name", SqlDbType.VarChar, 0, "pro_name"),
				new SqlParameter("@pro_nicknm", SqlDbType.VarChar, 0, "pro_nicknm"),
				new SqlParameter("@pro_notes", SqlDbType.VarChar, 0, "pro_notes"),
				new SqlParameter("@pro_ophn", SqlDbType.VarChar, 0, "pro_ophn"),
				new SqlParameter("@pro_phase", SqlDbType.VarChar, 0, "pro_phase"),
				new SqlParameter("@pro_prby", SqlDbType.VarChar, 0, "pro_prby"),
				new SqlParameter("@pro_priort", SqlDbType.VarChar, 0, "pro_priort"),
				new SqlParameter("@pro_refby", SqlDbType.VarChar, 0, "pro_refby"),
				new SqlParameter("@pro_refrby", SqlDbType.VarChar, 0, "pro_refrby"),
				new SqlParameter("@pro_region", SqlDbType.VarChar, 0, "pro_region"),
				new SqlParameter("@pro_rep", SqlDbType.VarChar, 0, "pro_rep"),
				new SqlParameter("@pro_sal", SqlDbType.VarChar, 0, "pro_sal"),
				new SqlParameter("@pro_secy", SqlDbType.VarChar, 0, "pro_secy"),
				new SqlParameter("@pro_size", SqlDbType.VarChar, 0, "pro_size"),
				new SqlParameter("@pro_spcare", SqlDbType.VarChar, 0, "pro_spcare"),
				new SqlParameter("@pro_speccare", SqlDbType.VarChar, 0, "pro_speccare"),
				new SqlParameter("@pro_specdt", SqlDbType.DateTime, 0, "pro_specdt"),
				new SqlParameter("@pro_sper", SqlDbType.VarChar, 0, "pro_sper"),
				new SqlParameter("@pro_spouse", SqlDbType.VarChar, 0, "pro_spouse"),
				new SqlParameter("@pro_spr2", SqlDbType.VarChar, 0, "pro_spr2"),
				new SqlParameter("@pro_spr3", SqlDbType.VarChar, 0, "pro_spr3"),
				new SqlParameter("@pro_spr4", SqlDbType.VarChar, 0, "pro_spr4"),
				new SqlParameter("@pro_spr5", SqlDbType.VarChar, 0, "pro_spr5"),
				new SqlParameter("@pro_st", SqlDbType.VarChar, 0, "pro_st"),
				new SqlParameter("@pro_status", SqlDbType.VarChar, 0, "pro_status"),
				new SqlParameter("@pro_terms", SqlDbType.VarChar, 0, "pro_terms"),
				new SqlParameter("@pro_title", SqlDbType.VarChar, 0, "pro_title"),
				new SqlParameter("@pro_todo", SqlDbType.DateTime, 0, "pro_todo"),
				new SqlParameter("@pro_vtype", SqlDbType.VarChar, 0, "pro_vtype"),
				new SqlParameter("@pro_wedpro", SqlDbType.VarChar, 0, "pro_wedpro"),
				new SqlParameter("@pro_zip", SqlDbType.VarChar, 0, "pro_zip"),
				new SqlParameter("@pro2name", SqlDbType.VarChar, 0, "pro2name"),
				new SqlParameter("@proconotes", SqlDbType.VarChar, 0, "proconotes"),
				new SqlParameter("@proCostcenter", SqlDbType.VarChar, 0, "proCostcenter"),
				new SqlParameter("@products", SqlDbType.VarChar, 0, "products"),
				new SqlParameter("@strategy", SqlDbType.VarChar, 0, "strategy"),
				new SqlParameter("@taxid", SqlDbType.VarChar, 0, "taxid"),
				new SqlParameter("@taxid2", SqlDbType.VarChar, 0, "taxid2"),
				new SqlParameter("@website", SqlDbType.VarChar, 0, "website"),
				new SqlParameter("@year_end", SqlDbType.DateTime, 0, "year_end")});
			// Returned without a connection or transaction being set here; either one comes from
			// the inherited factory or must be set by the caller.
			return command;
		}
		
		/// <summary>
		/// Returns an initialized UPDATE command for modifying data in this table.
		/// </summary>
		/// <returns>An initilialized <see cref="SqlCommand"/> object.</returns>
		public override IDbCommand CreateUpdateCommand() 
		{
			// The adapter runs this command for each row in the Modified state during Update.
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_prospectUpdate");
			// Needed for the same reason as in the insert command: the parameters must reach the
			// procedure as named arguments.
			command.CommandType = CommandType.StoredProcedure;
			// Sends the same columns as the insert command plus @pro_id and @timestamp_column, so
			// the procedure receives the row's key and its stored timestamp value. Each value is
			// taken from the row's Current version, the default when no version is given. If the
			// procedure reports zero rows affected, SqlDataAdapter.Update raises
			// DBConcurrencyException for that row unless ContinueUpdateOnError is set. @pro_adres1
			// is VarChar here but NVarChar in the insert command, so the two commands may send
			// that column with different types.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@addr_chang", SqlDbType.Bit, 0, "addr_chang"),
				new SqlParameter("@an_budget", SqlDbType.Decimal, 0, "an_budget"),
				new SqlParameter("@call_back", SqlDbType.DateTime, 0, "call_back"),
				new SqlParameter("@cont_type", SqlDbType.Char, 0, "cont_type"),
				new SqlParameter("@e_mail", SqlDbType.VarChar, 0, "e_mail"),
				new SqlParameter("@event_bdgt", SqlDbType.Decimal, 0, "event_bdgt"),
				new SqlParameter("@key_cont", SqlDbType.VarChar, 0, "key_cont"),
				new SqlParameter("@last_actn", SqlDbType.VarChar, 0, "last_actn"),
				new SqlParameter("@lst_actn", SqlDbType.VarChar, 0, "lst_actn"),
				new SqlParameter("@mailtype", SqlDbType.VarChar, 0, "mailtype"),
				new SqlParameter("@new_pro", SqlDbType.Bit, 0, "new_pro"),
				new SqlParameter("@nxt_actns", SqlDbType.VarChar, 0, "nxt_actns"),
				new SqlParameter("@ophn_ext", SqlDbType.Decimal, 0, "ophn_ext"),
				new SqlParameter("@optout", SqlDbType.Bit, 0, "optout"),
				new SqlParameter("@optoutdt", SqlDbType.DateTime, 0, "optoutdt"),
				new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
				new SqlParameter("@pro_adres1", SqlDbType.VarChar, 0, "pro_adres1"),
				new SqlParameter("@pro_adres2", SqlDbType.VarChar, 0, "pro_adres2"),
				new SqlParameter("@pro_apoint", SqlDbType.DateTime, 0, "pro_apoint"),
				new SqlParameter("@pro_appdur", SqlDbType.Decimal, 0, "pro_appdur"),
				new SqlParameter("@pro_busin", SqlDbType.VarChar, 0, "pro_busin"),
				new SqlParameter("@pro_city", SqlDbType.VarChar, 0, "pro_city"),
				new SqlParameter("@pro_create", SqlDbType.DateTime, 0, "pro_create"),
				new SqlParameter("@pro_ctry", SqlDbType.VarChar, 0, "pro_ctry"),
				new SqlParameter("@pro_cuser", SqlDbType.VarChar, 0, "pro_cuser"),
				new SqlParameter("@pro_cusid", SqlDbType.Int, 0, "pro_cusid"),
				new SqlParameter("@pro_date", SqlDbType.DateTime, 0, "pro_date"),
				new SqlParameter("@pro_dttype", SqlDbType.VarChar, 0, "pro_dttype"),
				new SqlParameter("@pro_edit", SqlDbType.DateTime, 0, "pro_edit"),
				new SqlParameter("@pro_euser", SqlDbType.VarChar, 0, "pro_euser"),
				new SqlParameter("@pro_fax", SqlDbType.VarChar, 0, "pro_fax"),
				new SqlParameter("@pro_fnam", SqlDbType.VarChar, 0, "pro_fnam"),
				new SqlParameter("@pro_freq", SqlDbType.VarChar, 0, "pro_freq"),
				new SqlParameter("@pro_hphn", SqlDbType.VarChar, 0, "pro_hphn"),
				new SqlParameter("@pro_id", SqlDbType.Int, 0, "pro_id"),
				new SqlParameter("@pro_lnam", SqlDbType.VarChar, 0, "pro_lnam"),
				new SqlParameter("@pro_loc", SqlDbType.VarChar, 0, "pro_loc"),
				new SqlParameter("@pro_lpd", SqlDbType.DateTime, 0, "pro_lpd"),
				new SqlParameter("@pro_mi", SqlDbType.VarChar, 0, "pro_mi"),
				new SqlParameter("@pro_mphn", SqlDbType.VarChar, 0, "pro_mphn"),
				new SqlParameter("@pro_name", SqlDbType.VarChar, 0, "pro_name"),
				new SqlParameter("@pro_nicknm", SqlDbType.VarChar, 0, "pro_nicknm"),
				new SqlParameter("@pro_notes", SqlDbType.VarChar, 0, "pro_notes"),
				new SqlParameter("@pro_ophn", SqlDbType.VarChar, 0, "pro_ophn"),
				new SqlParameter("@pro_phase", SqlDbType.VarChar, 0, "pro_phase"),
				new SqlParameter("@pro_prby", SqlDbType.VarChar, 0, "pro_prby"),
				new SqlParameter("@pro_priort", SqlDbType.VarChar, 0, "pro_priort"),
				new SqlParameter("@pro_refby", SqlDbType.VarChar, 0, "pro_refby"),
				new SqlParameter("@pro_refrby", SqlDbType.VarChar, 0, "pro_refrby"),
				new SqlParameter("@pro_region", SqlDbType.VarChar, 0, "pro_region"),
				new SqlParameter("@pro_rep", SqlDbType.VarChar, 0, "pro_rep"),
				new SqlParameter("@pro_sal", SqlDbType.VarChar, 0, "pro_sal"),
				new SqlParameter("@pro_secy", SqlDbType.VarChar, 0, "pro_secy"),
				new SqlParameter("@pro_size", SqlDbType.VarChar, 0, "pro_size"),
				new SqlParameter("@pro_spcare", SqlDbType.VarChar, 0, "pro_spcare"),
				new SqlParameter("@pro_speccare", SqlDbType.VarChar, 0, "pro_speccare"),
				new SqlParameter("@pro_specdt", SqlDbType.DateTime, 0, "pro_specdt"),
				new SqlParameter("@pro_sper", SqlDbType.VarChar, 0, "pro_sper"),
				new SqlParameter("@pro_spouse", SqlDbType.VarChar, 0, "pro_spouse"),
				new SqlParameter("@pro_spr2", SqlDbType.VarChar, 0, "pro_spr2"),
				new SqlParameter("@pro_spr3", SqlDbType.VarChar, 0, "pro_spr3"),
				new SqlParameter("@pro_spr4", SqlDbType.VarChar, 0, "pro_spr4"),
				new SqlParameter("@pro_spr5", SqlDbType.VarChar, 0, "pro_spr5"),
				new SqlParameter("@pro_st", SqlDbType.VarChar, 0, "pro_st"),
				new SqlParameter("@pro_status", SqlDbType.VarChar, 0, "pro_status"),
				new SqlParameter("@pro_terms", SqlDbType.VarChar, 0, "pro_terms"),
				new SqlParameter("@pro_title", SqlDbType.VarChar, 0, "pro_title"),
				new SqlParameter("@pro_todo", SqlDbType.DateTime, 0, "pro_todo"),
				new SqlParameter("@pro_vtype", SqlDbType.VarChar, 0, "pro_vtype"),
				new SqlParameter("@pro_wedpro", SqlDbType.VarChar, 0, "pro_wedpro"),
				new SqlParameter("@pro_zip", SqlDbType.VarChar, 0, "pro_zip"),
				new SqlParameter("@pro2name", SqlDbType.VarChar, 0, "pro2name"),
				new SqlParameter("@proconotes", SqlDbType.VarChar, 0, "proconotes"),
				new SqlParameter("@proCostcenter", SqlDbType.VarChar, 0, "proCostcenter"),
				new SqlParameter("@products", SqlDbType.VarChar, 0, "products"),
				new SqlParameter("@strategy", SqlDbType.VarChar, 0, "strategy"),
				new SqlParameter("@taxid", SqlDbType.VarChar, 0, "taxid"),
				new SqlParameter("@taxid2", SqlDbType.VarChar, 0, "taxid2"),
				new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
				new SqlParameter("@website", SqlDbType.VarChar, 0, "website"),
				new SqlParameter("@year_end", SqlDbType.DateTime, 0, "year_end")});
			// Returned with its parameter values still empty; the adapter fills them from each
			// modified row during Update.
			return command;
		}
		
		/// <summary>
		/// Returns an initialized DELETE command for removing data from this table.
		/// </summary>
		/// <returns>An initilialized <see cref="SqlCommand"/> object.</returns>
		public override IDbCommand CreateDeleteCommand() 
		{
			// The adapter runs this command for each row in the Deleted state during Update.
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_prospectDelete");
			// Needed so @pro_id and @timestamp_column are passed to the procedure as named
			// arguments.
			command.CommandType = CommandType.StoredProcedure;
			// A deleted row's Current version cannot be read, and since these parameters name no
			// version, SqlDataAdapter falls back to the row's original values. For example,
			// deleting the loaded row with pro_id 42 sends @pro_id = 42 and the timestamp read
			// when the row was loaded. A zero rows-affected result raises DBConcurrencyException,
			// as with the update command.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@pro_id", SqlDbType.Int, 0, "pro_id"),
				new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column")});
			// Only the key and timestamp are sent; every other column of the deleted row is
			// ignored.
			return command;
		}

		/// <summary>
		/// Returns an initialized SELECT BY PK command for get a record selected by the primary key
		/// from this table.
		/// </summary>
		/// <returns>An initilialized <see cref="SqlCommand"/> object.</returns>
		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			// Unlike the four commands above, this one is not attached to the adapter in
			// InitializeComponent, so a caller must build it and run it directly.
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_prospectSelectByPK");
			// Needed so @pro_id reaches the procedure as a named argument rather than being
			// dropped from a text batch.
			command.CommandType = CommandType.StoredProcedure;
			// @pro_id is mapped to the pro_id column, but outside an adapter update nothing copies
			// a row value into it, so the caller must set its Value before executing, for example
			// to 42 to fetch that prospect.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@pro_id", SqlDbType.Int, 0, "pro_id")});
			// The parameter values are still unset when returned, so executing the command at once
			// sends no key value.
			return command;
		}

		#endregion

	}
}
