/*
 * Supplies the SQL Server adapter and the stored-procedure commands that move vendor rows between
 * DataRows and the database. Both constructors run InitializeComponent, which builds one
 * SqlDataAdapter and attaches the select, insert, update and delete commands produced by the
 * factory methods below. CreateDataAdapter then hands back that same adapter. Insert and update
 * parameters are bound by source column, so each parameter takes the saved row's value from the
 * matching column. Each procedure's return code comes back through @RETURN_VALUE. The select-by-PK
 * command is built anew on each request and is never attached to the adapter.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The overrides below replace the base class's adapter and command creation with the vendors
    /// procedures.
    /// </summary>
    public class VendorDataAccess : svDataAccessSql
    {
        #region Constructor

        /// <summary>
        /// Builds the adapter and all four commands at once, so an instance is ready for fills and
        /// saves as soon as it exists.
        /// </summary>
        public VendorDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does the same setup as the parameterless constructor, plus registration in the given
        /// container, so disposing the container also disposes this instance. A null container
        /// throws NullReferenceException before InitializeComponent runs.
        /// </summary>
        public VendorDataAccess(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        #endregion Constructor

        #region Component Designer generated code

        /// <summary>
        /// Holds designer-owned components; Dispose releases them only when this is non-null.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on explicit disposal (disposing is true),
            // while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Commands are created once here and reused for every fill and save through this adapter.
        /// ParameterPrefixChar is set before any command is built and matches the @ on every
        /// parameter name below. The casts are needed because SqlDataAdapter's command properties
        /// take SqlCommand, while DataAdapter and the factory methods are typed more generally.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            ((System.Data.SqlClient.SqlDataAdapter)base.DataAdapter).SelectCommand = (System.Data.SqlClient.SqlCommand)CreateSelectCommand();
            ((System.Data.SqlClient.SqlDataAdapter)base.DataAdapter).InsertCommand = (System.Data.SqlClient.SqlCommand)CreateInsertCommand();
            ((System.Data.SqlClient.SqlDataAdapter)base.DataAdapter).UpdateCommand = (System.Data.SqlClient.SqlCommand)CreateUpdateCommand();
            ((System.Data.SqlClient.SqlDataAdapter)base.DataAdapter).DeleteCommand = (System.Data.SqlClient.SqlCommand)CreateDeleteCommand();
        }

        #endregion component Designer generated code

        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent rather than a new one, so every
            // caller shares its four commands.
            return DataAdapter;
        }

        #region Command Factory

        public override System.Data.IDbCommand CreateSelectCommand()
        {
            // Carries no parameters, so a fill through this command runs the procedure with no
            // arguments.
            var command = (SqlCommand)CreateCommand("dbo.usp_vendorsSelect");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            return command;
        }

        public override System.Data.IDbCommand CreateInsertCommand()
        {
            var command = (SqlCommand)CreateCommand("dbo.usp_vendorsInsert");
            command.CommandType = System.Data.CommandType.StoredProcedure;
			// The first entry is a ReturnValue parameter with no source column; it receives the
			// procedure's return code after execution. Every other parameter has size 0, which
			// lets SqlClient take the size from the value. Each names its DataRow source column,
			// and the adapter reads the current version of that column for each inserted row. No
			// @ven_code or @timestamp_column is sent here, unlike the update command.
			command.Parameters.AddRange(new[] {
                                   	new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                   	new SqlParameter("@adres1", System.Data.SqlDbType.NVarChar, 0, "adres1"),
                                   	new SqlParameter("@adres2", System.Data.SqlDbType.VarChar, 0, "adres2"),
                                   	new SqlParameter("@city", System.Data.SqlDbType.VarChar, 0, "city"),
                                   	new SqlParameter("@cont_end", System.Data.SqlDbType.DateTime, 0, "cont_end"),
                                   	new SqlParameter("@cont_start", System.Data.SqlDbType.DateTime, 0, "cont_start"),
                                   	new SqlParameter("@cont_type", System.Data.SqlDbType.VarChar, 0, "cont_type"),
                                   	new SqlParameter("@cont2", System.Data.SqlDbType.VarChar, 0, "cont2"),
                                   	new SqlParameter("@cont3", System.Data.SqlDbType.VarChar, 0, "cont3"),
                                   	new SqlParameter("@contact", System.Data.SqlDbType.VarChar, 0, "contact"),
                                   	new SqlParameter("@creditlimt", System.Data.SqlDbType.Decimal, 0, "creditlimt"),
                                   	new SqlParameter("@cust_numbr", System.Data.SqlDbType.VarChar, 0, "cust_numbr"),
                                   	new SqlParameter("@disc_per", System.Data.SqlDbType.Decimal, 0, "disc_per"),
                                   	new SqlParameter("@disc_type", System.Data.SqlDbType.VarChar, 0, "disc_type"),
                                   	new SqlParameter("@email", System.Data.SqlDbType.VarChar, 0, "email"),
                                   	new SqlParameter("@ext_ophn", System.Data.SqlDbType.Decimal, 0, "ext_ophn"),
                                   	new SqlParameter("@fed_id", System.Data.SqlDbType.VarChar, 0, "fed_id"),
                                   	new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                                   	new SqlParameter("@lastpayamt", System.Data.SqlDbType.Decimal, 0, "lastpayamt"),
                                   	new SqlParameter("@narrative", System.Data.SqlDbType.VarChar, 0, "narrative"),
                                   	new SqlParameter("@photoFk", System.Data.SqlDbType.Int, 0, "photoFk"),
                                   	new SqlParameter("@pmt_type", System.Data.SqlDbType.VarChar, 0, "pmt_type"),
                                   	new SqlParameter("@price_proc", System.Data.SqlDbType.VarChar, 0, "price_proc"),
                                   	new SqlParameter("@renewals", System.Data.SqlDbType.VarChar, 0, "renewals"),
                                   	new SqlParameter("@title2", System.Data.SqlDbType.VarChar, 0, "title2"),
                                   	new SqlParameter("@title3", System.Data.SqlDbType.VarChar, 0, "title3"),
                                   	new SqlParameter("@ven_1099", System.Data.SqlDbType.Bit, 0, "ven_1099"),
                                   	new SqlParameter("@ven_after", System.Data.SqlDbType.VarChar, 0, "ven_after"),
                                   	new SqlParameter("@ven_ascii", System.Data.SqlDbType.VarChar, 0, "ven_ascii"),
                                   	new SqlParameter("@ven_create", System.Data.SqlDbType.DateTime, 0, "ven_create"),
                                   	new SqlParameter("@ven_ctry", System.Data.SqlDbType.VarChar, 0, "ven_ctry"),
                                   	new SqlParameter("@ven_cuser", System.Data.SqlDbType.VarChar, 0, "ven_cuser"),
                                   	new SqlParameter("@ven_date", System.Data.SqlDbType.DateTime, 0, "ven_date"),
                                   	new SqlParameter("@ven_edit", System.Data.SqlDbType.DateTime, 0, "ven_edit"),
                                   	new SqlParameter("@ven_euser", System.Data.SqlDbType.VarChar, 0, "ven_euser"),
                                   	new SqlParameter("@ven_fax", System.Data.SqlDbType.VarChar, 0, "ven_fax"),
                                   	new SqlParameter("@ven_hphn", System.Data.SqlDbType.VarChar, 0, "ven_hphn"),
                                   	new SqlParameter("@ven_lpd", System.Data.SqlDbType.DateTime, 0, "ven_lpd"),
                                   	new SqlParameter("@ven_mphn", System.Data.SqlDbType.VarChar, 0, "ven_mphn"),
                                   	new SqlParameter("@ven_ophn", System.Data.SqlDbType.VarChar, 0, "ven_ophn"),
                                   	new SqlParameter("@ven_prby", System.Data.SqlDbType.VarChar, 0, "ven_prby"),
                                   	new SqlParameter("@ven_ptd", System.Data.SqlDbType.Decimal, 0, "ven_ptd"),
                                   	new SqlParameter("@ven_st", System.Data.SqlDbType.Char, 0, "ven_st"),
                                   	new SqlParameter("@ven_terms", System.Data.SqlDbType.VarChar, 0, "ven_terms"),
                                   	new SqlParameter("@ven_vtype", System.Data.SqlDbType.VarChar, 0, "ven_vtype"),
                                   	new SqlParameter("@ven_zip", System.Data.SqlDbType.VarChar, 0, "ven_zip"),
                                   	new SqlParameter("@vendor", System.Data.SqlDbType.VarChar, 0, "vendor"),
                                   	new SqlParameter("@Website", System.Data.SqlDbType.VarChar, 0, "Website")});
            return command;
        }

        public override System.Data.IDbCommand CreateUpdateCommand()
        {
            var command = (SqlCommand)CreateCommand("dbo.usp_vendorsUpdate");
            command.CommandType = System.Data.CommandType.StoredProcedure;
			// Takes the same columns as the insert, plus @ven_code to identify the row and
			// @timestamp_column carrying the row's timestamp value. A column added to only one of
			// the two lists is saved only by that operation, so the lists must be changed
			// together.
			command.Parameters.AddRange(new[] {
                                   	new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                   	new SqlParameter("@adres1", System.Data.SqlDbType.NVarChar, 0, "adres1"),
                                   	new SqlParameter("@adres2", System.Data.SqlDbType.VarChar, 0, "adres2"),
                                   	new SqlParameter("@city", System.Data.SqlDbType.VarChar, 0, "city"),
                                   	new SqlParameter("@cont_end", System.Data.SqlDbType.DateTime, 0, "cont_end"),
                                   	new SqlParameter("@cont_start", System.Data.SqlDbType.DateTime, 0, "cont_start"),
                                   	new SqlParameter("@cont_type", System.Data.SqlDbType.VarChar, 0, "cont_type"),
                                   	new SqlParameter("@cont2", System.Data.SqlDbType.VarChar, 0, "cont2"),
                                   	new SqlParameter("@cont3", System.Data.SqlDbType.VarChar, 0, "cont3"),
                                   	new SqlParameter("@contact", System.Data.SqlDbType.VarChar, 0, "contact"),
                                   	new SqlParameter("@creditlimt", System.Data.SqlDbType.Decimal, 0, "creditlimt"),
                                   	new SqlParameter("@cust_numbr", System.Data.SqlDbType.VarChar, 0, "cust_numbr"),
                                   	new SqlParameter("@disc_per", System.Data.SqlDbType.Decimal, 0, "disc_per"),
                                   	new SqlParameter("@disc_type", System.Data.SqlDbType.VarChar, 0, "disc_type"),
                                   	new SqlParameter("@email", System.Data.SqlDbType.VarChar, 0, "email"),
                                   	new SqlParameter("@ext_ophn", System.Data.SqlDbType.Decimal, 0, "ext_ophn"),
                                   	new SqlParameter("@fed_id", System.Data.SqlDbType.VarChar, 0, "fed_id"),
                                   	new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                                   	new SqlParameter("@lastpayamt", System.Data.SqlDbType.Decimal, 0, "lastpayamt"),
                                   	new SqlParameter("@narrative", System.Data.SqlDbType.VarChar, 0, "narrative"),
                                   	new SqlParameter("@photoFk", System.Data.SqlDbType.Int, 0, "photoFk"),
                                   	new SqlParameter("@pmt_type", System.Data.SqlDbType.VarChar, 0, "pmt_type"),
                                   	new SqlParameter("@price_proc", System.Data.SqlDbType.VarChar, 0, "price_proc"),
                                   	new SqlParameter("@renewals", System.Data.SqlDbType.VarChar, 0, "renewals"),
                                   	new SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
                                   	new SqlParameter("@title2", System.Data.SqlDbType.VarChar, 0, "title2"),
                                   	new SqlParameter("@title3", System.Data.SqlDbType.VarChar, 0, "title3"),
                                   	new SqlParameter("@ven_1099", System.Data.SqlDbType.Bit, 0, "ven_1099"),
                                   	new SqlParameter("@ven_after", System.Data.SqlDbType.VarChar, 0, "ven_after"),
                                   	new SqlParameter("@ven_ascii", System.Data.SqlDbType.VarChar, 0, "ven_ascii"),
                                   	new SqlParameter("@ven_code", System.Data.SqlDbType.Int, 0, "ven_code"),
                                   	new SqlParameter("@ven_create", System.Data.SqlDbType.DateTime, 0, "ven_create"),
                                   	new SqlParameter("@ven_ctry", System.Data.SqlDbType.VarChar, 0, "ven_ctry"),
                                   	new SqlParameter("@ven_cuser", System.Data.SqlDbType.VarChar, 0, "ven_cuser"),
                                   	new SqlParameter("@ven_date", System.Data.SqlDbType.DateTime, 0, "ven_date"),
                                   	new SqlParameter("@ven_edit", System.Data.SqlDbType.DateTime, 0, "ven_edit"),
                                   	new SqlParameter("@ven_euser", System.Data.SqlDbType.VarChar, 0, "ven_euser"),
                                   	new SqlParameter("@ven_fax", System.Data.SqlDbType.VarChar, 0, "ven_fax"),
                                   	new SqlParameter("@ven_hphn", System.Data.SqlDbType.VarChar, 0, "ven_hphn"),
                                   	new SqlParameter("@ven_lpd", System.Data.SqlDbType.DateTime, 0, "ven_lpd"),
                                   	new SqlParameter("@ven_mphn", System.Data.SqlDbType.VarChar, 0, "ven_mphn"),
                                   	new SqlParameter("@ven_ophn", System.Data.SqlDbType.VarChar, 0, "ven_ophn"),
                                   	new SqlParameter("@ven_prby", System.Data.SqlDbType.VarChar, 0, "ven_prby"),
                                   	new SqlParameter("@ven_ptd", System.Data.SqlDbType.Decimal, 0, "ven_ptd"),
                                   	new SqlParameter("@ven_st", System.Data.SqlDbType.Char, 0, "ven_st"),
                                   	new SqlParameter("@ven_terms", System.Data.SqlDbType.VarChar, 0, "ven_terms"),
                                   	new SqlParameter("@ven_vtype", System.Data.SqlDbType.VarChar, 0, "ven_vtype"),
                                   	new SqlParameter("@ven_zip", System.Data.SqlDbType.VarChar, 0, "ven_zip"),
                                   	new SqlParameter("@vendor", System.Data.SqlDbType.VarChar, 0, "vendor"),
                                   	new SqlParameter("@Website", System.Data.SqlDbType.VarChar, 0, "Website")});
            return command;
        }

        public override System.Data.IDbCommand CreateDeleteCommand()
        {
            var command = (SqlCommand)CreateCommand("dbo.usp_vendorsDelete");
            command.CommandType = System.Data.CommandType.StoredProcedure;
			// Only the key and the row's timestamp are taken from the DataRow. @UserName gets a
			// fixed value instead of a source column, so the LAN id is read once, when
			// InitializeComponent builds this command. That same value then goes with every delete
			// this instance runs, even if the current user changes later.
			command.Parameters.AddRange(new[] {
                                   	new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                   	new SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
                                   	new SqlParameter("@ven_code", System.Data.SqlDbType.Int, 0, "ven_code"),
                                   	new SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId())});
            return command;
        }

        public override System.Data.IDbCommand CreateSelectByPkCommand()
        {
            // Built fresh on each call and never attached to the adapter. @ven_code is bound to
            // the ven_code source column rather than given a value, so it carries nothing until a
            // value is set or taken from a row.
            var command = (SqlCommand)CreateCommand("dbo.usp_vendorsSelectByPK");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new[] {
                                   	new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                   	new SqlParameter("@ven_code", System.Data.SqlDbType.Int, 0, "ven_code")});			
            return command;
        }

        #endregion Command Factory
    }
}
