/*
 * Builds the SQL Server stored-procedure commands that read, add, change and remove rows keyed by
 * spi_pk, and wires them into a single SqlDataAdapter. Both constructors run InitializeComponent,
 * which creates the adapter and fills its select, insert, update and delete slots by calling the
 * matching Create*Command builders during construction. Insert and update parameters are bound to
 * DataTable columns of the same name, so an adapter update sends each changed row's current
 * values. Delete sends only the key, the timestamp and a user id read once when the command is
 * built, and CreateDataAdapter hands out the one adapter built here.
 */
namespace Synergy.WebData.Business {
    
    
    /// <summary>
    /// Data access object for one stored-procedure family; each builder casts the base class's
    /// CreateCommand result to SqlCommand, so a base that returned any other command type would
    /// throw InvalidCastException here.
    /// </summary>
    public class EventStaffItemDataAccess : svDataAccessSql {
        /// <summary>
        /// Disposed in Dispose(bool) when it is non-null; nothing in this class assigns it, so it
        /// stays null unless set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>Create Object. DataAccessObject</summary>
        public EventStaffItemDataAccess() {
            // Builds the adapter and all four of its commands immediately, so the delete command's
            // user id is read at this point.
            InitializeComponent();
        }
        /// <summary>Create Object using IContainer. DataAccessObject</summary>
        /// <param name="container">IContainer the object is added to.</param>
        public EventStaffItemDataAccess(System.ComponentModel.IContainer container) {
            // Registering with the container before initialization means the container will
            // dispose this object along with its other components.
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// Returns the existing adapter rather than a new one, so every caller shares the same
        /// instance and the same command objects; a change to one caller's command parameters is
        /// seen by all.
        /// </summary>
        public override System.Data.IDataAdapter CreateDataAdapter() {
            return this.DataAdapter;
        }
        /// <summary>
        /// Standard dispose pattern: managed members are released only on an explicit Dispose call
        /// (disposing true), never from a finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            // Always reached, so the base class releases its own resources whether or not
            // components existed.
            base.Dispose(disposing);
        }
        /// <summary>Used by constructor, and can be used to reset the AdapterObject.</summary>
        private void InitializeComponent() {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
        }
        /// <summary>DataAccessObject - SELECT Command Builder</summary>
        public override System.Data.IDbCommand CreateSelectCommand() {
            // No parameters are added, so the procedure's result set is the only input the adapter
            // uses when filling a table.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spsitemsSelect");
            // Makes SqlClient run the text as a procedure name and pass the parameters by name,
            // instead of running it as a SQL batch.
            command.CommandType = System.Data.CommandType.StoredProcedure;
            return command;
        }
        /// <summary>DataAccessObject - INSERT Command Builder</summary>
        public override System.Data.IDbCommand CreateInsertCommand() {
            // Used by the adapter for rows in the Added state.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spsitemsInsert");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // Every input parameter uses size 0, which lets SqlClient take the length from each
            // value, and names its source column without the prefix, e.g. @meals reads the row's
            // meals column. spi_pk and timestamp_column are not in this list, so those columns of
            // a new row are never sent on insert.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@cont_notes", System.Data.SqlDbType.VarChar, 0, "cont_notes"),
                        new System.Data.SqlClient.SqlParameter("@desalt", System.Data.SqlDbType.Decimal, 0, "desalt"),
                        new System.Data.SqlClient.SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
                        new System.Data.SqlClient.SqlParameter("@dress_code", System.Data.SqlDbType.VarChar, 0, "dress_code"),
                        new System.Data.SqlClient.SqlParameter("@dressed", System.Data.SqlDbType.Char, 0, "dressed"),
                        new System.Data.SqlClient.SqlParameter("@FinancialRollupFk", System.Data.SqlDbType.Int, 0, "FinancialRollupFk"),
                        new System.Data.SqlClient.SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
                        new System.Data.SqlClient.SqlParameter("@meals", System.Data.SqlDbType.VarChar, 0, "meals"),
                        new System.Data.SqlClient.SqlParameter("@orig_spi_pk", System.Data.SqlDbType.Int, 0, "orig_spi_pk"),
                        new System.Data.SqlClient.SqlParameter("@page_break", System.Data.SqlDbType.Char, 0, "page_break"),
                        new System.Data.SqlClient.SqlParameter("@print_prop", System.Data.SqlDbType.Bit, 0, "print_prop"),
                        new System.Data.SqlClient.SqlParameter("@prod_notes", System.Data.SqlDbType.VarChar, 0, "prod_notes"),
                        new System.Data.SqlClient.SqlParameter("@psi_crat", System.Data.SqlDbType.Decimal, 0, "psi_crat"),
                        new System.Data.SqlClient.SqlParameter("@psi_lcos", System.Data.SqlDbType.Decimal, 0, "psi_lcos"),
                        new System.Data.SqlClient.SqlParameter("@psi_qy", System.Data.SqlDbType.Decimal, 0, "psi_qy"),
                        new System.Data.SqlClient.SqlParameter("@psi_scale", System.Data.SqlDbType.Bit, 0, "psi_scale"),
                        new System.Data.SqlClient.SqlParameter("@psi_subpkg", System.Data.SqlDbType.Char, 0, "psi_subpkg"),
                        new System.Data.SqlClient.SqlParameter("@psi_ucos", System.Data.SqlDbType.Decimal, 0, "psi_ucos"),
                        new System.Data.SqlClient.SqlParameter("@psi_unit", System.Data.SqlDbType.Char, 0, "psi_unit"),
                        new System.Data.SqlClient.SqlParameter("@psicode", System.Data.SqlDbType.VarChar, 0, "psicode"),
                        new System.Data.SqlClient.SqlParameter("@pstaid", System.Data.SqlDbType.Int, 0, "pstaid"),
                        new System.Data.SqlClient.SqlParameter("@schd_end", System.Data.SqlDbType.VarChar, 0, "schd_end"),
                        new System.Data.SqlClient.SqlParameter("@schd_start", System.Data.SqlDbType.VarChar, 0, "schd_start"),
                        new System.Data.SqlClient.SqlParameter("@sel_price", System.Data.SqlDbType.Decimal, 0, "sel_price"),
                        new System.Data.SqlClient.SqlParameter("@sellprice", System.Data.SqlDbType.Decimal, 0, "sellprice"),
                        new System.Data.SqlClient.SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
                        new System.Data.SqlClient.SqlParameter("@set_up", System.Data.SqlDbType.VarChar, 0, "set_up"),
                        new System.Data.SqlClient.SqlParameter("@sktype", System.Data.SqlDbType.VarChar, 0, "sktype"),
                        new System.Data.SqlClient.SqlParameter("@sps_create", System.Data.SqlDbType.DateTime, 0, "sps_create"),
                        new System.Data.SqlClient.SqlParameter("@sps_cuser", System.Data.SqlDbType.VarChar, 0, "sps_cuser"),
                        new System.Data.SqlClient.SqlParameter("@sps_edit", System.Data.SqlDbType.DateTime, 0, "sps_edit"),
                        new System.Data.SqlClient.SqlParameter("@sps_euser", System.Data.SqlDbType.VarChar, 0, "sps_euser"),
                        new System.Data.SqlClient.SqlParameter("@ssi_spsfk", System.Data.SqlDbType.Int, 0, "ssi_spsfk"),
                        new System.Data.SqlClient.SqlParameter("@staff_asgn", System.Data.SqlDbType.Decimal, 0, "staff_asgn"),
                        new System.Data.SqlClient.SqlParameter("@take_down", System.Data.SqlDbType.VarChar, 0, "take_down"),
                        new System.Data.SqlClient.SqlParameter("@taxable", System.Data.SqlDbType.Bit, 0, "taxable"),
                        new System.Data.SqlClient.SqlParameter("@taxrate", System.Data.SqlDbType.Decimal, 0, "taxrate"),
                        new System.Data.SqlClient.SqlParameter("@taxrate2", System.Data.SqlDbType.Decimal, 0, "taxrate2")});
            // The first entry, @RETURN_VALUE, has direction ReturnValue and an empty source
            // column, so it only receives the procedure's integer return code after execution and
            // writes nothing back to the row.
            return command;
        }
        /// <summary>DataAccessObject - UPDATE Command Builder</summary>
        public override System.Data.IDbCommand CreateUpdateCommand() {
            // Used by the adapter for rows in the Modified state.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spsitemsUpdate");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // Same column bindings as the insert command plus @spi_pk and @timestamp_column;
            // because no SourceVersion is given, every parameter, including the key and timestamp,
            // takes the row's Current value rather than its Original one.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@cont_notes", System.Data.SqlDbType.VarChar, 0, "cont_notes"),
                        new System.Data.SqlClient.SqlParameter("@desalt", System.Data.SqlDbType.Decimal, 0, "desalt"),
                        new System.Data.SqlClient.SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
                        new System.Data.SqlClient.SqlParameter("@dress_code", System.Data.SqlDbType.VarChar, 0, "dress_code"),
                        new System.Data.SqlClient.SqlParameter("@dressed", System.Data.SqlDbType.Char, 0, "dressed"),
                        new System.Data.SqlClient.SqlParameter("@FinancialRollupFk", System.Data.SqlDbType.Int, 0, "FinancialRollupFk"),
                        new System.Data.SqlClient.SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
                        new System.Data.SqlClient.SqlParameter("@meals", System.Data.SqlDbType.VarChar, 0, "meals"),
                        new System.Data.SqlClient.SqlParameter("@orig_spi_pk", System.Data.SqlDbType.Int, 0, "orig_spi_pk"),
                        new System.Data.SqlClient.SqlParameter("@page_break", System.Data.SqlDbType.Char, 0, "page_break"),
                        new System.Data.SqlClient.SqlParameter("@print_prop", System.Data.SqlDbType.Bit, 0, "print_prop"),
                        new System.Data.SqlClient.SqlParameter("@prod_notes", System.Data.SqlDbType.VarChar, 0, "prod_notes"),
                        new System.Data.SqlClient.SqlParameter("@psi_crat", System.Data.SqlDbType.Decimal, 0, "psi_crat"),
                        new System.Data.SqlClient.SqlParameter("@psi_lcos", System.Data.SqlDbType.Decimal, 0, "psi_lcos"),
                        new System.Data.SqlClient.SqlParameter("@psi_qy", System.Data.SqlDbType.Decimal, 0, "psi_qy"),
                        new System.Data.SqlClient.SqlParameter("@psi_scale", System.Data.SqlDbType.Bit, 0, "psi_scale"),
                        new System.Data.SqlClient.SqlParameter("@psi_subpkg", System.Data.SqlDbType.Char, 0, "psi_subpkg"),
                        new System.Data.SqlClient.SqlParameter("@psi_ucos", System.Data.SqlDbType.Decimal, 0, "psi_ucos"),
                        new System.Data.SqlClient.SqlParameter("@psi_unit", System.Data.SqlDbType.Char, 0, "psi_unit"),
                        new System.Data.SqlClient.SqlParameter("@psicode", System.Data.SqlDbType.VarChar, 0, "psicode"),
                        new System.Data.SqlClient.SqlParameter("@pstaid", System.Data.SqlDbType.Int, 0, "pstaid"),
                        new System.Data.SqlClient.SqlParameter("@schd_end", System.Data.SqlDbType.VarChar, 0, "schd_end"),
                        new System.Data.SqlClient.SqlParameter("@schd_start", System.Data.SqlDbType.VarChar, 0, "schd_start"),
                        new System.Data.SqlClient.SqlParameter("@sel_price", System.Data.SqlDbType.Decimal, 0, "sel_price"),
                        new System.Data.SqlClient.SqlParameter("@sellprice", System.Data.SqlDbType.Decimal, 0, "sellprice"),
                        new System.Data.SqlClient.SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
                        new System.Data.SqlClient.SqlParameter("@set_up", System.Data.SqlDbType.VarChar, 0, "set_up"),
                        new System.Data.SqlClient.SqlParameter("@sktype", System.Data.SqlDbType.VarChar, 0, "sktype"),
                        new System.Data.SqlClient.SqlParameter("@spi_pk", System.Data.SqlDbType.Int, 0, "spi_pk"),
                        new System.Data.SqlClient.SqlParameter("@sps_create", System.Data.SqlDbType.DateTime, 0, "sps_create"),
                        new System.Data.SqlClient.SqlParameter("@sps_cuser", System.Data.SqlDbType.VarChar, 0, "sps_cuser"),
                        new System.Data.SqlClient.SqlParameter("@sps_edit", System.Data.SqlDbType.DateTime, 0, "sps_edit"),
                        new System.Data.SqlClient.SqlParameter("@sps_euser", System.Data.SqlDbType.VarChar, 0, "sps_euser"),
                        new System.Data.SqlClient.SqlParameter("@ssi_spsfk", System.Data.SqlDbType.Int, 0, "ssi_spsfk"),
                        new System.Data.SqlClient.SqlParameter("@staff_asgn", System.Data.SqlDbType.Decimal, 0, "staff_asgn"),
                        new System.Data.SqlClient.SqlParameter("@take_down", System.Data.SqlDbType.VarChar, 0, "take_down"),
                        new System.Data.SqlClient.SqlParameter("@taxable", System.Data.SqlDbType.Bit, 0, "taxable"),
                        new System.Data.SqlClient.SqlParameter("@taxrate", System.Data.SqlDbType.Decimal, 0, "taxrate"),
                        new System.Data.SqlClient.SqlParameter("@taxrate2", System.Data.SqlDbType.Decimal, 0, "taxrate2"),
                        new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column")});
            // Any parameter list change here must stay in step with the procedure's signature,
            // since parameters are matched by name and an unknown or missing required name makes
            // the call fail at run time.
            return command;
        }
        /// <summary>DataAccessObject - DELETE Command Builder</summary>
        public override System.Data.IDbCommand CreateDeleteCommand() {
            // Used by the adapter for rows in the Deleted state.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spsitemsDelete");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // Only the key and timestamp come from the row; @UserName uses the name-and-value
            // constructor, so it has no source column and keeps the value set here for every row
            // the adapter deletes.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@spi_pk", System.Data.SqlDbType.Int, 0, "spi_pk"),
                        new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
                        new System.Data.SqlClient.SqlParameter("@UserName", (object)SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr))});
            // The user id is evaluated once, when this method runs, which for the adapter's delete
            // command is during construction; it changes only if InitializeComponent or this
            // builder runs again.
            return command;
        }
        /// <summary>DataAccessObject - SELECTBYPK Command Builder</summary>
        public override System.Data.IDbCommand CreateSelectByPkCommand() {
            // Not assigned to the adapter by InitializeComponent, so it is built only when this
            // method is called directly.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spsitemsSelectByPK");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // @spi_pk is bound to the spi_pk column by name, so code that runs this command
            // outside an adapter update must set the parameter's Value itself before executing.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@spi_pk", System.Data.SqlDbType.Int, 0, "spi_pk")});
            // The caller receives a new command on each call, with its own parameter collection,
            // separate from the adapter's commands.
            return command;
        }
    }
}
