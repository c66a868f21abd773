/*
 * Builds the SQL Server commands that read and save DriverEvents rows, each one a stored-procedure
 * call. At construction a single SqlDataAdapter is created and given the select, insert, update
 * and delete commands, and CreateDataAdapter returns that same adapter. Insert and update map
 * every procedure parameter to the DataRow column of the same name, so the adapter fills them from
 * each changed row. Delete and select-by-key send only EventDriverID. Every command except select
 * also carries an integer return-value parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    #region DriverEventsDataAccess
    /// <summary>
    /// Data access class.
    /// Provides default Data Definition Language (DDL) commands for all CRUD operations on the table 'DriverEvents'.
    /// To use, you must set the ConnectionString property and the AutoNumberingStyle_Local property as needed.
    /// If you have stored procedures and are utilizing stored procedures for you shell methods, you will need to implement
    /// For RetrieveOverride() and AppendParameters() methods.
    /// </summary>
    /// <returns>Type DriverEventsDataAccess instance</returns>

    public class DriverEventsDataAccess : svDataAccessSql
    {
        #region private data members
        private IContainer components;
        #endregion

        #region contructor(s)
        public DriverEventsDataAccess() // default ctor()
        {
            InitializeComponent();
        } // default ctor()

        /// <summary>
        /// The object is added to the container before the commands are built, so the container
        /// disposes it together with its other components.
        /// </summary>
        public DriverEventsDataAccess(IContainer container) // constructor with param IContainer
        {
            container.Add(this);
            InitializeComponent();
        } // constructor with param IContainer()
        #endregion

        #region public methods
        /// <summary>
        /// Returns the adapter built in InitializeComponent rather than a new one, so every caller
        /// shares the same commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        } // CreateDataAdapter()

        #endregion

        #region protected methods
        /// <summary>
        /// Components are released only when disposing is true and components is set; base.Dispose
        /// runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            } // if

            base.Dispose(disposing);
        } // Dispose()

        #endregion

        #region private methods
        /// <summary>
        /// ParameterPrefixChar is set before any command exists. Each Create*Command call builds a
        /// fresh command through CreateCommand, and the casts require that command to be a
        /// SqlCommand.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
        } // InitializeComponent()

        #endregion

        #region other methods
        /// <summary>
        /// The select command has no parameters, so the stored procedure alone decides which rows
        /// come back.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand myCommand = (SqlCommand)CreateCommand("dbo.usp_DriverEventsSelect");
            myCommand.CommandType = CommandType.StoredProcedure;
            return myCommand;
        } // CreateSelectCommand()

        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand myCommand = (SqlCommand)CreateCommand("dbo.usp_DriverEventsInsert");
            myCommand.CommandType = CommandType.StoredProcedure;
            // Each parameter has size 0 and names its source column. During an adapter update its
            // value is taken from that column of the row being saved, and with size 0 SqlClient
            // infers VarChar lengths from the value. SqlClient binds stored-procedure parameters
            // by name, so this alphabetical order need not match the procedure. @EventDriverID is
            // absent, so insert sends no key value.
            myCommand.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Accept",SqlDbType.Bit,0, "Accept"),
                new SqlParameter("@Clear",SqlDbType.Bit,0, "Clear"),
                new SqlParameter("@CustomerName",SqlDbType.VarChar,0, "CustomerName"),
                new SqlParameter("@DeliveryDate",SqlDbType.DateTime,0, "DeliveryDate"),
                new SqlParameter("@DeliveryTime",SqlDbType.VarChar,0, "DeliveryTime"),
                new SqlParameter("@DeliveryTimes",SqlDbType.VarChar,0, "DeliveryTimes"),
                new SqlParameter("@dri_create",SqlDbType.DateTime,0, "dri_create"),
                new SqlParameter("@dri_cuser",SqlDbType.VarChar,0, "dri_cuser"),
                new SqlParameter("@dri_edit",SqlDbType.DateTime,0, "dri_edit"),
                new SqlParameter("@dri_euser",SqlDbType.VarChar,0, "dri_euser"),
                new SqlParameter("@Eveid",SqlDbType.Int,0, "Eveid"),
                new SqlParameter("@EventName",SqlDbType.VarChar,0, "EventName"),
                new SqlParameter("@Notes",SqlDbType.VarChar,0, "Notes"),
                new SqlParameter("@PickupTime",SqlDbType.VarChar,0, "PickupTime"),
                new SqlParameter("@PickupTimes",SqlDbType.VarChar,0, "PickupTimes"),
                new SqlParameter("@SetupTime",SqlDbType.VarChar,0, "SetupTime"),
                new SqlParameter("@Staid",SqlDbType.Int,0, "Staid"),
                new SqlParameter("@TruckNumber",SqlDbType.VarChar,0, "TruckNumber")});
            return myCommand;
        } // CreateInsertCommand()

        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand myCommand = (SqlCommand)CreateCommand("dbo.usp_DriverEventsUpdate");
            myCommand.CommandType = CommandType.StoredProcedure;
            // Same column set as insert, plus @EventDriverID, which carries the row's key value to
            // the update procedure.
            myCommand.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Accept",SqlDbType.Bit,0, "Accept"),
                new SqlParameter("@Clear",SqlDbType.Bit,0, "Clear"),
                new SqlParameter("@CustomerName",SqlDbType.VarChar,0, "CustomerName"),
                new SqlParameter("@DeliveryDate",SqlDbType.DateTime,0, "DeliveryDate"),
                new SqlParameter("@DeliveryTime",SqlDbType.VarChar,0, "DeliveryTime"),
                new SqlParameter("@DeliveryTimes",SqlDbType.VarChar,0, "DeliveryTimes"),
                new SqlParameter("@dri_create",SqlDbType.DateTime,0, "dri_create"),
                new SqlParameter("@dri_cuser",SqlDbType.VarChar,0, "dri_cuser"),
                new SqlParameter("@dri_edit",SqlDbType.DateTime,0, "dri_edit"),
                new SqlParameter("@dri_euser",SqlDbType.VarChar,0, "dri_euser"),
                new SqlParameter("@Eveid",SqlDbType.Int,0, "Eveid"),
                new SqlParameter("@EventDriverID",SqlDbType.Int,0, "EventDriverID"),
                new SqlParameter("@EventName",SqlDbType.VarChar,0, "EventName"),
                new SqlParameter("@Notes",SqlDbType.VarChar,0, "Notes"),
                new SqlParameter("@PickupTime",SqlDbType.VarChar,0, "PickupTime"),
                new SqlParameter("@PickupTimes",SqlDbType.VarChar,0, "PickupTimes"),
                new SqlParameter("@SetupTime",SqlDbType.VarChar,0, "SetupTime"),
                new SqlParameter("@Staid",SqlDbType.Int,0, "Staid"),
                new SqlParameter("@TruckNumber",SqlDbType.VarChar,0, "TruckNumber")});
            return myCommand;
        } // CreateUpdateCommand()

        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand myCommand = (SqlCommand)CreateCommand("dbo.usp_DriverEventsDelete");
            myCommand.CommandType = CommandType.StoredProcedure;
            // Only the key is sent: the adapter fills @EventDriverID from the EventDriverID column
            // of each row it deletes.
            myCommand.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@EventDriverID",SqlDbType.Int,0, "EventDriverID")});
            return myCommand;
        } // CreateDeleteCommand()

        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand myCommand = (SqlCommand)CreateCommand("dbo.usp_DriverEventsSelectByPK");
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@EventDriverID",SqlDbType.Int,0, "EventDriverID")});
            return myCommand;
        } // CreateSelectByPkCommand()
        #endregion

    } // class
    #endregion
} // namespace
