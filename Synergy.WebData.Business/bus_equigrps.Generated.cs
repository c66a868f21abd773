/*
 * Wraps one SqlDataAdapter for the bus_equigrps data, and each of its commands calls a dbo stored
 * procedure. Both constructors run InitializeComponent, which sets the "@" parameter prefix and
 * then builds the adapter with its select, insert, update and delete commands; CreateDataAdapter
 * hands back that same adapter. Insert and update bind each parameter to the row column of the
 * same name, so the adapter fills them row by row when saving. Delete and select-by-key identify a
 * row by egp_pk alone.
 */
namespace Synergy.WebData.Business {
  using System;
  using MiraLix.MM.Main.Data;
  using System.Data;
  using System.Data.SqlClient;
  using System.ComponentModel;
 
  ///<summary>
  ///A wrapper around the "bus_equigrps" SqlDataAdapter, SqlConnection and SqlCommands
  ///</summary>
  public class EquipmentGroupDataAccess : svDataAccessSql {
    /// <summary>
    /// Released in Dispose only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    public EquipmentGroupDataAccess() {
      this.InitializeComponent();
    }

    /// <summary>
    /// Adds this object to the given container before building its commands, so disposing the
    /// container also disposes this object; a null container throws at Add before anything else
    /// runs.
    /// </summary>
    public EquipmentGroupDataAccess(System.ComponentModel.IContainer container) {
      container.Add(this);
      this.InitializeComponent();
    }

    // _________________________________________________________________________
    #region Public Methods
    public override IDataAdapter CreateDataAdapter()  {
      // Returns the adapter created once in InitializeComponent rather than a new one, so every
      // caller shares the same four command objects and their parameter collections.
      return this.DataAdapter;
    }
    #endregion

    // _________________________________________________________________________
    #region Private Methods
    protected override void Dispose(bool disposing)  {
      // The components are released only on an explicit dispose (disposing true); a finalizer path
      // skips them, and the base class is disposed in both cases.
      if (disposing && (this.components != null))
        this.components.Dispose();

      base.Dispose(disposing);
    }

    /// <summary>
    /// The prefix is set before any command is built. Each Create...Command result is cast to
    /// SqlCommand, which throws InvalidCastException if CreateCommand ever returns a different
    /// IDbCommand type.
    /// </summary>
    private void InitializeComponent()  {
      this.ParameterPrefixChar = "@";
      
      this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
      this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
      this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
      this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
      this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
    }
    #endregion

    #region Table Level Methods
    /// <summary>Create a new SqlCommand object for performing the Select statement</summary>
    public override IDbCommand CreateSelectCommand() {
      // dbo.usp_equigrpsSelect receives no parameters, so the stored procedure alone decides which
      // rows come back.
      SqlCommand selectCommand = (SqlCommand)this.CreateCommand("dbo.usp_equigrpsSelect");
      // StoredProcedure makes ADO.NET treat the command text as a procedure name and send the
      // parameters by name instead of running the text as a SQL batch.
      selectCommand.CommandType = CommandType.StoredProcedure;
       
      return selectCommand;
    }
    
    /// <summary>Create a new SqlCommand object for performing the Insert statement</summary>
    public override IDbCommand CreateInsertCommand() {
      SqlCommand insertCommand = (SqlCommand)this.CreateCommand("dbo.usp_equigrpsInsert");
      insertCommand.CommandType = CommandType.StoredProcedure;
      // @RETURN_VALUE comes first and receives the procedure's integer return code after it runs.
      // Every other parameter uses the four-argument constructor: name, type, size 0 and source
      // column. Size 0 lets variable-length values such as VarChar take their size from the actual
      // value. The source column makes the adapter copy each inserted row's current value into the
      // parameter, for example a row's egp_code value into @egp_code. Unlike the update command,
      // egp_pk is not sent.
      insertCommand.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new SqlParameter("@consumable", SqlDbType.Bit, 0, "consumable"),
            new SqlParameter("@egp_code", SqlDbType.VarChar, 0, "egp_code"),
            new SqlParameter("@egp_create", SqlDbType.DateTime, 0, "egp_create"),
            new SqlParameter("@egp_cuser", SqlDbType.VarChar, 0, "egp_cuser"),
            new SqlParameter("@egp_edit", SqlDbType.DateTime, 0, "egp_edit"),
            new SqlParameter("@egp_euser", SqlDbType.VarChar, 0, "egp_euser"),
            new SqlParameter("@egp_master", SqlDbType.VarChar, 0, "egp_master"),
            new SqlParameter("@egp_pict", SqlDbType.VarChar, 0, "egp_pict"),
            new SqlParameter("@egp_web", SqlDbType.Bit, 0, "egp_web"),
            new SqlParameter("@equ_setup", SqlDbType.Decimal, 0, "equ_setup"),
            new SqlParameter("@equ_takedo", SqlDbType.Decimal, 0, "equ_takedo"),
            new SqlParameter("@equ_turnar", SqlDbType.Decimal, 0, "equ_turnar"),
            new SqlParameter("@equ_webcat", SqlDbType.Bit, 0, "equ_webcat"),
            new SqlParameter("@equi_group", SqlDbType.VarChar, 0, "equi_group"),
            new SqlParameter("@grponlypic", SqlDbType.Bit, 0, "grponlypic"),
            new SqlParameter("@kitchen", SqlDbType.Bit, 0, "kitchen"),
            new SqlParameter("@linen", SqlDbType.Bit, 0, "linen"),
            new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
            new SqlParameter("@print_book", SqlDbType.Bit, 0, "print_book"),
            new SqlParameter("@print_ord", SqlDbType.Decimal, 0, "print_ord"),
            new SqlParameter("@purchase", SqlDbType.Bit, 0, "purchase"),
            new SqlParameter("@rept_colm", SqlDbType.VarChar, 0, "rept_colm"),
            new SqlParameter("@rept_headr", SqlDbType.VarChar, 0, "rept_headr"),
            new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"),
            new SqlParameter("@subrental", SqlDbType.Bit, 0, "subrental"),
            new SqlParameter("@track_inv", SqlDbType.Bit, 0, "track_inv"),
            new SqlParameter("@ven1", SqlDbType.Decimal, 0, "ven1"),
            new SqlParameter("@ven2", SqlDbType.Decimal, 0, "ven2"),
            new SqlParameter("@ven3", SqlDbType.Decimal, 0, "ven3"),
            new SqlParameter("@ven4", SqlDbType.Decimal, 0, "ven4"),
            new SqlParameter("@ven5", SqlDbType.Decimal, 0, "ven5"),
            new SqlParameter("@web_code", SqlDbType.VarChar, 0, "web_code"),
            new SqlParameter("@web_desc", SqlDbType.VarChar, 0, "web_desc"),
            new SqlParameter("@web_epict", SqlDbType.VarChar, 0, "web_epict"),
            new SqlParameter("@web_group", SqlDbType.VarChar, 0, "web_group"),
            new SqlParameter("@web_price", SqlDbType.Decimal, 0, "web_price"),
            new SqlParameter("@web_sequence", SqlDbType.Decimal, 0, "web_sequence"),
            new SqlParameter("@x", SqlDbType.Char, 0, "x"),
            new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")});
      return insertCommand;
    }

    /// <summary>Create a new SqlCommand object for performing the Update statement</summary>
    public override IDbCommand CreateUpdateCommand() {
      SqlCommand updateCommand = (SqlCommand)this.CreateCommand("dbo.usp_equigrpsUpdate");
      updateCommand.CommandType = CommandType.StoredProcedure;
      // Update carries the same columns as insert plus @egp_pk, which the procedure receives to
      // tell which row is being saved. Only current row values are bound, with no parameter taking
      // the Original version, so the procedure gets the new values and the key but not the values
      // the row was loaded with. A column added to the table needs a matching parameter here, in
      // insert and in the stored procedures, or it will not be saved.
      updateCommand.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new SqlParameter("@consumable", SqlDbType.Bit, 0, "consumable"),
            new SqlParameter("@egp_code", SqlDbType.VarChar, 0, "egp_code"),
            new SqlParameter("@egp_create", SqlDbType.DateTime, 0, "egp_create"),
            new SqlParameter("@egp_cuser", SqlDbType.VarChar, 0, "egp_cuser"),
            new SqlParameter("@egp_edit", SqlDbType.DateTime, 0, "egp_edit"),
            new SqlParameter("@egp_euser", SqlDbType.VarChar, 0, "egp_euser"),
            new SqlParameter("@egp_master", SqlDbType.VarChar, 0, "egp_master"),
            new SqlParameter("@egp_pict", SqlDbType.VarChar, 0, "egp_pict"),
            new SqlParameter("@egp_pk", SqlDbType.Int, 0, "egp_pk"),
            new SqlParameter("@egp_web", SqlDbType.Bit, 0, "egp_web"),
            new SqlParameter("@equ_setup", SqlDbType.Decimal, 0, "equ_setup"),
            new SqlParameter("@equ_takedo", SqlDbType.Decimal, 0, "equ_takedo"),
            new SqlParameter("@equ_turnar", SqlDbType.Decimal, 0, "equ_turnar"),
            new SqlParameter("@equ_webcat", SqlDbType.Bit, 0, "equ_webcat"),
            new SqlParameter("@equi_group", SqlDbType.VarChar, 0, "equi_group"),
            new SqlParameter("@grponlypic", SqlDbType.Bit, 0, "grponlypic"),
            new SqlParameter("@kitchen", SqlDbType.Bit, 0, "kitchen"),
            new SqlParameter("@linen", SqlDbType.Bit, 0, "linen"),
            new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
            new SqlParameter("@print_book", SqlDbType.Bit, 0, "print_book"),
            new SqlParameter("@print_ord", SqlDbType.Decimal, 0, "print_ord"),
            new SqlParameter("@purchase", SqlDbType.Bit, 0, "purchase"),
            new SqlParameter("@rept_colm", SqlDbType.VarChar, 0, "rept_colm"),
            new SqlParameter("@rept_headr", SqlDbType.VarChar, 0, "rept_headr"),
            new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"),
            new SqlParameter("@subrental", SqlDbType.Bit, 0, "subrental"),
            new SqlParameter("@track_inv", SqlDbType.Bit, 0, "track_inv"),
            new SqlParameter("@ven1", SqlDbType.Decimal, 0, "ven1"),
            new SqlParameter("@ven2", SqlDbType.Decimal, 0, "ven2"),
            new SqlParameter("@ven3", SqlDbType.Decimal, 0, "ven3"),
            new SqlParameter("@ven4", SqlDbType.Decimal, 0, "ven4"),
            new SqlParameter("@ven5", SqlDbType.Decimal, 0, "ven5"),
            new SqlParameter("@web_code", SqlDbType.VarChar, 0, "web_code"),
            new SqlParameter("@web_desc", SqlDbType.VarChar, 0, "web_desc"),
            new SqlParameter("@web_epict", SqlDbType.VarChar, 0, "web_epict"),
            new SqlParameter("@web_group", SqlDbType.VarChar, 0, "web_group"),
            new SqlParameter("@web_price", SqlDbType.Decimal, 0, "web_price"),
            new SqlParameter("@web_sequence", SqlDbType.Decimal, 0, "web_sequence"),
            new SqlParameter("@x", SqlDbType.Char, 0, "x"),
            new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")});
      return updateCommand;
    }

    /// <summary>Create a new SqlCommand object for performing the Delete statement</summary>
    public override IDbCommand CreateDeleteCommand() {
      SqlCommand deleteCommand = (SqlCommand)this.CreateCommand("dbo.usp_equigrpsDelete");
      deleteCommand.CommandType = CommandType.StoredProcedure;
      // Delete sends only the return-value parameter and @egp_pk, so the procedure identifies the
      // row to remove solely by that key column.
      deleteCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@egp_pk", SqlDbType.Int, 0, "egp_pk")});
      return deleteCommand;
    }

    #endregion

    #region Key Level Methods
    ///<summary>Create a new SqlCommand object for performing Selects by key(s)</summary>
    public override IDbCommand CreateSelectByPkCommand() {
      // Select-by-key uses the same two-parameter shape as delete. @egp_pk is its only input, and
      // the return code comes back in @RETURN_VALUE.
      SqlCommand selectByPkCommand = (SqlCommand)this.CreateCommand("dbo.usp_equigrpsSelectByPK");
      selectByPkCommand.CommandType = CommandType.StoredProcedure;

     // Here @egp_pk is mapped to the egp_pk source column like the others, but this command is not
     // attached to the adapter in InitializeComponent. Its value therefore has to be set on the
     // parameter before the command runs, rather than filled from a row by the adapter.
     selectByPkCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@egp_pk", SqlDbType.Int, 0, "egp_pk")});
      return selectByPkCommand;
    }
    #endregion
  }
}
