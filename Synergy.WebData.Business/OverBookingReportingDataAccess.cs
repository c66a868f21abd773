/*
 * Supplies the OverbookingReporting business object with its SQL Server commands, each a call to a
 * dbo stored procedure. Construction runs InitializeComponent, which builds one SqlDataAdapter and
 * attaches the select, insert, update and delete commands to it. CreateDataAdapter then hands back
 * that same adapter rather than a new one. Each data parameter is bound to a source column of the
 * same name, so when the adapter saves a row, it fills the parameters from that row's columns.
 * Insert sends every column except the primary key, update sends all of them including the key,
 * and delete and select-by-key send only the key.
 */
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
  #region OverbookingReportingDataAccess

  public class OverbookingReportingDataAccess : mmDataAccessSql
  {
    private System.ComponentModel.IContainer components;

    #region Constructors

    public OverbookingReportingDataAccess()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Adding this object to the container ties its disposal to the container's.
    /// </summary>
    public OverbookingReportingDataAccess(System.ComponentModel.IContainer container)
    {
      container.Add(this);
      InitializeComponent();
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Returns the adapter built during construction, so every caller shares one adapter and its
    /// four commands.
    /// </summary>
    public override System.Data.IDataAdapter CreateDataAdapter()
    {
      return DataAdapter;
    }
    #endregion

    #region Protected Methods

    /// <summary>
    /// Owned components are released only when disposing is true, and the base dispose runs in
    /// either case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Designer Generated Code

    #region Component Initialization

    /// <summary>
    /// Sets the "@" prefix, which every parameter name below uses, before any command is created,
    /// then builds the adapter. CreateSelectByPkCommand is not attached to the adapter and is built
    /// only when called.
    /// </summary>
    private void InitializeComponent()
    {
      ParameterPrefixChar = "@";
      // DataAdapter
      DataAdapter = new SqlDataAdapter();
      DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
      DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
      DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
      DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
    }

    #endregion

    #region CreateSelectCommand Method

    public override System.Data.IDbCommand CreateSelectCommand()
    {
      // The select passes no parameters, so the procedure alone decides which rows come back.
      var command = (SqlCommand)CreateCommand("dbo.usp_OverbookingReportingSelect");
      command.CommandType = System.Data.CommandType.StoredProcedure;

      return command;
    }
    #endregion

    #region CreateInsertCommand Method

    public override System.Data.IDbCommand CreateInsertCommand()
    {
      var command = (SqlCommand)CreateCommand("dbo.usp_OverbookingReportingInsert");
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // The first parameter captures the procedure's return code as a 4-byte int. The rest use
      // size 0 and name a source column, so their values come from the row being inserted.
      // OverbookingReportingPk is not among them.
      command.Parameters.AddRange(new SqlParameter[] {
           new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", System.Data.DataRowVersion.Current, null) ,
           new SqlParameter("@Available", System.Data.SqlDbType.Int, 0, "Available") ,
           new SqlParameter("@Confirmed", System.Data.SqlDbType.Int, 0, "Confirmed") ,
           new SqlParameter("@Consumable", System.Data.SqlDbType.Bit, 0, "Consumable") ,
           new SqlParameter("@Description", System.Data.SqlDbType.VarChar, 0, "Description") ,
           new SqlParameter("@EquipmentPk", System.Data.SqlDbType.Int, 0, "EquipmentPk") ,
           new SqlParameter("@EventId", System.Data.SqlDbType.Int, 0, "EventId") ,
           new SqlParameter("@Inventory", System.Data.SqlDbType.Int, 0, "Inventory") ,
           new SqlParameter("@Pending", System.Data.SqlDbType.Int, 0, "Pending") ,
           new SqlParameter("@Purchasable", System.Data.SqlDbType.Bit, 0, "Purchasable") ,
           new SqlParameter("@Required", System.Data.SqlDbType.Int, 0, "Required") ,
           new SqlParameter("@Short", System.Data.SqlDbType.Int, 0, "Short") ,
           new SqlParameter("@SubRental", System.Data.SqlDbType.Bit, 0, "SubRental") ,
           new SqlParameter("@Tracked", System.Data.SqlDbType.Bit, 0, "Tracked")
        });

      return command;
    }
    #endregion

    #region CreateUpdateCommand Method

    public override System.Data.IDbCommand CreateUpdateCommand()
    {
      var command = (SqlCommand)CreateCommand("dbo.usp_OverbookingReportingUpdate");
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // Same parameters as insert plus the key column OverbookingReportingPk, bound from the row
      // being updated.
      command.Parameters.AddRange(new SqlParameter[] {
           new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", System.Data.DataRowVersion.Current, null) ,
           new SqlParameter("@Available", System.Data.SqlDbType.Int, 0, "Available") ,
           new SqlParameter("@Confirmed", System.Data.SqlDbType.Int, 0, "Confirmed") ,
           new SqlParameter("@Consumable", System.Data.SqlDbType.Bit, 0, "Consumable") ,
           new SqlParameter("@Description", System.Data.SqlDbType.VarChar, 0, "Description") ,
           new SqlParameter("@EquipmentPk", System.Data.SqlDbType.Int, 0, "EquipmentPk") ,
           new SqlParameter("@EventId", System.Data.SqlDbType.Int, 0, "EventId") ,
           new SqlParameter("@Inventory", System.Data.SqlDbType.Int, 0, "Inventory") ,
           new SqlParameter("@OverbookingReportingPk", System.Data.SqlDbType.Int, 0, "OverbookingReportingPk") ,
           new SqlParameter("@Pending", System.Data.SqlDbType.Int, 0, "Pending") ,
           new SqlParameter("@Purchasable", System.Data.SqlDbType.Bit, 0, "Purchasable") ,
           new SqlParameter("@Required", System.Data.SqlDbType.Int, 0, "Required") ,
           new SqlParameter("@Short", System.Data.SqlDbType.Int, 0, "Short") ,
           new SqlParameter("@SubRental", System.Data.SqlDbType.Bit, 0, "SubRental") ,
           new SqlParameter("@Tracked", System.Data.SqlDbType.Bit, 0, "Tracked")
        });

      return command;
    }
    #endregion

    #region CreateDeleteCommand Method

    public override System.Data.IDbCommand CreateDeleteCommand()
    {
      var command = (SqlCommand)CreateCommand("dbo.usp_OverbookingReportingDelete");
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // Only the return code and the key are sent; no other column reaches the delete procedure.
      command.Parameters.AddRange(new SqlParameter[] {
           new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", System.Data.DataRowVersion.Current, null) ,
           new SqlParameter("@OverbookingReportingPk", System.Data.SqlDbType.Int, 0, "OverbookingReportingPk")
        });

      return command;
    }

    #endregion

    #region CreateSelectByPkCommand Method

    public override System.Data.IDbCommand CreateSelectByPkCommand()
    {
      // Not attached to the adapter; GetByPk in the business object calls the same procedure name
      // directly with its own parameter.
      var command = (SqlCommand)CreateCommand("dbo.usp_OverbookingReportingSelectByPK");
      command.CommandType = System.Data.CommandType.StoredProcedure;
      command.Parameters.AddRange(new SqlParameter[] {
           new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", System.Data.DataRowVersion.Current, null) ,
           new SqlParameter("@OverbookingReportingPk", System.Data.SqlDbType.Int, 0, "OverbookingReportingPk")
        });

      return command;
    }

    #endregion

    #endregion
  }
  #endregion
}
