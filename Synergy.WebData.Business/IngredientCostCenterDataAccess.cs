/*
 * Supplies the SQL Server commands that read and write dbo.ingcost rows through stored procedures.
 * The constructor builds one SqlDataAdapter and attaches select, insert, update and delete
 * commands made by the Create methods, and CreateDataAdapter hands back that same adapter. Insert
 * and update parameters are bound by source column name, so a DataRow given to the adapter
 * supplies each value from the column of the same name. Delete and select-by-key take only ics_pk,
 * and each parameterised command also carries a RETURN_VALUE parameter for the procedure's return
 * code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class IngredientCostCenterDataAccess : svDataAccessSql
    {
        private System.ComponentModel.IContainer components;

        #region Constructors and Destructors

        /// <summary>
        /// Builds the adapter and all four commands at once, so they exist before CreateDataAdapter
        /// is first called.
        /// </summary>
        public IngredientCostCenterDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Composition constructor: registers this object with the given container, which then
        /// disposes it along with its other components; container must not be null or Add throws
        /// NullReferenceException.
        /// </summary>
        public IngredientCostCenterDataAccess(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Returns the adapter made in InitializeComponent rather than a new one, so every caller
        /// shares one adapter and its four commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it has been set; the base
            // Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
		}

        /// <summary>
        /// Select command with no parameters. Each Create method casts CreateCommand's result to
        /// SqlCommand, so CreateCommand must return a SqlCommand or an InvalidCastException is
        /// thrown.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand selectCommand;
            selectCommand  = (SqlCommand) CreateCommand("dbo.usp_ingcostSelect");
            // StoredProcedure makes the command text a procedure name instead of a SQL statement.
            selectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            return selectCommand;
        }

        /// <summary>
        /// Insert command for usp_ingcostInsert: 20 column values and no ics_pk, so the insert
        /// never supplies the key. ingdesc, which the entity exposes, has no parameter here or in
        /// the update.
        /// </summary>
        public override System.Data.IDbCommand CreateInsertCommand()
        {
            SqlCommand insertCommand;
            insertCommand = (SqlCommand) CreateCommand("dbo.usp_ingcostInsert");
            insertCommand.CommandType = CommandType.StoredProcedure;
            
            // SqlParameter(name, type, size, sourceColumn) pulls its value from the named DataRow
            // column when the adapter runs the command, and size 0 lets the length follow the
            // value. The first entry is a four-byte ReturnValue parameter with no source column
            // that receives the procedure's return code. Names after @ must match the procedure's
            // parameters and each source column must exist in the row's table.
            insertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@bin", System.Data.SqlDbType.VarChar, 0, "bin"),
			new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
			new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
			new System.Data.SqlClient.SqlParameter("@ing_create", System.Data.SqlDbType.DateTime, 0, "ing_create"),
			new System.Data.SqlClient.SqlParameter("@ing_cuser", System.Data.SqlDbType.VarChar, 0, "ing_cuser"),
			new System.Data.SqlClient.SqlParameter("@ing_edit", System.Data.SqlDbType.DateTime, 0, "ing_edit"),
			new System.Data.SqlClient.SqlParameter("@ing_euser", System.Data.SqlDbType.VarChar, 0, "ing_euser"),
			new System.Data.SqlClient.SqlParameter("@ing_inve", System.Data.SqlDbType.Decimal, 0, "ing_inve"),
			new System.Data.SqlClient.SqlParameter("@ing_order", System.Data.SqlDbType.Decimal, 0, "ing_order"),
			new System.Data.SqlClient.SqlParameter("@ing_org_in", System.Data.SqlDbType.Decimal, 0, "ing_org_in"),
			new System.Data.SqlClient.SqlParameter("@ing_par", System.Data.SqlDbType.Decimal, 0, "ing_par"),
			new System.Data.SqlClient.SqlParameter("@ing_seq", System.Data.SqlDbType.Decimal, 0, "ing_seq"),
			new System.Data.SqlClient.SqlParameter("@ingid", System.Data.SqlDbType.Int, 0, "ingid"),
			new System.Data.SqlClient.SqlParameter("@locate", System.Data.SqlDbType.VarChar, 0, "locate"),
			new System.Data.SqlClient.SqlParameter("@objcode", System.Data.SqlDbType.VarChar, 0, "objcode"),
			new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
			new System.Data.SqlClient.SqlParameter("@rack", System.Data.SqlDbType.VarChar, 0, "rack"),
			new System.Data.SqlClient.SqlParameter("@RequireInventory", System.Data.SqlDbType.Bit, 0, "RequireInventory"),
			new System.Data.SqlClient.SqlParameter("@row", System.Data.SqlDbType.VarChar, 0, "row"),
			new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code")});
			
            return insertCommand;
        }

        /// <summary>
        /// Update command for usp_ingcostUpdate: the same 20 columns as the insert plus ics_pk, the
        /// key column named in IngredientCostCenter's constructor.
        /// </summary>
        public override System.Data.IDbCommand CreateUpdateCommand()
        {
            SqlCommand updateCommand;
            updateCommand = (SqlCommand) CreateCommand("dbo.usp_ingcostUpdate");
            updateCommand.CommandType = CommandType.StoredProcedure;

            // These parameters use the default source version, Current, so the row's edited values
            // are sent rather than the values first loaded.
            updateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@bin", System.Data.SqlDbType.VarChar, 0, "bin"),
			new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
			new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
			new System.Data.SqlClient.SqlParameter("@ics_pk", System.Data.SqlDbType.Int, 0, "ics_pk"),
			new System.Data.SqlClient.SqlParameter("@ing_create", System.Data.SqlDbType.DateTime, 0, "ing_create"),
			new System.Data.SqlClient.SqlParameter("@ing_cuser", System.Data.SqlDbType.VarChar, 0, "ing_cuser"),
			new System.Data.SqlClient.SqlParameter("@ing_edit", System.Data.SqlDbType.DateTime, 0, "ing_edit"),
			new System.Data.SqlClient.SqlParameter("@ing_euser", System.Data.SqlDbType.VarChar, 0, "ing_euser"),
			new System.Data.SqlClient.SqlParameter("@ing_inve", System.Data.SqlDbType.Decimal, 0, "ing_inve"),
			new System.Data.SqlClient.SqlParameter("@ing_order", System.Data.SqlDbType.Decimal, 0, "ing_order"),
			new System.Data.SqlClient.SqlParameter("@ing_org_in", System.Data.SqlDbType.Decimal, 0, "ing_org_in"),
			new System.Data.SqlClient.SqlParameter("@ing_par", System.Data.SqlDbType.Decimal, 0, "ing_par"),
			new System.Data.SqlClient.SqlParameter("@ing_seq", System.Data.SqlDbType.Decimal, 0, "ing_seq"),
			new System.Data.SqlClient.SqlParameter("@ingid", System.Data.SqlDbType.Int, 0, "ingid"),
			new System.Data.SqlClient.SqlParameter("@locate", System.Data.SqlDbType.VarChar, 0, "locate"),
			new System.Data.SqlClient.SqlParameter("@objcode", System.Data.SqlDbType.VarChar, 0, "objcode"),
			new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
			new System.Data.SqlClient.SqlParameter("@rack", System.Data.SqlDbType.VarChar, 0, "rack"),
			new System.Data.SqlClient.SqlParameter("@RequireInventory", System.Data.SqlDbType.Bit, 0, "RequireInventory"),
			new System.Data.SqlClient.SqlParameter("@row", System.Data.SqlDbType.VarChar, 0, "row"),
			new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code")});
            
            return updateCommand;
        }

        /// <summary>
        /// Delete sends only the key, read from the ics_pk column of the row being deleted, plus
        /// the return value.
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand deleteCommand;
            deleteCommand = (SqlCommand)CreateCommand("dbo.usp_ingcostDelete");
            deleteCommand.CommandType = CommandType.StoredProcedure;

            deleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@ics_pk", System.Data.SqlDbType.Int, 0, "ics_pk")});
            return deleteCommand;
        }

        /// <summary>
        /// Calls the same procedure GetByPk uses in the business object; the ics_pk source column
        /// lets the key also be taken from a row.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand selectCommand;
            selectCommand = (SqlCommand)CreateCommand("dbo.usp_ingcostSelectByPK");
            selectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            selectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@ics_pk", System.Data.SqlDbType.Int, 0, "ics_pk")});
            return selectCommand;
        }

        #endregion

    }
}
