/*
 * Maps credit card types (cardtypeid, cct_text, isActive) to their stored procedures through one
 * SqlDataAdapter. The constructor builds it with select, insert, update and delete commands, and
 * CreateDataAdapter returns it. Insert sends the text and active flag, update adds cardtypeid, and
 * delete and select-by-key send cardtypeid alone. The select-by-key command is built on request
 * and stays outside the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.usp_cardtype{Select,Insert,Update,Delete,SelectByPK}.
	/// </summary>
	public class CardtypeDataAccess : svDataAccessSql
	{
		private IContainer components;

		public CardtypeDataAccess()
		{
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Called once by the constructor. The select command has no parameters, so filling through
		/// the adapter runs dbo.usp_cardtypeSelect as is.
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
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_cardtypeSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_cardtypeInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE receives the procedure's integer return code. The two value parameters
			// read the row's Current cct_text and isActive through their source columns, and
			// cardtypeid is not sent.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@cct_text", SqlDbType.VarChar, 0, "cct_text"),
				new SqlParameter("@isActive", SqlDbType.Bit, 0, "isActive")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_cardtypeUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// Adds @cardtypeid so the procedure knows which row to change; SqlClient binds these
			// by name, not by order.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@cardtypeid", SqlDbType.Int, 0, "cardtypeid"),
				new SqlParameter("@cct_text", SqlDbType.VarChar, 0, "cct_text"),
				new SqlParameter("@isActive", SqlDbType.Bit, 0, "isActive")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_cardtypeDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, read from the cardtypeid column.
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@cardtypeid", SqlDbType.Int, 0, "cardtypeid")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Built fresh on each call and never attached to the adapter.
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_cardtypeSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@cardtypeid", SqlDbType.Int, 0, "cardtypeid")
			});
			return selectByPkCommand1;
		}
	}
}
