/*
 * Builds and holds the SQL Server commands that read, insert, update and delete item rows through
 * the dbo.usp_spfitems stored procedures. Both constructors run InitializeComponent, which sets
 * the parameter prefix, creates one SqlDataAdapter and attaches the select, insert, update and
 * delete commands to it, so the adapter is ready as soon as the object exists. CreateDataAdapter
 * hands back that same adapter rather than a new one. Insert and update parameters are bound to
 * DataTable columns by name, so saving a changed table sends each row's values to the matching
 * procedure. The select-by-key command is built fresh on each call and is not attached to the
 * adapter.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;

    using MiraLix.MM.Main;

    using MiraLix.MM.Main.Data;
    using Synergy;

    /// <summary>
    /// Specialises svDataAccessSql for the spfitems procedures by overriding its command factory
    /// methods; CreateCommand, the DataAdapter property and ParameterPrefixChar are inherited
    /// members that these overrides and InitializeComponent rely on.
    /// </summary>
    public class EventFoodItemDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Holds child components to be disposed with this object; Dispose(bool) releases it only
        /// when it is non-null and disposal is explicit.
        /// </summary>
        private IContainer components;

        #region " Constructors "

        /// <summary>
        /// Parameterless constructor: the adapter and its four commands are built here, so every
        /// instance has a wired DataAdapter before any caller uses it.
        /// </summary>
        public EventFoodItemDataAccess()
        {
            // InitializeComponent must run before the adapter is read, because nothing else in
            // this class assigns DataAdapter.
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor for container hosting: the instance joins the container's lifetime as well
        /// as getting its adapter built.
        /// </summary>
        public EventFoodItemDataAccess(IContainer container)
        {
            // Registers this instance with the given container, so disposing the container also
            // disposes this object; a null container throws NullReferenceException here, before
            // InitializeComponent runs, and no adapter is built.
            container.Add(this);

            // Builds the adapter after registration, exactly as the parameterless constructor
            // does.
            this.InitializeComponent();
        }

        #endregion

        /// <summary>
        ///	Creates a DataAdapter.
        /// </summary>
        /// <returns>A DataAdapter.</returns>
        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built by InitializeComponent instead of creating one, so
            // repeated calls share one SqlDataAdapter and its four commands; changing a command on
            // the returned adapter changes it for every later caller of this instance.
            return this.DataAdapter;
        }

        #region " Disposal "

        /// <summary> 
        ///     Releases the unmanaged resources used by the EventFoodItemDataAccess
        ///     and optionally releases the managed resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call, where disposing is
            // true; on the finalizer path other managed objects may already have been finalized,
            // so they are left alone.
            if (disposing)
            {
                // The guard lets Dispose run without error when no component container exists.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            
            // The base class releases its own resources on both paths, after this class has
            // released its components.
            base.Dispose(disposing);
        }

        #endregion
    
        #region " Data Adapter Creation "

        /// <summary>
        /// 	A helper method to create all commands for the data access layer
        ///		and configure the DataAdapter properties to use these commands.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";

            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
        }

        #endregion

        #region " Command Object Creation "

        #region " Select "


        /// <summary>
        ///	Creates a SELECT command.
        /// </summary>
        /// <returns>SqlCommand</returns>
        public override IDbCommand CreateSelectCommand()
        {
            // Gets a command for the named procedure and casts it to SqlCommand; if CreateCommand
            // returned another IDbCommand type, the cast would throw InvalidCastException during
            // construction, since InitializeComponent calls this method.
            SqlCommand sqlCommand = (SqlCommand) this.CreateCommand("dbo.usp_spfitemsSelect");
            // StoredProcedure makes the command text run as a procedure name rather than as a SQL
            // statement.
            sqlCommand.CommandType = CommandType.StoredProcedure;
            // No parameters are added, so the procedure is called without arguments and whatever
            // rows it returns fill the table when the adapter's Fill runs.
            return sqlCommand;
        }

        #endregion

        #region " Insert "


        /// <summary>
        ///	Creates a INSERT command.
        /// </summary>
        /// <returns>SqlCommand</returns>
        public override IDbCommand CreateInsertCommand()
        {
            // The adapter runs this command for rows whose RowState is Added when Update is
            // called.
            SqlCommand sqlCommand = (SqlCommand) this.CreateCommand("dbo.usp_spfitemsInsert");
            // Without this the procedure name would be sent as ad-hoc SQL text, and the named
            // parameters below would not be passed as procedure arguments.
            sqlCommand.CommandType = CommandType.StoredProcedure;

            // Each input parameter uses the (name, type, size, sourceColumn) constructor:
            // sourceColumn ties it to the DataTable column of the same name, and the adapter
            // copies that column's Current value into it for every row it saves. Size 0 lets the
            // provider take lengths from the values. For example, an added row with sellprice
            // 12.50 and taxable true sends @sellprice = 12.50 and @taxable = 1. The list has no
            // sfi_pk or timestamp_column, so this command sends neither a key nor a timestamp for
            // a new row.
            sqlCommand.Parameters.AddRange(new SqlParameter[]{
                                                                 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                                                                 new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"),
                                                                 new SqlParameter("@all_rcvd", SqlDbType.Bit, 0, "all_rcvd"),
                                                                 new SqlParameter("@allowprcch", SqlDbType.Bit, 0, "allowprcch"),
                                                                 new SqlParameter("@child", SqlDbType.Bit, 0, "child"),
                                                                 new SqlParameter("@childmenu", SqlDbType.Bit, 0, "childmenu"),
                                                                 new SqlParameter("@commissary", SqlDbType.Char, 0, "commissary"),
                                                                 new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"),
                                                                 new SqlParameter("@date_req", SqlDbType.DateTime, 0, "date_req"),
                                                                 new SqlParameter("@dte_rcvd", SqlDbType.DateTime, 0, "dte_rcvd"),
                                                                 new SqlParameter("@equ_qty", SqlDbType.Decimal, 0, "equ_qty"),
                                                                 new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc"),
                                                                 new SqlParameter("@FinancialRollupFk", SqlDbType.Int, 0, "FinancialRollupFk"),
                                                                 new SqlParameter("@Group", SqlDbType.Int, 0, "Group"),
                                                                 new SqlParameter("@invoice_no", SqlDbType.Decimal, 0, "invoice_no"),
                                                                 new SqlParameter("@invoiced", SqlDbType.Bit, 0, "invoiced"),
                                                                 new SqlParameter("@location", SqlDbType.VarChar, 0, "location"),
                                                                 new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
                                                                 new SqlParameter("@menid", SqlDbType.Int, 0, "menid"),
                                                                 new SqlParameter("@newrecipe", SqlDbType.Bit, 0, "newrecipe"),
                                                                 new SqlParameter("@opt_fk", SqlDbType.Int, 0, "opt_fk"),
                                                                 new SqlParameter("@ordered", SqlDbType.Bit, 0, "ordered"),
                                                                 new SqlParameter("@org_serves", SqlDbType.VarChar, 0, "org_serves"),
                                                                 new SqlParameter("@orig_serv", SqlDbType.Decimal, 0, "orig_serv"),
                                                                 new SqlParameter("@orig_tsel", SqlDbType.Decimal, 0, "orig_tsel"),
                                                                 new SqlParameter("@page_break", SqlDbType.Char, 0, "page_break"),
                                                                 new SqlParameter("@PastryDescription", SqlDbType.Char, 0, "PastryDescription"),
                                                                 new SqlParameter("@pfi_crat", SqlDbType.Decimal, 0, "pfi_crat"),
                                                                 new SqlParameter("@pfi_lcos", SqlDbType.Decimal, 0, "pfi_lcos"),
                                                                 new SqlParameter("@pfi_port", SqlDbType.Decimal, 0, "pfi_port"),
                                                                 new SqlParameter("@pfi_qy", SqlDbType.Decimal, 0, "pfi_qy"),
                                                                 new SqlParameter("@pfi_rserv", SqlDbType.Decimal, 0, "pfi_rserv"),
                                                                 new SqlParameter("@pfi_runit", SqlDbType.Char, 0, "pfi_runit"),
                                                                 new SqlParameter("@pfi_ryield", SqlDbType.Decimal, 0, "pfi_ryield"),
                                                                 new SqlParameter("@pfi_scale", SqlDbType.Bit, 0, "pfi_scale"),
                                                                 new SqlParameter("@pfi_serv", SqlDbType.Decimal, 0, "pfi_serv"),
                                                                 new SqlParameter("@pfi_subpkg", SqlDbType.Char, 0, "pfi_subpkg"),
                                                                 new SqlParameter("@pfi_ucos", SqlDbType.Decimal, 0, "pfi_ucos"),
                                                                 new SqlParameter("@pfi_unit", SqlDbType.Char, 0, "pfi_unit"),
                                                                 new SqlParameter("@pficode", SqlDbType.VarChar, 0, "pficode"),
                                                                 new SqlParameter("@pkg_num", SqlDbType.Int, 0, "pkg_num"),
                                                                 new SqlParameter("@price_chng", SqlDbType.Bit, 0, "price_chng"),
                                                                 new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"),
                                                                 new SqlParameter("@PrintPhoto", SqlDbType.Bit, 0, "PrintPhoto"),
                                                                 new SqlParameter("@prod_notes", SqlDbType.VarChar, 0, "prod_notes"),
                                                                 new SqlParameter("@qty_rcvd", SqlDbType.Decimal, 0, "qty_rcvd"),
                                                                 new SqlParameter("@rec_note", SqlDbType.VarChar, 0, "rec_note"),
                                                                 new SqlParameter("@rec_tsel", SqlDbType.Decimal, 0, "rec_tsel"),
                                                                 new SqlParameter("@recalt", SqlDbType.Decimal, 0, "recalt"),
                                                                 new SqlParameter("@recdesc", SqlDbType.VarChar, 0, "recdesc"),
                                                                 new SqlParameter("@sellprice", SqlDbType.Decimal, 0, "sellprice"),
                                                                 new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"),
                                                                 new SqlParameter("@sfi_rsvfk", SqlDbType.Int, 0, "sfi_rsvfk"),
                                                                 new SqlParameter("@sfi_smefk", SqlDbType.Int, 0, "sfi_smefk"),
                                                                 new SqlParameter("@spent", SqlDbType.Decimal, 0, "spent"),
                                                                 new SqlParameter("@spf_create", SqlDbType.DateTime, 0, "spf_create"),
                                                                 new SqlParameter("@spf_cuser", SqlDbType.VarChar, 0, "spf_cuser"),
                                                                 new SqlParameter("@spf_edit", SqlDbType.DateTime, 0, "spf_edit"),
                                                                 new SqlParameter("@spf_euser", SqlDbType.VarChar, 0, "spf_euser"),
                                                                 new SqlParameter("@taxable", SqlDbType.Bit, 0, "taxable"),
                                                                 new SqlParameter("@taxrate", SqlDbType.Decimal, 0, "taxrate"),
                                                                 new SqlParameter("@taxrate2", SqlDbType.Decimal, 0, "taxrate2"),
                                                                 new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
                                                                 new SqlParameter("@ven_code", SqlDbType.Decimal, 0, "ven_code")
                                                             });
            // The adapter executes this once per added row; the procedure's return code lands in
            // @RETURN_VALUE, whose source column is empty, so the code is not copied into the row.
            return sqlCommand;
        }


        #endregion

        #region " Update "


        /// <summary>
        ///	Creates a UPDATE command.
        /// </summary>
        /// <returns>SqlCommand</returns>
        public override IDbCommand CreateUpdateCommand()
        {
            // The adapter runs this command for rows whose RowState is Modified.
            SqlCommand sqlCommand = (SqlCommand) this.CreateCommand("dbo.usp_spfitemsUpdate");
            sqlCommand.CommandType = CommandType.StoredProcedure;

            // The columns match the insert list, plus @sfi_pk to identify the row and
            // @timestamp_column typed as Timestamp, SQL Server's rowversion type; both take the
            // row's Current values. @RETURN_VALUE uses the full constructor: size 4 for an int,
            // direction ReturnValue, not nullable, no precision or scale, an empty source column
            // and Current version; after execution its Value holds the integer the procedure
            // returned. Parameters are matched to the procedure by name, so their order here does
            // not matter, but each name must exist on the procedure or SQL Server rejects the
            // call.
            sqlCommand.Parameters.AddRange(new SqlParameter[]{
                                                                 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                                                                 new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"),
                                                                 new SqlParameter("@all_rcvd", SqlDbType.Bit, 0, "all_rcvd"),
                                                                 new SqlParameter("@allowprcch", SqlDbType.Bit, 0, "allowprcch"),
                                                                 new SqlParameter("@child", SqlDbType.Bit, 0, "child"),
                                                                 new SqlParameter("@childmenu", SqlDbType.Bit, 0, "childmenu"),
                                                                 new SqlParameter("@commissary", SqlDbType.Char, 0, "commissary"),
                                                                 new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"),
                                                                 new SqlParameter("@date_req", SqlDbType.DateTime, 0, "date_req"),
                                                                 new SqlParameter("@dte_rcvd", SqlDbType.DateTime, 0, "dte_rcvd"),
                                                                 new SqlParameter("@equ_qty", SqlDbType.Decimal, 0, "equ_qty"),
                                                                 new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc"),
                                                                 new SqlParameter("@FinancialRollupFk", SqlDbType.Int, 0, "FinancialRollupFk"),
                                                                 new SqlParameter("@Group", SqlDbType.Int, 0, "Group"),
                                                                 new SqlParameter("@invoice_no", SqlDbType.Decimal, 0, "invoice_no"),
                                                                 new SqlParameter("@invoiced", SqlDbType.Bit, 0, "invoiced"),
                                                                 new SqlParameter("@location", SqlDbType.VarChar, 0, "location"),
                                                                 new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
                                                                 new SqlParameter("@menid", SqlDbType.Int, 0, "menid"),
                                                                 new SqlParameter("@newrecipe", SqlDbType.Bit, 0, "newrecipe"),
                                                                 new SqlParameter("@opt_fk", SqlDbType.Int, 0, "opt_fk"),
                                                                 new SqlParameter("@ordered", SqlDbType.Bit, 0, "ordered"),
                                                                 new SqlParameter("@org_serves", SqlDbType.VarChar, 0, "org_serves"),
                                                                 new SqlParameter("@orig_serv", SqlDbType.Decimal, 0, "orig_serv"),
                                                                 new SqlParameter("@orig_tsel", SqlDbType.Decimal, 0, "orig_tsel"),
                                                                 new SqlParameter("@page_break", SqlDbType.Char, 0, "page_break"),
                                                                 new SqlParameter("@PastryDescription", SqlDbType.Char, 0, "PastryDescription"),
                                                                 new SqlParameter("@pfi_crat", SqlDbType.Decimal, 0, "pfi_crat"),
                                                                 new SqlParameter("@pfi_lcos", SqlDbType.Decimal, 0, "pfi_lcos"),
                                                                 new SqlParameter("@pfi_port", SqlDbType.Decimal, 0, "pfi_port"),
                                                                 new SqlParameter("@pfi_qy", SqlDbType.Decimal, 0, "pfi_qy"),
                                                                 new SqlParameter("@pfi_rserv", SqlDbType.Decimal, 0, "pfi_rserv"),
                                                                 new SqlParameter("@pfi_runit", SqlDbType.Char, 0, "pfi_runit"),
                                                                 new SqlParameter("@pfi_ryield", SqlDbType.Decimal, 0, "pfi_ryield"),
                                                                 new SqlParameter("@pfi_scale", SqlDbType.Bit, 0, "pfi_scale"),
                                                                 new SqlParameter("@pfi_serv", SqlDbType.Decimal, 0, "pfi_serv"),
                                                                 new SqlParameter("@pfi_subpkg", SqlDbType.Char, 0, "pfi_subpkg"),
                                                                 new SqlParameter("@pfi_ucos", SqlDbType.Decimal, 0, "pfi_ucos"),
                                                                 new SqlParameter("@pfi_unit", SqlDbType.Char, 0, "pfi_unit"),
                                                                 new SqlParameter("@pficode", SqlDbType.VarChar, 0, "pficode"),
                                                                 new SqlParameter("@pkg_num", SqlDbType.Int, 0, "pkg_num"),
                                                                 new SqlParameter("@price_chng", SqlDbType.Bit, 0, "price_chng"),
                                                                 new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"),
                                                                 new SqlParameter("@PrintPhoto", SqlDbType.Bit, 0, "PrintPhoto"),
                                                                 new SqlParameter("@prod_notes", SqlDbType.VarChar, 0, "prod_notes"),
                                                                 new SqlParameter("@qty_rcvd", SqlDbType.Decimal, 0, "qty_rcvd"),
                                                                 new SqlParameter("@rec_note", SqlDbType.VarChar, 0, "rec_note"),
                                                                 new SqlParameter("@rec_tsel", SqlDbType.Decimal, 0, "rec_tsel"),
                                                                 new SqlParameter("@recalt", SqlDbType.Decimal, 0, "recalt"),
                                                                 new SqlParameter("@recdesc", SqlDbType.VarChar, 0, "recdesc"),
                                                                 new SqlParameter("@sellprice", SqlDbType.Decimal, 0, "sellprice"),
                                                                 new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"),
                                                                 new SqlParameter("@sfi_pk", SqlDbType.Int, 0, "sfi_pk"),
                                                                 new SqlParameter("@sfi_rsvfk", SqlDbType.Int, 0, "sfi_rsvfk"),
                                                                 new SqlParameter("@sfi_smefk", SqlDbType.Int, 0, "sfi_smefk"),
                                                                 new SqlParameter("@spent", SqlDbType.Decimal, 0, "spent"),
                                                                 new SqlParameter("@spf_create", SqlDbType.DateTime, 0, "spf_create"),
                                                                 new SqlParameter("@spf_cuser", SqlDbType.VarChar, 0, "spf_cuser"),
                                                                 new SqlParameter("@spf_edit", SqlDbType.DateTime, 0, "spf_edit"),
                                                                 new SqlParameter("@spf_euser", SqlDbType.VarChar, 0, "spf_euser"),
                                                                 new SqlParameter("@taxable", SqlDbType.Bit, 0, "taxable"),
                                                                 new SqlParameter("@taxrate", SqlDbType.Decimal, 0, "taxrate"),
                                                                 new SqlParameter("@taxrate2", SqlDbType.Decimal, 0, "taxrate2"),
                                                                 new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
                                                                 new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
                                                                 new SqlParameter("@ven_code", SqlDbType.Decimal, 0, "ven_code")
                                                             });
            // InitializeComponent assigns this as the adapter's UpdateCommand, and the adapter
            // runs it once per modified row.
            return sqlCommand;
        }

        #endregion

        #region " Delete "


        /// <summary>
        ///	Creates a DELETE command.
        /// </summary>
        /// <returns>SqlCommand</returns>
        public override IDbCommand CreateDeleteCommand()
        {
            // The adapter runs this command for rows whose RowState is Deleted.
            SqlCommand sqlCommand = (SqlCommand) this.CreateCommand("dbo.usp_spfitemsDelete");
            sqlCommand.CommandType = CommandType.StoredProcedure;

            // Only the key, the row's timestamp and a user name are sent. @UserName uses the
            // (name, value) constructor: GetUserLanId is called once, when this command is built
            // during construction, and its result is stored as a fixed value with no source
            // column. SqlClient infers the parameter's type from that value. Every row this
            // adapter deletes therefore carries the user id that was read at construction.
            sqlCommand.Parameters.AddRange(new SqlParameter[]{
                                                                 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                                                                 new SqlParameter("@sfi_pk", SqlDbType.Int, 0, "sfi_pk"),
                                                                 new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
                                                                 new SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId())
                                                             });
            // This becomes the adapter's DeleteCommand; because the user value is captured here, a
            // change of current user after this instance is constructed is not reflected in later
            // deletes.
            return sqlCommand;
        }

        #endregion

        #region " Select By Primary Key "


        /// <summary>
        ///	Creates a SELECT BY PRIMARY KEY command.
        /// </summary>
        /// <returns>SqlCommand</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
            // Built on each call and not attached to the adapter, so every caller gets a separate
            // command; its @sfi_pk has a source column but no value until one is assigned.
            SqlCommand sqlCommand = (SqlCommand) this.CreateCommand("dbo.usp_spfitemsSelectByPK");
            sqlCommand.CommandType = CommandType.StoredProcedure;

            // @sfi_pk is the only input: assigning 42 passes 42 to usp_spfitemsSelectByPK, and
            // after the command runs @RETURN_VALUE holds the procedure's return code.
            sqlCommand.Parameters.AddRange(new SqlParameter[]{
                                                                 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                                                                 new SqlParameter("@sfi_pk", SqlDbType.Int, 0, "sfi_pk")
                                                             });
            // The caller receives the command without it being executed; opening a connection and
            // running it are left to whoever calls this method.
            return sqlCommand;
        }


        #endregion

        #endregion
    }
}
