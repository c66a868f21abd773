/*
 * Supplies an SQL Server data adapter for room rows, and each of its four commands calls a dbo
 * stored procedure. Either constructor runs InitializeComponent, which sets the "@" parameter
 * prefix, creates the SqlDataAdapter and fills its select, insert, update and delete commands from
 * the matching Create methods. CreateDataAdapter then hands out that same adapter. The insert and
 * update commands bind each parameter to the DataRow column of the same name, so the adapter reads
 * values from each changed row. The delete command also carries a user name read once when it is
 * built, and CreateSelectByPkCommand builds a key lookup that is not attached to the adapter.
 */
namespace Synergy.WebData.Business {
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using MiraLix.MM.Main.Data;
  
  
  /// <summary>
  ///Represents the data access class for the Room business entity.
  ///</summary>
  public class RoomDataAccess : svDataAccessSql {
    
    /// <summary>
    /// Designer container for child components; Dispose releases it only when disposing is true and
    /// the field is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #region Constructors
    /// <summary>
    ///Constructs a new data access class.
    ///</summary>
    public RoomDataAccess() {
      // This call is required by the Component Designer.
      InitializeComponent();
  }


        /// <summary>
        /// Constructs a new data access class.
        /// </summary>
        /// <param name="container"></param>
        public RoomDataAccess(System.ComponentModel.IContainer container) {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            // The container is registered first; a null container throws NullReferenceException on
            // the line above, so no adapter is built in that case.
            InitializeComponent();
        }
    #endregion
    
    /// <summary>
    ///Return the DataAdapter with its preconfigured SelectCommand, InsertCommand, UpdateCommand and DeleteCommand.
    ///</summary>
    /// <returns>An IDataAdapter referencing the DataAdapter object of the data access class.</returns>
    public override System.Data.IDataAdapter CreateDataAdapter() {
      // Returns the adapter made in InitializeComponent rather than a new one, so every caller
      // shares the same four command objects, and a change one caller makes to them is seen by the
      // others.
      return this.DataAdapter;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void
      Dispose( bool disposing )
    {
      // Child components are released only on an explicit Dispose call (disposing true), not on
      // the finalizer path, where other managed objects may already be collected.
      if( disposing && components != null ) {
        components.Dispose();
        }
      // The base class runs last, after this class has released its own resources, so it can
      // release whatever it holds.
      base.Dispose( disposing );
      }

    #region Component Designer generated code
    /// <summary>
    ///Initialize the DataAdapter and preconfigure the SelectCommand, InsertCommand, UpdateCommand and DeleteCommand.
    ///</summary>
    private void InitializeComponent() {
      // Set the prefix for parameters.
      this.ParameterPrefixChar = "@";
			
      // DataAdapter
      this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
      this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
      this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
      this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
      this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();

    }
    #endregion
    /// <summary>
    ///Create Select command.
    ///</summary>
    public override System.Data.IDbCommand CreateSelectCommand() {
      // Create the command object.
      SqlCommand command = (SqlCommand) this.CreateCommand("dbo." + "usp_roomsSelect");
      // With StoredProcedure the command text is read as a procedure name, here "dbo." +
      // "usp_roomsSelect" = "dbo.usp_roomsSelect". No parameters are added, so the procedure is
      // called with none.
      command.CommandType = System.Data.CommandType.StoredProcedure;
      return command;
    }

    /// <summary>
    ///Create Insert command.
    ///</summary>
    public override System.Data.IDbCommand CreateInsertCommand() {
      // Create the command object.
      SqlCommand command = (SqlCommand) this.CreateCommand("dbo." + "usp_roomsInsert");
      // The cast above throws InvalidCastException if CreateCommand returns anything but a
      // SqlCommand, and the SqlParameter list below needs a SqlCommand.
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // @RETURN_VALUE receives the procedure's integer return code; its source column is empty, so
      // nothing is copied back into the row. Every other parameter has size 0 and a source column
      // of the same name, so for each added row the adapter copies that column's Current value.
      // SqlClient binds stored procedure parameters by name, so the names must match the
      // procedure's own. @rom_code and @timestamp_column are not sent on insert.
      command.Parameters.AddRange(new SqlParameter[] {
                                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@address2", SqlDbType.VarChar, 0, "address2"),
				new SqlParameter("@area", SqlDbType.VarChar, 0, "area"),
				new SqlParameter("@avail", SqlDbType.Bit, 0, "avail"),
				new SqlParameter("@bev_comm", SqlDbType.Decimal, 0, "bev_comm"),
				new SqlParameter("@comm_paid", SqlDbType.Char, 0, "comm_paid"),
				new SqlParameter("@costcenter", SqlDbType.VarChar, 0, "costcenter"),
				new SqlParameter("@DefaultStopNumber", SqlDbType.Int, 0, "DefaultStopNumber"),
				new SqlParameter("@e_mail", SqlDbType.VarChar, 0, "e_mail"),
				new SqlParameter("@equ_comm", SqlDbType.Decimal, 0, "equ_comm"),
				new SqlParameter("@ext", SqlDbType.Decimal, 0, "ext"),
				new SqlParameter("@fax", SqlDbType.VarChar, 0, "fax"),
				new SqlParameter("@features", SqlDbType.VarChar, 0, "features"),
				new SqlParameter("@fixed_comm", SqlDbType.Decimal, 0, "fixed_comm"),
				new SqlParameter("@food_comm", SqlDbType.Decimal, 0, "food_comm"),
				new SqlParameter("@height", SqlDbType.VarChar, 0, "height"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@lastupddte", SqlDbType.DateTime, 0, "lastupddte"),
				new SqlParameter("@length", SqlDbType.VarChar, 0, "length"),
				new SqlParameter("@loc_add", SqlDbType.NVarChar, 0, "loc_add"),
				new SqlParameter("@loc_city", SqlDbType.VarChar, 0, "loc_city"),
				new SqlParameter("@loc_contac", SqlDbType.VarChar, 0, "loc_contac"),
				new SqlParameter("@Loc_Country", SqlDbType.VarChar, 0, "Loc_Country"),
				new SqlParameter("@loc_state", SqlDbType.VarChar, 0, "loc_state"),
				new SqlParameter("@loc_zip", SqlDbType.VarChar, 0, "loc_zip"),
				new SqlParameter("@mis_comm", SqlDbType.Decimal, 0, "mis_comm"),
				new SqlParameter("@off_prem", SqlDbType.Bit, 0, "off_prem"),
				new SqlParameter("@phone", SqlDbType.VarChar, 0, "phone"),
				new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
				new SqlParameter("@prgst_comm", SqlDbType.Decimal, 0, "prgst_comm"),
				new SqlParameter("@prhour_com", SqlDbType.Decimal, 0, "prhour_com"),
				new SqlParameter("@restrct", SqlDbType.VarChar, 0, "restrct"),
				new SqlParameter("@rom_create", SqlDbType.DateTime, 0, "rom_create"),
				new SqlParameter("@rom_cusadr", SqlDbType.Bit, 0, "rom_cusadr"),
				new SqlParameter("@rom_cuser", SqlDbType.VarChar, 0, "rom_cuser"),
				new SqlParameter("@rom_cusfk", SqlDbType.Int, 0, "rom_cusfk"),
				new SqlParameter("@rom_dir", SqlDbType.VarChar, 0, "rom_dir"),
				new SqlParameter("@rom_edit", SqlDbType.DateTime, 0, "rom_edit"),
				new SqlParameter("@rom_euser", SqlDbType.VarChar, 0, "rom_euser"),
				new SqlParameter("@rom_load", SqlDbType.VarChar, 0, "rom_load"),
				new SqlParameter("@rom_master", SqlDbType.VarChar, 0, "rom_master"),
				new SqlParameter("@rom_notes", SqlDbType.VarChar, 0, "rom_notes"),
				new SqlParameter("@rom_pict", SqlDbType.VarChar, 0, "rom_pict"),
				new SqlParameter("@rom_routesFk", SqlDbType.Int, 0, "rom_routesFk"),
				new SqlParameter("@rom_rv", SqlDbType.VarChar, 0, "rom_rv"),
				new SqlParameter("@rom_site", SqlDbType.Bit, 0, "rom_site"),
				new SqlParameter("@room_descr", SqlDbType.VarChar, 0, "room_descr"),
				new SqlParameter("@room_type", SqlDbType.VarChar, 0, "room_type"),
				new SqlParameter("@room_web", SqlDbType.Bit, 0, "room_web"),
				new SqlParameter("@sec_contac", SqlDbType.VarChar, 0, "sec_contac"),
				new SqlParameter("@SecurityListRequired", SqlDbType.Bit, 0, "SecurityListRequired"),
				new SqlParameter("@sqfoot", SqlDbType.VarChar, 0, "sqfoot"),
				new SqlParameter("@stf_comm", SqlDbType.Decimal, 0, "stf_comm"),
				new SqlParameter("@videoFk", SqlDbType.Int, 0, "videoFk"),
				new SqlParameter("@Website", SqlDbType.VarChar, 0, "Website"),
				new SqlParameter("@width", SqlDbType.VarChar, 0, "width")});
      return command;
    }

    /// <summary>
    ///Create Update command.
    ///</summary>
    public override System.Data.IDbCommand CreateUpdateCommand() {
      // Create the command object.
      SqlCommand command = (SqlCommand) this.CreateCommand("dbo." + "usp_roomsUpdate");
      // Same procedure naming as the other commands: "dbo." + "usp_roomsUpdate" gives
      // "dbo.usp_roomsUpdate".
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // Same column list as the insert, plus @rom_code and @timestamp_column. Both take the row's
      // Current values, which stay as loaded unless code changes those columns. The Timestamp type
      // carries the 8-byte rowversion, so the procedure receives both the key and the version the
      // row held.
      command.Parameters.AddRange(new SqlParameter[] {
                                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@address2", SqlDbType.VarChar, 0, "address2"),
				new SqlParameter("@area", SqlDbType.VarChar, 0, "area"),
				new SqlParameter("@avail", SqlDbType.Bit, 0, "avail"),
				new SqlParameter("@bev_comm", SqlDbType.Decimal, 0, "bev_comm"),
				new SqlParameter("@comm_paid", SqlDbType.Char, 0, "comm_paid"),
				new SqlParameter("@costcenter", SqlDbType.VarChar, 0, "costcenter"),
				new SqlParameter("@DefaultStopNumber", SqlDbType.Int, 0, "DefaultStopNumber"),
				new SqlParameter("@e_mail", SqlDbType.VarChar, 0, "e_mail"),
				new SqlParameter("@equ_comm", SqlDbType.Decimal, 0, "equ_comm"),
				new SqlParameter("@ext", SqlDbType.Decimal, 0, "ext"),
				new SqlParameter("@fax", SqlDbType.VarChar, 0, "fax"),
				new SqlParameter("@features", SqlDbType.VarChar, 0, "features"),
				new SqlParameter("@fixed_comm", SqlDbType.Decimal, 0, "fixed_comm"),
				new SqlParameter("@food_comm", SqlDbType.Decimal, 0, "food_comm"),
				new SqlParameter("@height", SqlDbType.VarChar, 0, "height"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@lastupddte", SqlDbType.DateTime, 0, "lastupddte"),
				new SqlParameter("@length", SqlDbType.VarChar, 0, "length"),
				new SqlParameter("@loc_add", SqlDbType.NVarChar, 0, "loc_add"),
				new SqlParameter("@loc_city", SqlDbType.VarChar, 0, "loc_city"),
				new SqlParameter("@loc_contac", SqlDbType.VarChar, 0, "loc_contac"),
				new SqlParameter("@Loc_Country", SqlDbType.VarChar, 0, "Loc_Country"),
				new SqlParameter("@loc_state", SqlDbType.VarChar, 0, "loc_state"),
				new SqlParameter("@loc_zip", SqlDbType.VarChar, 0, "loc_zip"),
				new SqlParameter("@mis_comm", SqlDbType.Decimal, 0, "mis_comm"),
				new SqlParameter("@off_prem", SqlDbType.Bit, 0, "off_prem"),
				new SqlParameter("@phone", SqlDbType.VarChar, 0, "phone"),
				new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
				new SqlParameter("@prgst_comm", SqlDbType.Decimal, 0, "prgst_comm"),
				new SqlParameter("@prhour_com", SqlDbType.Decimal, 0, "prhour_com"),
				new SqlParameter("@restrct", SqlDbType.VarChar, 0, "restrct"),
				new SqlParameter("@rom_code", SqlDbType.Int, 0, "rom_code"),
				new SqlParameter("@rom_create", SqlDbType.DateTime, 0, "rom_create"),
				new SqlParameter("@rom_cusadr", SqlDbType.Bit, 0, "rom_cusadr"),
				new SqlParameter("@rom_cuser", SqlDbType.VarChar, 0, "rom_cuser"),
				new SqlParameter("@rom_cusfk", SqlDbType.Int, 0, "rom_cusfk"),
				new SqlParameter("@rom_dir", SqlDbType.VarChar, 0, "rom_dir"),
				new SqlParameter("@rom_edit", SqlDbType.DateTime, 0, "rom_edit"),
				new SqlParameter("@rom_euser", SqlDbType.VarChar, 0, "rom_euser"),
				new SqlParameter("@rom_load", SqlDbType.VarChar, 0, "rom_load"),
				new SqlParameter("@rom_master", SqlDbType.VarChar, 0, "rom_master"),
				new SqlParameter("@rom_notes", SqlDbType.VarChar, 0, "rom_notes"),
				new SqlParameter("@rom_pict", SqlDbType.VarChar, 0, "rom_pict"),
				new SqlParameter("@rom_routesFk", SqlDbType.Int, 0, "rom_routesFk"),
				new SqlParameter("@rom_rv", SqlDbType.VarChar, 0, "rom_rv"),
				new SqlParameter("@rom_site", SqlDbType.Bit, 0, "rom_site"),
				new SqlParameter("@room_descr", SqlDbType.VarChar, 0, "room_descr"),
				new SqlParameter("@room_type", SqlDbType.VarChar, 0, "room_type"),
				new SqlParameter("@room_web", SqlDbType.Bit, 0, "room_web"),
				new SqlParameter("@sec_contac", SqlDbType.VarChar, 0, "sec_contac"),
				new SqlParameter("@SecurityListRequired", SqlDbType.Bit, 0, "SecurityListRequired"),
				new SqlParameter("@sqfoot", SqlDbType.VarChar, 0, "sqfoot"),
				new SqlParameter("@stf_comm", SqlDbType.Decimal, 0, "stf_comm"),
				new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
				new SqlParameter("@videoFk", SqlDbType.Int, 0, "videoFk"),
				new SqlParameter("@Website", SqlDbType.VarChar, 0, "Website"),
				new SqlParameter("@width", SqlDbType.VarChar, 0, "width")});
      return command;
    }

    /// <summary>
    ///Create Delete command.
    ///</summary>
    public override System.Data.IDbCommand CreateDeleteCommand() {
      // Create the command object.
      SqlCommand command = (SqlCommand) this.CreateCommand("dbo." + "usp_roomsDelete");
      // The delete sends only the key, the rowversion and a user name, not the other columns.
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // Unlike the other parameters, @UserName has no source column. Its value comes from
      // SynergyExtensions.GetUserLanId at the moment this method runs. For the adapter's own
      // command that moment is construction, so every row deleted through that adapter sends the
      // user name read then, until a new delete command is created.
      command.Parameters.AddRange(new SqlParameter[] {
                                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@rom_code", SqlDbType.Int, 0, "rom_code"),
				new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
				new SqlParameter("@UserName", SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr))});
      return command;
    }

    /// <summary>
    ///Create SelectByPK command.
    ///</summary>
    public override System.Data.IDbCommand CreateSelectByPkCommand() {
      // Create the command object.
      SqlCommand command = (SqlCommand) this.CreateCommand("dbo." + "usp_roomsSelectByPK");
      // Resolves to "dbo.usp_roomsSelectByPK"; InitializeComponent never assigns this command to
      // the adapter, so it exists only when a caller asks for it.
      command.CommandType = System.Data.CommandType.StoredProcedure;
      // @rom_code is mapped to the rom_code column. That mapping is applied only when an adapter
      // fills the parameter from a row; a caller executing this command directly must set the
      // parameter's Value before running it.
      command.Parameters.AddRange(new SqlParameter[] {
                                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@rom_code", SqlDbType.Int, 0, "rom_code")});
      return command;
    }
  }
}
