using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using Synergy.WebData;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
	public class CallbackDataAccess : svDataAccessSql
	{
		private System.ComponentModel.IContainer components = null;

		public CallbackDataAccess() : base()
		{
			//This call is required by the Designer.
			InitializeComponent();
		}

		public CallbackDataAccess(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			//This call is required by the Designer.
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		//Required by the Component Designer
		//Component overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Component Designer
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			// Each stored procedure is made available through the
			// CreateXXXCommand methods of mmDataAccessBase.
			this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}


		/// <summary>
		/// Creates a SELECT SqlCommand object based upon the procedure name in this method.
		/// </summary>
		public override System.Data.IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand)this.CreateCommand("dbo.usp_callbackSelect");
			selectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			return selectCommand;
		}


		/// <summary>
		/// Creates a INSERT SqlCommand object based upon the procedure name in this method.
		/// </summary>
		public override System.Data.IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand)this.CreateCommand("dbo.usp_callbackInsert");
			insertCommand.CommandType = System.Data.CommandType.StoredProcedure;
			insertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
															new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
															new System.Data.SqlClient.SqlParameter("@callback", System.Data.SqlDbType.VarChar, 0, "callback"),
															new System.Data.SqlClient.SqlParameter("@cbk_create", System.Data.SqlDbType.DateTime, 0, "cbk_create"),
															new System.Data.SqlClient.SqlParameter("@cbk_cuser", System.Data.SqlDbType.VarChar, 0, "cbk_cuser"),
															new System.Data.SqlClient.SqlParameter("@cbk_edit", System.Data.SqlDbType.DateTime, 0, "cbk_edit"),
															new System.Data.SqlClient.SqlParameter("@cbk_euser", System.Data.SqlDbType.VarChar, 0, "cbk_euser"),
															new System.Data.SqlClient.SqlParameter("@factor", System.Data.SqlDbType.Decimal, 0, "factor"),
															new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive")});
			return insertCommand;
		}


		/// <summary>
		/// Creates a UPDATE SqlCommand object based upon the procedure name in this method.
		/// </summary>
		public override System.Data.IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand)this.CreateCommand("dbo.usp_callbackUpdate");
			updateCommand.CommandType = System.Data.CommandType.StoredProcedure;
			updateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
															new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
															new System.Data.SqlClient.SqlParameter("@callback", System.Data.SqlDbType.VarChar, 0, "callback"),
															new System.Data.SqlClient.SqlParameter("@cbk_create", System.Data.SqlDbType.DateTime, 0, "cbk_create"),
															new System.Data.SqlClient.SqlParameter("@cbk_cuser", System.Data.SqlDbType.VarChar, 0, "cbk_cuser"),
															new System.Data.SqlClient.SqlParameter("@cbk_edit", System.Data.SqlDbType.DateTime, 0, "cbk_edit"),
															new System.Data.SqlClient.SqlParameter("@cbk_euser", System.Data.SqlDbType.VarChar, 0, "cbk_euser"),
															new System.Data.SqlClient.SqlParameter("@cbk_id", System.Data.SqlDbType.Int, 0, "cbk_id"),
															new System.Data.SqlClient.SqlParameter("@factor", System.Data.SqlDbType.Decimal, 0, "factor"),
															new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive")});
			return updateCommand;
		}


		/// <summary>
		/// Creates a DELETE SqlCommand object based upon the procedure name in this method.
		/// </summary>
		public override System.Data.IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand)this.CreateCommand("dbo.usp_callbackDelete");
			deleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
			deleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
															new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
															new System.Data.SqlClient.SqlParameter("@cbk_id", System.Data.SqlDbType.Int, 0, "cbk_id")});
			return deleteCommand;
		}


		/// <summary>
		/// Creates a SELECT BY PRIMARY KEY SqlCommand object based upon the procedure name in the method.
		/// </summary>
		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand)this.CreateCommand("dbo.usp_callbackSelectByPK");
			selectByPkCommand.CommandType = System.Data.CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
															new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
															new System.Data.SqlClient.SqlParameter("@cbk_id", System.Data.SqlDbType.Int, 0, "cbk_id")});
			return selectByPkCommand;
		}

	}
}
