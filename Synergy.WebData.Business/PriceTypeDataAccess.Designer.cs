using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class PriceTypeDataAccess : svDataAccessSql
	{
		private IContainer components;

		public PriceTypeDataAccess()
		{
			InitializeComponent();
		}

		public PriceTypeDataAccess(IContainer container)
		{
			container.Add(this);

			InitializeComponent();
		}

		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			return (DataAdapter);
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
				
		public override System.Data.IDbCommand CreateSelectCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pricetypeSelect");
			command.CommandType = CommandType.StoredProcedure;

			return (command);
		}

		public override System.Data.IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pricetypeInsert");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@price_type", System.Data.SqlDbType.VarChar, 0, "price_type"),
				new SqlParameter("@prt_create", System.Data.SqlDbType.DateTime, 0, "prt_create"),
				new SqlParameter("@prt_cuser", System.Data.SqlDbType.VarChar, 0, "prt_cuser"),
				new SqlParameter("@prt_edit", System.Data.SqlDbType.DateTime, 0, "prt_edit"),
				new SqlParameter("@prt_euser", System.Data.SqlDbType.VarChar, 0, "prt_euser")});

			return (command);
		}

		public override System.Data.IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pricetypeUpdate");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@price_type", System.Data.SqlDbType.VarChar, 0, "price_type"),
				new SqlParameter("@prt_create", System.Data.SqlDbType.DateTime, 0, "prt_create"),
				new SqlParameter("@prt_cuser", System.Data.SqlDbType.VarChar, 0, "prt_cuser"),
				new SqlParameter("@prt_edit", System.Data.SqlDbType.DateTime, 0, "prt_edit"),
				new SqlParameter("@prt_euser", System.Data.SqlDbType.VarChar, 0, "prt_euser"),
				new SqlParameter("@prt_pk", System.Data.SqlDbType.Int, 0, "prt_pk")});

			return (command);
		}

		public override System.Data.IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pricetypeDelete");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@prt_pk", System.Data.SqlDbType.Int, 0, "prt_pk")});

			return (command);
		}

		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_pricetypeSelectByPK");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@prt_pk", System.Data.SqlDbType.Int, 0, "prt_pk")});

			return (command);
		}
	}
}
