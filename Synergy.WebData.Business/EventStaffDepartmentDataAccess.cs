/*
 * Builds the SQL Server adapter that loads and saves spstaff rows through stored procedures.
 * InitializeComponent sets the "@" parameter prefix, then builds the select, insert, update and
 * delete commands once and attaches them to a single SqlDataAdapter, which CreateDataAdapter hands
 * back on every call. Insert and update bind each parameter to a data-row column of the same name.
 * Update and delete also carry sps_pk and timestamp_column. The select-by-key command is not
 * attached to the adapter and is built fresh on each request.
 */
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class EventStaffDepartmentDataAccess : svDataAccessSql
    {
        #region Controls

        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        /// <summary>Initializes a new instance of the class</summary>
        public EventStaffDepartmentDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding this object to the container first lets the container dispose it together with
        /// its other components.
        /// </summary>
        public EventStaffDepartmentDataAccess(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Public Methods

        public override IDataAdapter CreateDataAdapter()
        {
            // The same adapter instance is returned every time, so all callers share one set of
            // command and parameter objects.
            return DataAdapter;
        }
        #endregion


        #region CreateNew Methods

        #region Dispose

        /// <summary>
        /// Managed components are released only when disposing is true, and the base class is
        /// disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {

            ParameterPrefixChar = "@";


            DataAdapter = new SqlDataAdapter { SelectCommand = (SqlCommand)CreateSelectCommand(), InsertCommand = (SqlCommand)CreateInsertCommand(), UpdateCommand = (SqlCommand)CreateUpdateCommand(), DeleteCommand = (SqlCommand)CreateDeleteCommand() };


        }
        #endregion InitializeComponent



        public override IDbCommand CreateSelectCommand()
        {
            // Create a new command object
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_spstaffSelect");
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }


        public override IDbCommand CreateInsertCommand()
        {
            // Create a new command object
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_spstaffInsert");
            cmd.CommandType = CommandType.StoredProcedure;
            // Each parameter has size 0 and a source column name, so the adapter reads its value
            // from the matching column of the row being inserted. A rename must therefore match
            // both the DataTable column and the procedure parameter. sps_pk is not sent on insert.
            // @RETURN_VALUE receives the procedure's return status.
            cmd.Parameters.AddRange(new[]
            {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
new SqlParameter("@def_actbud", SqlDbType.Bit, 0, "def_actbud"),
new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"),
new SqlParameter("@pst_bap", SqlDbType.Char, 0, "pst_bap"),
new SqlParameter("@pst_bmin", SqlDbType.VarChar, 0, "pst_bmin"),
new SqlParameter("@pst_desc", SqlDbType.VarChar, 0, "pst_desc"),
new SqlParameter("@pst_eap", SqlDbType.Char, 0, "pst_eap"),
new SqlParameter("@pst_ehr", SqlDbType.VarChar, 0, "pst_ehr"),
new SqlParameter("@pst_emin", SqlDbType.VarChar, 0, "pst_emin"),
new SqlParameter("@pst_fixed", SqlDbType.Decimal, 0, "pst_fixed"),
new SqlParameter("@pst_gcos", SqlDbType.Decimal, 0, "pst_gcos"),
new SqlParameter("@pst_ggrs", SqlDbType.Decimal, 0, "pst_ggrs"),
new SqlParameter("@pst_gpct", SqlDbType.Decimal, 0, "pst_gpct"),
new SqlParameter("@pst_gsel", SqlDbType.Decimal, 0, "pst_gsel"),
new SqlParameter("@pst_length", SqlDbType.VarChar, 0, "pst_length"),
new SqlParameter("@pst_note", SqlDbType.VarChar, 0, "pst_note"),
new SqlParameter("@pst_serv", SqlDbType.Decimal, 0, "pst_serv"),
new SqlParameter("@pst_tcos", SqlDbType.Decimal, 0, "pst_tcos"),
new SqlParameter("@pst_tgrs", SqlDbType.Decimal, 0, "pst_tgrs"),
new SqlParameter("@pst_tpct", SqlDbType.Decimal, 0, "pst_tpct"),
new SqlParameter("@pst_tsel", SqlDbType.Decimal, 0, "pst_tsel"),
new SqlParameter("@pstaid", SqlDbType.Int, 0, "pstaid"),
new SqlParameter("@pstdesc", SqlDbType.VarChar, 0, "pstdesc"),
new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid")
            });
            return cmd;
        }


        public override IDbCommand CreateUpdateCommand()
        {
            // Create a new command object
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_spstaffUpdate");
            cmd.CommandType = CommandType.StoredProcedure;
            // Has the same column-bound fields as insert, plus sps_pk, which picks the row, and
            // timestamp_column, which is typed as SQL Server rowversion data. Both take their
            // values from the current version of the row being saved.
            cmd.Parameters.AddRange(new[]
            {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
new SqlParameter("@def_actbud", SqlDbType.Bit, 0, "def_actbud"),
new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"),
new SqlParameter("@pst_bap", SqlDbType.Char, 0, "pst_bap"),
new SqlParameter("@pst_bmin", SqlDbType.VarChar, 0, "pst_bmin"),
new SqlParameter("@pst_desc", SqlDbType.VarChar, 0, "pst_desc"),
new SqlParameter("@pst_eap", SqlDbType.Char, 0, "pst_eap"),
new SqlParameter("@pst_ehr", SqlDbType.VarChar, 0, "pst_ehr"),
new SqlParameter("@pst_emin", SqlDbType.VarChar, 0, "pst_emin"),
new SqlParameter("@pst_fixed", SqlDbType.Decimal, 0, "pst_fixed"),
new SqlParameter("@pst_gcos", SqlDbType.Decimal, 0, "pst_gcos"),
new SqlParameter("@pst_ggrs", SqlDbType.Decimal, 0, "pst_ggrs"),
new SqlParameter("@pst_gpct", SqlDbType.Decimal, 0, "pst_gpct"),
new SqlParameter("@pst_gsel", SqlDbType.Decimal, 0, "pst_gsel"),
new SqlParameter("@pst_length", SqlDbType.VarChar, 0, "pst_length"),
new SqlParameter("@pst_note", SqlDbType.VarChar, 0, "pst_note"),
new SqlParameter("@pst_serv", SqlDbType.Decimal, 0, "pst_serv"),
new SqlParameter("@pst_tcos", SqlDbType.Decimal, 0, "pst_tcos"),
new SqlParameter("@pst_tgrs", SqlDbType.Decimal, 0, "pst_tgrs"),
new SqlParameter("@pst_tpct", SqlDbType.Decimal, 0, "pst_tpct"),
new SqlParameter("@pst_tsel", SqlDbType.Decimal, 0, "pst_tsel"),
new SqlParameter("@pstaid", SqlDbType.Int, 0, "pstaid"),
new SqlParameter("@pstdesc", SqlDbType.VarChar, 0, "pstdesc"),
new SqlParameter("@sps_pk", SqlDbType.Int, 0, "sps_pk"),
new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid")
            });
            return cmd;
        }


        public override IDbCommand CreateDeleteCommand()
        {
            // Create a new command object
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_spstaffDelete");
            cmd.CommandType = CommandType.StoredProcedure;
            // @UserName is given a fixed value, read from UserMgr when this command is built in
            // InitializeComponent, not at delete time. Deletes through this adapter therefore send
            // the user known when the object was constructed, and the SQL type is inferred from
            // that value.
            cmd.Parameters.AddRange(new[]
            {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
new SqlParameter("@sps_pk", SqlDbType.Int, 0, "sps_pk"),
new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
new SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId())
            });
            return cmd;
        }


        public override IDbCommand CreateSelectByPkCommand()
        {
            // Create a new command object
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_spstaffSelectByPK");
            cmd.CommandType = CommandType.StoredProcedure;
            // @sps_pk is bound to the sps_pk source column, so its value comes from a data row
            // when the command runs through an adapter. Otherwise the caller sets it directly.
            cmd.Parameters.AddRange(new[]
            {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),
new SqlParameter("@sps_pk", SqlDbType.Int, 0, "sps_pk")
            });
            return cmd;
        }
        #endregion
    }
}
