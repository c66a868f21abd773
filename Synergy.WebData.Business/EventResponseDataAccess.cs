using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {
//
//EventResponseDataAccess
//
public class EventResponseDataAccess : svDataAccessSql
{
    private IContainer components = null;
 
	/// <summary>
	/// Builds all four adapter commands up front, so parameter lists are fixed at construction.
	/// </summary>
	public EventResponseDataAccess()
	{
		
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();
	}

	/// <summary>
	/// The container owns this component and disposes it along with itself.
	/// </summary>
	public EventResponseDataAccess(IContainer container)
	{
		///	Required for Windows.Forms Class Composition Designer support
		container.Add(this);
		InitializeComponent();
	}

    /// <summary>
    /// Returns the shared adapter rather than a new one, so every caller sees the same command set
    /// built in InitializeComponent.
    /// </summary>
    public override IDataAdapter CreateDataAdapter()
    {
        return DataAdapter;
    }

    protected override void Dispose(bool disposing)
    {
        // Only managed components are released here; the base class handles the adapter and
        // connection.
        if (disposing && components != null) 
        {
            this.components.Dispose();
        }
        base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
        this.ParameterPrefixChar = "@";
        this.DataAdapter = new SqlDataAdapter();
        this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
        this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
        this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
        this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        
    }
 
 
	///<summary>
	///Returns a new SqlCommand object of the type specified with the 
	///Stored Procedure "usp_EventResponseSelect".
	///</summary>
	///<returns>SqlCommand</returns>
	public override IDbCommand CreateSelectCommand()
	{
		// No parameters; the procedure decides which rows are returned.
		SqlCommand cmd = (SqlCommand) this.CreateCommand("dbo.usp_EventResponseSelect");
		cmd.CommandType = CommandType.StoredProcedure;
		return cmd;

	}

	///<summary>
	///Returns a new SqlCommand object of the type specified with the 
	///Stored Procedure "usp_EventResponseInsert".
	///</summary>
	///<returns>SqlCommand</returns>
	public override IDbCommand CreateInsertCommand()
	{
		SqlCommand cmd = (SqlCommand) this.CreateCommand("dbo.usp_EventResponseInsert");
		cmd.CommandType = CommandType.StoredProcedure;
		// Each parameter is bound to a source column of the same name, so renaming a DataTable
		// column breaks the insert silently. EventResponsePK is not sent; the key comes from the
		// database.
		cmd.Parameters.AddRange(new SqlParameter[] {
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
			new SqlParameter("@Accepted",SqlDbType.Bit,0,"Accepted"),
			new SqlParameter("@Created",SqlDbType.DateTime,0,"Created"),
			new SqlParameter("@CreatedBy",SqlDbType.VarChar,0,"CreatedBy"),
			new SqlParameter("@EventID",SqlDbType.Int,0,"EventID"),
			new SqlParameter("@HasEquipmentProtectionPlan",SqlDbType.Bit,0,"HasEquipmentProtectionPlan"),
			new SqlParameter("@HasModifiedRentalOrderContract",SqlDbType.Bit,0,"HasModifiedRentalOrderContract"),
			new SqlParameter("@HasWeatherProtectionPlan",SqlDbType.Bit,0,"HasWeatherProtectionPlan"), 
			new SqlParameter("@Sent",SqlDbType.DateTime,0,"Sent"),
			new SqlParameter("@Responded",SqlDbType.DateTime,0,"Responded"),
            });
        return cmd;
    }
    
	///<summary>
	///Returns a new SqlCommand object of the type specified with the 
	///Stored Procedure "usp_EventResponseUpdate".
	///</summary>
	///<returns>SqlCommand</returns>
	public override IDbCommand CreateUpdateCommand()
	{
		SqlCommand cmd = (SqlCommand) this.CreateCommand("dbo.usp_EventResponseUpdate");
		cmd.CommandType = CommandType.StoredProcedure;
		// Same column bindings as the insert plus EventResponsePK, which identifies the row to
		// update.
		cmd.Parameters.AddRange(new SqlParameter[] {
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
			new SqlParameter("@Accepted",SqlDbType.Bit,0,"Accepted"),
			new SqlParameter("@Created",SqlDbType.DateTime,0,"Created"),
			new SqlParameter("@CreatedBy",SqlDbType.VarChar,0,"CreatedBy"),
			new SqlParameter("@EventID",SqlDbType.Int,0,"EventID"),
			new SqlParameter("@EventResponsePK",SqlDbType.Int,0,"EventResponsePK"),
			new SqlParameter("@HasEquipmentProtectionPlan",SqlDbType.Bit,0,"HasEquipmentProtectionPlan"),
			new SqlParameter("@HasModifiedRentalOrderContract",SqlDbType.Bit,0,"HasModifiedRentalOrderContract"),
			new SqlParameter("@HasWeatherProtectionPlan",SqlDbType.Bit,0,"HasWeatherProtectionPlan"), 
			new SqlParameter("@Sent",SqlDbType.DateTime,0,"Sent"),
			new SqlParameter("@Responded",SqlDbType.DateTime,0,"Responded"),
            });
        return cmd;
    }
	///<summary>
	///Returns a new SqlCommand object of the type specified with the 
	///Stored Procedure "usp_EventResponseDelete".
	///Example:
	///SqlCommand cmd = dao.CreateDeleteCommand();
	///</summary>
	///<returns>SqlCommand</returns>
	public override IDbCommand CreateDeleteCommand()
	{
		SqlCommand cmd = (SqlCommand) this.CreateCommand("dbo.usp_EventResponseDelete");
		cmd.CommandType = CommandType.StoredProcedure;
		// Only the key is needed to delete; it is read from the row's current version.
		cmd.Parameters.AddRange(new SqlParameter[] {
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
			new SqlParameter("@EventResponsePK",SqlDbType.Int,0,"EventResponsePK")});
		return cmd;
	}
    
	///<summary>
	///Returns a new SqlCommand object of the type specified with the 
	///Stored Procedure "usp_EventResponseSelectByPK".
	///Example:
	///SqlCommand cmd = dao.CreateSelectByPkCommand();
	///</summary>
	///<returns>SqlCommand</returns>
	public override IDbCommand CreateSelectByPkCommand()
	{
		SqlCommand cmd = (SqlCommand) this.CreateCommand("dbo.usp_EventResponseSelectByPK");
		cmd.CommandType = CommandType.StoredProcedure;
		// Key-only lookup used for single-row loads.
		cmd.Parameters.AddRange(new SqlParameter[] {
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
			new SqlParameter("@EventResponsePK",SqlDbType.Int,0,"EventResponsePK")});
        return cmd;
	}

}

}
