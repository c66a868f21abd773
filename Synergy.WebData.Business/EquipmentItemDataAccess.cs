using System;
using System.Data;
#if !SilverlightClient && !uFORMS
using System.Data.OleDb;
using System.ComponentModel;
#endif
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Equipment Item Data Access Class.
    /// </summary>
    public class EquipmentItemDataAccess : svDataAccessSql
    {
        #region Designer Built

#if !SilverlightClient && !uFORMS
        private IContainer components;
#endif
   
        /// <summary>
        /// Initializes a new instance of the <see cref="Synergy.WebData.Business.EquipmentItemDataAccess"/> class.
        /// </summary>
#if !SilverlightClient && !uFORMS
        public EquipmentItemDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Synergy.WebData.Business.EquipmentItemDataAccess"/> class.
        /// </summary>
        /// <param name="container">A component implementing <see cref="System.ComponentModel.IContainer"/> interface that represents the designer object that this <see cref="System.Data.SqlClient.SqlDataAdapter"/> Command Object resides in.</param>
        /// <exception cref="System.NullReferenceException">Thrown when designer is null.</exception>
        public EquipmentItemDataAccess(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

#endif

        /// <summary>
        /// Create Data Adapter for public access
        /// </summary>
        /// <returns>IDataAdapter</returns>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }
#if !SilverlightClient && !uFORMS
        /// <summary>
        /// Dispose (if you need thread safety, use a lock object)
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";

            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
        }
#endif

        #endregion

        #region  Create Command

        /// <summary>
        /// Creates SQL Command to select all records in the EquipmentItemEntity table
        /// </summary>
        /// <returns>An initialized SqlCommand object</returns>
        public override IDbCommand CreateSelectCommand()
        {
            var sqlCommand = (SqlCommand)CreateCommand("dbo.usp_peitemsSelect");

            sqlCommand.CommandType = CommandType.StoredProcedure;

            return sqlCommand;
        }

        /// <summary>
        /// SqlCommand to Insert the EquipmentItemEntity table
        /// </summary>
        /// <returns>An initialized SqlCommand object</returns>
        public override IDbCommand CreateInsertCommand()
        {
            var sqlCommand =  (SqlCommand)CreateCommand("dbo.usp_peitemsInsert");

            sqlCommand.CommandType = CommandType.StoredProcedure;
#if !SilverlightClient && !uFORMS

            sqlCommand.Parameters.AddRange(new[] {
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
			,new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv")
			,new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes")
			,new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc")
			,new SqlParameter("@HasAutoOption", SqlDbType.Bit, 0, "HasAutoOption")
            ,new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			,new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id")
			,new SqlParameter("@pei_crat", SqlDbType.Decimal, 0, "pei_crat")
			,new SqlParameter("@pei_create", SqlDbType.DateTime, 0, "pei_create")
			,new SqlParameter("@pei_cuser", SqlDbType.VarChar, 0, "pei_cuser")
			,new SqlParameter("@pei_edit", SqlDbType.DateTime, 0, "pei_edit")
			,new SqlParameter("@pei_euser", SqlDbType.VarChar, 0, "pei_euser")
			,new SqlParameter("@pei_lcos", SqlDbType.Decimal, 0, "pei_lcos")
			,new SqlParameter("@pei_qy", SqlDbType.Decimal, 0, "pei_qy")
			,new SqlParameter("@pei_scale", SqlDbType.Bit, 0, "pei_scale")
			,new SqlParameter("@pei_setup", SqlDbType.Decimal, 0, "pei_setup")
			,new SqlParameter("@pei_subpkg", SqlDbType.Char, 0, "pei_subpkg")
			,new SqlParameter("@pei_takedo", SqlDbType.Decimal, 0, "pei_takedo")
			,new SqlParameter("@pei_turnar", SqlDbType.Decimal, 0, "pei_turnar")
			,new SqlParameter("@pei_ucos", SqlDbType.Decimal, 0, "pei_ucos")
			,new SqlParameter("@pei_unit", SqlDbType.VarChar, 0, "pei_unit")
			,new SqlParameter("@peicode", SqlDbType.VarChar, 0, "peicode")
			,new SqlParameter("@peq_tsel", SqlDbType.Decimal, 0, "peq_tsel")
			,new SqlParameter("@pequid", SqlDbType.Int, 0, "pequid")
			,new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence")
            });

#endif
            return sqlCommand;
        }

        /// <summary>
        /// SqlCommand to Update the EquipmentItemEntity table
        /// </summary>
        /// <returns>An initialized SqlCommand object</returns>
        public override IDbCommand CreateUpdateCommand()
        {
            var sqlCommand = (SqlCommand)CreateCommand("dbo.usp_peitemsUpdate");

            sqlCommand.CommandType = CommandType.StoredProcedure;
#if !SilverlightClient && !uFORMS

            sqlCommand.Parameters.AddRange(new[] {
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
			,new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv")
			,new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes")
			,new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc")
			,new SqlParameter("@HasAutoOption", SqlDbType.Bit, 0, "HasAutoOption")
            ,new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			,new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id")
			,new SqlParameter("@pei_crat", SqlDbType.Decimal, 0, "pei_crat")
			,new SqlParameter("@pei_create", SqlDbType.DateTime, 0, "pei_create")
			,new SqlParameter("@pei_cuser", SqlDbType.VarChar, 0, "pei_cuser")
			,new SqlParameter("@pei_edit", SqlDbType.DateTime, 0, "pei_edit")
			,new SqlParameter("@pei_euser", SqlDbType.VarChar, 0, "pei_euser")
			,new SqlParameter("@pei_lcos", SqlDbType.Decimal, 0, "pei_lcos")
			,new SqlParameter("@pei_pk", SqlDbType.Int, 0, "pei_pk")
			,new SqlParameter("@pei_qy", SqlDbType.Decimal, 0, "pei_qy")
			,new SqlParameter("@pei_scale", SqlDbType.Bit, 0, "pei_scale")
			,new SqlParameter("@pei_setup", SqlDbType.Decimal, 0, "pei_setup")
			,new SqlParameter("@pei_subpkg", SqlDbType.Char, 0, "pei_subpkg")
			,new SqlParameter("@pei_takedo", SqlDbType.Decimal, 0, "pei_takedo")
			,new SqlParameter("@pei_turnar", SqlDbType.Decimal, 0, "pei_turnar")
			,new SqlParameter("@pei_ucos", SqlDbType.Decimal, 0, "pei_ucos")
			,new SqlParameter("@pei_unit", SqlDbType.VarChar, 0, "pei_unit")
			,new SqlParameter("@peicode", SqlDbType.VarChar, 0, "peicode")
			,new SqlParameter("@peq_tsel", SqlDbType.Decimal, 0, "peq_tsel")
			,new SqlParameter("@pequid", SqlDbType.Int, 0, "pequid")
			,new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence")
            });
#endif
            return sqlCommand;
        }

        /// <summary>
        /// SqlCommand to Delete EquipmentItemEntity table
        /// </summary>
        /// <returns>An initialized SqlCommand object</returns>
        public override IDbCommand CreateDeleteCommand()
        {
            var sqlCommand = (SqlCommand)CreateCommand("dbo.usp_peitemsDelete");

            sqlCommand.CommandType = CommandType.StoredProcedure;
#if !SilverlightClient && !uFORMS
            sqlCommand.Parameters.AddRange(new[] {
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
			,new SqlParameter("@pei_pk", SqlDbType.Int, 0, "pei_pk")
            });
#endif
            return sqlCommand;
        }

        /// <summary>
        /// SqlCommand to Select EquipmentItemEntity table by PK
        /// </summary>
        /// <returns>An initialized SqlCommand object</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
            var sqlCommand = (SqlCommand)CreateCommand("dbo.usp_peitemsSelectByPK");

            sqlCommand.CommandType = CommandType.StoredProcedure;
#if !SilverlightClient && !uFORMS

            sqlCommand.Parameters.AddRange(new[] {
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
			,new SqlParameter("@pei_pk", SqlDbType.Int, 0, "pei_pk")
            });
#endif
            return sqlCommand;
        }
        #endregion
    }

}
