/*
 * Builds the SQL Server commands that move event-room rows between a DataSet and the database.
 * InitializeComponent creates one SqlDataAdapter and attaches select, insert, update and delete
 * commands. Each command is a stored procedure whose parameters are bound by source column to the
 * matching DataRow columns. CreateDataAdapter hands back that same adapter. A separate
 * select-by-key command is built on request but not attached to the adapter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class EventRoomDataAccess : svDataAccessSql
    {
        #region Components
        private IContainer components = null;
        #endregion
        #region Constructors
        public EventRoomDataAccess() {
            InitializeComponent();
        }
        /// <summary>
        /// Adding this object to the container means disposing the container disposes this object
        /// too.
        /// </summary>
        public EventRoomDataAccess(IContainer container) {
            container.Add(this);
            InitializeComponent();
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// Returns the adapter built in InitializeComponent rather than a new one, so every caller
        /// shares the same command set.
        /// </summary>
        public override IDataAdapter CreateDataAdapter() {
            return DataAdapter;
        }                
        /// <summary>
        /// The base class is disposed in every case. Child components are disposed only when
        /// disposing is true and they exist.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The parameter prefix is set before any command is created, and the adapter is created
        /// before its four command properties are assigned.
        /// </summary>
        private void InitializeComponent() {
            ParameterPrefixChar = "@";
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        }
        #endregion
        #region CreateCommand Methods
        public override IDbCommand CreateSelectCommand() {
            // The select procedure is given no parameters here.
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_eventroomSelect");
			cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        public override IDbCommand CreateInsertCommand() {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_eventroomInsert");
            cmd.CommandType = CommandType.StoredProcedure;
			// The first parameter receives the procedure's return code rather than sending a
			// value. The others bind by source column, so the adapter reads each value from the
			// row column of the same name. A size of 0 on the VarChar parameters lets the size be
			// inferred from each value.
			cmd.Parameters.AddRange(new SqlParameter[]{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
					new SqlParameter("@eveid", SqlDbType.Int, 0, "eveid"),
					new SqlParameter("@evr_breakdown", SqlDbType.VarChar, 0, "evr_breakdown"),
					new SqlParameter("@evr_create", SqlDbType.DateTime, 0, "evr_create"),
					new SqlParameter("@evr_cuser", SqlDbType.VarChar, 0, "evr_cuser"),
					new SqlParameter("@evr_dessertime", SqlDbType.VarChar, 0, "evr_dessertime"),
					new SqlParameter("@evr_dinnertime", SqlDbType.VarChar, 0, "evr_dinnertime"),
					new SqlParameter("@evr_duration", SqlDbType.Decimal, 0, "evr_duration"),
					new SqlParameter("@evr_edit", SqlDbType.DateTime, 0, "evr_edit"),
					new SqlParameter("@evr_end", SqlDbType.VarChar, 0, "evr_end"),
					new SqlParameter("@evr_equipdeliv", SqlDbType.VarChar, 0, "evr_equipdeliv"),
					new SqlParameter("@evr_euser", SqlDbType.VarChar, 0, "evr_euser"),
					new SqlParameter("@evr_evtfk", SqlDbType.VarChar, 0, "evr_evtfk"),
					new SqlParameter("@evr_guests", SqlDbType.Int, 0, "evr_guests"),
					new SqlParameter("@evr_otimeend", SqlDbType.VarChar, 0, "evr_otimeend"),
					new SqlParameter("@evr_otimestart", SqlDbType.VarChar, 0, "evr_otimestart"),
					new SqlParameter("@evr_parentfk", SqlDbType.Int, 0, "evr_parentfk"),
					new SqlParameter("@evr_primary", SqlDbType.Bit, 0, "evr_primary"),
					new SqlParameter("@evr_receptime", SqlDbType.VarChar, 0, "evr_receptime"),
					new SqlParameter("@evr_romfk", SqlDbType.Int, 0, "evr_romfk"),
					new SqlParameter("@evr_seattype", SqlDbType.VarChar, 0, "evr_seattype"),
					new SqlParameter("@evr_setuptime", SqlDbType.VarChar, 0, "evr_setuptime"),
					new SqlParameter("@evr_start", SqlDbType.VarChar, 0, "evr_start"),
					new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")});
            return cmd;
        }

        public override IDbCommand CreateUpdateCommand() {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_eventroomUpdate");
            cmd.CommandType = CommandType.StoredProcedure;
			// Takes the same columns as the insert plus @evr_pk, which the insert list omits. Both
			// send evr_create, evr_edit and evr_euser straight from the row.
			cmd.Parameters.AddRange(new SqlParameter[]{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
					new SqlParameter("@eveid", SqlDbType.Int, 0, "eveid"),
					new SqlParameter("@evr_breakdown", SqlDbType.VarChar, 0, "evr_breakdown"),
					new SqlParameter("@evr_create", SqlDbType.DateTime, 0, "evr_create"),
					new SqlParameter("@evr_cuser", SqlDbType.VarChar, 0, "evr_cuser"),
					new SqlParameter("@evr_dessertime", SqlDbType.VarChar, 0, "evr_dessertime"),
					new SqlParameter("@evr_dinnertime", SqlDbType.VarChar, 0, "evr_dinnertime"),
					new SqlParameter("@evr_duration", SqlDbType.Decimal, 0, "evr_duration"),
					new SqlParameter("@evr_edit", SqlDbType.DateTime, 0, "evr_edit"),
					new SqlParameter("@evr_end", SqlDbType.VarChar, 0, "evr_end"),
					new SqlParameter("@evr_equipdeliv", SqlDbType.VarChar, 0, "evr_equipdeliv"),
					new SqlParameter("@evr_euser", SqlDbType.VarChar, 0, "evr_euser"),
					new SqlParameter("@evr_evtfk", SqlDbType.VarChar, 0, "evr_evtfk"),
					new SqlParameter("@evr_guests", SqlDbType.Int, 0, "evr_guests"),
					new SqlParameter("@evr_otimeend", SqlDbType.VarChar, 0, "evr_otimeend"),
					new SqlParameter("@evr_otimestart", SqlDbType.VarChar, 0, "evr_otimestart"),
					new SqlParameter("@evr_parentfk", SqlDbType.Int, 0, "evr_parentfk"),
					new SqlParameter("@evr_pk", SqlDbType.Int, 0, "evr_pk"),
					new SqlParameter("@evr_primary", SqlDbType.Bit, 0, "evr_primary"),
					new SqlParameter("@evr_receptime", SqlDbType.VarChar, 0, "evr_receptime"),
					new SqlParameter("@evr_romfk", SqlDbType.Int, 0, "evr_romfk"),
					new SqlParameter("@evr_seattype", SqlDbType.VarChar, 0, "evr_seattype"),
					new SqlParameter("@evr_setuptime", SqlDbType.VarChar, 0, "evr_setuptime"),
					new SqlParameter("@evr_start", SqlDbType.VarChar, 0, "evr_start"),
					new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")});
            return cmd;
        }

        public override IDbCommand CreateDeleteCommand() {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_eventroomDelete");
            cmd.CommandType = CommandType.StoredProcedure;
			// Delete sends only the key, read from the evr_pk column of the row being deleted.
			cmd.Parameters.AddRange(new SqlParameter[]{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
					new SqlParameter("@evr_pk", SqlDbType.Int, 0, "evr_pk")});
            return cmd;
        }

        public override IDbCommand CreateSelectByPkCommand() {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_eventroomSelectByPK");
            cmd.CommandType = CommandType.StoredProcedure;
			// Names the same procedure that EventRoom.GetByPk calls directly, with @evr_pk bound
			// to the evr_pk column.
			cmd.Parameters.AddRange(new SqlParameter[]{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
					new SqlParameter("@evr_pk", SqlDbType.Int, 0, "evr_pk")});
            return cmd;
        }
        #endregion
    }
}
