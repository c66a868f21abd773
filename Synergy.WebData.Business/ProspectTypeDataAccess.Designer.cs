using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;
using System.ComponentModel;
namespace Synergy.WebData.Business
{
    public class ProspectTypeDataAccess : svDataAccessSql
    {
        private System.ComponentModel.IContainer components = null;

        public ProspectTypeDataAccess()
        {
            InitializeComponent();
        }

        public ProspectTypeDataAccess(System.ComponentModel.IContainer container)
        {

            container.Add(this);

            InitializeComponent();
        }
        
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";

            DataAdapter = new SqlDataAdapter();

            DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();



        }

        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_custtypeSelect");
            command.CommandType = System.Data.CommandType.StoredProcedure;	

            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_custtypeInsert");
            command.CommandType = System.Data.CommandType.StoredProcedure;	

            command.Parameters.AddRange(new SqlParameter[]
            {
                new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new SqlParameter("@cont_type", System.Data.SqlDbType.Char, 0, "cont_type"),
                new SqlParameter("@ctp_create", System.Data.SqlDbType.DateTime, 0, "ctp_create"),
                new SqlParameter("@ctp_cuser", System.Data.SqlDbType.VarChar, 0, "ctp_cuser"),
                new SqlParameter("@ctp_edit", System.Data.SqlDbType.DateTime, 0, "ctp_edit"),
                new SqlParameter("@ctp_euser", System.Data.SqlDbType.VarChar, 0, "ctp_euser"),
                new SqlParameter("@ctp_text", System.Data.SqlDbType.Char, 0, "ctp_text"),
                new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@showWeb", System.Data.SqlDbType.Bit, 0, "showWeb"),
                new SqlParameter("@taxable", System.Data.SqlDbType.Char, 0, "taxable"),
                new SqlParameter("@taxid", System.Data.SqlDbType.VarChar, 0, "taxid"),
                new SqlParameter("@taxid2", System.Data.SqlDbType.VarChar, 0, "taxid2")
            });
        
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_custtypeUpdate");
            command.CommandType = System.Data.CommandType.StoredProcedure;	

            command.Parameters.AddRange(new SqlParameter[]
            {
                new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new SqlParameter("@cont_type", System.Data.SqlDbType.Char, 0, "cont_type"),
                new SqlParameter("@ctp_create", System.Data.SqlDbType.DateTime, 0, "ctp_create"),
                new SqlParameter("@ctp_cuser", System.Data.SqlDbType.VarChar, 0, "ctp_cuser"),
                new SqlParameter("@ctp_edit", System.Data.SqlDbType.DateTime, 0, "ctp_edit"),
                new SqlParameter("@ctp_euser", System.Data.SqlDbType.VarChar, 0, "ctp_euser"),
                new SqlParameter("@ctp_id", System.Data.SqlDbType.Int, 0, "ctp_id"),
                new SqlParameter("@ctp_text", System.Data.SqlDbType.Char, 0, "ctp_text"),
                new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@showWeb", System.Data.SqlDbType.Bit, 0, "showWeb"),
                new SqlParameter("@taxable", System.Data.SqlDbType.Char, 0, "taxable"),
                new SqlParameter("@taxid", System.Data.SqlDbType.VarChar, 0, "taxid"),
                new SqlParameter("@taxid2", System.Data.SqlDbType.VarChar, 0, "taxid2")
            });


            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_custtypeDelete");
            command.CommandType = System.Data.CommandType.StoredProcedure;	

            command.Parameters.AddRange(new SqlParameter[]
            {
                new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new SqlParameter("@ctp_id", System.Data.SqlDbType.Int, 0, "ctp_id")
            });


            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_custtypeSelectByPK");
            command.CommandType = System.Data.CommandType.StoredProcedure;	

            command.Parameters.AddRange(new SqlParameter[]
            {
                new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new SqlParameter("@ctp_id", System.Data.SqlDbType.Int, 0, "ctp_id")
            });
        
            return command;
        }

    }
}
