/*
 * Connects the application settings table to a SqlDataAdapter whose select, insert, update and
 * delete commands each call a stored procedure. Apart from the return value, each parameter names
 * a source column, so during an adapter update it takes its value from that column of the row
 * being written. The constructor builds the adapter once, and CreateDataAdapter hands back that
 * same instance. The select-by-key command is built only when asked for and is not attached to the
 * adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for application settings (dbo.AppSettings): the dbo.usp_AppSettings{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class AppSettingDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Disposed along with this object when it is not null.
		/// </summary>
		private IContainer components;

		public AppSettingDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// No new adapter is created here, so every caller shares the commands built in the
		/// constructor.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Disposes components only on an explicit Dispose, not on finalization; the base class
		/// always gets its turn.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the parameter prefix before any command is created, then attaches one command per
		/// adapter operation.
		/// </summary>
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
			// Has no parameters, so the procedure's result is used as it comes.
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_AppSettingsSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_AppSettingsInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// The return-value parameter receives the procedure's return code. Each other
			// parameter is read from the matching column of the current version of the row being
			// inserted. No AppSettingsPK is sent on insert.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@AppSetting", SqlDbType.VarChar, 0, "AppSetting"),
				new SqlParameter("@AppSettingValue", SqlDbType.VarChar, 0, "AppSettingValue"),
				new SqlParameter("@CodesFK", SqlDbType.Int, 0, "CodesFK"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@IsEncrypted", SqlDbType.Bit, 0, "IsEncrypted"),
				new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes"),
				new SqlParameter("@WebSite", SqlDbType.VarChar, 0, "WebSite")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_AppSettingsUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// Unlike insert, this also sends AppSettingsPK, which the procedure gets along with
			// every other column of the changed row.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@AppSetting", SqlDbType.VarChar, 0, "AppSetting"),
				new SqlParameter("@AppSettingsPK", SqlDbType.Int, 0, "AppSettingsPK"),
				new SqlParameter("@AppSettingValue", SqlDbType.VarChar, 0, "AppSettingValue"),
				new SqlParameter("@CodesFK", SqlDbType.Int, 0, "CodesFK"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@IsEncrypted", SqlDbType.Bit, 0, "IsEncrypted"),
				new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes"),
				new SqlParameter("@WebSite", SqlDbType.VarChar, 0, "WebSite")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_AppSettingsDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, so the row to delete is chosen by AppSettingsPK alone.
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@AppSettingsPK", SqlDbType.Int, 0, "AppSettingsPK")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_AppSettingsSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			// The key parameter is bound to the AppSettingsPK column, so the caller must set its
			// value before running the command.
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@AppSettingsPK", SqlDbType.Int, 0, "AppSettingsPK")
			});
			return selectByPkCommand1;
		}
	}
}
