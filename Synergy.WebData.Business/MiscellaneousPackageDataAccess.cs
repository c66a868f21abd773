/*
 * Maps a miscellaneous package table to five SQL Server stored procedures through one
 * SqlDataAdapter. InitializeComponent, run by both constructors, builds the select, insert, update
 * and delete commands once and attaches them to the adapter, and CreateDataAdapter hands back that
 * same adapter on every call. Insert and update send the package columns by name from the DataRow
 * being saved, while delete and select-by-key identify the row by pmisid. Each command except the
 * plain select also carries an integer return-value parameter that receives the procedure's RETURN
 * code after it runs.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

// This is a data access class in a data access layer.

namespace Synergy.WebData.Business
{
    public class MiscellaneousPackageDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Disposed together with this object in Dispose whenever it is not null.
        /// </summary>
        private IContainer components;

        #region Main Interface.

        /// <summary>
        /// Form used when no container owns the object; it goes straight to building the adapter
        /// and its commands.
        /// </summary>
        public MiscellaneousPackageDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container before building commands, so the container disposes
        /// this object along with its other members; a null container throws NullReferenceException
        /// before any command exists.
        /// </summary>
        public MiscellaneousPackageDataAccess(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #endregion Main Interface.

        #region Main Implementation.

        /// <summary>
        /// Returns the adapter built in InitializeComponent, not a new one, so every caller shares
        /// one adapter and its four commands; changing a command or parameter on it affects all
        /// later uses.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        /// <summary>
        /// Managed components are released only on an explicit Dispose (disposing true), never from
        /// a finalizer, and the base class always gets its own cleanup afterwards, whether or not
        /// components was set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the "@" prefix that every parameter name below uses, then creates the adapter and
        /// attaches the four commands. During DataAdapter.Update, added rows go to the insert
        /// command, modified rows to the update command and deleted rows to the delete command. The
        /// select-by-key command is not attached; it exists only when CreateSelectByPkCommand is
        /// called directly.
        /// </summary>
        private void InitializeComponent()
        {
            // instantiate some variables:
            ParameterPrefixChar = "@";
            // instantiate Data Provider objects:
            DataAdapter = new SqlDataAdapter();

            DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
        }

        #endregion Main Implementation.

        #region Stored Procedure Implementation

        /// <summary>
        /// Runs the list procedure with no parameters, so any filtering or ordering is left to the
        /// procedure itself.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand result;
            // The base factory returns IDbCommand; the cast gives access to SqlCommand's typed
            // parameter collection and throws InvalidCastException if the factory yields another
            // provider's command.
            result = (SqlCommand)CreateCommand("dbo.usp_pmiscSelect");
            // With StoredProcedure the text is a procedure name, and SqlClient passes parameters
            // by name, so each name in the commands below must match the procedure's own parameter
            // name; array order does not matter.
            result.CommandType = CommandType.StoredProcedure;
            return result;
        }

        /// <summary>
        /// Builds the insert call: 29 parameters in all, the return value plus 28 column values.
        /// There is no pmisid parameter, so the row key is not sent on insert.
        /// </summary>
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand result;
            result = (SqlCommand)CreateCommand("dbo.usp_pmiscInsert");
            result.CommandType = CommandType.StoredProcedure;
            // Each short-form SqlParameter is an input reading the row's current version: during
            // Update it takes its value from the column named as its SourceColumn, so "@pmi_note"
            // is filled from the row's "pmi_note" column. Size 0 lets SqlClient size
            // variable-length values from the value itself. The first entry uses the long
            // constructor with ReturnValue direction and an empty SourceColumn, so it is never
            // filled from or written to a row column.
            result.Parameters.AddRange(new SqlParameter[]
                {
                    new SqlParameter
                    (
                    /* Name: */ "@RETURN_VALUE",
                    /* Type: */ SqlDbType.Int,
                    /* Size: */ 4,
                    /* Direction: */ ParameterDirection.ReturnValue,
                    /* IsNullable: */ false,
                    /* Precision: */ 0,
                    /* Scale: */ 0,
                    /* SourceColumn: */ "",
                    /* SourceVersion: */ DataRowVersion.Current,
                    /* Value: */ null
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@evt_code",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "evt_code"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@IsActive",
                    /* Type: */ SqlDbType.Bit,
                    /* Size: */ 0,
                    /* SourceColumn: */ "IsActive"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@master",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "master"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@PhotoFk",
                    /* Type: */ SqlDbType.Int,
                    /* Size: */ 0,
                    /* SourceColumn: */ "PhotoFk"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_bap",
                    /* Type: */ SqlDbType.Char,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_bap"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_bmin",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_bmin"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_create",
                    /* Type: */ SqlDbType.DateTime,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_create"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_cuser",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_cuser"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_eap",
                    /* Type: */ SqlDbType.Char,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_eap"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_edit",
                    /* Type: */ SqlDbType.DateTime,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_edit"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_ehr",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_ehr"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_emin",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_emin"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_euser",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_euser"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_fixed",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_fixed"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_gcos",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_gcos"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_ggrs",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_ggrs"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_gpct",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_gpct"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_gsel",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_gsel"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_master",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_master"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_note",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_note"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_serv",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_serv"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_tcos",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_tcos"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_tgrs",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_tgrs"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_tpct",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_tpct"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_tsel",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_tsel"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmidesc",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmidesc"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pms_desc",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pms_desc"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@use_rental",
                    /* Type: */ SqlDbType.Bit,
                    /* Size: */ 0,
                    /* SourceColumn: */ "use_rental"
                    )
                });
            // Each call creates a fresh command; the adapter keeps the one made during
            // InitializeComponent.
            return result;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand result;
            result = (SqlCommand)CreateCommand("dbo.usp_pmiscUpdate");
            result.CommandType = CommandType.StoredProcedure;
            // The column list mirrors the insert list, with "@pmisid" placed between "@pmidesc"
            // and "@pms_desc". A column added to the table has to be added to both lists, or saves
            // through the adapter will not carry its value.
            result.Parameters.AddRange(new SqlParameter[]
                {
                    new SqlParameter
                    (
                    /* Name: */ "@RETURN_VALUE",
                    /* Type: */ SqlDbType.Int,
                    /* Size: */ 4,
                    /* Direction: */ ParameterDirection.ReturnValue,
                    /* IsNullable: */ false,
                    /* Precision: */ 0,
                    /* Scale: */ 0,
                    /* SourceColumn: */ "",
                    /* SourceVersion: */ DataRowVersion.Current,
                    /* Value: */ null
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@evt_code",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "evt_code"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@IsActive",
                    /* Type: */ SqlDbType.Bit,
                    /* Size: */ 0,
                    /* SourceColumn: */ "IsActive"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@master",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "master"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@PhotoFk",
                    /* Type: */ SqlDbType.Int,
                    /* Size: */ 0,
                    /* SourceColumn: */ "PhotoFk"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_bap",
                    /* Type: */ SqlDbType.Char,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_bap"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_bmin",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_bmin"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_create",
                    /* Type: */ SqlDbType.DateTime,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_create"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_cuser",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_cuser"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_eap",
                    /* Type: */ SqlDbType.Char,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_eap"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_edit",
                    /* Type: */ SqlDbType.DateTime,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_edit"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_ehr",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_ehr"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_emin",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_emin"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_euser",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_euser"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_fixed",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_fixed"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_gcos",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_gcos"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_ggrs",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_ggrs"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_gpct",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_gpct"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_gsel",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_gsel"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_master",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_master"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_note",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_note"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_serv",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_serv"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_tcos",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_tcos"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_tgrs",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_tgrs"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_tpct",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_tpct"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmi_tsel",
                    /* Type: */ SqlDbType.Decimal,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmi_tsel"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmidesc",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmidesc"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmisid",
                    /* Type: */ SqlDbType.Int,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmisid"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pms_desc",
                    /* Type: */ SqlDbType.VarChar,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pms_desc"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@use_rental",
                    /* Type: */ SqlDbType.Bit,
                    /* Size: */ 0,
                    /* SourceColumn: */ "use_rental"
                    )
                });
            // The caller, or InitializeComponent for the adapter, owns the returned command.
            return result;
        }

        /// <summary>
        /// Builds the delete call: the return value plus two inputs, the row key and its
        /// timestamp_column value.
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand result;
            result = (SqlCommand)CreateCommand("dbo.usp_pmiscDelete");
            result.CommandType = CommandType.StoredProcedure;
            // Both inputs use the default current row version like every other short-form
            // parameter here; Timestamp is SQL Server's binary rowversion type, so the row's
            // timestamp_column must hold that binary value when the delete is sent.
            result.Parameters.AddRange(new SqlParameter[]
                {
                    new SqlParameter
                    (
                    /* Name: */ "@RETURN_VALUE",
                    /* Type: */ SqlDbType.Int,
                    /* Size: */ 4,
                    /* Direction: */ ParameterDirection.ReturnValue,
                    /* IsNullable: */ false,
                    /* Precision: */ 0,
                    /* Scale: */ 0,
                    /* SourceColumn: */ "",
                    /* SourceVersion: */ DataRowVersion.Current,
                    /* Value: */ null
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmisid",
                    /* Type: */ SqlDbType.Int,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmisid"
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@timestamp_column",
                    /* Type: */ SqlDbType.Timestamp,
                    /* Size: */ 0,
                    /* SourceColumn: */ "timestamp_column"
                    )
                });
            // The delete command is returned with no values set; the adapter fills them from each
            // deleted row.
            return result;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand result;
            result = (SqlCommand)CreateCommand("dbo.usp_pmiscSelectByPK");
            result.CommandType = CommandType.StoredProcedure;
            // Two parameters: the return value and the "@pmisid" key input.
            result.Parameters.AddRange(new SqlParameter[]
                {
                    new SqlParameter
                    (
                    /* Name: */ "@RETURN_VALUE",
                    /* Type: */ SqlDbType.Int,
                    /* Size: */ 4,
                    /* Direction: */ ParameterDirection.ReturnValue,
                    /* IsNullable: */ false,
                    /* Precision: */ 0,
                    /* Scale: */ 0,
                    /* SourceColumn: */ "",
                    /* SourceVersion: */ DataRowVersion.Current,
                    /* Value: */ null
                    ),
                    new SqlParameter
                    (
                    /* Name: */ "@pmisid",
                    /* Type: */ SqlDbType.Int,
                    /* Size: */ 0,
                    /* SourceColumn: */ "pmisid"
                    )
                });
            // Each call returns a new, unexecuted command.
            return result;
        }

        #endregion Stored Procedure Implementation.
    }
}
