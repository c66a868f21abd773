/*
 * Builds the SQL Server data adapter for menu rows. The constructor sets up a SqlDataAdapter whose
 * select, insert, update and delete commands each call a stored procedure. The insert and update
 * parameters are tied by source column to the menu row's fields, so when the adapter's Update
 * runs, each changed row's values flow into the matching parameters. Insert sends no menid, while
 * update and delete find the row by menid. A separate select-by-key command is built on demand and
 * is never attached to the adapter.
 */
namespace Synergy.WebData.Business
{
  using System;
  using System.ComponentModel;
  using MiraLix.MM.Main;
  using MiraLix.MM.Main.Data;

  /// <summary>
  /// Inherits CreateCommand, ParameterPrefixChar and the DataAdapter property from svDataAccessSql;
  /// this class only decides which procedures and parameters those commands carry.
  /// </summary>
  public class MenuDataAccess : svDataAccessSql
  {
    /// <summary>
    /// Disposed along with this object in Dispose(true), and only when it is non-null.
    /// </summary>
    private IContainer components;

    #region Construction and Destruction

    /// <summary>
    /// Builds the adapter and its four commands during construction, so CreateDataAdapter can be
    /// used as soon as the constructor returns.
    /// </summary>
    public MenuDataAccess()
    {
      InitializeComponent();
    }

    public MenuDataAccess(IContainer container)
    {
      // Registers with the container before anything is built, so disposing the container also
      // disposes this object. A null container throws here, and then no adapter is created.
      container.Add(this);
      InitializeComponent();
    }

    #endregion

    #region Methods
    /// <summary>
    /// Creates the data adapter.
    /// </summary>
    public override System.Data.IDataAdapter CreateDataAdapter()
    {
      // Returns whatever DataAdapter holds, which InitializeComponent sets once per instance.
      // Repeated calls therefore return the same adapter and the same commands, not fresh ones.
      return DataAdapter;
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Dispose of resources
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Owned components are released only on an explicit dispose. On the finalizer path
      // (disposing false) they are left alone, and the base cleanup runs in both cases.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Order matters here: the prefix is set before any command is built, and the adapter must
    /// exist before its command properties are assigned. Each Create*Command call is virtual, so an
    /// override in a subclass runs at this point, before that subclass's own constructor body.
    /// </summary>
    private void InitializeComponent()
    {
      this.ParameterPrefixChar = "@";
      DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
      DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)CreateSelectCommand();
      DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)CreateInsertCommand();
      DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)CreateUpdateCommand();
      DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)CreateDeleteCommand();
    }

    #endregion


    #region Select Command Creator Methods
    /// <summary>
    /// Create select command
    /// </summary>
    public override System.Data.IDbCommand CreateSelectCommand()
    {
      System.Data.SqlClient.SqlCommand command;
      // The cast requires CreateCommand to return a SqlCommand; any other command type throws
      // InvalidCastException here. The select procedure takes no parameters, so Fill receives
      // whatever rows the procedure returns.
      command = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_menusSelect");
      // With StoredProcedure, the text is treated as a procedure name rather than SQL, and
      // SqlClient passes parameters by name. Because of that, the order of the parameter arrays
      // below does not have to match the procedure's declaration.
      command.CommandType = System.Data.CommandType.StoredProcedure;
      return command;
    }
    #endregion
    #region Insert Command Creator Methods
    /// <summary>
    /// Create insert command
    /// </summary>
    public override System.Data.IDbCommand CreateInsertCommand()
    {
      System.Data.SqlClient.SqlCommand command;
      command = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_menusInsert");
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // Every parameter except @RETURN_VALUE is bound by source column. During Update, each one is
      // filled from the same-named column of the inserted row (Current version), so a row whose
      // markup column holds 1.25 sends @markup = 1.25. A size of 0 leaves the size to be taken
      // from the value. @RETURN_VALUE has no source column and receives the procedure's integer
      // return code after execution.
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
        new System.Data.SqlClient.SqlParameter("@childmenu", System.Data.SqlDbType.Bit, 0, "childmenu"),
        new System.Data.SqlClient.SqlParameter("@evt_code", System.Data.SqlDbType.VarChar, 0, "evt_code"),
        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
        new System.Data.SqlClient.SqlParameter("@markup", System.Data.SqlDbType.Decimal, 0, "markup"),
        new System.Data.SqlClient.SqlParameter("@men_bap", System.Data.SqlDbType.Char, 0, "men_bap"),
        new System.Data.SqlClient.SqlParameter("@men_bhr", System.Data.SqlDbType.VarChar, 0, "men_bhr"),
        new System.Data.SqlClient.SqlParameter("@men_bmin", System.Data.SqlDbType.VarChar, 0, "men_bmin"),
        new System.Data.SqlClient.SqlParameter("@men_create", System.Data.SqlDbType.DateTime, 0, "men_create"),
        new System.Data.SqlClient.SqlParameter("@men_cuser", System.Data.SqlDbType.VarChar, 0, "men_cuser"),
        new System.Data.SqlClient.SqlParameter("@men_desc", System.Data.SqlDbType.VarChar, 0, "men_desc"),
        new System.Data.SqlClient.SqlParameter("@men_eap", System.Data.SqlDbType.Char, 0, "men_eap"),
        new System.Data.SqlClient.SqlParameter("@men_edit", System.Data.SqlDbType.DateTime, 0, "men_edit"),
        new System.Data.SqlClient.SqlParameter("@men_ehr", System.Data.SqlDbType.VarChar, 0, "men_ehr"),
        new System.Data.SqlClient.SqlParameter("@men_emin", System.Data.SqlDbType.VarChar, 0, "men_emin"),
        new System.Data.SqlClient.SqlParameter("@men_euser", System.Data.SqlDbType.VarChar, 0, "men_euser"),
        new System.Data.SqlClient.SqlParameter("@men_fixed", System.Data.SqlDbType.Decimal, 0, "men_fixed"),
        new System.Data.SqlClient.SqlParameter("@men_gcos", System.Data.SqlDbType.Decimal, 0, "men_gcos"),
        new System.Data.SqlClient.SqlParameter("@men_ggrs", System.Data.SqlDbType.Decimal, 0, "men_ggrs"),
        new System.Data.SqlClient.SqlParameter("@men_gpct", System.Data.SqlDbType.Decimal, 0, "men_gpct"),
        new System.Data.SqlClient.SqlParameter("@men_gsel", System.Data.SqlDbType.Decimal, 0, "men_gsel"),
        new System.Data.SqlClient.SqlParameter("@men_minorder", System.Data.SqlDbType.Decimal, 0, "men_minorder"),
        new System.Data.SqlClient.SqlParameter("@men_master", System.Data.SqlDbType.VarChar, 0, "men_master"),
        new System.Data.SqlClient.SqlParameter("@men_note", System.Data.SqlDbType.VarChar, 0, "men_note"),
        new System.Data.SqlClient.SqlParameter("@men_serv", System.Data.SqlDbType.Decimal, 0, "men_serv"),
        new System.Data.SqlClient.SqlParameter("@men_tcos", System.Data.SqlDbType.Decimal, 0, "men_tcos"),
        new System.Data.SqlClient.SqlParameter("@men_tgrs", System.Data.SqlDbType.Decimal, 0, "men_tgrs"),
        new System.Data.SqlClient.SqlParameter("@men_tpct", System.Data.SqlDbType.Decimal, 0, "men_tpct"),
        new System.Data.SqlClient.SqlParameter("@men_tsel", System.Data.SqlDbType.Decimal, 0, "men_tsel"),
        new System.Data.SqlClient.SqlParameter("@men_web", System.Data.SqlDbType.Bit, 0, "men_web"),
        new System.Data.SqlClient.SqlParameter("@mendesc", System.Data.SqlDbType.VarChar, 0, "mendesc"),
        new System.Data.SqlClient.SqlParameter("@OrderSize", System.Data.SqlDbType.VarChar, 0, "OrderSize"),
        new System.Data.SqlClient.SqlParameter("@OrderSizeGroup", System.Data.SqlDbType.Int, 0, "OrderSizeGroup"),
        new System.Data.SqlClient.SqlParameter("@pct_markup", System.Data.SqlDbType.Decimal, 0, "pct_markup"),
        new System.Data.SqlClient.SqlParameter("@PhotoFk", System.Data.SqlDbType.Int, 0, "PhotoFk"),
        new System.Data.SqlClient.SqlParameter("@RevCode", System.Data.SqlDbType.VarChar, 0, "RevCode"),
        new System.Data.SqlClient.SqlParameter("@web_code", System.Data.SqlDbType.VarChar, 0, "web_code"),
        new System.Data.SqlClient.SqlParameter("@web_group", System.Data.SqlDbType.VarChar, 0, "web_group"),
        new System.Data.SqlClient.SqlParameter("@MenuGroupFk", System.Data.SqlDbType.Int, 0, "MenuGroupFk")});
      return command;
    }
    #endregion
    #region Update Command Creator Methods
    /// <summary>
    /// Create update command
    /// </summary>
    public override System.Data.IDbCommand CreateUpdateCommand()
    {
      System.Data.SqlClient.SqlCommand command;
      command = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_menusUpdate");
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // Uses the same columns as insert plus @menid, which tells the procedure which row to
      // change. Every value, @menid included, is read from the row's Current version, so an edited
      // menid is sent as its new value.
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
        new System.Data.SqlClient.SqlParameter("@childmenu", System.Data.SqlDbType.Bit, 0, "childmenu"),
        new System.Data.SqlClient.SqlParameter("@evt_code", System.Data.SqlDbType.VarChar, 0, "evt_code"),
        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
        new System.Data.SqlClient.SqlParameter("@markup", System.Data.SqlDbType.Decimal, 0, "markup"),
        new System.Data.SqlClient.SqlParameter("@men_bap", System.Data.SqlDbType.Char, 0, "men_bap"),
        new System.Data.SqlClient.SqlParameter("@men_bhr", System.Data.SqlDbType.VarChar, 0, "men_bhr"),
        new System.Data.SqlClient.SqlParameter("@men_bmin", System.Data.SqlDbType.VarChar, 0, "men_bmin"),
        new System.Data.SqlClient.SqlParameter("@men_create", System.Data.SqlDbType.DateTime, 0, "men_create"),
        new System.Data.SqlClient.SqlParameter("@men_cuser", System.Data.SqlDbType.VarChar, 0, "men_cuser"),
        new System.Data.SqlClient.SqlParameter("@men_desc", System.Data.SqlDbType.VarChar, 0, "men_desc"),
        new System.Data.SqlClient.SqlParameter("@men_eap", System.Data.SqlDbType.Char, 0, "men_eap"),
        new System.Data.SqlClient.SqlParameter("@men_edit", System.Data.SqlDbType.DateTime, 0, "men_edit"),
        new System.Data.SqlClient.SqlParameter("@men_ehr", System.Data.SqlDbType.VarChar, 0, "men_ehr"),
        new System.Data.SqlClient.SqlParameter("@men_emin", System.Data.SqlDbType.VarChar, 0, "men_emin"),
        new System.Data.SqlClient.SqlParameter("@men_euser", System.Data.SqlDbType.VarChar, 0, "men_euser"),
        new System.Data.SqlClient.SqlParameter("@men_fixed", System.Data.SqlDbType.Decimal, 0, "men_fixed"),
        new System.Data.SqlClient.SqlParameter("@men_gcos", System.Data.SqlDbType.Decimal, 0, "men_gcos"),
        new System.Data.SqlClient.SqlParameter("@men_ggrs", System.Data.SqlDbType.Decimal, 0, "men_ggrs"),
        new System.Data.SqlClient.SqlParameter("@men_gpct", System.Data.SqlDbType.Decimal, 0, "men_gpct"),
        new System.Data.SqlClient.SqlParameter("@men_gsel", System.Data.SqlDbType.Decimal, 0, "men_gsel"),
        new System.Data.SqlClient.SqlParameter("@men_minorder", System.Data.SqlDbType.Decimal, 0, "men_minorder"),
        new System.Data.SqlClient.SqlParameter("@men_master", System.Data.SqlDbType.VarChar, 0, "men_master"),
        new System.Data.SqlClient.SqlParameter("@men_note", System.Data.SqlDbType.VarChar, 0, "men_note"),
        new System.Data.SqlClient.SqlParameter("@men_serv", System.Data.SqlDbType.Decimal, 0, "men_serv"),
        new System.Data.SqlClient.SqlParameter("@men_tcos", System.Data.SqlDbType.Decimal, 0, "men_tcos"),
        new System.Data.SqlClient.SqlParameter("@men_tgrs", System.Data.SqlDbType.Decimal, 0, "men_tgrs"),
        new System.Data.SqlClient.SqlParameter("@men_tpct", System.Data.SqlDbType.Decimal, 0, "men_tpct"),
        new System.Data.SqlClient.SqlParameter("@men_tsel", System.Data.SqlDbType.Decimal, 0, "men_tsel"),
        new System.Data.SqlClient.SqlParameter("@men_web", System.Data.SqlDbType.Bit, 0, "men_web"),
        new System.Data.SqlClient.SqlParameter("@mendesc", System.Data.SqlDbType.VarChar, 0, "mendesc"),
        new System.Data.SqlClient.SqlParameter("@OrderSize", System.Data.SqlDbType.VarChar, 0, "OrderSize"),
        new System.Data.SqlClient.SqlParameter("@OrderSizeGroup", System.Data.SqlDbType.Int, 0, "OrderSizeGroup"),
        new System.Data.SqlClient.SqlParameter("@menid", System.Data.SqlDbType.Int, 0, "menid"),
        new System.Data.SqlClient.SqlParameter("@pct_markup", System.Data.SqlDbType.Decimal, 0, "pct_markup"),
        new System.Data.SqlClient.SqlParameter("@PhotoFk", System.Data.SqlDbType.Int, 0, "PhotoFk"),
        new System.Data.SqlClient.SqlParameter("@RevCode", System.Data.SqlDbType.VarChar, 0, "RevCode"),
        new System.Data.SqlClient.SqlParameter("@web_code", System.Data.SqlDbType.VarChar, 0, "web_code"),
        new System.Data.SqlClient.SqlParameter("@web_group", System.Data.SqlDbType.VarChar, 0, "web_group"),
        new System.Data.SqlClient.SqlParameter("@MenuGroupFk", System.Data.SqlDbType.Int, 0, "MenuGroupFk")});
      return command;
    }
    #endregion
    #region Delete Command Creator Methods
    /// <summary>
    /// Create delete command
    /// </summary>
    public override System.Data.IDbCommand CreateDeleteCommand()
    {
      System.Data.SqlClient.SqlCommand command;
      command = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_menusDelete");
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // Only the key and the return-code slot are sent, so the procedure receives nothing about
      // the row except its menid.
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
        new System.Data.SqlClient.SqlParameter("@menid", System.Data.SqlDbType.Int, 0, "menid")});
      return command;
    }
    #endregion
    #region SelectByPk Command Creator Methods
    /// <summary>
    /// Create select by PK command
    /// </summary>
    public override System.Data.IDbCommand CreateSelectByPkCommand()
    {
      // Creates a new command on every call, and the adapter never uses it. The @menid source
      // column only matters when an adapter fills the parameter; a caller who executes this
      // command directly must set Parameters["@menid"].Value first.
      System.Data.SqlClient.SqlCommand command;
      command = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_menusSelectByPK");
      command.CommandType = System.Data.CommandType.StoredProcedure;
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
        new System.Data.SqlClient.SqlParameter("@menid", System.Data.SqlDbType.Int, 0, "menid")});
      return command;
    }
    #endregion
  }
}
