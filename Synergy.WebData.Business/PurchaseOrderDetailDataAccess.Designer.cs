using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{

    public class PurchaseOrderDetailDataAccess : svDataAccessSql
    {
		
		#region Constructors
		public PurchaseOrderDetailDataAccess() : base()
		{
			InitializeComponent();
		}

		public PurchaseOrderDetailDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		#endregion 
		
		/// <summary>
		/// Creates data adapter.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}
		
		#region Dispose
		/// <summary>
		/// Releases the unmanaged resources used by the PurchaseOrderDetailDataAccess and optionally releases the managed resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region Component Designer generated code		
		/// <summary>
		/// Required by the Component Designer.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Required method for Component support - do not modify 
		/// the following code.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}
		#endregion
		
		#region Command Create Methods
		/// <summary>
		/// Creates the SQL data select command.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_podetlSelect");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			return command;
		}
		/// <summary>
		/// Creates the SQL data Insert command.
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_podetlInsert");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter []
			{
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@date_recvd", System.Data.SqlDbType.DateTime, 0, "date_recvd"),
			new System.Data.SqlClient.SqlParameter("@desc", System.Data.SqlDbType.VarChar, 0, "desc"),
			new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
			new System.Data.SqlClient.SqlParameter("@items_pack", System.Data.SqlDbType.Decimal, 0, "items_pack"),
			new System.Data.SqlClient.SqlParameter("@ItemPk", System.Data.SqlDbType.Int, 0, "ItemPk"),
			new System.Data.SqlClient.SqlParameter("@iunit", System.Data.SqlDbType.VarChar, 0, "iunit"),
			new System.Data.SqlClient.SqlParameter("@loc_code", System.Data.SqlDbType.VarChar, 0, "loc_code"),
			new System.Data.SqlClient.SqlParameter("@munit", System.Data.SqlDbType.VarChar, 0, "munit"),
			new System.Data.SqlClient.SqlParameter("@pack_size", System.Data.SqlDbType.VarChar, 0, "pack_size"),
			new System.Data.SqlClient.SqlParameter("@pod_ccos", System.Data.SqlDbType.Decimal, 0, "pod_ccos"),
			new System.Data.SqlClient.SqlParameter("@pod_create", System.Data.SqlDbType.DateTime, 0, "pod_create"),
			new System.Data.SqlClient.SqlParameter("@pod_cuser", System.Data.SqlDbType.VarChar, 0, "pod_cuser"),
			new System.Data.SqlClient.SqlParameter("@pod_edit", System.Data.SqlDbType.DateTime, 0, "pod_edit"),
			new System.Data.SqlClient.SqlParameter("@pod_euser", System.Data.SqlDbType.VarChar, 0, "pod_euser"),
			new System.Data.SqlClient.SqlParameter("@pod_lcos", System.Data.SqlDbType.Decimal, 0, "pod_lcos"),
			new System.Data.SqlClient.SqlParameter("@pod_oordqt", System.Data.SqlDbType.Decimal, 0, "pod_oordqt"),
			new System.Data.SqlClient.SqlParameter("@pod_orcvqt", System.Data.SqlDbType.Decimal, 0, "pod_orcvqt"),
			new System.Data.SqlClient.SqlParameter("@pod_ordqty", System.Data.SqlDbType.Decimal, 0, "pod_ordqty"),
			new System.Data.SqlClient.SqlParameter("@pod_osntqt", System.Data.SqlDbType.Decimal, 0, "pod_osntqt"),
			new System.Data.SqlClient.SqlParameter("@pod_rcvqty", System.Data.SqlDbType.Decimal, 0, "pod_rcvqty"),
			new System.Data.SqlClient.SqlParameter("@pod_sntqty", System.Data.SqlDbType.Decimal, 0, "pod_sntqty"),
			new System.Data.SqlClient.SqlParameter("@pod_ucos", System.Data.SqlDbType.Decimal, 0, "pod_ucos"),
			new System.Data.SqlClient.SqlParameter("@prod_cstcn", System.Data.SqlDbType.VarChar, 0, "prod_cstcn"),
			new System.Data.SqlClient.SqlParameter("@punit", System.Data.SqlDbType.VarChar, 0, "punit"),
			new System.Data.SqlClient.SqlParameter("@pur_arefno", System.Data.SqlDbType.VarChar, 0, "pur_arefno"),
			new System.Data.SqlClient.SqlParameter("@pur_id", System.Data.SqlDbType.Int, 0, "pur_id"),
			new System.Data.SqlClient.SqlParameter("@recv_cstcn", System.Data.SqlDbType.VarChar, 0, "recv_cstcn"),
			new System.Data.SqlClient.SqlParameter("@req_del_dt", System.Data.SqlDbType.DateTime, 0, "req_del_dt"),
			new System.Data.SqlClient.SqlParameter("@ven_stk", System.Data.SqlDbType.VarChar, 0, "ven_stk")}
				);
			return command;
		}
		/// <summary>
		/// Creates the SQL data Update command.
		/// </summary>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_podetlUpdate");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter []
			{
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@date_recvd", System.Data.SqlDbType.DateTime, 0, "date_recvd"),
			new System.Data.SqlClient.SqlParameter("@desc", System.Data.SqlDbType.VarChar, 0, "desc"),
			new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
			new System.Data.SqlClient.SqlParameter("@items_pack", System.Data.SqlDbType.Decimal, 0, "items_pack"),
			new System.Data.SqlClient.SqlParameter("@ItemPk", System.Data.SqlDbType.Int, 0, "ItemPk"),
			new System.Data.SqlClient.SqlParameter("@iunit", System.Data.SqlDbType.VarChar, 0, "iunit"),
			new System.Data.SqlClient.SqlParameter("@loc_code", System.Data.SqlDbType.VarChar, 0, "loc_code"),
			new System.Data.SqlClient.SqlParameter("@munit", System.Data.SqlDbType.VarChar, 0, "munit"),
			new System.Data.SqlClient.SqlParameter("@pack_size", System.Data.SqlDbType.VarChar, 0, "pack_size"),
			new System.Data.SqlClient.SqlParameter("@pod_ccos", System.Data.SqlDbType.Decimal, 0, "pod_ccos"),
			new System.Data.SqlClient.SqlParameter("@pod_create", System.Data.SqlDbType.DateTime, 0, "pod_create"),
			new System.Data.SqlClient.SqlParameter("@pod_cuser", System.Data.SqlDbType.VarChar, 0, "pod_cuser"),
			new System.Data.SqlClient.SqlParameter("@pod_edit", System.Data.SqlDbType.DateTime, 0, "pod_edit"),
			new System.Data.SqlClient.SqlParameter("@pod_euser", System.Data.SqlDbType.VarChar, 0, "pod_euser"),
			new System.Data.SqlClient.SqlParameter("@pod_lcos", System.Data.SqlDbType.Decimal, 0, "pod_lcos"),
			new System.Data.SqlClient.SqlParameter("@pod_oordqt", System.Data.SqlDbType.Decimal, 0, "pod_oordqt"),
			new System.Data.SqlClient.SqlParameter("@pod_orcvqt", System.Data.SqlDbType.Decimal, 0, "pod_orcvqt"),
			new System.Data.SqlClient.SqlParameter("@pod_ordqty", System.Data.SqlDbType.Decimal, 0, "pod_ordqty"),
			new System.Data.SqlClient.SqlParameter("@pod_osntqt", System.Data.SqlDbType.Decimal, 0, "pod_osntqt"),
			new System.Data.SqlClient.SqlParameter("@pod_pk", System.Data.SqlDbType.Int, 0, "pod_pk"),
			new System.Data.SqlClient.SqlParameter("@pod_rcvqty", System.Data.SqlDbType.Decimal, 0, "pod_rcvqty"),
			new System.Data.SqlClient.SqlParameter("@pod_sntqty", System.Data.SqlDbType.Decimal, 0, "pod_sntqty"),
			new System.Data.SqlClient.SqlParameter("@pod_ucos", System.Data.SqlDbType.Decimal, 0, "pod_ucos"),
			new System.Data.SqlClient.SqlParameter("@prod_cstcn", System.Data.SqlDbType.VarChar, 0, "prod_cstcn"),
			new System.Data.SqlClient.SqlParameter("@punit", System.Data.SqlDbType.VarChar, 0, "punit"),
			new System.Data.SqlClient.SqlParameter("@pur_arefno", System.Data.SqlDbType.VarChar, 0, "pur_arefno"),
			new System.Data.SqlClient.SqlParameter("@pur_id", System.Data.SqlDbType.Int, 0, "pur_id"),
			new System.Data.SqlClient.SqlParameter("@recv_cstcn", System.Data.SqlDbType.VarChar, 0, "recv_cstcn"),
			new System.Data.SqlClient.SqlParameter("@req_del_dt", System.Data.SqlDbType.DateTime, 0, "req_del_dt"),
			new System.Data.SqlClient.SqlParameter("@ven_stk", System.Data.SqlDbType.VarChar, 0, "ven_stk")}
				);
			return command;
		}
		/// <summary>
		/// Creates the SQL data Delete command.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_podetlDelete");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter []
			{
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@pod_pk", System.Data.SqlDbType.Int, 0, "pod_pk")}
				);
			return command;
		}
		/// <summary>
		/// Creates the SQL data select by primary key command.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_podetlSelectByPK");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter []
			{
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@pod_pk", System.Data.SqlDbType.Int, 0, "pod_pk")}
				);
			return command;
		}
		#endregion
	}
}
