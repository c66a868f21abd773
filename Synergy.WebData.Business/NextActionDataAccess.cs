using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
/// <summary>
/// Generated ADO business layer NextActionDataAccess class
/// </summary>
public class NextActionDataAccess : svDataAccessSql
{
	/// <summary>
	/// Holds designer-created components; it may stay null, so Dispose checks it before use.
	/// </summary>
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Constructs the NextActionDataAccess instance
	/// </summary>
	public NextActionDataAccess():    base()
	{
		// Must run in every constructor: it builds the adapter and all four commands, and
		// CreateDataAdapter returns that adapter rather than a new one.
		InitializeComponent();
	}

	/// <summary>
	/// Constructs the NextActionDataAccess instance with a user defined container
	/// </summary>
	public NextActionDataAccess(System.ComponentModel.IContainer container):    base()
	{
		// Required for Windows.Forms Class Composition Designer support
		container.Add(this);
		
		// The container is added before InitializeComponent, so disposing the container also
		// disposes this instance and its components.
		InitializeComponent();
	}

	/// <summary>
	/// Creates data adapter call to use in entity data collection updates
	/// </summary>
	public override IDataAdapter CreateDataAdapter()
	{
		// Returns the shared adapter built in InitializeComponent, so every caller gets the same
		// commands and parameters.
		return this.DataAdapter;
	}

	/// <summary>
	/// Dispose method to release objects created by the partial class file and owned by this class.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Managed components are released only on an explicit dispose, not when called from a
		// finalizer.
		if (disposing)
		{
            if (components != null) {
                components.Dispose();
            }
		}
		
		// Always called, on both paths, so the base class can release its own resources.
		base.Dispose(disposing);


	}
  

	/// <summary>
	/// InitializeComponent method generated for AADataTierLayer to instantiate a SQLDataAdapter and select, insert, update, and delete SQLCommands.
	/// </summary>
	private void InitializeComponent()
	{
		this.ParameterPrefixChar = "@";

		this.DataAdapter = new SqlDataAdapter();
		this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
		this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
		this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
		this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();

	}
 

	/// <summary>
	/// Method generated for AADataTierLayer to create the select SQLCommand database stored procedure "dbo.usp_nxtactnSelect"
	/// </summary>
	public override IDbCommand CreateSelectCommand()
	{

		// Takes no parameters, so the stored procedure decides which rows are returned.
		SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_nxtactnSelect");
		cmd.CommandType = CommandType.StoredProcedure;
		
		return cmd;

	}
 

	/// <summary>
	/// Method generated for AADataTierLayer to create the insert SQLCommand database stored procedure "dbo.usp_nxtactnInsert"
	/// </summary>
	public override IDbCommand CreateInsertCommand()
	{

		// Each parameter takes its value from the DataRow column named in its last argument, so
		// the parameter names and the column names must stay paired. nxt_id is not sent, so the
		// insert procedure must create the key itself.
		SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_nxtactnInsert");
		cmd.CommandType = CommandType.StoredProcedure;
		 
		// The return value parameter is listed first and is read after the call; all the others
		// are inputs taken from the current row version.
		cmd.Parameters.AddRange(new SqlParameter[]{
												new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
														ParameterDirection.ReturnValue, false,
                                                        ((System.Byte)(0)), ((System.Byte)(0)), "",
														DataRowVersion.Current, null),
                                                new SqlParameter("@CallbackFk", SqlDbType.Int, 0, "CallbackFk"),
												new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
												new SqlParameter("@IsElectInvoice", SqlDbType.Bit, 0, "IsElectInvoice"),
												new SqlParameter("@nxt_action", SqlDbType.Char, 0, "nxt_action"),
												new SqlParameter("@nxt_create", SqlDbType.DateTime, 0, "nxt_create"),
												new SqlParameter("@nxt_cuser", SqlDbType.VarChar, 0, "nxt_cuser"),
												new SqlParameter("@nxt_edit", SqlDbType.DateTime, 0, "nxt_edit"),
												new SqlParameter("@nxt_euser", SqlDbType.VarChar, 0, "nxt_euser")
												}); 

		return cmd;

	}

 

	/// <summary>
	/// Method generated for AADataTierLayer to create the update SQLCommand database stored procedure "dbo.usp_nxtactnUpdate"
	/// </summary>
	public override IDbCommand CreateUpdateCommand()
	{

		// Sends the same columns as the insert plus nxt_id, which picks the row to change. If the
		// nxt_id column is renamed, the update can no longer find the row.
		SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_nxtactnUpdate");
		cmd.CommandType = CommandType.StoredProcedure;
		 
		cmd.Parameters.AddRange(new SqlParameter[]{
												new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
														ParameterDirection.ReturnValue, false,
                                                        ((System.Byte)(0)), ((System.Byte)(0)), "",
														DataRowVersion.Current, null),
                                                new SqlParameter("@CallbackFk", SqlDbType.Int, 0, "CallbackFk"),
												new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
												new SqlParameter("@IsElectInvoice", SqlDbType.Bit, 0, "IsElectInvoice"),
												new SqlParameter("@nxt_action", SqlDbType.Char, 0, "nxt_action"),
												new SqlParameter("@nxt_create", SqlDbType.DateTime, 0, "nxt_create"),
												new SqlParameter("@nxt_cuser", SqlDbType.VarChar, 0, "nxt_cuser"),
												new SqlParameter("@nxt_edit", SqlDbType.DateTime, 0, "nxt_edit"),
												new SqlParameter("@nxt_euser", SqlDbType.VarChar, 0, "nxt_euser"),
												new SqlParameter("@nxt_id", SqlDbType.Int, 0, "nxt_id")
												}); 

		return cmd;

	}
 

	/// <summary>
	/// Method generated for AADataTierLayer to create the delete SQLCommand database stored procedure "dbo.usp_nxtactnDelete"
	/// </summary>
	public override IDbCommand CreateDeleteCommand()
	{

		// Only nxt_id is sent, so a row whose key has not been filled in cannot be deleted.
		SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_nxtactnDelete");
		cmd.CommandType = CommandType.StoredProcedure;
		 
		cmd.Parameters.AddRange(new SqlParameter[]{
												new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
														ParameterDirection.ReturnValue, false,
                                                        ((System.Byte)(0)), ((System.Byte)(0)), "",
														DataRowVersion.Current, null),
												new SqlParameter("@nxt_id", SqlDbType.Int, 0, "nxt_id")
												}); 

		return cmd;

	}
 

	/// <summary>
	/// Method generated for AADataTierLayer to create the select by pk SQLCommand database stored procedure "dbo.usp_nxtactnSelectByPK"
	/// </summary>
	public override IDbCommand CreateSelectByPkCommand()
	{

		// Takes nxt_id alone, the same key the update and delete commands use.
		SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_nxtactnSelectByPK");
		cmd.CommandType = CommandType.StoredProcedure;
		 
		cmd.Parameters.AddRange(new SqlParameter[]{
												new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
														ParameterDirection.ReturnValue, false,
                                                        ((System.Byte)(0)), ((System.Byte)(0)), "",
														DataRowVersion.Current, null),
												new SqlParameter("@nxt_id", SqlDbType.Int, 0, "nxt_id")
												}); 

		return cmd;

	}
 
}

}
