/*
 * Binds the related-equipment rows (the eqp_ columns) to a SqlDataAdapter whose select, insert,
 * update and delete commands each call a dbo.usp_equpop stored procedure. Both constructors run
 * InitializeComponent, which builds the adapter by calling the four Create*Command overrides.
 * CreateDataAdapter then hands back that same adapter. Insert and update parameters are bound to
 * source columns of the same name, so the adapter takes their values from each DataRow it saves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class RelatedEquipmentDataAccess : svDataAccessSql
    {
        private System.ComponentModel.IContainer components;

        #region Constructors

        public RelatedEquipmentDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers this instance with the given container before building the adapter; a null
        /// container throws NullReferenceException before any setup runs.
        /// </summary>
        public RelatedEquipmentDataAccess(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        #region Override Methods

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose; the base class then
            // finishes its own cleanup.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The @ prefix is set before the command builders run. Each builder's result is cast to
        /// SqlCommand, which throws InvalidCastException if CreateCommand returns another command
        /// type.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";

            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
        }

        public override IDbCommand CreateSelectCommand()
        {
            // No parameters are added to the select command here.
            var selectCommand = (SqlCommand) CreateCommand("dbo.usp_equpopSelect");
            selectCommand.CommandType = CommandType.StoredProcedure;
            return selectCommand;
        }

        public override System.Data.IDbCommand CreateInsertCommand()
        {
            var insertCommand = (SqlCommand) CreateCommand("dbo.usp_equpopInsert");
            insertCommand.CommandType = CommandType.StoredProcedure;
            // The return-value parameter comes first, and every other parameter names its DataRow
            // source column; no eqp_pk is sent on insert.
            insertCommand.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "",
                    DataRowVersion.Current, null),
                new SqlParameter("@eqp_create", SqlDbType.DateTime, 0, "eqp_create"),
                new SqlParameter("@eqp_cuser", SqlDbType.VarChar, 0, "eqp_cuser"),
                new SqlParameter("@eqp_edit", SqlDbType.DateTime, 0, "eqp_edit"),
                new SqlParameter("@eqp_equdesc", SqlDbType.VarChar, 0, "eqp_equdesc"),
                new SqlParameter("@eqp_equid", SqlDbType.Int, 0, "eqp_equid"),
                new SqlParameter("@eqp_equpk", SqlDbType.Int, 0, "eqp_equpk"),
                new SqlParameter("@eqp_euser", SqlDbType.VarChar, 0, "eqp_euser"),
                new SqlParameter("@eqp_qty", SqlDbType.Int, 0, "eqp_qty"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@IsRequired", SqlDbType.Bit, 0, "IsRequired")
            });
            return insertCommand;
        }

        public override System.Data.IDbCommand CreateUpdateCommand()
        {
            var updateCommand = (SqlCommand) CreateCommand("dbo.usp_equpopUpdate");
            updateCommand.CommandType = CommandType.StoredProcedure;
            // Update sends the same columns as insert plus eqp_pk.
            updateCommand.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "",
                    DataRowVersion.Current, null),
                new SqlParameter("@eqp_create", SqlDbType.DateTime, 0, "eqp_create"),
                new SqlParameter("@eqp_cuser", SqlDbType.VarChar, 0, "eqp_cuser"),
                new SqlParameter("@eqp_edit", SqlDbType.DateTime, 0, "eqp_edit"),
                new SqlParameter("@eqp_equdesc", SqlDbType.VarChar, 0, "eqp_equdesc"),
                new SqlParameter("@eqp_equid", SqlDbType.Int, 0, "eqp_equid"),
                new SqlParameter("@eqp_equpk", SqlDbType.Int, 0, "eqp_equpk"),
                new SqlParameter("@eqp_euser", SqlDbType.VarChar, 0, "eqp_euser"),
                new SqlParameter("@eqp_pk", SqlDbType.Int, 0, "eqp_pk"),
                new SqlParameter("@eqp_qty", SqlDbType.Int, 0, "eqp_qty"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@IsRequired", SqlDbType.Bit, 0, "IsRequired")
            });
            return updateCommand;
        }

        public override System.Data.IDbCommand CreateDeleteCommand()
        {
            var deleteCommand = (SqlCommand) CreateCommand("dbo.usp_equpopDelete");
            deleteCommand.CommandType = CommandType.StoredProcedure;
            // Delete sends only the key, taken from the row's eqp_pk column, besides the return
            // value.
            deleteCommand.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "",
                    DataRowVersion.Current, null),
                new SqlParameter("@eqp_pk", SqlDbType.Int, 0, "eqp_pk"),
            });
            return deleteCommand;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // Select-by-key is built on demand and is not one of the four commands placed on the
            // adapter in InitializeComponent.
            var selectByPkCommand = (SqlCommand) CreateCommand("dbo.usp_equpopSelectByPK");
            selectByPkCommand.CommandType = CommandType.StoredProcedure;
            selectByPkCommand.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "",
                    DataRowVersion.Current, null),
                new SqlParameter("@eqp_pk", SqlDbType.Int, 0, "eqp_pk"),
            });
            return selectByPkCommand;
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built at construction instead of a new one, so every caller
            // shares its commands and their parameter collections.
            return DataAdapter;
        }

        #endregion
    }
}
