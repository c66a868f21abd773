using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business 
{
	/// <summary>
	/// DataAccess for the 'dbo.v_pmitems' table.
	/// </summary>
	public partial class MiscellaneousItemDataAccess : svDataAccessSql
	{
        #region "Constructors"
        private System.ComponentModel.IContainer components;
        public MiscellaneousItemDataAccess():base()
		{
			//This call is required by  the Component Designer.
			InitializeComponent();
		}

        public MiscellaneousItemDataAccess(System.ComponentModel.IContainer container):base()
		{
			//This call is required by  the Component Designer.
			container.Add(this);

			InitializeComponent();
		}
        #endregion            

        #region "CreateDataAdapter"
        public override IDataAdapter CreateDataAdapter()
        {
			return DataAdapter;
		}
        
        /// <summary>
        /// Clean up any resources being used.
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

        #region "Component Designer generated code"

        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            //
            // DataAdapter
            //
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateSelectCommand()));
			this.DataAdapter.InsertCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateInsertCommand()));
			this.DataAdapter.UpdateCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateUpdateCommand()));
			this.DataAdapter.DeleteCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateDeleteCommand()));
        }

        #endregion Component Designer generated code

        #region "Command Methods"
        /// <summary>
        /// Create select command
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pmitemsSelect");
			command.CommandType = System.Data.CommandType.StoredProcedure;
            
            return command;
        }

        /// <summary>
        /// Create insert command
        /// </summary>
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pmitemsInsert");
			command.CommandType = System.Data.CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] 
			{
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, System.Convert.ToByte(0), System.Convert.ToByte(0), "", DataRowVersion.Current, null),
				new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
				new SqlParameter("@misdesc", SqlDbType.VarChar, 0, "misdesc"),
				new SqlParameter("@pmi_crat", SqlDbType.Decimal, 0, "pmi_crat"),
				new SqlParameter("@pmi_create", SqlDbType.DateTime, 0, "pmi_create"),
				new SqlParameter("@pmi_cuser", SqlDbType.VarChar, 0, "pmi_cuser"),
				new SqlParameter("@pmi_edit", SqlDbType.DateTime, 0, "pmi_edit"),
				new SqlParameter("@pmi_euser", SqlDbType.VarChar, 0, "pmi_euser"),
				new SqlParameter("@pmi_lcos", SqlDbType.Decimal, 0, "pmi_lcos"),
				new SqlParameter("@pmi_qy", SqlDbType.Decimal, 0, "pmi_qy"),
				new SqlParameter("@pmi_scale", SqlDbType.Bit, 0, "pmi_scale"),
				new SqlParameter("@pmi_subpkg", SqlDbType.Char, 0, "pmi_subpkg"),
				new SqlParameter("@pmi_tsel", SqlDbType.Decimal, 0, "pmi_tsel"),
				new SqlParameter("@pmi_ucos", SqlDbType.Decimal, 0, "pmi_ucos"),
				new SqlParameter("@pmi_unit", SqlDbType.VarChar, 0, "pmi_unit"),
				new SqlParameter("@pmicode", SqlDbType.VarChar, 0, "pmicode"),
				new SqlParameter("@pmisid", SqlDbType.Int, 0, "pmisid"),
				new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"),
			});
            return command;
        }
        
        /// <summary>
        /// Create update command
        /// </summary>
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pmitemsUpdate");
			command.CommandType = System.Data.CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] 
			{
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, System.Convert.ToByte(0), System.Convert.ToByte(0), "", DataRowVersion.Current, null),
				new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
				new SqlParameter("@misdesc", SqlDbType.VarChar, 0, "misdesc"),
				new SqlParameter("@pmi_crat", SqlDbType.Decimal, 0, "pmi_crat"),
				new SqlParameter("@pmi_create", SqlDbType.DateTime, 0, "pmi_create"),
				new SqlParameter("@pmi_cuser", SqlDbType.VarChar, 0, "pmi_cuser"),
				new SqlParameter("@pmi_edit", SqlDbType.DateTime, 0, "pmi_edit"),
				new SqlParameter("@pmi_euser", SqlDbType.VarChar, 0, "pmi_euser"),
				new SqlParameter("@pmi_lcos", SqlDbType.Decimal, 0, "pmi_lcos"),
				new SqlParameter("@pmi_pk", SqlDbType.Int, 0, "pmi_pk"),
				new SqlParameter("@pmi_qy", SqlDbType.Decimal, 0, "pmi_qy"),
				new SqlParameter("@pmi_scale", SqlDbType.Bit, 0, "pmi_scale"),
				new SqlParameter("@pmi_subpkg", SqlDbType.Char, 0, "pmi_subpkg"),
				new SqlParameter("@pmi_tsel", SqlDbType.Decimal, 0, "pmi_tsel"),
				new SqlParameter("@pmi_ucos", SqlDbType.Decimal, 0, "pmi_ucos"),
				new SqlParameter("@pmi_unit", SqlDbType.VarChar, 0, "pmi_unit"),
				new SqlParameter("@pmicode", SqlDbType.VarChar, 0, "pmicode"),
				new SqlParameter("@pmisid", SqlDbType.Int, 0, "pmisid"),
				new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"),
			});
            return command;
        }        
        
        /// <summary>
        /// Create delete command
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pmitemsDelete");
			command.CommandType = System.Data.CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] 
			{
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, System.Convert.ToByte(0), System.Convert.ToByte(0), "", DataRowVersion.Current, null),
				new SqlParameter("@pmi_pk", SqlDbType.Int, 0, "pmi_pk"),
			});
            return command;
		}        
		
		/// <summary>
        /// Create select ByPK command
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pmitemsSelectByPK");
			command.CommandType = System.Data.CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] 
			{
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, System.Convert.ToByte(0), System.Convert.ToByte(0), "", DataRowVersion.Current, null),
				new SqlParameter("@pmi_pk", SqlDbType.Int, 0, "pmi_pk"),
			});
            return command;
		}
		
		
        #endregion Command Methods
    }
}
