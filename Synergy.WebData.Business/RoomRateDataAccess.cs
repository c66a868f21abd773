using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using Synergy.WebData.Business;
namespace Synergy.WebData.Business
{
  /// <summary>
  /// Data access for room rates. Every command calls a stored procedure, and each parameter's
  /// source column must match a column name in the row being saved.
  /// </summary>
  public class RoomRateDataAccess : svDataAccessSql
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public RoomRateDataAccess()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    /// <summary>
    /// The container takes ownership of this component, so it is disposed when the container is
    /// disposed.
    /// </summary>
    public RoomRateDataAccess(System.ComponentModel.IContainer container)
    {
      ///
      // Required for Windows.Forms Class Composition Designer support
      ///
      container.Add(this);
      InitializeComponent();
    }


    /// <summary>
    /// This returns the adapter built in InitializeComponent, not a new one, so all callers share
    /// the same four commands.
    /// </summary>
    public override System.Data.IDataAdapter CreateDataAdapter()
    {
      return this.DataAdapter;
    }


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit Dispose, never from the finalizer
      // path.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      
      base.Dispose(disposing);
    }


    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.ParameterPrefixChar = "@"; // Must be set before calling CreateCommand

      this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

      // 
      // Create Select, Insert, Update, Delete commands
      // 
      this.DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
      this.DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
      this.DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
      this.DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();

    }
    
    
    
    
    /// <summary>
    /// Create select command object and add it
    /// to the provider's list of Commmand objects.
    /// </summary>
    public override System.Data.IDbCommand CreateSelectCommand()
    {
      // Select takes no parameters, so it returns every row the procedure yields. Any filtering
      // happens inside the procedure.
      SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_roomrateSelect");
      selectCommand.CommandType = CommandType.StoredProcedure;
      
      return selectCommand;
    }
    
    
    /// <summary>
    /// Create insert command object and add it
    /// to the provider's list of Command objects.
    /// </summary>
    public override System.Data.IDbCommand CreateInsertCommand()
    {
      SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_roomrateInsert");
      insertCommand.CommandType = CommandType.StoredProcedure;
      // The parameter names must match the procedure's own parameters. rrt_pk is left out here, so
      // the key is never sent on insert.
      insertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {

        new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
        
        new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
        new SqlParameter("@rrt_addtevt", SqlDbType.Decimal, 0, "rrt_addtevt"),
        new SqlParameter("@rrt_addthours", SqlDbType.Decimal, 0, "rrt_addthours"),
        new SqlParameter("@rrt_amt", SqlDbType.Decimal, 0, "rrt_amt"),
        new SqlParameter("@rrt_create", SqlDbType.DateTime, 0, "rrt_create"),
        new SqlParameter("@rrt_cuser", SqlDbType.VarChar, 0, "rrt_cuser"),
        new SqlParameter("@rrt_dayofweeklup", SqlDbType.VarChar, 0, "rrt_dayofweeklup"),
        new SqlParameter("@rrt_edit", SqlDbType.DateTime, 0, "rrt_edit"),
        new SqlParameter("@rrt_endtime", SqlDbType.VarChar, 0, "rrt_endtime"),
        new SqlParameter("@rrt_euser", SqlDbType.VarChar, 0, "rrt_euser"),
        new SqlParameter("@rrt_evtfk", SqlDbType.VarChar, 0, "rrt_evtfk"),
        new SqlParameter("@rrt_min", SqlDbType.Decimal, 0, "rrt_min"),
        new SqlParameter("@rrt_romfk", SqlDbType.Int, 0, "rrt_romfk"),
        new SqlParameter("@rrt_starttime", SqlDbType.VarChar, 0, "rrt_starttime")});
      
      return insertCommand;
    }

    
    /// <summary>
    /// Create update command object and add it
    /// to the provider's list of Command objects.
    /// </summary>
    public override System.Data.IDbCommand CreateUpdateCommand()
    {      
      SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_roomrateUpdate");
      updateCommand.CommandType = CommandType.StoredProcedure;
      // This is the same list as insert plus @rrt_pk, which identifies the row to change. Dropping
      // it would leave the procedure with no key.
      updateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {

        new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
        
        new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
        new SqlParameter("@rrt_addtevt", SqlDbType.Decimal, 0, "rrt_addtevt"),
        new SqlParameter("@rrt_addthours", SqlDbType.Decimal, 0, "rrt_addthours"),
        new SqlParameter("@rrt_amt", SqlDbType.Decimal, 0, "rrt_amt"),
        new SqlParameter("@rrt_create", SqlDbType.DateTime, 0, "rrt_create"),
        new SqlParameter("@rrt_cuser", SqlDbType.VarChar, 0, "rrt_cuser"),
        new SqlParameter("@rrt_dayofweeklup", SqlDbType.VarChar, 0, "rrt_dayofweeklup"),
        new SqlParameter("@rrt_edit", SqlDbType.DateTime, 0, "rrt_edit"),
        new SqlParameter("@rrt_endtime", SqlDbType.VarChar, 0, "rrt_endtime"),
        new SqlParameter("@rrt_euser", SqlDbType.VarChar, 0, "rrt_euser"),
        new SqlParameter("@rrt_evtfk", SqlDbType.VarChar, 0, "rrt_evtfk"),
        new SqlParameter("@rrt_min", SqlDbType.Decimal, 0, "rrt_min"),
        new SqlParameter("@rrt_pk", SqlDbType.Int, 0, "rrt_pk"),
        new SqlParameter("@rrt_romfk", SqlDbType.Int, 0, "rrt_romfk"),
        new SqlParameter("@rrt_starttime", SqlDbType.VarChar, 0, "rrt_starttime")});

      return updateCommand;
    }
    
    
    /// <summary>
    /// Create delete command object and add it
    /// to the provider's list of Command objects.
    /// </summary>
    public override System.Data.IDbCommand CreateDeleteCommand()
    {
      SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_roomrateDelete");
      deleteCommand.CommandType = CommandType.StoredProcedure;
      // Only the key is sent, so a delete depends on rrt_pk alone.
      deleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {

        new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
        
        new SqlParameter("@rrt_pk", SqlDbType.Int, 0, "rrt_pk")});

      return deleteCommand;
    }

    
    /// <summary>
    /// Create select by PK command object and add it
    /// to the provider's list of Command objects.
    /// </summary>
    public override System.Data.IDbCommand CreateSelectByPkCommand()
    {
      // This command is not attached to the adapter in InitializeComponent. It is created only
      // when a caller asks for it.
      SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_roomrateSelectByPK");
      selectByPkCommand.CommandType = CommandType.StoredProcedure;
      selectByPkCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {

        new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
        
        new SqlParameter("@rrt_pk", SqlDbType.Int, 0, "rrt_pk")});

      return selectByPkCommand;
    }

  }
}
