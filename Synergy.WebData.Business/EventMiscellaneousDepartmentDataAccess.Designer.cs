using System;
using System.Data;
using System.Data.SqlClient;

using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class EventMiscellaneousDepartmentDataAccess:svDataAccessSql
	{
		#region Designer Code

        private System.ComponentModel.IContainer components;

		#endregion

        #region Constructors and Initialize
		public EventMiscellaneousDepartmentDataAccess()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        public EventMiscellaneousDepartmentDataAccess(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();
        }

        #endregion

        #region Initialize Dataset
        public override IDataAdapter CreateDataAdapter() { return DataAdapter; }

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.ParameterPrefixChar = "@";

            DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) CreateDeleteCommand();
		}

		#endregion

		#region Commands
		public override System.Data.IDbCommand CreateSelectCommand()
		{
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_spmiscSelect");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			return command;
		}

		public override System.Data.IDbCommand CreateInsertCommand()
		{
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_spmiscInsert");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]{
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@evt_code", System.Data.SqlDbType.VarChar, 0, "evt_code"),
                new SqlParameter("@pmi_bap",SqlDbType.Char, 0, "pmi_bap"),
                new SqlParameter("@pmi_bmin", SqlDbType.VarChar, 0, "pmi_bmin"),
				new SqlParameter("@pmi_eap", SqlDbType.Char, 0, "pmi_eap"),
				new SqlParameter("@pmi_ehr", SqlDbType.VarChar, 0, "pmi_ehr"),
				new SqlParameter("@pmi_emin", SqlDbType.VarChar, 0, "pmi_emin"),
				new SqlParameter("@pmi_fixed", SqlDbType.Decimal, 0, "pmi_fixed"),
				new SqlParameter("@pmi_gcos", SqlDbType.Decimal, 0, "pmi_gcos"),
				new SqlParameter("@pmi_ggrs", SqlDbType.Decimal, 0, "pmi_ggrs"),
				new SqlParameter("@pmi_gpct", SqlDbType.Decimal, 0, "pmi_gpct"),
				new SqlParameter("@pmi_gsel", SqlDbType.Decimal, 0, "pmi_gsel"),
				new SqlParameter("@pmi_note", SqlDbType.VarChar, 0, "pmi_note"),
				new SqlParameter("@pmi_serv", SqlDbType.Decimal, 0, "pmi_serv"),
				new SqlParameter("@pmi_tcos", SqlDbType.Decimal, 0, "pmi_tcos"),
				new SqlParameter("@pmi_tgrs", SqlDbType.Decimal, 0, "pmi_tgrs"),
				new SqlParameter("@pmi_tpct", SqlDbType.Decimal, 0, "pmi_tpct"),
				new SqlParameter("@pmi_tsel", SqlDbType.Decimal, 0, "pmi_tsel"),
				new SqlParameter("@pmidesc", SqlDbType.VarChar, 0, "pmidesc"),
				new SqlParameter("@pmisid", SqlDbType.Int, 0, "pmisid"),
				new SqlParameter("@pms_desc", SqlDbType.VarChar, 0, "pms_desc"),
				new SqlParameter("@use_rental", SqlDbType.Char, 0, "use_rental")});

			return command;
		}

		public override System.Data.IDbCommand CreateUpdateCommand()
		{
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_spmiscUpdate");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]{
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@evt_code", System.Data.SqlDbType.VarChar, 0, "evt_code"),
				new SqlParameter("@pmi_bap", System.Data.SqlDbType.Char, 0, "pmi_bap"),
				new SqlParameter("@pmi_bmin", System.Data.SqlDbType.VarChar, 0, "pmi_bmin"),
				new SqlParameter("@pmi_eap", System.Data.SqlDbType.Char, 0, "pmi_eap"),
				new SqlParameter("@pmi_ehr", System.Data.SqlDbType.VarChar, 0, "pmi_ehr"),
				new SqlParameter("@pmi_emin", System.Data.SqlDbType.VarChar, 0, "pmi_emin"),
				new SqlParameter("@pmi_fixed", System.Data.SqlDbType.Decimal, 0, "pmi_fixed"),
				new SqlParameter("@pmi_gcos", System.Data.SqlDbType.Decimal, 0, "pmi_gcos"),
				new SqlParameter("@pmi_ggrs", System.Data.SqlDbType.Decimal, 0, "pmi_ggrs"),
				new SqlParameter("@pmi_gpct", System.Data.SqlDbType.Decimal, 0, "pmi_gpct"),
				new SqlParameter("@pmi_gsel", System.Data.SqlDbType.Decimal, 0, "pmi_gsel"),
				new SqlParameter("@pmi_note", System.Data.SqlDbType.VarChar, 0, "pmi_note"),
				new SqlParameter("@pmi_serv", System.Data.SqlDbType.Decimal, 0, "pmi_serv"),
				new SqlParameter("@pmi_tcos", System.Data.SqlDbType.Decimal, 0, "pmi_tcos"),
				new SqlParameter("@pmi_tgrs", System.Data.SqlDbType.Decimal, 0, "pmi_tgrs"),
				new SqlParameter("@pmi_tpct", System.Data.SqlDbType.Decimal, 0, "pmi_tpct"),
				new SqlParameter("@pmi_tsel", System.Data.SqlDbType.Decimal, 0, "pmi_tsel"),
				new SqlParameter("@pmidesc", System.Data.SqlDbType.VarChar, 0, "pmidesc"),
				new SqlParameter("@pmisid", System.Data.SqlDbType.Int, 0, "pmisid"),
				new SqlParameter("@pms_desc", System.Data.SqlDbType.VarChar, 0, "pms_desc"),
				new SqlParameter("@spm_pk", System.Data.SqlDbType.Int, 0, "spm_pk"),
				new SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
				new SqlParameter("@use_rental", System.Data.SqlDbType.Char, 0, "use_rental")});

			return command;
		}

		public override System.Data.IDbCommand CreateDeleteCommand()
		{
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_spmiscDelete");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]{
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@spm_pk", System.Data.SqlDbType.Int, 0, "spm_pk"),
				new SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
				new SqlParameter("@UserName", (object)SynergyExtensions.GetUserLanId(mmAppBase.UserMgr))});
			return command;
		}

		#endregion

		#region Stored Procedure Commands

		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_spmiscSelectByPK");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]{
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@spm_pk", System.Data.SqlDbType.Int, 0, "spm_pk")});

			return command;
		}

		#endregion

	}
}
