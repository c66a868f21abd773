/*
 * SQL Server data access for UserCostCenter rows. One SqlDataAdapter, built at construction,
 * carries stored procedure commands for select, insert, update and delete, and a separate command
 * selects by key. Apart from the return value, parameters are bound by source column name, so the
 * adapter fills them from the DataRow being saved.
 */
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class UserCostCenterDataAccess:
				svDataAccessSql
	{
		#region	Private Variables
		
		private System.ComponentModel.IContainer components;

		#endregion

		#region	Constructor

		public	UserCostCenterDataAccess()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Registers with the container so that it can manage this object's disposal.
		/// </summary>
		public	UserCostCenterDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		
		#endregion

		#region	Public Methods

		/// <summary>
		/// Returns the same adapter built in InitializeComponent each time rather than a new one.
		/// </summary>
		public override	IDataAdapter				CreateDataAdapter()
		{
			return DataAdapter;
		}

		#endregion

		#region	Protected Methods

		protected	override	void				Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{	components.Dispose();	}
			}
				
			base.Dispose( disposing );		
		}					

		#endregion

		#region	Component Designer generated code
		
		/// <summary>
		/// The adapter's commands are built once here, so changes to the Create methods affect only
		/// instances constructed afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			ParameterPrefixChar = "@";

			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			
			DataAdapter.SelectCommand	= (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand	= (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand	= (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand	= (SqlCommand) CreateDeleteCommand();
		}

		#endregion

		#region	SQL Server Data Access Code

		/// <summary>
		/// Takes no parameters; the procedure alone decides which rows come back.
		/// </summary>
		public	override	IDbCommand					CreateSelectCommand()
		{
			SqlCommand sqlCommand = (SqlCommand) CreateCommand("dbo.usp_UserCostCenterSelect");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			
			return sqlCommand;
		}

		/// <summary>
		/// No ucc_pk parameter is passed on insert, unlike update. Size 0 lets the value's own
		/// length decide, and the last argument names the DataRow column to read.
		/// </summary>
		public	override	IDbCommand					CreateInsertCommand()
		{
			SqlCommand sqlCommand = (SqlCommand) CreateCommand("dbo.usp_UserCostCenterInsert");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			
			sqlCommand.Parameters.AddRange(
				new[]
					{
						new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
						new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
						new SqlParameter("@ucc_cc", SqlDbType.VarChar, 0, "ucc_cc"),
						new SqlParameter("@ucc_create", SqlDbType.DateTime, 0, "ucc_create"),
						new SqlParameter("@ucc_cuser", SqlDbType.VarChar, 0, "ucc_cuser"),
						new SqlParameter("@ucc_edit", SqlDbType.DateTime, 0, "ucc_edit"),
						new SqlParameter("@ucc_euser", SqlDbType.VarChar, 0, "ucc_euser"),
						new SqlParameter("@ucc_primary", SqlDbType.Bit, 0, "ucc_primary"),
						new SqlParameter("@ucc_usrfk", SqlDbType.Char, 0, "ucc_usrfk")
					});
			
			return sqlCommand;
		}

		/// <summary>
		/// Same columns as insert plus ucc_pk, which identifies the row to change.
		/// </summary>
		public	override	IDbCommand					CreateUpdateCommand()
		{
			SqlCommand sqlCommand = (SqlCommand) CreateCommand("dbo.usp_UserCostCenterUpdate");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			
			sqlCommand.Parameters.AddRange(
				new[]
					{
						new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
						new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
						new SqlParameter("@ucc_cc", SqlDbType.VarChar, 0, "ucc_cc"),
						new SqlParameter("@ucc_create", SqlDbType.DateTime, 0, "ucc_create"),
						new SqlParameter("@ucc_cuser", SqlDbType.VarChar, 0, "ucc_cuser"),
						new SqlParameter("@ucc_edit", SqlDbType.DateTime, 0, "ucc_edit"),
						new SqlParameter("@ucc_euser", SqlDbType.VarChar, 0, "ucc_euser"),
						new SqlParameter("@ucc_pk", SqlDbType.Int, 0, "ucc_pk"),
						new SqlParameter("@ucc_primary", SqlDbType.Bit, 0, "ucc_primary"),
						new SqlParameter("@ucc_usrfk", SqlDbType.Char, 0, "ucc_usrfk")
					});
			
			return sqlCommand;
		}

		/// <summary>
		/// Deletes by key alone.
		/// </summary>
		public	override	IDbCommand					CreateDeleteCommand()
		{
			SqlCommand sqlCommand = (SqlCommand) CreateCommand("dbo.usp_UserCostCenterDelete");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			
			sqlCommand.Parameters.AddRange(
				new[]
					{
						new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
						new SqlParameter("@ucc_pk", SqlDbType.Int, 0, "ucc_pk")
					});
			
			return sqlCommand;
		}

		/// <summary>
		/// Uses the same procedure and key parameter that UserCostCenter.GetByPk passes.
		/// </summary>
		public	override	IDbCommand					CreateSelectByPkCommand()
		{
			SqlCommand sqlCommand = (SqlCommand) CreateCommand("dbo.usp_UserCostCenterSelectByPK");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			
			sqlCommand.Parameters.AddRange(
				new[]
					{
						new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
						new SqlParameter("@ucc_pk", SqlDbType.Int, 0, "ucc_pk")
					});
			
			return sqlCommand;
		}
		
		#endregion

	}
}
