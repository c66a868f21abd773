/*
 * Maps the dbo.billing table to stored procedures through a single SqlDataAdapter: the constructor
 * builds the select, insert, update and delete commands and attaches them to that adapter, which
 * CreateDataAdapter then returns. Insert and update bind each procedure parameter to the row
 * column of the same name, so an adapter update sends every changed row's values without further
 * code. Update differs from insert only by also sending evb_pk, while delete and select-by-key
 * send evb_pk alone. The select-by-key command is built only on request and is never attached to
 * the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for card and bank payments (dbo.billing): the dbo.usp_billing{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class BillingDataAccess : svDataAccessSql
	{
		private IContainer components;

		/// <summary>
		/// The constructor does all the setup, so the commands exist as soon as the object does.
		/// </summary>
		public BillingDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built in the constructor instead of a new one, so every caller
		/// shares the same four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Releases the component container when disposing, then always hands over to the base
		/// class.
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
		/// Runs once from the constructor and sets the prefix before any command is built. The
		/// select command carries no parameters, so filling through the adapter runs
		/// dbo.usp_billingSelect as is.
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
			// CreateCommand belongs to the base class; the cast throws InvalidCastException if it
			// ever returns a command that is not a SqlCommand.
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_billingSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_billingInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE is a ReturnValue-direction Int of size 4 with no source column, so
			// after execution it holds the procedure's integer return code. Every other entry uses
			// size 0 and a source column equal to its name without "@", and by default reads the
			// row's Current version; for example @evb_amount takes the row's evb_amount as
			// Decimal. No evb_pk is sent on insert.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@cccrypt", SqlDbType.VarBinary, 0, "cccrypt"),
				new SqlParameter("@BankRoutingNumber", SqlDbType.VarChar, 0, "BankRoutingNumber"),
				new SqlParameter("@CardNumberIsToken", SqlDbType.Bit, 0, "CardNumberIsToken"),
				new SqlParameter("@CostCenter", SqlDbType.VarChar, 0, "CostCenter"),
				new SqlParameter("@evb_amount", SqlDbType.Decimal, 0, "evb_amount"),
				new SqlParameter("@evb_art", SqlDbType.VarChar, 0, "evb_art"),
				new SqlParameter("@evb_authnum", SqlDbType.VarChar, 0, "evb_authnum"),
				new SqlParameter("@evb_bankname", SqlDbType.VarChar, 0, "evb_bankname"),
				new SqlParameter("@evb_cardexpire", SqlDbType.DateTime, 0, "evb_cardexpire"),
				new SqlParameter("@evb_cardname", SqlDbType.VarChar, 0, "evb_cardname"),
				new SqlParameter("@evb_cardnum", SqlDbType.VarChar, 0, "evb_cardnum"),
				new SqlParameter("@evb_cardtype", SqlDbType.VarChar, 0, "evb_cardtype"),
				new SqlParameter("@evb_carstr", SqlDbType.VarChar, 0, "evb_carstr"),
				new SqlParameter("@evb_carzip", SqlDbType.VarChar, 0, "evb_carzip"),
				new SqlParameter("@evb_checknum", SqlDbType.VarChar, 0, "evb_checknum"),
				new SqlParameter("@evb_date", SqlDbType.DateTime, 0, "evb_date"),
				new SqlParameter("@evb_evefk", SqlDbType.Int, 0, "evb_evefk"),
				new SqlParameter("@evb_invfk", SqlDbType.VarChar, 0, "evb_invfk"),
				new SqlParameter("@evb_method", SqlDbType.VarChar, 0, "evb_method"),
				new SqlParameter("@evb_order", SqlDbType.VarChar, 0, "evb_order"),
				new SqlParameter("@evb_payfk", SqlDbType.Int, 0, "evb_payfk"),
				new SqlParameter("@evb_receiptnum", SqlDbType.VarChar, 0, "evb_receiptnum"),
				new SqlParameter("@evb_recvdate", SqlDbType.DateTime, 0, "evb_recvdate"),
				new SqlParameter("@evb_respcd", SqlDbType.VarChar, 0, "evb_respcd"),
				new SqlParameter("@evb_rsvfk", SqlDbType.Int, 0, "evb_rsvfk"),
				new SqlParameter("@evb_trancd", SqlDbType.VarChar, 0, "evb_trancd"),
				new SqlParameter("@evb_type", SqlDbType.VarChar, 0, "evb_type"),
				new SqlParameter("@evb_updated", SqlDbType.DateTime, 0, "evb_updated"),
				new SqlParameter("@evb_usrfk", SqlDbType.VarChar, 0, "evb_usrfk"),
				new SqlParameter("@locked", SqlDbType.Bit, 0, "locked"),
				new SqlParameter("@Note", SqlDbType.VarChar, 0, "Note"),
				new SqlParameter("@seriesId", SqlDbType.Int, 0, "seriesId")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_billingUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// Same list as insert plus @evb_pk, which names the row to change. For a stored
			// procedure SqlClient matches parameters by name, so their order here need not follow
			// the procedure's. Each name must still exist in the procedure and each source column
			// in the table.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@cccrypt", SqlDbType.VarBinary, 0, "cccrypt"),
				new SqlParameter("@BankRoutingNumber", SqlDbType.VarChar, 0, "BankRoutingNumber"),
				new SqlParameter("@CardNumberIsToken", SqlDbType.Bit, 0, "CardNumberIsToken"),
				new SqlParameter("@CostCenter", SqlDbType.VarChar, 0, "CostCenter"),
				new SqlParameter("@evb_amount", SqlDbType.Decimal, 0, "evb_amount"),
				new SqlParameter("@evb_art", SqlDbType.VarChar, 0, "evb_art"),
				new SqlParameter("@evb_authnum", SqlDbType.VarChar, 0, "evb_authnum"),
				new SqlParameter("@evb_bankname", SqlDbType.VarChar, 0, "evb_bankname"),
				new SqlParameter("@evb_cardexpire", SqlDbType.DateTime, 0, "evb_cardexpire"),
				new SqlParameter("@evb_cardname", SqlDbType.VarChar, 0, "evb_cardname"),
				new SqlParameter("@evb_cardnum", SqlDbType.VarChar, 0, "evb_cardnum"),
				new SqlParameter("@evb_cardtype", SqlDbType.VarChar, 0, "evb_cardtype"),
				new SqlParameter("@evb_carstr", SqlDbType.VarChar, 0, "evb_carstr"),
				new SqlParameter("@evb_carzip", SqlDbType.VarChar, 0, "evb_carzip"),
				new SqlParameter("@evb_checknum", SqlDbType.VarChar, 0, "evb_checknum"),
				new SqlParameter("@evb_date", SqlDbType.DateTime, 0, "evb_date"),
				new SqlParameter("@evb_evefk", SqlDbType.Int, 0, "evb_evefk"),
				new SqlParameter("@evb_invfk", SqlDbType.VarChar, 0, "evb_invfk"),
				new SqlParameter("@evb_method", SqlDbType.VarChar, 0, "evb_method"),
				new SqlParameter("@evb_order", SqlDbType.VarChar, 0, "evb_order"),
				new SqlParameter("@evb_payfk", SqlDbType.Int, 0, "evb_payfk"),
				new SqlParameter("@evb_pk", SqlDbType.Int, 0, "evb_pk"),
				new SqlParameter("@evb_receiptnum", SqlDbType.VarChar, 0, "evb_receiptnum"),
				new SqlParameter("@evb_recvdate", SqlDbType.DateTime, 0, "evb_recvdate"),
				new SqlParameter("@evb_respcd", SqlDbType.VarChar, 0, "evb_respcd"),
				new SqlParameter("@evb_rsvfk", SqlDbType.Int, 0, "evb_rsvfk"),
				new SqlParameter("@evb_trancd", SqlDbType.VarChar, 0, "evb_trancd"),
				new SqlParameter("@evb_type", SqlDbType.VarChar, 0, "evb_type"),
				new SqlParameter("@evb_updated", SqlDbType.DateTime, 0, "evb_updated"),
				new SqlParameter("@evb_usrfk", SqlDbType.VarChar, 0, "evb_usrfk"),
				new SqlParameter("@locked", SqlDbType.Bit, 0, "locked"),
				new SqlParameter("@Note", SqlDbType.VarChar, 0, "Note"),
				new SqlParameter("@seriesId", SqlDbType.Int, 0, "seriesId")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_billingDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			// Only evb_pk is sent, so the procedure identifies the row by its key alone.
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@evb_pk", SqlDbType.Int, 0, "evb_pk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Built fresh on each call and not attached to the adapter; the caller gets a command
			// whose @evb_pk is bound to the evb_pk column.
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_billingSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@evb_pk", SqlDbType.Int, 0, "evb_pk")
			});
			return selectByPkCommand1;
		}
	}
}
