/*
 * Connects a SQL Server data adapter to stored procedures that select, insert, update and delete
 * rows, and adds a separate select-by-key command. Both constructors run InitializeComponent. It
 * sets the parameter prefix and then asks each Create method for its command. Each Create method
 * gets its base command from the inherited CreateCommand by passing a procedure name, then marks
 * it as a stored procedure and adds its parameters. Insert, update and delete parameters are tied
 * to DataTable columns by source column name. This lets the adapter fill them from each changed
 * row when it pushes changes back.
 */
namespace Synergy.WebData.Business
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Data.SqlClient;
  using MiraLix.MM.Main;
  using MiraLix.MM.Main.Data;

  /// <summary>
  /// Each instance keeps one adapter. Its select, insert, update and delete commands are built
  /// once, during construction.
  /// </summary>
  public class EventEquipmentDepartmentDataAccess : svDataAccessSql
  {
    #region Constructors

    /// <summary>
    /// Builds the adapter and all of its commands right away, so CreateDataAdapter can be used
    /// straight after construction.
    /// </summary>
    public EventEquipmentDepartmentDataAccess()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Adding the instance to the container lets the container dispose it along with its other
    /// components. A null container throws before InitializeComponent runs.
    /// </summary>
    public EventEquipmentDepartmentDataAccess(IContainer container)
    {
      container.Add(this);

      InitializeComponent();
    }

    #endregion

    #region Data Access Methods

    /// <summary>
    /// Returns the adapter built in InitializeComponent instead of a new one. Every caller
    /// therefore shares the same adapter and the same command objects.
    /// </summary>
    public override IDataAdapter CreateDataAdapter()
    {
      return DataAdapter;
    }

    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Nothing shown here ever assigns this field, so it stays null and Dispose only forwards to
    /// the base class.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Disposes owned components only on an explicit dispose, not when called from a finalizer. The
    /// base class is always called last.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The prefix is set before any command is built. Each Create method result is cast to
    /// SqlCommand because SqlDataAdapter properties require that type.
    /// </summary>
    private void InitializeComponent()
    {
      this.ParameterPrefixChar = "@";

      this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
      this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
      this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
      this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
      this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand(); 
    }
    #endregion

    #region Command Wrapper Methods

    #region CreateSelectCommand

    /// <summary>
    /// No parameters are added, so the procedure is called with no arguments.
    /// </summary>
    public override IDbCommand CreateSelectCommand()
    {
      System.Data.SqlClient.SqlCommand selectCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_spequipSelect");
      selectCommand.CommandType = CommandType.StoredProcedure;

      return selectCommand;
    }

    #endregion

    #region CreateInsertCommand

    public override IDbCommand CreateInsertCommand()
    {
      System.Data.SqlClient.SqlCommand insertCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_spequipInsert");
      insertCommand.CommandType = CommandType.StoredProcedure;

      // Each input parameter uses size 0, which leaves the size to be taken from the value at run
      // time. A parameter gets its value from the column of the same name in the row being
      // inserted, using the row's Current version by default. There is no spe_pk parameter, so the
      // key is not sent. @RETURN_VALUE receives the procedure's integer return code.
      insertCommand.Parameters.AddRange(new SqlParameter[] {
new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"),
new SqlParameter("@peq_bap", SqlDbType.Char, 0, "peq_bap"),
new SqlParameter("@peq_bhr", SqlDbType.VarChar, 0, "peq_bhr"),
new SqlParameter("@peq_bmin", SqlDbType.VarChar, 0, "peq_bmin"),
new SqlParameter("@peq_clean", SqlDbType.Bit, 0, "peq_clean"),
new SqlParameter("@peq_desc", SqlDbType.VarChar, 0, "peq_desc"),
new SqlParameter("@peq_eap", SqlDbType.Char, 0, "peq_eap"),
new SqlParameter("@peq_ehr", SqlDbType.VarChar, 0, "peq_ehr"),
new SqlParameter("@peq_emin", SqlDbType.VarChar, 0, "peq_emin"),
new SqlParameter("@peq_fixed", SqlDbType.Decimal, 0, "peq_fixed"),
new SqlParameter("@peq_gcos", SqlDbType.Decimal, 0, "peq_gcos"),
new SqlParameter("@peq_ggrs", SqlDbType.Decimal, 0, "peq_ggrs"),
new SqlParameter("@peq_gpct", SqlDbType.Decimal, 0, "peq_gpct"),
new SqlParameter("@peq_gsel", SqlDbType.Decimal, 0, "peq_gsel"),
new SqlParameter("@peq_inv", SqlDbType.Bit, 0, "peq_inv"),
new SqlParameter("@peq_lrent", SqlDbType.Bit, 0, "peq_lrent"),
new SqlParameter("@peq_note", SqlDbType.VarChar, 0, "peq_note"),
new SqlParameter("@peq_serv", SqlDbType.Decimal, 0, "peq_serv"),
new SqlParameter("@peq_srent", SqlDbType.Bit, 0, "peq_srent"),
new SqlParameter("@peq_tcos", SqlDbType.Decimal, 0, "peq_tcos"),
new SqlParameter("@peq_tgrs", SqlDbType.Decimal, 0, "peq_tgrs"),
new SqlParameter("@peq_tpct", SqlDbType.Decimal, 0, "peq_tpct"),
new SqlParameter("@peq_tsel", SqlDbType.Decimal, 0, "peq_tsel"),
new SqlParameter("@peqdesc", SqlDbType.VarChar, 0, "peqdesc"),
new SqlParameter("@pequid", SqlDbType.Int, 0, "pequid"),
new SqlParameter("@rent_fact", SqlDbType.Decimal, 0, "rent_fact"),
new SqlParameter("@spe_setup", SqlDbType.Decimal, 0, "spe_setup"),
new SqlParameter("@spe_takedo", SqlDbType.Decimal, 0, "spe_takedo"),
new SqlParameter("@spe_turnar", SqlDbType.Decimal, 0, "spe_turnar"),
new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
new SqlParameter("@use_rental", SqlDbType.Char, 0, "use_rental")});

      return insertCommand;
    }

    #endregion

    #region CreateUpdateCommand

    public override IDbCommand CreateUpdateCommand()
    {
      System.Data.SqlClient.SqlCommand updateCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_spequipUpdate");
      updateCommand.CommandType = CommandType.StoredProcedure;

      // This list matches the insert list plus two more parameters, @spe_pk and @timestamp_column.
      // Both are read from the row's Current version, so the procedure receives the row's key and
      // the timestamp it was loaded with.
      updateCommand.Parameters.AddRange(new SqlParameter[] {
new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"),
new SqlParameter("@peq_bap", SqlDbType.Char, 0, "peq_bap"),
new SqlParameter("@peq_bhr", SqlDbType.VarChar, 0, "peq_bhr"),
new SqlParameter("@peq_bmin", SqlDbType.VarChar, 0, "peq_bmin"),
new SqlParameter("@peq_clean", SqlDbType.Bit, 0, "peq_clean"),
new SqlParameter("@peq_desc", SqlDbType.VarChar, 0, "peq_desc"),
new SqlParameter("@peq_eap", SqlDbType.Char, 0, "peq_eap"),
new SqlParameter("@peq_ehr", SqlDbType.VarChar, 0, "peq_ehr"),
new SqlParameter("@peq_emin", SqlDbType.VarChar, 0, "peq_emin"),
new SqlParameter("@peq_fixed", SqlDbType.Decimal, 0, "peq_fixed"),
new SqlParameter("@peq_gcos", SqlDbType.Decimal, 0, "peq_gcos"),
new SqlParameter("@peq_ggrs", SqlDbType.Decimal, 0, "peq_ggrs"),
new SqlParameter("@peq_gpct", SqlDbType.Decimal, 0, "peq_gpct"),
new SqlParameter("@peq_gsel", SqlDbType.Decimal, 0, "peq_gsel"),
new SqlParameter("@peq_inv", SqlDbType.Bit, 0, "peq_inv"),
new SqlParameter("@peq_lrent", SqlDbType.Bit, 0, "peq_lrent"),
new SqlParameter("@peq_note", SqlDbType.VarChar, 0, "peq_note"),
new SqlParameter("@peq_serv", SqlDbType.Decimal, 0, "peq_serv"),
new SqlParameter("@peq_srent", SqlDbType.Bit, 0, "peq_srent"),
new SqlParameter("@peq_tcos", SqlDbType.Decimal, 0, "peq_tcos"),
new SqlParameter("@peq_tgrs", SqlDbType.Decimal, 0, "peq_tgrs"),
new SqlParameter("@peq_tpct", SqlDbType.Decimal, 0, "peq_tpct"),
new SqlParameter("@peq_tsel", SqlDbType.Decimal, 0, "peq_tsel"),
new SqlParameter("@peqdesc", SqlDbType.VarChar, 0, "peqdesc"),
new SqlParameter("@pequid", SqlDbType.Int, 0, "pequid"),
new SqlParameter("@rent_fact", SqlDbType.Decimal, 0, "rent_fact"),
new SqlParameter("@spe_pk", SqlDbType.Int, 0, "spe_pk"),
new SqlParameter("@spe_setup", SqlDbType.Decimal, 0, "spe_setup"),
new SqlParameter("@spe_takedo", SqlDbType.Decimal, 0, "spe_takedo"),
new SqlParameter("@spe_turnar", SqlDbType.Decimal, 0, "spe_turnar"),
new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
new SqlParameter("@use_rental", SqlDbType.Char, 0, "use_rental")});

      return updateCommand;
    }

    #endregion

    #region CreateDeleteCommand

    public override IDbCommand CreateDeleteCommand()
    {      
      System.Data.SqlClient.SqlCommand deleteCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_spequipDelete");
      deleteCommand.CommandType = CommandType.StoredProcedure;
      
      // The key and timestamp come from each deleted row. @UserName is different: its value is
      // computed once, when this command is built, by calling GetUserLanId on the application's
      // user manager. Every delete run through this adapter sends that same value.
      deleteCommand.Parameters.AddRange(new SqlParameter[] {
                                        new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
new SqlParameter("@spe_pk", SqlDbType.Int, 0, "spe_pk"),
new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
new SqlParameter("@UserName", SynergyExtensions.GetUserLanId(mmAppBase.UserMgr))});

      return deleteCommand;
    }

    #endregion

    #region CreateSelectByPkCommand

		public override IDbCommand CreateSelectByPkCommand()
		{
		
			System.Data.SqlClient.SqlCommand selectByPkCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_spequipSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;

			selectByPkCommand.Parameters.AddRange(new SqlParameter[] {
new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
new SqlParameter("@spe_pk", SqlDbType.Int, 0, "spe_pk")});

		
			return selectByPkCommand;
		}
		
		#endregion

    #endregion

  }
}
