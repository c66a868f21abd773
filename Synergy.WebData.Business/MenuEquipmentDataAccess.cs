/*
 * Builds the SQL Server data adapter behind MenuEquipment, wiring select, insert, update and
 * delete to the MenuEquip stored procedures. Each constructor runs InitializeComponent, which
 * creates the adapter and its four commands once. CreateDataAdapter hands back that same adapter
 * rather than a new one. Insert and update parameters bind to DataRow columns by source-column
 * name, so the entity's column names must match them.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using log4net;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class MenuEquipmentDataAccess : mmDataAccessSql
	{
		private IContainer components;

		public MenuEquipmentDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adding this object to the container lets the container dispose it along with its other
		/// components.
		/// </summary>
		public MenuEquipmentDataAccess(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent, so every caller shares the same
			// commands.
			return this.DataAdapter;
		}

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
			ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			// The plain select procedure takes no parameters.
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_MenuEquipSelect");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			return sqlCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_MenuEquipInsert");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Each input parameter maps a procedure argument to the DataRow column of the same
			// name, and size 0 leaves the size to the provider. @RETURN_VALUE receives the
			// procedure's return code. Insert has no MenuEquipPk parameter.
			sqlCommand.Parameters.AddRange(new SqlParameter[12]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@Menid", SqlDbType.Int, 0, "Menid"),
				new SqlParameter("@pkggroup", SqlDbType.VarChar, 0, "pkggroup"),
				new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc"),
				new SqlParameter("@equid", SqlDbType.Int, 0, "equid"),
				new SqlParameter("@numguests", SqlDbType.Decimal, 0, "numguests"),
				new SqlParameter("@equqty", SqlDbType.Decimal, 0, "equqty"),
				new SqlParameter("@Menuequ_cuser", SqlDbType.VarChar, 0, "Menuequ_cuser"),
				new SqlParameter("@Menuequ_create", SqlDbType.DateTime, 0, "Menuequ_create"),
				new SqlParameter("@Menuequ_euser", SqlDbType.VarChar, 0, "Menuequ_euser"),
				new SqlParameter("@Menuequ_edit", SqlDbType.DateTime, 0, "Menuequ_edit"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			});
			return sqlCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_MenuEquipUpdate");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Same columns as insert, plus @MenuEquipPk, which identifies the row to change.
			sqlCommand.Parameters.AddRange(new SqlParameter[13]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@MenuEquipPk", SqlDbType.Int, 0, "MenuEquipPk"),
				new SqlParameter("@Menid", SqlDbType.Int, 0, "Menid"),
				new SqlParameter("@pkggroup", SqlDbType.VarChar, 0, "pkggroup"),
				new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc"),
				new SqlParameter("@equid", SqlDbType.Int, 0, "equid"),
				new SqlParameter("@numguests", SqlDbType.Decimal, 0, "numguests"),
				new SqlParameter("@equqty", SqlDbType.Decimal, 0, "equqty"),
				new SqlParameter("@Menuequ_cuser", SqlDbType.VarChar, 0, "Menuequ_cuser"),
				new SqlParameter("@Menuequ_create", SqlDbType.DateTime, 0, "Menuequ_create"),
				new SqlParameter("@Menuequ_euser", SqlDbType.VarChar, 0, "Menuequ_euser"),
				new SqlParameter("@Menuequ_edit", SqlDbType.DateTime, 0, "Menuequ_edit"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			});
			return sqlCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_MenuEquipDelete");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Delete takes only the key column from the row.
			sqlCommand.Parameters.AddRange(new SqlParameter[2]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@MenuEquipPk", SqlDbType.Int, 0, "MenuEquipPk")
			});
			return sqlCommand;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_MenuEquipSelectByPK");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Same key-only parameters as delete, used to read one row by MenuEquipPk.
			sqlCommand.Parameters.AddRange(new SqlParameter[2]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@MenuEquipPk", SqlDbType.Int, 0, "MenuEquipPk")
			});
			return sqlCommand;
		}
	}
}
