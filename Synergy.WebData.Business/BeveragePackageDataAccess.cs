/*
 * Builds the SQL Server stored-procedure commands behind the pbev business object. Either
 * constructor calls InitializeComponent, which sets the parameter prefix and wires one
 * SqlDataAdapter with select, insert, update and delete commands. The container constructor first
 * registers with that container. Insert and update bind each parameter to a DataRow column by
 * source-column name, so the adapter copies row values into them when it writes changes.
 * CreateDataAdapter hands back that same adapter. A separate select-by-key command takes only the
 * key.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Every command comes from the base CreateCommand and is cast to SqlCommand, so the base must
    /// produce SqlClient commands for these casts to succeed.
    /// </summary>
    public class BeveragePackageDataAccess : svDataAccessSql
    {
        public BeveragePackageDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registering with the container before building commands lets the container dispose this
        /// object together with its other components.
        /// </summary>
        public BeveragePackageDataAccess(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Returns the adapter built in InitializeComponent rather than a new one, so every caller
        /// shares its four commands and their parameter collections.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";

            //Initialize DataAdapter
            DataAdapter = new SqlDataAdapter
            {
                SelectCommand = (SqlCommand)CreateSelectCommand(),
                InsertCommand = (SqlCommand)CreateInsertCommand(),
                UpdateCommand = (SqlCommand)CreateUpdateCommand(),
                DeleteCommand = (SqlCommand)CreateDeleteCommand()
            };
        }

        // select commands
        public override IDbCommand CreateSelectCommand()
        {
            // usp_pbevSelect takes no parameters, so a fill through the adapter brings back
            // whatever rows that procedure returns.
            var command = (SqlCommand)CreateCommand("dbo.usp_pbevSelect");

            command.CommandType = CommandType.StoredProcedure;

            return command;
        }

        // Add commands
        public override IDbCommand CreateInsertCommand()
        {
            // This is the command the adapter uses for rows in the Added state.
            var command = (SqlCommand)CreateCommand("dbo.usp_pbevInsert");

            command.CommandType = CommandType.StoredProcedure;
            // Each value parameter has size 0, so SqlClient infers the length from the value. Each
            // source column equals the parameter name without the prefix, and during an update the
            // current value of that column in each added row is sent. @pbevid is not sent on
            // insert. @RETURN_VALUE receives the procedure's integer return code. Because the
            // command is a stored procedure, SqlClient passes parameters by name, so their order
            // here does not matter.
            command.Parameters.AddRange(new[]{
                                                 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (0), (0), string.Empty, DataRowVersion.Current, null),
                                                 new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"),
                                                 new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                                                 new SqlParameter("@master", SqlDbType.VarChar, 0, "master"),
                                                 new SqlParameter("@pbe_bap", SqlDbType.Char, 0, "pbe_bap"),
                                                 new SqlParameter("@pbe_bmin", SqlDbType.VarChar, 0, "pbe_bmin"),
                                                 new SqlParameter("@pbe_create", SqlDbType.DateTime, 0, "pbe_create"),
                                                 new SqlParameter("@pbe_cuser", SqlDbType.VarChar, 0, "pbe_cuser"),
                                                 new SqlParameter("@pbe_desc", SqlDbType.VarChar, 0, "pbe_desc"),
                                                 new SqlParameter("@pbe_eap", SqlDbType.Char, 0, "pbe_eap"),
                                                 new SqlParameter("@pbe_edit", SqlDbType.DateTime, 0, "pbe_edit"),
                                                 new SqlParameter("@pbe_ehr", SqlDbType.VarChar, 0, "pbe_ehr"),
                                                 new SqlParameter("@pbe_emin", SqlDbType.VarChar, 0, "pbe_emin"),
                                                 new SqlParameter("@pbe_euser", SqlDbType.VarChar, 0, "pbe_euser"),
                                                 new SqlParameter("@pbe_fixed", SqlDbType.Decimal, 0, "pbe_fixed"),
                                                 new SqlParameter("@pbe_gcos", SqlDbType.Decimal, 0, "pbe_gcos"),
                                                 new SqlParameter("@pbe_ggrs", SqlDbType.Decimal, 0, "pbe_ggrs"),
                                                 new SqlParameter("@pbe_gpct", SqlDbType.Decimal, 0, "pbe_gpct"),
                                                 new SqlParameter("@pbe_gsel", SqlDbType.Decimal, 0, "pbe_gsel"),
                                                 new SqlParameter("@pbe_master", SqlDbType.VarChar, 0, "pbe_master"),
                                                 new SqlParameter("@pbe_note", SqlDbType.VarChar, 0, "pbe_note"),
                                                 new SqlParameter("@pbe_serv", SqlDbType.Decimal, 0, "pbe_serv"),
                                                 new SqlParameter("@pbe_tcos", SqlDbType.Decimal, 0, "pbe_tcos"),
                                                 new SqlParameter("@pbe_tgrs", SqlDbType.Decimal, 0, "pbe_tgrs"),
                                                 new SqlParameter("@pbe_tpct", SqlDbType.Decimal, 0, "pbe_tpct"),
                                                 new SqlParameter("@pbe_tsel", SqlDbType.Decimal, 0, "pbe_tsel"),
                                                 new SqlParameter("@pbedesc", SqlDbType.VarChar, 0, "pbedesc"),
                                                 new SqlParameter("@pberevcode", SqlDbType.VarChar, 0, "pberevcode"),
                                                 new SqlParameter("@PhotoFk", SqlDbType.Int, 0, "PhotoFk"),
                                                 new SqlParameter("@use_rental", SqlDbType.Bit, 0, "use_rental")
                                             });

            return command;
        }

        // Update commands
        public override IDbCommand CreateUpdateCommand()
        {
            // This is the command the adapter uses for rows in the Modified state.
            var command = (SqlCommand)CreateCommand("dbo.usp_pbevUpdate");

            command.CommandType = CommandType.StoredProcedure;
            // Sends the same columns as the insert plus @pbevid, taken from the row's key column.
            // A column added to the table must be added to both lists, or its values are never
            // sent to either procedure.
            command.Parameters.AddRange(new[]{
                                                 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (0), (0), string.Empty, DataRowVersion.Current, null),
                                                 new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"),
                                                 new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                                                 new SqlParameter("@master", SqlDbType.VarChar, 0, "master"),
                                                 new SqlParameter("@pbe_bap", SqlDbType.Char, 0, "pbe_bap"),
                                                 new SqlParameter("@pbe_bmin", SqlDbType.VarChar, 0, "pbe_bmin"),
                                                 new SqlParameter("@pbe_create", SqlDbType.DateTime, 0, "pbe_create"),
                                                 new SqlParameter("@pbe_cuser", SqlDbType.VarChar, 0, "pbe_cuser"),
                                                 new SqlParameter("@pbe_desc", SqlDbType.VarChar, 0, "pbe_desc"),
                                                 new SqlParameter("@pbe_eap", SqlDbType.Char, 0, "pbe_eap"),
                                                 new SqlParameter("@pbe_edit", SqlDbType.DateTime, 0, "pbe_edit"),
                                                 new SqlParameter("@pbe_ehr", SqlDbType.VarChar, 0, "pbe_ehr"),
                                                 new SqlParameter("@pbe_emin", SqlDbType.VarChar, 0, "pbe_emin"),
                                                 new SqlParameter("@pbe_euser", SqlDbType.VarChar, 0, "pbe_euser"),
                                                 new SqlParameter("@pbe_fixed", SqlDbType.Decimal, 0, "pbe_fixed"),
                                                 new SqlParameter("@pbe_gcos", SqlDbType.Decimal, 0, "pbe_gcos"),
                                                 new SqlParameter("@pbe_ggrs", SqlDbType.Decimal, 0, "pbe_ggrs"),
                                                 new SqlParameter("@pbe_gpct", SqlDbType.Decimal, 0, "pbe_gpct"),
                                                 new SqlParameter("@pbe_gsel", SqlDbType.Decimal, 0, "pbe_gsel"),
                                                 new SqlParameter("@pbe_master", SqlDbType.VarChar, 0, "pbe_master"),
                                                 new SqlParameter("@pbe_note", SqlDbType.VarChar, 0, "pbe_note"),
                                                 new SqlParameter("@pbe_serv", SqlDbType.Decimal, 0, "pbe_serv"),
                                                 new SqlParameter("@pbe_tcos", SqlDbType.Decimal, 0, "pbe_tcos"),
                                                 new SqlParameter("@pbe_tgrs", SqlDbType.Decimal, 0, "pbe_tgrs"),
                                                 new SqlParameter("@pbe_tpct", SqlDbType.Decimal, 0, "pbe_tpct"),
                                                 new SqlParameter("@pbe_tsel", SqlDbType.Decimal, 0, "pbe_tsel"),
                                                 new SqlParameter("@pbedesc", SqlDbType.VarChar, 0, "pbedesc"),
                                                 new SqlParameter("@pberevcode", SqlDbType.VarChar, 0, "pberevcode"),
                                                 new SqlParameter("@pbevid", SqlDbType.Int, 0, "pbevid"),
                                                 new SqlParameter("@PhotoFk", SqlDbType.Int, 0, "PhotoFk"),
                                                 new SqlParameter("@use_rental", SqlDbType.Bit, 0, "use_rental")
                                             });

            return command;
        }

        // Delete commands
        public override IDbCommand CreateDeleteCommand()
        {
            // This is the command the adapter uses for rows in the Deleted state.
            var command = (SqlCommand)CreateCommand("dbo.usp_pbevDelete");

            command.CommandType = CommandType.StoredProcedure;
            // Only the key and the row's timestamp_column value reach the delete procedure; no
            // other column is sent.
            command.Parameters.AddRange(new[]{
                                                 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (0), (0), string.Empty, DataRowVersion.Current, null),
                                                 new SqlParameter("@pbevid", SqlDbType.Int, 0, "pbevid"),
                                                 new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column")
                                             });

            return command;
        }

        /// <summary>
        /// Takes the key alone, bound to the pbevid column. BeveragePackage.GetByPk calls the same
        /// procedure by name through GetEntity rather than through this command.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = (SqlCommand)CreateCommand("dbo.usp_pbevSelectByPK");

            command.CommandType = CommandType.StoredProcedure;
            // @RETURN_VALUE again receives the procedure's integer return code, and @pbevid reads
            // from the pbevid column of the row.
            command.Parameters.AddRange(new[]{
                                                 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (0), (0), string.Empty, DataRowVersion.Current, null),
                                                 new SqlParameter("@pbevid", SqlDbType.Int, 0, "pbevid")
                                             });

            return command;
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, when disposing is true.
        /// Base disposal runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This designer container is released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
