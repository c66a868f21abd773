/*
 * Builds the stored-procedure commands for code rows, each holding a Code, its CodeType and
 * active, desktop and web flags. It attaches the select, insert, update and delete commands to one
 * SqlDataAdapter on construction. The audit columns here are named cds_create, cds_cuser, cds_edit
 * and cds_euser, and every parameter reads the DataTable column of the same name, so tables fed to
 * this adapter must use those names.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for codes (dbo.Codes): the dbo.usp_Codes{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class CodesDataAccess : svDataAccessSql
	{
		private IContainer components;

		public CodesDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the single adapter built in the constructor rather than creating another.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Container cleanup is skipped when disposing is false; the base Dispose always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";

			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			// The call supplies no filter, so what comes back is decided by the procedure alone.
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_CodesSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_CodesInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// The three Bit parameters take the row's boolean values. @RETURN_VALUE alone has no
			// source column and is filled with the procedure's RETURN status after it runs.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@cds_create", SqlDbType.DateTime, 0, "cds_create"),
				new SqlParameter("@cds_cuser", SqlDbType.VarChar, 0, "cds_cuser"),
				new SqlParameter("@cds_edit", SqlDbType.DateTime, 0, "cds_edit"),
				new SqlParameter("@cds_euser", SqlDbType.VarChar, 0, "cds_euser"),
				new SqlParameter("@Code", SqlDbType.VarChar, 0, "Code"),
				new SqlParameter("@CodeType", SqlDbType.VarChar, 0, "CodeType"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@IsDesktop", SqlDbType.Bit, 0, "IsDesktop"),
				new SqlParameter("@IsWeb", SqlDbType.Bit, 0, "IsWeb")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_CodesUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// Identical to the insert list apart from @CodesPk, placed between @Code and
			// @CodeType; since binding is by name, that position has no effect.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@cds_create", SqlDbType.DateTime, 0, "cds_create"),
				new SqlParameter("@cds_cuser", SqlDbType.VarChar, 0, "cds_cuser"),
				new SqlParameter("@cds_edit", SqlDbType.DateTime, 0, "cds_edit"),
				new SqlParameter("@cds_euser", SqlDbType.VarChar, 0, "cds_euser"),
				new SqlParameter("@Code", SqlDbType.VarChar, 0, "Code"),
				new SqlParameter("@CodesPk", SqlDbType.Int, 0, "CodesPk"),
				new SqlParameter("@CodeType", SqlDbType.VarChar, 0, "CodeType"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@IsDesktop", SqlDbType.Bit, 0, "IsDesktop"),
				new SqlParameter("@IsWeb", SqlDbType.Bit, 0, "IsWeb")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_CodesDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			// The delete needs only @CodesPk from the row.
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CodesPk", SqlDbType.Int, 0, "CodesPk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Outside an adapter update the source column is not consulted, so callers put the key
			// into the @CodesPk Value themselves.
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_CodesSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CodesPk", SqlDbType.Int, 0, "CodesPk")
			});
			return selectByPkCommand1;
		}
	}
}
