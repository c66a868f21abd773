/*
 * Supplies the SQL Server data access for guest rows, with every command calling a stored
 * procedure. Construction runs InitializeComponent, which sets the "@" parameter prefix and builds
 * one SqlDataAdapter. That adapter holds the select, insert, update and delete commands made by
 * the Create*Command methods, and CreateDataAdapter hands back that same adapter. Insert, update
 * and delete parameters are bound to DataTable columns by source column name, so the adapter fills
 * each one from the row being saved. The select-by-key command is not attached to the adapter; it
 * is built new on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
  /// <summary>
  /// Application specific implementation of a dataAccess base class.
  /// </summary>
  public class GuestDataAccess : svDataAccessSql
  {
    /// <summary>
    /// Only released in Dispose, and only when it is non-null; nothing in this class assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #region Constructor
    /// <summary>
    /// Constructs an instance of the GuestDataAccess class.
    /// </summary>
    public GuestDataAccess() : base()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    } // Constructor - GuestDataAccess
    
    /// <summary>
    /// Designer-composition constructor. The instance adds itself to the given container before the
    /// adapter is built, so a null container throws a NullReferenceException and
    /// InitializeComponent never runs.
    /// </summary>
    public GuestDataAccess(IContainer container)
      : base()
    {
      ///
      /// Required for Windows.Forms Class Composition Designer support
      ///
      container.Add(this);

      // Builds the adapter and its commands in the same way as the parameterless constructor.
      InitializeComponent();
    } //  Constructor - GuestDataAccess

    #endregion


    /// <summary> 
    /// This method returns the DataAdapter.
    /// </summary>
    /// <returns>IDataAdapter</returns>
    public override IDataAdapter CreateDataAdapter()
    {
      // Returns the adapter built in InitializeComponent rather than a new one, so every caller
      // shares the same four command objects.
      return this.DataAdapter;
    } // Method - CreateDataAdapter


    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // The components are released only on an explicit dispose and only if they exist; a
      // finalizer-driven call skips them.
      if( disposing && components != null )
      {
        components.Dispose();
      }
      // Called in every case, after the components, so the base class always gets to release its
      // own resources.
      base.Dispose( disposing );
    } // Method - Dispose

    /// <summary>
    /// The prefix is set before any command is created. Each Create*Command call returns a fresh
    /// command, and each is called once here, so the adapter keeps these instances. Commands
    /// obtained later by calling those methods directly are separate objects. A command that is not
    /// a SqlCommand fails with an InvalidCastException at its cast.
    /// </summary>
    private void InitializeComponent()
    {
      // 
      // ParameterPrefixChar
      //
      this.ParameterPrefixChar = "@";

      //
      // DataAdapter
      //
      DataAdapter = new SqlDataAdapter();
      DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
      DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
      DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
      DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
    } // Method - InitializeComponent
                                 		
		#region Methods
    #region DataCommandsSql Methods
    /// <summary> 
    /// This method returns an initialized Select sql Command object.
    /// </summary>
    /// <returns>IDbCommand</returns>
    public override IDbCommand CreateSelectCommand()
    {
      // The select command has no parameters, so it returns whatever rows the stored procedure
      // yields.
      SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_guestSelect");
      // With StoredProcedure, the command text is run as a procedure name instead of as a SQL
      // statement.
      command.CommandType = CommandType.StoredProcedure;
      return command;
    } // Method - CreateSelectCommand

    
    /// <summary> 
    /// This method returns an initialized Insert sql Command object.
    /// </summary>
    /// <returns>IDbCommand</returns>
    public override IDbCommand CreateInsertCommand()
    {
      // The insert sends 24 gst_ values plus a return-value slot. It sends no cusid. A size of 0
      // lets SqlClient take each value's length from the data itself.
      SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_guestInsert");
      command.CommandType = CommandType.StoredProcedure;

      // Command Parameters
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
  new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
  new SqlParameter("@gst_altphone", SqlDbType.VarChar, 0, "gst_altphone"),
  new SqlParameter("@gst_childnames", SqlDbType.VarChar, 0, "gst_childnames"),
  new SqlParameter("@gst_confirmed", SqlDbType.Bit, 0, "gst_confirmed"),
  new SqlParameter("@gst_create", SqlDbType.DateTime, 0, "gst_create"),
  new SqlParameter("@gst_cuser", SqlDbType.VarChar, 0, "gst_cuser"),
  new SqlParameter("@gst_date_type", SqlDbType.VarChar, 0, "gst_date_type"),
  new SqlParameter("@gst_dateupdate", SqlDbType.DateTime, 0, "gst_dateupdate"),
  new SqlParameter("@gst_dob_spose", SqlDbType.DateTime, 0, "gst_dob_spose"),
  new SqlParameter("@gst_edit", SqlDbType.DateTime, 0, "gst_edit"),
  new SqlParameter("@gst_euser", SqlDbType.VarChar, 0, "gst_euser"),
  new SqlParameter("@gst_lasttalked", SqlDbType.DateTime, 0, "gst_lasttalked"),
  new SqlParameter("@gst_pin", SqlDbType.VarChar, 0, "gst_pin"),
  new SqlParameter("@gst_pin_alt", SqlDbType.VarChar, 0, "gst_pin_alt"),
  new SqlParameter("@gst_prefix", SqlDbType.VarChar, 0, "gst_prefix"),
  new SqlParameter("@gst_rec_visit", SqlDbType.DateTime, 0, "gst_rec_visit"),
  new SqlParameter("@gst_region", SqlDbType.VarChar, 0, "gst_region"),
  new SqlParameter("@gst_sex", SqlDbType.Char, 0, "gst_sex"),
  new SqlParameter("@gst_spd_holder", SqlDbType.DateTime, 0, "gst_spd_holder"),
  new SqlParameter("@gst_specare", SqlDbType.VarChar, 0, "gst_specare"),
  new SqlParameter("@gst_specaretype", SqlDbType.VarChar, 0, "gst_specaretype"),
  new SqlParameter("@gst_spouse", SqlDbType.VarChar, 0, "gst_spouse"),
  new SqlParameter("@gst_strfk", SqlDbType.Int, 0, "gst_strfk"),
  new SqlParameter("@gst_suffix", SqlDbType.VarChar, 0, "gst_suffix"),
  new SqlParameter("@gst_tot_visit", SqlDbType.Decimal, 0, "gst_tot_visit")});


      // Returns 25 parameters: the return value first, then the gst_ columns in name order.
      return command;
    } // Method - CreateInsertCommand


    /// <summary> 
    /// This method returns an initialized Update sql Command object.
    /// </summary>
    /// <returns>IDbCommand</returns>
    public override IDbCommand CreateUpdateCommand()
    {
      // The update sends the same 24 gst_ columns as the insert. It also sends cusid to identify
      // the row and timestamp_column from the same row, 27 parameters in all.
      SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_guestUpdate");
      // Stored-procedure mode, as with the other commands.
      command.CommandType = CommandType.StoredProcedure;

      // Command Parameters
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
  new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
  new SqlParameter("@cusid", SqlDbType.Int, 0, "cusid"),
  new SqlParameter("@gst_altphone", SqlDbType.VarChar, 0, "gst_altphone"),
  new SqlParameter("@gst_childnames", SqlDbType.VarChar, 0, "gst_childnames"),
  new SqlParameter("@gst_confirmed", SqlDbType.Bit, 0, "gst_confirmed"),
  new SqlParameter("@gst_create", SqlDbType.DateTime, 0, "gst_create"),
  new SqlParameter("@gst_cuser", SqlDbType.VarChar, 0, "gst_cuser"),
  new SqlParameter("@gst_date_type", SqlDbType.VarChar, 0, "gst_date_type"),
  new SqlParameter("@gst_dateupdate", SqlDbType.DateTime, 0, "gst_dateupdate"),
  new SqlParameter("@gst_dob_spose", SqlDbType.DateTime, 0, "gst_dob_spose"),
  new SqlParameter("@gst_edit", SqlDbType.DateTime, 0, "gst_edit"),
  new SqlParameter("@gst_euser", SqlDbType.VarChar, 0, "gst_euser"),
  new SqlParameter("@gst_lasttalked", SqlDbType.DateTime, 0, "gst_lasttalked"),
  new SqlParameter("@gst_pin", SqlDbType.VarChar, 0, "gst_pin"),
  new SqlParameter("@gst_pin_alt", SqlDbType.VarChar, 0, "gst_pin_alt"),
  new SqlParameter("@gst_prefix", SqlDbType.VarChar, 0, "gst_prefix"),
  new SqlParameter("@gst_rec_visit", SqlDbType.DateTime, 0, "gst_rec_visit"),
  new SqlParameter("@gst_region", SqlDbType.VarChar, 0, "gst_region"),
  new SqlParameter("@gst_sex", SqlDbType.Char, 0, "gst_sex"),
  new SqlParameter("@gst_spd_holder", SqlDbType.DateTime, 0, "gst_spd_holder"),
  new SqlParameter("@gst_specare", SqlDbType.VarChar, 0, "gst_specare"),
  new SqlParameter("@gst_specaretype", SqlDbType.VarChar, 0, "gst_specaretype"),
  new SqlParameter("@gst_spouse", SqlDbType.VarChar, 0, "gst_spouse"),
  new SqlParameter("@gst_strfk", SqlDbType.Int, 0, "gst_strfk"),
  new SqlParameter("@gst_suffix", SqlDbType.VarChar, 0, "gst_suffix"),
  new SqlParameter("@gst_tot_visit", SqlDbType.Decimal, 0, "gst_tot_visit"),
  new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column")});

      // The parameter order here must match what usp_guestUpdate declares only if the procedure
      // binds by position. SqlClient sends these parameters by name.
      return command;
    } // Method - CreateUpdateCommand

                            
    /// <summary> 
    /// This method returns an initialized Delete sql Command object.
    /// </summary>
    /// <returns>IDbCommand</returns>
    public override IDbCommand CreateDeleteCommand()
    {
      // The delete sends only the key, cusid, and the row's timestamp_column, plus the
      // return-value slot.
      SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_guestDelete");
      // Stored-procedure mode, as with the other commands.
      command.CommandType = CommandType.StoredProcedure;

      // Command Parameters
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
  new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
  new SqlParameter("@cusid", SqlDbType.Int, 0, "cusid"),
  new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column")});

      // Returns three parameters: return value, cusid, timestamp_column.
      return command;
    } // Method - CreateDeleteCommand


    /// <summary> 
    /// This method returns an initialized SelectByPK sql Command object.
    /// </summary>
    /// <returns>IDbCommand</returns>
    public override IDbCommand CreateSelectByPkCommand()
    {
      // Selects one guest by cusid. The caller must set the @cusid value, since there is no
      // adapter row to draw it from.
      SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_guestSelectByPK");
      // Stored-procedure mode, as with the other commands.
      command.CommandType = CommandType.StoredProcedure;

      // Command Parameters
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
  new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
  new SqlParameter("@cusid", SqlDbType.Int, 0, "cusid")});

      // Returns two parameters: return value and cusid.
      return command;
    } // Method - CreateSelectByPkCommand

    #endregion

    #endregion
  } // Class - GuestDataAccess
} // Namespace
