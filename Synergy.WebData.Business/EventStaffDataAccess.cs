/*
 * Builds one SQL Server data adapter per instance for event staff rows, with its select, insert,
 * update and delete commands each calling a dbo.usp_evntstff stored procedure. Both constructors
 * run InitializeComponent, which sets the parameter prefix, creates the DataAdapter property
 * inherited from the base class, and asks the four Create*Command methods for the commands.
 * CreateDataAdapter then hands back that same adapter. Insert and update bind their parameters to
 * DataTable columns by name, and only update also sends evs_pk. CreateSelectByPkCommand is not
 * attached to the adapter: each call builds a new command whose key value the caller fills in.
 */
using System;
using System.ComponentModel;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{

	/// <summary>
	/// Data access for event staff records: every command calls a dbo.usp_evntstff* stored
	/// procedure, and all four adapter commands are built once, when the object is constructed.
	/// </summary>
	public class EventStaffDataAccess: svDataAccessSql  
	{
		/// <summary>
		/// Designer container for child components. Nothing in this class adds to it. It is
		/// separate from the container given to the second constructor, which holds this instance
		/// rather than being held by it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Default constructor. It builds the adapter and all four commands right away.
        /// </summary>
        public EventStaffDataAccess() 
		{
                    // Without this call the adapter and its commands are never built.
                    // CreateDataAdapter would then return the DataAdapter property in whatever
                    // state the base class leaves it.
                    InitializeComponent();
		}
        /// <summary>
        /// Constructor for designer hosting. The container owns this instance and disposes it along
        /// with itself.
        /// </summary>
        public EventStaffDataAccess(System.ComponentModel.IContainer container)
		{
			// Registered before initialization, so the container holds this instance even if
			// InitializeComponent throws.
			container.Add(this);

			// After registration this runs the same setup as the default constructor, so both
			// paths end with identical adapters and commands.
			InitializeComponent();
		}
		#region Component Designer Generated Code
		
		/// <summary>
		/// Returns the single adapter built in the constructor rather than a new one. Every fill
		/// and update on this instance shares the same command objects and parameters.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			// Repeated calls return the same object. Any change a caller makes to its commands or
			// parameter values therefore stays in place for every later fill or update on this
			// instance.
			return DataAdapter;
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
	protected override void Dispose( bool disposing )
	{
	// The standard dispose pattern: true means Dispose() was called directly, and false means a
	// finalizer is running. Other managed objects are only touched in the first case, because
	// during finalization they may already have been collected.
	if( disposing )
		{
		// components stays null unless something assigns it, so the check is required.
		if(components != null)
			{
			// Disposes the child components held by the container. This is not the container that
			// the second constructor registered this instance with.
			components.Dispose();
			}
		}
	// Runs on both paths, so the base class gets its cleanup whether disposal came from Dispose()
	// or from a finalizer.
	base.Dispose( disposing );
	}


        /// <summary>
        /// Builds the adapter once per instance. DataAdapter must be created before its command
        /// properties are assigned, or the assignments would hit a null reference. The prefix is
        /// set first so that the names built afterwards use "@", which SQL Server expects.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
        }

        #endregion

        /// <summary>
        /// Select command for the adapter. It has no parameters, so the procedure decides which
        /// rows come back and the caller cannot filter them here.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
		{
            // The cast fails with InvalidCastException if CreateCommand does not return a
            // SqlCommand. The adapter's command properties here need the SqlClient type.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)
                this.CreateCommand("dbo.usp_evntstffSelect");
            // Without StoredProcedure, the name would run as command text. The parameters would
            // then not bind to the procedure's arguments.
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // Returned with an empty Parameters collection. A Fill through the adapter runs the
            // procedure as it stands, and the result set's columns decide which DataTable columns
            // exist. Insert and update later need those column names.
            return command;
		}
        /// <summary>
        /// Insert command for rows the adapter sees as added. The list matches the update command
        /// except for evs_pk, so the insert procedure gets no key from the row. No parameter has
        /// Output direction, so nothing here copies a generated key back into the row.
        /// </summary>
        public override IDbCommand CreateInsertCommand()
		{
            // CreateCommand is inherited. Its argument is the schema-qualified procedure name, and
            // the cast relies on it returning a SqlCommand, as in the select command.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)
                this.CreateCommand("dbo.usp_evntstffInsert");
            // Set before any parameters are added. The parameter names must match the procedure's
            // argument names, because a stored procedure call binds arguments by name rather than
            // by position.
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // The return value must come first with ReturnValue direction. It has no source
            // column, so the adapter never writes it back into the row. Read it after the command
            // runs.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", 
					System.Data.SqlDbType.Int, 
					4, 
					System.Data.ParameterDirection.ReturnValue, 
					false, 
					(System.Byte)(0), 
					(System.Byte)(0),
					"", 
					System.Data.DataRowVersion.Current, 
					null),
           
            new System.Data.SqlClient.SqlParameter("@Accepted", System.Data.SqlDbType.Bit, 0, "Accepted"),
            new System.Data.SqlClient.SqlParameter("@actend", System.Data.SqlDbType.VarChar, 0, "actend"),
            new System.Data.SqlClient.SqlParameter("@acthrs", System.Data.SqlDbType.Decimal, 0, "acthrs"),
            new System.Data.SqlClient.SqlParameter("@actstart", System.Data.SqlDbType.VarChar, 0, "actstart"),
            new System.Data.SqlClient.SqlParameter("@appuser", System.Data.SqlDbType.VarChar, 0, "appuser"),
            new System.Data.SqlClient.SqlParameter("@asgn_date", System.Data.SqlDbType.DateTime, 0, "asgn_date"),
            new System.Data.SqlClient.SqlParameter("@asgn_time", System.Data.SqlDbType.VarChar, 0, "asgn_time"),
            new System.Data.SqlClient.SqlParameter("@auto_sched", System.Data.SqlDbType.Int, 0, "auto_sched"),
            new System.Data.SqlClient.SqlParameter("@bill_addl", System.Data.SqlDbType.Decimal, 0, "bill_addl"),
            new System.Data.SqlClient.SqlParameter("@bill_late", System.Data.SqlDbType.Decimal, 0, "bill_late"),
            new System.Data.SqlClient.SqlParameter("@bill_reg", System.Data.SqlDbType.Decimal, 0, "bill_reg"),
            new System.Data.SqlClient.SqlParameter("@Bonus", System.Data.SqlDbType.Decimal, 0, "Bonus"),
            new System.Data.SqlClient.SqlParameter("@chng_date", System.Data.SqlDbType.DateTime, 0, "chng_date"),
            new System.Data.SqlClient.SqlParameter("@chng_time", System.Data.SqlDbType.VarChar, 0, "chng_time"),
            new System.Data.SqlClient.SqlParameter("@chng_user", System.Data.SqlDbType.VarChar, 0, "chng_user"),
            new System.Data.SqlClient.SqlParameter("@dress_code", System.Data.SqlDbType.VarChar, 0, "dress_code"),
            new System.Data.SqlClient.SqlParameter("@dressed", System.Data.SqlDbType.Char, 0, "dressed"),
            new System.Data.SqlClient.SqlParameter("@empl_flag", System.Data.SqlDbType.Char, 0, "empl_flag"),
            new System.Data.SqlClient.SqlParameter("@endtime", System.Data.SqlDbType.VarChar, 0, "endtime"),
            new System.Data.SqlClient.SqlParameter("@eve_date", System.Data.SqlDbType.DateTime, 0, "eve_date"),
            new System.Data.SqlClient.SqlParameter("@eveid", System.Data.SqlDbType.Int, 0, "eveid"),
            new System.Data.SqlClient.SqlParameter("@evs_accept", System.Data.SqlDbType.SmallInt, 0, "evs_accept"),
            new System.Data.SqlClient.SqlParameter("@evs_acptdt", System.Data.SqlDbType.DateTime, 0, "evs_acptdt"),
            new System.Data.SqlClient.SqlParameter("@evs_bkdate", System.Data.SqlDbType.DateTime, 0, "evs_bkdate"),
            new System.Data.SqlClient.SqlParameter("@evs_booked", System.Data.SqlDbType.Bit, 0, "evs_booked"),
            new System.Data.SqlClient.SqlParameter("@evs_cancdt", System.Data.SqlDbType.DateTime, 0, "evs_cancdt"),
            new System.Data.SqlClient.SqlParameter("@evs_cancel", System.Data.SqlDbType.Bit, 0, "evs_cancel"),
            new System.Data.SqlClient.SqlParameter("@evs_carpool", System.Data.SqlDbType.Bit, 0, "evs_carpool"),
            new System.Data.SqlClient.SqlParameter("@evs_excusd", System.Data.SqlDbType.Bit, 0, "evs_excusd"),
            new System.Data.SqlClient.SqlParameter("@evs_reqst", System.Data.SqlDbType.Bit, 0, "evs_reqst"),
            new System.Data.SqlClient.SqlParameter("@evs_spifk", System.Data.SqlDbType.Int, 0, "evs_spifk"),
            new System.Data.SqlClient.SqlParameter("@holiday", System.Data.SqlDbType.Decimal, 0, "holiday"),
            new System.Data.SqlClient.SqlParameter("@hours", System.Data.SqlDbType.Decimal, 0, "hours"),
            new System.Data.SqlClient.SqlParameter("@ic_invoice", System.Data.SqlDbType.VarChar, 0, "ic_invoice"),
            new System.Data.SqlClient.SqlParameter("@last_actn", System.Data.SqlDbType.VarChar, 0, "last_actn"),
            new System.Data.SqlClient.SqlParameter("@LateArrival", System.Data.SqlDbType.Bit, 0, "LateArrival"),
            new System.Data.SqlClient.SqlParameter("@LateEmailSent", System.Data.SqlDbType.Bit, 0, "LateEmailSent"),
            new System.Data.SqlClient.SqlParameter("@location", System.Data.SqlDbType.VarChar, 0, "location"),
            new System.Data.SqlClient.SqlParameter("@meals", System.Data.SqlDbType.VarChar, 0, "meals"),
            new System.Data.SqlClient.SqlParameter("@number", System.Data.SqlDbType.Decimal, 0, "number"),
            new System.Data.SqlClient.SqlParameter("@officetime", System.Data.SqlDbType.VarChar, 0, "officetime"),
            new System.Data.SqlClient.SqlParameter("@ot1_pay", System.Data.SqlDbType.Decimal, 0, "ot1_pay"),
            new System.Data.SqlClient.SqlParameter("@ot2_pay", System.Data.SqlDbType.Decimal, 0, "ot2_pay"),
            new System.Data.SqlClient.SqlParameter("@other", System.Data.SqlDbType.Decimal, 0, "other"),
            new System.Data.SqlClient.SqlParameter("@post_date", System.Data.SqlDbType.DateTime, 0, "post_date"),
            new System.Data.SqlClient.SqlParameter("@post_user", System.Data.SqlDbType.VarChar, 0, "post_user"),
            new System.Data.SqlClient.SqlParameter("@prev_end", System.Data.SqlDbType.VarChar, 0, "prev_end"),
            new System.Data.SqlClient.SqlParameter("@prev_start", System.Data.SqlDbType.VarChar, 0, "prev_start"),
            new System.Data.SqlClient.SqlParameter("@prod_notes", System.Data.SqlDbType.VarChar, 0, "prod_notes"),
            new System.Data.SqlClient.SqlParameter("@rate", System.Data.SqlDbType.Decimal, 0, "rate"),
            new System.Data.SqlClient.SqlParameter("@rating", System.Data.SqlDbType.VarChar, 0, "rating"),
            new System.Data.SqlClient.SqlParameter("@regular", System.Data.SqlDbType.Decimal, 0, "regular"),
            new System.Data.SqlClient.SqlParameter("@remarks", System.Data.SqlDbType.NVarChar, 0, "remarks"),
            new System.Data.SqlClient.SqlParameter("@revenue", System.Data.SqlDbType.Decimal, 0, "revenue"),
            new System.Data.SqlClient.SqlParameter("@send_email", System.Data.SqlDbType.Bit, 0, "send_email"),
            new System.Data.SqlClient.SqlParameter("@sktype", System.Data.SqlDbType.VarChar, 0, "sktype"),
            new System.Data.SqlClient.SqlParameter("@sta_lnam", System.Data.SqlDbType.NVarChar, 0, "sta_lnam"),
            new System.Data.SqlClient.SqlParameter("@staid", System.Data.SqlDbType.Int, 0, "staid"),
            new System.Data.SqlClient.SqlParameter("@starttime", System.Data.SqlDbType.VarChar, 0, "starttime"),
            new System.Data.SqlClient.SqlParameter("@stfprolock", System.Data.SqlDbType.Bit, 0, "stfprolock"),
            new System.Data.SqlClient.SqlParameter("@StoredFileFk", System.Data.SqlDbType.Int, 0, "StoredFileFk"),
            new System.Data.SqlClient.SqlParameter("@sunday", System.Data.SqlDbType.Decimal, 0, "sunday"),
            new System.Data.SqlClient.SqlParameter("@tip", System.Data.SqlDbType.Decimal, 0, "tip"),
            new System.Data.SqlClient.SqlParameter("@totcost", System.Data.SqlDbType.Decimal, 0, "totcost"),
            new System.Data.SqlClient.SqlParameter("@truck", System.Data.SqlDbType.Decimal, 0, "truck"),
            new System.Data.SqlClient.SqlParameter("@workend", System.Data.SqlDbType.VarChar, 0, "workend"),
            new System.Data.SqlClient.SqlParameter("@workhrs", System.Data.SqlDbType.Decimal, 0, "workhrs"),
            new System.Data.SqlClient.SqlParameter("@workstart", System.Data.SqlDbType.VarChar, 0, "workstart")
            });

            // Returned unexecuted; the adapter runs it once for each added row.
            return command;

        }

        public override IDbCommand CreateUpdateCommand()
		{
            // Same construction as the insert command, but aimed at the update procedure. Each
            // call makes a new command, and InitializeComponent calls it once per instance.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)
                this.CreateCommand("dbo.usp_evntstffUpdate");
            // Without this line the procedure name would run as plain command text, and the named
            // parameters below would not bind to the procedure's arguments.
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Each parameter after the return value is bound by its source column name. The
            // DataTable must have columns with exactly these names, or the adapter throws when
            // Update runs. Size 0 leaves the length to be inferred from the value.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", 
					System.Data.SqlDbType.Int, 
					4, 
					System.Data.ParameterDirection.ReturnValue, 
					false, 
					(System.Byte)(0), 
					(System.Byte)(0),
					"", 
					System.Data.DataRowVersion.Current, 
					null),
            
            new System.Data.SqlClient.SqlParameter("@Accepted", System.Data.SqlDbType.Bit, 0, "Accepted"),
            new System.Data.SqlClient.SqlParameter("@actend", System.Data.SqlDbType.VarChar, 0, "actend"),
            new System.Data.SqlClient.SqlParameter("@acthrs", System.Data.SqlDbType.Decimal, 0, "acthrs"),
            new System.Data.SqlClient.SqlParameter("@actstart", System.Data.SqlDbType.VarChar, 0, "actstart"),
            new System.Data.SqlClient.SqlParameter("@appuser", System.Data.SqlDbType.VarChar, 0, "appuser"),
            new System.Data.SqlClient.SqlParameter("@asgn_date", System.Data.SqlDbType.DateTime, 0, "asgn_date"),
            new System.Data.SqlClient.SqlParameter("@asgn_time", System.Data.SqlDbType.VarChar, 0, "asgn_time"),
            new System.Data.SqlClient.SqlParameter("@auto_sched", System.Data.SqlDbType.Int, 0, "auto_sched"),
            new System.Data.SqlClient.SqlParameter("@bill_addl", System.Data.SqlDbType.Decimal, 0, "bill_addl"),
            new System.Data.SqlClient.SqlParameter("@bill_late", System.Data.SqlDbType.Decimal, 0, "bill_late"),
            new System.Data.SqlClient.SqlParameter("@bill_reg", System.Data.SqlDbType.Decimal, 0, "bill_reg"),
            new System.Data.SqlClient.SqlParameter("@Bonus", System.Data.SqlDbType.Decimal, 0, "Bonus"),
            new System.Data.SqlClient.SqlParameter("@chng_date", System.Data.SqlDbType.DateTime, 0, "chng_date"),
            new System.Data.SqlClient.SqlParameter("@chng_time", System.Data.SqlDbType.VarChar, 0, "chng_time"),
            new System.Data.SqlClient.SqlParameter("@chng_user", System.Data.SqlDbType.VarChar, 0, "chng_user"),
            new System.Data.SqlClient.SqlParameter("@dress_code", System.Data.SqlDbType.VarChar, 0, "dress_code"),
            new System.Data.SqlClient.SqlParameter("@dressed", System.Data.SqlDbType.Char, 0, "dressed"),
            new System.Data.SqlClient.SqlParameter("@empl_flag", System.Data.SqlDbType.Char, 0, "empl_flag"),
            new System.Data.SqlClient.SqlParameter("@endtime", System.Data.SqlDbType.VarChar, 0, "endtime"),
            new System.Data.SqlClient.SqlParameter("@eve_date", System.Data.SqlDbType.DateTime, 0, "eve_date"),
            new System.Data.SqlClient.SqlParameter("@eveid", System.Data.SqlDbType.Int, 0, "eveid"),
            new System.Data.SqlClient.SqlParameter("@evs_accept", System.Data.SqlDbType.SmallInt, 0, "evs_accept"),
            new System.Data.SqlClient.SqlParameter("@evs_acptdt", System.Data.SqlDbType.DateTime, 0, "evs_acptdt"),
            new System.Data.SqlClient.SqlParameter("@evs_bkdate", System.Data.SqlDbType.DateTime, 0, "evs_bkdate"),
            new System.Data.SqlClient.SqlParameter("@evs_booked", System.Data.SqlDbType.Bit, 0, "evs_booked"),
            new System.Data.SqlClient.SqlParameter("@evs_cancdt", System.Data.SqlDbType.DateTime, 0, "evs_cancdt"),
            new System.Data.SqlClient.SqlParameter("@evs_cancel", System.Data.SqlDbType.Bit, 0, "evs_cancel"),
            new System.Data.SqlClient.SqlParameter("@evs_carpool", System.Data.SqlDbType.Bit, 0, "evs_carpool"),
            new System.Data.SqlClient.SqlParameter("@evs_excusd", System.Data.SqlDbType.Bit, 0, "evs_excusd"),
            new System.Data.SqlClient.SqlParameter("@evs_pk", System.Data.SqlDbType.Int, 0, "evs_pk"),
            new System.Data.SqlClient.SqlParameter("@evs_reqst", System.Data.SqlDbType.Bit, 0, "evs_reqst"),
            new System.Data.SqlClient.SqlParameter("@evs_spifk", System.Data.SqlDbType.Int, 0, "evs_spifk"),
            new System.Data.SqlClient.SqlParameter("@holiday", System.Data.SqlDbType.Decimal, 0, "holiday"),
            new System.Data.SqlClient.SqlParameter("@hours", System.Data.SqlDbType.Decimal, 0, "hours"),
            new System.Data.SqlClient.SqlParameter("@ic_invoice", System.Data.SqlDbType.VarChar, 0, "ic_invoice"),
            new System.Data.SqlClient.SqlParameter("@last_actn", System.Data.SqlDbType.VarChar, 0, "last_actn"),
            new System.Data.SqlClient.SqlParameter("@LateArrival", System.Data.SqlDbType.Bit, 0, "LateArrival"),
            new System.Data.SqlClient.SqlParameter("@LateEmailSent", System.Data.SqlDbType.Bit, 0, "LateEmailSent"),
            new System.Data.SqlClient.SqlParameter("@location", System.Data.SqlDbType.VarChar, 0, "location"),
            new System.Data.SqlClient.SqlParameter("@meals", System.Data.SqlDbType.VarChar, 0, "meals"),
            new System.Data.SqlClient.SqlParameter("@number", System.Data.SqlDbType.Decimal, 0, "number"),
            new System.Data.SqlClient.SqlParameter("@officetime", System.Data.SqlDbType.VarChar, 0, "officetime"),
            new System.Data.SqlClient.SqlParameter("@ot1_pay", System.Data.SqlDbType.Decimal, 0, "ot1_pay"),
            new System.Data.SqlClient.SqlParameter("@ot2_pay", System.Data.SqlDbType.Decimal, 0, "ot2_pay"),
            new System.Data.SqlClient.SqlParameter("@other", System.Data.SqlDbType.Decimal, 0, "other"),
            new System.Data.SqlClient.SqlParameter("@post_date", System.Data.SqlDbType.DateTime, 0, "post_date"),
            new System.Data.SqlClient.SqlParameter("@post_user", System.Data.SqlDbType.VarChar, 0, "post_user"),
            new System.Data.SqlClient.SqlParameter("@prev_end", System.Data.SqlDbType.VarChar, 0, "prev_end"),
            new System.Data.SqlClient.SqlParameter("@prev_start", System.Data.SqlDbType.VarChar, 0, "prev_start"),
            new System.Data.SqlClient.SqlParameter("@prod_notes", System.Data.SqlDbType.VarChar, 0, "prod_notes"),
            new System.Data.SqlClient.SqlParameter("@rate", System.Data.SqlDbType.Decimal, 0, "rate"),
            new System.Data.SqlClient.SqlParameter("@rating", System.Data.SqlDbType.VarChar, 0, "rating"),
            new System.Data.SqlClient.SqlParameter("@regular", System.Data.SqlDbType.Decimal, 0, "regular"),
            new System.Data.SqlClient.SqlParameter("@remarks", System.Data.SqlDbType.NVarChar, 0, "remarks"),
            new System.Data.SqlClient.SqlParameter("@revenue", System.Data.SqlDbType.Decimal, 0, "revenue"),
            new System.Data.SqlClient.SqlParameter("@send_email", System.Data.SqlDbType.Bit, 0, "send_email"),
            new System.Data.SqlClient.SqlParameter("@sktype", System.Data.SqlDbType.VarChar, 0, "sktype"),
            new System.Data.SqlClient.SqlParameter("@sta_lnam", System.Data.SqlDbType.NVarChar, 0, "sta_lnam"),
            new System.Data.SqlClient.SqlParameter("@staid", System.Data.SqlDbType.Int, 0, "staid"),
            new System.Data.SqlClient.SqlParameter("@starttime", System.Data.SqlDbType.VarChar, 0, "starttime"),
            new System.Data.SqlClient.SqlParameter("@stfprolock", System.Data.SqlDbType.Bit, 0, "stfprolock"),
            new System.Data.SqlClient.SqlParameter("@StoredFileFk", System.Data.SqlDbType.Int, 0, "StoredFileFk"),
            new System.Data.SqlClient.SqlParameter("@sunday", System.Data.SqlDbType.Decimal, 0, "sunday"),
            new System.Data.SqlClient.SqlParameter("@tip", System.Data.SqlDbType.Decimal, 0, "tip"),
            new System.Data.SqlClient.SqlParameter("@totcost", System.Data.SqlDbType.Decimal, 0, "totcost"),
            new System.Data.SqlClient.SqlParameter("@truck", System.Data.SqlDbType.Decimal, 0, "truck"),
            new System.Data.SqlClient.SqlParameter("@workend", System.Data.SqlDbType.VarChar, 0, "workend"),
            new System.Data.SqlClient.SqlParameter("@workhrs", System.Data.SqlDbType.Decimal, 0, "workhrs"),
            new System.Data.SqlClient.SqlParameter("@workstart", System.Data.SqlDbType.VarChar, 0, "workstart")
            });

            // Returned unexecuted; the adapter runs it once for each modified row.
            return command;
		}
        /// <summary>
        /// Delete command. The row's key travels with the name of the signed-in user.
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            // Delete command for rows marked deleted in the DataTable. Only the key and a user
            // name are sent, so the procedure's other row values are not checked against the row.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)
                this.CreateCommand("dbo.usp_evntstffDelete");
            // Needed for the same reason as in the other commands, so that @evs_pk and @UserName
            // bind as named procedure arguments.
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // @UserName has no source column, so the adapter does not fill it from each row. Its
            // value comes from GetUserLanId when this method runs, and InitializeComponent runs
            // that at construction. Every delete through this instance's adapter therefore sends
            // the user who was signed in when the instance was built, even if a different user is
            // signed in when Update is called.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE",
                    System.Data.SqlDbType.Int,
                    4,
                    System.Data.ParameterDirection.ReturnValue,
                    false,
                    (System.Byte)(0),
                    (System.Byte)(0),
                    "",
                    System.Data.DataRowVersion.Current,
                    null),

            new System.Data.SqlClient.SqlParameter("@evs_pk", System.Data.SqlDbType.Int, 0, "evs_pk"),
                new System.Data.SqlClient.SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId())
            });


            // Returned unexecuted; the adapter runs it once for each deleted row.
            return command;

        }

        /// <summary>
        /// Builds a command that fetches one row by key. It is not assigned to the adapter, so the
        /// adapter's Fill and Update never use it. Each call returns a new command with its own
        /// parameters, and changing one leaves the others alone.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
		{
            // The cast relies on CreateCommand returning a SqlCommand, as in the other four
            // methods, because the SqlParameter objects below need a SqlCommand's parameter
            // collection.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)
                this.CreateCommand("dbo.usp_evntstffSelectByPK");
            // Required so that the procedure name is not run as text and @evs_pk binds to the
            // procedure's key argument.
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // The source column "evs_pk" only matters when a DataAdapter copies row values into
            // parameters. A caller running this command directly has to set the Value of @evs_pk,
            // found at index 1 after the return value, before executing it.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", 
					System.Data.SqlDbType.Int, 
					4, 
					System.Data.ParameterDirection.ReturnValue, 
					false, 
					(System.Byte)(0), 
					(System.Byte)(0),
					"", 
					System.Data.DataRowVersion.Current, 
					null),
            new System.Data.SqlClient.SqlParameter("@evs_pk", System.Data.SqlDbType.Int, 0, "evs_pk")
            });

            // Returned with @evs_pk unset and no connection work done. Opening, executing and
            // reading @RETURN_VALUE afterwards are left to the caller.
            return command;
        }
	}

}
