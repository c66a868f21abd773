/*
 * Maps rows of a data table to SQL Server stored procedures through one SqlDataAdapter whose
 * select, insert, update and delete commands are built once, when the object is constructed. Each
 * constructor runs the designer-style initializer, which sets the parameter prefix, creates the
 * adapter and calls the four command factories in turn. The insert and update factories bind each
 * stored-procedure parameter to a same-named source column, so the adapter copies each changed
 * row's values into the parameters when it saves. A separate factory builds a select-by-key
 * command that is not attached to the adapter and is returned fresh on each call.
 */
namespace Synergy.WebData.Business {

    /// <summary>
    /// This class is responsible for performing all data access for the Miscellaneous table.
    /// </summary>
    public class MiscellaneousDataAccess : svDataAccessSql {
		#region Constructor(s)
		/// <summary>
		/// Designer container for child components. The Dispose override releases it only when it
		/// is non-null, so nothing fails if it was never assigned.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Default constructor. InitializeComponent sets ParameterPrefixChar to "@" before it
		/// creates the adapter and calls the Create*Command factories, so the prefix is already in
		/// place while those commands are built. Afterwards the adapter holds exactly one command
		/// of each kind for the life of this instance.
		/// </summary>
		public MiscellaneousDataAccess() {
			// Any exception thrown here, from CreateCommand, a failed cast to SqlCommand or the
			// user lookup in the delete factory, escapes the constructor, and no instance is
			// produced.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor used when a designer container owns the object. Registering with the
		/// container first means the container's own Dispose will also dispose this instance.
		/// </summary>
		public MiscellaneousDataAccess(System.ComponentModel.IContainer container) {
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// Command setup is identical to the default constructor. It runs after the Add call,
			// so the object is already registered with the container when its commands are built.
			InitializeComponent();
		}
		#endregion
		#region IDataAccess methods (not in IDao) 
		/// <summary>
		/// Hands back the adapter that InitializeComponent built, not a new one. Every call returns
		/// the same SqlDataAdapter, so changes a caller makes to it, such as swapping a command,
		/// are seen by all later callers.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter() {
			// Null only if the constructors were bypassed; both constructors assign it before
			// returning.
			return DataAdapter;
		}
		#endregion
		
		#region Component Designer generated code
			#region Dispose(bool disposing)
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Managed children are released only on an explicit Dispose (disposing is true), not
			// when called from a finalizer.
			if( disposing ) {
				// The null check guards the case where no container was ever created for this
				// instance.
				if(components != null) {
					// Disposing the container also disposes every component that was added to it.
					components.Dispose();
				}
			}
			// Always runs, whatever the value of disposing, so the base class can release its own
			// resources.
			base.Dispose(disposing);
		}
			#endregion
			#region InitializeComponent()
		/// <summary>
		/// Designer code only, Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			ParameterPrefixChar ="@";
            DataAdapter=new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand=(System.Data.SqlClient.SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand=(System.Data.SqlClient.SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand=(System.Data.SqlClient.SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand=(System.Data.SqlClient.SqlCommand) CreateDeleteCommand();
		}
			#endregion
			#region CreateSelectCommand
		/// <summary>
		/// Builds the command the adapter uses to fill tables. It takes no parameters, so it
		/// returns whatever the usp_miscSelect procedure yields without any filter.
		/// </summary>
		public override System.Data.IDbCommand CreateSelectCommand() {
			// CreateCommand comes from the base class and returns an IDbCommand. The cast assumes
			// a SqlCommand and throws InvalidCastException if the base returns any other
			// provider's command.
			System.Data.SqlClient.SqlCommand sc= (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_miscSelect");
			// Setting StoredProcedure makes SqlClient treat the text as a procedure name and send
			// the parameters by name, not as inline SQL.
			sc.CommandType=System.Data.CommandType.StoredProcedure;
			// The caller receives a new command on each call. InitializeComponent keeps the one it
			// gets as the adapter's SelectCommand.
			return sc;
		}
			#endregion
			#region CreateInsertCommand
		public override System.Data.IDbCommand CreateInsertCommand() {
			// Same base-class factory and cast as the select command. Only the procedure name and
			// parameter list differ.
			System.Data.SqlClient.SqlCommand sc= (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_miscInsert");
			// Because the call is by procedure name, only parameter names matter here. The list
			// order need not match the procedure's declaration order.
			sc.CommandType=System.Data.CommandType.StoredProcedure;
			// The first entry captures the procedure's integer return code after execution. The
			// rest pass column values. Insert sends neither misid nor timestamp_column, which
			// update does send, so the key and row version of a new row are not supplied from the
			// DataRow. Size 0 on the variable-length types lets SqlClient size each value from its
			// actual length. A DataRow lacking any named source column makes the adapter throw
			// during the save.
			sc.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@altdesc", System.Data.SqlDbType.NVarChar, 0, "altdesc"),
				new System.Data.SqlClient.SqlParameter("@alttext", System.Data.SqlDbType.NVarChar, 0, "alttext"),
				new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
				new System.Data.SqlClient.SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
				new System.Data.SqlClient.SqlParameter("@DoNotReprice", System.Data.SqlDbType.Bit, 0, "DoNotReprice"),
				new System.Data.SqlClient.SqlParameter("@hi_date", System.Data.SqlDbType.DateTime, 0, "hi_date"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@IsShipping", System.Data.SqlDbType.Bit, 0, "IsShipping"),
				new System.Data.SqlClient.SqlParameter("@IsDelivery", System.Data.SqlDbType.Bit, 0, "IsDelivery"),
				new System.Data.SqlClient.SqlParameter("@items_pack", System.Data.SqlDbType.Decimal, 0, "items_pack"),
				new System.Data.SqlClient.SqlParameter("@iunit", System.Data.SqlDbType.VarChar, 0, "iunit"),
				new System.Data.SqlClient.SqlParameter("@lo_date", System.Data.SqlDbType.DateTime, 0, "lo_date"),
				new System.Data.SqlClient.SqlParameter("@loc_code", System.Data.SqlDbType.VarChar, 0, "loc_code"),
				new System.Data.SqlClient.SqlParameter("@master", System.Data.SqlDbType.VarChar, 0, "master"),
				new System.Data.SqlClient.SqlParameter("@mgp_code", System.Data.SqlDbType.VarChar, 0, "mgp_code"),
				new System.Data.SqlClient.SqlParameter("@mis_adjt", System.Data.SqlDbType.Decimal, 0, "mis_adjt"),
				new System.Data.SqlClient.SqlParameter("@mis_ccos", System.Data.SqlDbType.Decimal, 0, "mis_ccos"),
				new System.Data.SqlClient.SqlParameter("@mis_crat", System.Data.SqlDbType.Decimal, 0, "mis_crat"),
				new System.Data.SqlClient.SqlParameter("@mis_create", System.Data.SqlDbType.DateTime, 0, "mis_create"),
				new System.Data.SqlClient.SqlParameter("@mis_cuser", System.Data.SqlDbType.VarChar, 0, "mis_cuser"),
				new System.Data.SqlClient.SqlParameter("@mis_date", System.Data.SqlDbType.DateTime, 0, "mis_date"),
				new System.Data.SqlClient.SqlParameter("@mis_edit", System.Data.SqlDbType.DateTime, 0, "mis_edit"),
				new System.Data.SqlClient.SqlParameter("@mis_euser", System.Data.SqlDbType.VarChar, 0, "mis_euser"),
				new System.Data.SqlClient.SqlParameter("@mis_hand", System.Data.SqlDbType.Decimal, 0, "mis_hand"),
				new System.Data.SqlClient.SqlParameter("@mis_hcos", System.Data.SqlDbType.Decimal, 0, "mis_hcos"),
				new System.Data.SqlClient.SqlParameter("@mis_inve", System.Data.SqlDbType.Decimal, 0, "mis_inve"),
				new System.Data.SqlClient.SqlParameter("@mis_lcos", System.Data.SqlDbType.Decimal, 0, "mis_lcos"),
				new System.Data.SqlClient.SqlParameter("@mis_note", System.Data.SqlDbType.VarChar, 0, "mis_note"),
				new System.Data.SqlClient.SqlParameter("@mis_par", System.Data.SqlDbType.Decimal, 0, "mis_par"),
				new System.Data.SqlClient.SqlParameter("@mis_pict", System.Data.SqlDbType.VarChar, 0, "mis_pict"),
				new System.Data.SqlClient.SqlParameter("@mis_pos", System.Data.SqlDbType.VarChar, 0, "mis_pos"),
				new System.Data.SqlClient.SqlParameter("@mis_qty", System.Data.SqlDbType.Decimal, 0, "mis_qty"),
				new System.Data.SqlClient.SqlParameter("@mis_scale", System.Data.SqlDbType.Bit, 0, "mis_scale"),
				new System.Data.SqlClient.SqlParameter("@mis_selprc", System.Data.SqlDbType.Decimal, 0, "mis_selprc"),
				new System.Data.SqlClient.SqlParameter("@mis_size", System.Data.SqlDbType.VarChar, 0, "mis_size"),
				new System.Data.SqlClient.SqlParameter("@mis_ucos", System.Data.SqlDbType.Decimal, 0, "mis_ucos"),
				new System.Data.SqlClient.SqlParameter("@mis_web", System.Data.SqlDbType.Bit, 0, "mis_web"),
				new System.Data.SqlClient.SqlParameter("@misdesc", System.Data.SqlDbType.VarChar, 0, "misdesc"),
				new System.Data.SqlClient.SqlParameter("@munit", System.Data.SqlDbType.VarChar, 0, "munit"),
				new System.Data.SqlClient.SqlParameter("@new_cost", System.Data.SqlDbType.Bit, 0, "new_cost"),
				new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
				new System.Data.SqlClient.SqlParameter("@pack_size", System.Data.SqlDbType.VarChar, 0, "pack_size"),
				new System.Data.SqlClient.SqlParameter("@photoFk", System.Data.SqlDbType.Int, 0, "photoFk"),
				new System.Data.SqlClient.SqlParameter("@print_prop", System.Data.SqlDbType.Bit, 0, "print_prop"),
				new System.Data.SqlClient.SqlParameter("@punit", System.Data.SqlDbType.VarChar, 0, "punit"),
				new System.Data.SqlClient.SqlParameter("@SellItem", System.Data.SqlDbType.Bit, 0, "SellItem"),
				new System.Data.SqlClient.SqlParameter("@Ship_Via", System.Data.SqlDbType.VarChar, 0, "Ship_Via"),
				new System.Data.SqlClient.SqlParameter("@ThumbnailFk", System.Data.SqlDbType.Int, 0, "ThumbnailFk"),
				new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Int, 0, "ven_code"),
				new System.Data.SqlClient.SqlParameter("@ven_code1", System.Data.SqlDbType.Int, 0, "ven_code1"),
				new System.Data.SqlClient.SqlParameter("@ven_code2", System.Data.SqlDbType.Int, 0, "ven_code2"),
				new System.Data.SqlClient.SqlParameter("@ven_code3", System.Data.SqlDbType.Int, 0, "ven_code3"),
				new System.Data.SqlClient.SqlParameter("@ven_code4", System.Data.SqlDbType.Int, 0, "ven_code4"),
				new System.Data.SqlClient.SqlParameter("@ven_code5", System.Data.SqlDbType.Int, 0, "ven_code5"),
				new System.Data.SqlClient.SqlParameter("@ven_date1", System.Data.SqlDbType.DateTime, 0, "ven_date1"),
				new System.Data.SqlClient.SqlParameter("@ven_date2", System.Data.SqlDbType.DateTime, 0, "ven_date2"),
				new System.Data.SqlClient.SqlParameter("@ven_date3", System.Data.SqlDbType.DateTime, 0, "ven_date3"),
				new System.Data.SqlClient.SqlParameter("@ven_date4", System.Data.SqlDbType.DateTime, 0, "ven_date4"),
				new System.Data.SqlClient.SqlParameter("@ven_date5", System.Data.SqlDbType.DateTime, 0, "ven_date5"),
				new System.Data.SqlClient.SqlParameter("@ven_last", System.Data.SqlDbType.Decimal, 0, "ven_last"),
				new System.Data.SqlClient.SqlParameter("@ven_pref1", System.Data.SqlDbType.VarChar, 0, "ven_pref1"),
				new System.Data.SqlClient.SqlParameter("@ven_pref2", System.Data.SqlDbType.VarChar, 0, "ven_pref2"),
				new System.Data.SqlClient.SqlParameter("@ven_pref3", System.Data.SqlDbType.VarChar, 0, "ven_pref3"),
				new System.Data.SqlClient.SqlParameter("@ven_pref4", System.Data.SqlDbType.VarChar, 0, "ven_pref4"),
				new System.Data.SqlClient.SqlParameter("@ven_pref5", System.Data.SqlDbType.VarChar, 0, "ven_pref5"),
				new System.Data.SqlClient.SqlParameter("@ven_pric1", System.Data.SqlDbType.Decimal, 0, "ven_pric1"),
				new System.Data.SqlClient.SqlParameter("@ven_pric2", System.Data.SqlDbType.Decimal, 0, "ven_pric2"),
				new System.Data.SqlClient.SqlParameter("@ven_pric3", System.Data.SqlDbType.Decimal, 0, "ven_pric3"),
				new System.Data.SqlClient.SqlParameter("@ven_pric4", System.Data.SqlDbType.Decimal, 0, "ven_pric4"),
				new System.Data.SqlClient.SqlParameter("@ven_pric5", System.Data.SqlDbType.Decimal, 0, "ven_pric5"),
				new System.Data.SqlClient.SqlParameter("@ven_stk1", System.Data.SqlDbType.VarChar, 0, "ven_stk1"),
				new System.Data.SqlClient.SqlParameter("@ven_stk2", System.Data.SqlDbType.VarChar, 0, "ven_stk2"),
				new System.Data.SqlClient.SqlParameter("@ven_stk3", System.Data.SqlDbType.VarChar, 0, "ven_stk3"),
				new System.Data.SqlClient.SqlParameter("@ven_stk4", System.Data.SqlDbType.VarChar, 0, "ven_stk4"),
				new System.Data.SqlClient.SqlParameter("@ven_stk5", System.Data.SqlDbType.VarChar, 0, "ven_stk5"),
				new System.Data.SqlClient.SqlParameter("@web_code", System.Data.SqlDbType.VarChar, 0, "web_code"),
				new System.Data.SqlClient.SqlParameter("@web_group", System.Data.SqlDbType.VarChar, 0, "web_group")});
            // The adapter owns this command once InitializeComponent assigns it as InsertCommand.
            return sc;
		}
			#endregion
			#region CreateUpdateCommand
		public override System.Data.IDbCommand CreateUpdateCommand() {
			// Same base-class factory and SqlCommand cast as the other commands.
			System.Data.SqlClient.SqlCommand sc= (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_miscUpdate");
			// The call is made by parameter name, so @Ship_Via listed before @SellItem here, the
			// reverse of the insert list, makes no difference to binding.
			sc.CommandType=System.Data.CommandType.StoredProcedure;
			// @misid is an Int bound to column misid, and @timestamp_column uses
			// SqlDbType.Timestamp bound to column timestamp_column. Both take the row's Current
			// version by default. For example, a row whose misid is 42 has 42 copied into @misid
			// before the procedure runs. If either column is absent from the table, saving a
			// modified row fails.
			sc.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@altdesc", System.Data.SqlDbType.NVarChar, 0, "altdesc"),
				new System.Data.SqlClient.SqlParameter("@alttext", System.Data.SqlDbType.NVarChar, 0, "alttext"),
				new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
				new System.Data.SqlClient.SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
                  new System.Data.SqlClient.SqlParameter("@DoNotReprice", System.Data.SqlDbType.Bit, 0, "DoNotReprice"),
                  new System.Data.SqlClient.SqlParameter("@hi_date", System.Data.SqlDbType.DateTime, 0, "hi_date"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@IsShipping", System.Data.SqlDbType.Bit, 0, "IsShipping"),
				new System.Data.SqlClient.SqlParameter("@IsDelivery", System.Data.SqlDbType.Bit, 0, "IsDelivery"),
				new System.Data.SqlClient.SqlParameter("@items_pack", System.Data.SqlDbType.Decimal, 0, "items_pack"),
				new System.Data.SqlClient.SqlParameter("@iunit", System.Data.SqlDbType.VarChar, 0, "iunit"),
				new System.Data.SqlClient.SqlParameter("@lo_date", System.Data.SqlDbType.DateTime, 0, "lo_date"),
				new System.Data.SqlClient.SqlParameter("@loc_code", System.Data.SqlDbType.VarChar, 0, "loc_code"),
				new System.Data.SqlClient.SqlParameter("@master", System.Data.SqlDbType.VarChar, 0, "master"),
				new System.Data.SqlClient.SqlParameter("@mgp_code", System.Data.SqlDbType.VarChar, 0, "mgp_code"),
				new System.Data.SqlClient.SqlParameter("@mis_adjt", System.Data.SqlDbType.Decimal, 0, "mis_adjt"),
				new System.Data.SqlClient.SqlParameter("@mis_ccos", System.Data.SqlDbType.Decimal, 0, "mis_ccos"),
				new System.Data.SqlClient.SqlParameter("@mis_crat", System.Data.SqlDbType.Decimal, 0, "mis_crat"),
				new System.Data.SqlClient.SqlParameter("@mis_create", System.Data.SqlDbType.DateTime, 0, "mis_create"),
				new System.Data.SqlClient.SqlParameter("@mis_cuser", System.Data.SqlDbType.VarChar, 0, "mis_cuser"),
				new System.Data.SqlClient.SqlParameter("@mis_date", System.Data.SqlDbType.DateTime, 0, "mis_date"),
				new System.Data.SqlClient.SqlParameter("@mis_edit", System.Data.SqlDbType.DateTime, 0, "mis_edit"),
				new System.Data.SqlClient.SqlParameter("@mis_euser", System.Data.SqlDbType.VarChar, 0, "mis_euser"),
				new System.Data.SqlClient.SqlParameter("@mis_hand", System.Data.SqlDbType.Decimal, 0, "mis_hand"),
				new System.Data.SqlClient.SqlParameter("@mis_hcos", System.Data.SqlDbType.Decimal, 0, "mis_hcos"),
				new System.Data.SqlClient.SqlParameter("@mis_inve", System.Data.SqlDbType.Decimal, 0, "mis_inve"),
				new System.Data.SqlClient.SqlParameter("@mis_lcos", System.Data.SqlDbType.Decimal, 0, "mis_lcos"),
				new System.Data.SqlClient.SqlParameter("@mis_note", System.Data.SqlDbType.VarChar, 0, "mis_note"),
				new System.Data.SqlClient.SqlParameter("@mis_par", System.Data.SqlDbType.Decimal, 0, "mis_par"),
				new System.Data.SqlClient.SqlParameter("@mis_pict", System.Data.SqlDbType.VarChar, 0, "mis_pict"),
				new System.Data.SqlClient.SqlParameter("@mis_pos", System.Data.SqlDbType.VarChar, 0, "mis_pos"),
				new System.Data.SqlClient.SqlParameter("@mis_qty", System.Data.SqlDbType.Decimal, 0, "mis_qty"),
				new System.Data.SqlClient.SqlParameter("@mis_scale", System.Data.SqlDbType.Bit, 0, "mis_scale"),
				new System.Data.SqlClient.SqlParameter("@mis_selprc", System.Data.SqlDbType.Decimal, 0, "mis_selprc"),
				new System.Data.SqlClient.SqlParameter("@mis_size", System.Data.SqlDbType.VarChar, 0, "mis_size"),
				new System.Data.SqlClient.SqlParameter("@mis_ucos", System.Data.SqlDbType.Decimal, 0, "mis_ucos"),
				new System.Data.SqlClient.SqlParameter("@mis_web", System.Data.SqlDbType.Bit, 0, "mis_web"),
				new System.Data.SqlClient.SqlParameter("@misdesc", System.Data.SqlDbType.VarChar, 0, "misdesc"),
				new System.Data.SqlClient.SqlParameter("@misid", System.Data.SqlDbType.Int, 0, "misid"),
				new System.Data.SqlClient.SqlParameter("@munit", System.Data.SqlDbType.VarChar, 0, "munit"),
				new System.Data.SqlClient.SqlParameter("@new_cost", System.Data.SqlDbType.Bit, 0, "new_cost"),
				new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
				new System.Data.SqlClient.SqlParameter("@pack_size", System.Data.SqlDbType.VarChar, 0, "pack_size"),
				new System.Data.SqlClient.SqlParameter("@photoFk", System.Data.SqlDbType.Int, 0, "photoFk"),
				new System.Data.SqlClient.SqlParameter("@print_prop", System.Data.SqlDbType.Bit, 0, "print_prop"),
				new System.Data.SqlClient.SqlParameter("@punit", System.Data.SqlDbType.VarChar, 0, "punit"),
				new System.Data.SqlClient.SqlParameter("@Ship_Via", System.Data.SqlDbType.VarChar, 0, "Ship_Via"),
				new System.Data.SqlClient.SqlParameter("@SellItem", System.Data.SqlDbType.Bit, 0, "SellItem"),
				new System.Data.SqlClient.SqlParameter("@ThumbnailFk", System.Data.SqlDbType.Int, 0, "ThumbnailFk"),
				new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
				new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Int, 0, "ven_code"),
				new System.Data.SqlClient.SqlParameter("@ven_code1", System.Data.SqlDbType.Int, 0, "ven_code1"),
				new System.Data.SqlClient.SqlParameter("@ven_code2", System.Data.SqlDbType.Int, 0, "ven_code2"),
				new System.Data.SqlClient.SqlParameter("@ven_code3", System.Data.SqlDbType.Int, 0, "ven_code3"),
				new System.Data.SqlClient.SqlParameter("@ven_code4", System.Data.SqlDbType.Int, 0, "ven_code4"),
				new System.Data.SqlClient.SqlParameter("@ven_code5", System.Data.SqlDbType.Int, 0, "ven_code5"),
				new System.Data.SqlClient.SqlParameter("@ven_date1", System.Data.SqlDbType.DateTime, 0, "ven_date1"),
				new System.Data.SqlClient.SqlParameter("@ven_date2", System.Data.SqlDbType.DateTime, 0, "ven_date2"),
				new System.Data.SqlClient.SqlParameter("@ven_date3", System.Data.SqlDbType.DateTime, 0, "ven_date3"),
				new System.Data.SqlClient.SqlParameter("@ven_date4", System.Data.SqlDbType.DateTime, 0, "ven_date4"),
				new System.Data.SqlClient.SqlParameter("@ven_date5", System.Data.SqlDbType.DateTime, 0, "ven_date5"),
				new System.Data.SqlClient.SqlParameter("@ven_last", System.Data.SqlDbType.Decimal, 0, "ven_last"),
				new System.Data.SqlClient.SqlParameter("@ven_pref1", System.Data.SqlDbType.VarChar, 0, "ven_pref1"),
				new System.Data.SqlClient.SqlParameter("@ven_pref2", System.Data.SqlDbType.VarChar, 0, "ven_pref2"),
				new System.Data.SqlClient.SqlParameter("@ven_pref3", System.Data.SqlDbType.VarChar, 0, "ven_pref3"),
				new System.Data.SqlClient.SqlParameter("@ven_pref4", System.Data.SqlDbType.VarChar, 0, "ven_pref4"),
				new System.Data.SqlClient.SqlParameter("@ven_pref5", System.Data.SqlDbType.VarChar, 0, "ven_pref5"),
				new System.Data.SqlClient.SqlParameter("@ven_pric1", System.Data.SqlDbType.Decimal, 0, "ven_pric1"),
				new System.Data.SqlClient.SqlParameter("@ven_pric2", System.Data.SqlDbType.Decimal, 0, "ven_pric2"),
				new System.Data.SqlClient.SqlParameter("@ven_pric3", System.Data.SqlDbType.Decimal, 0, "ven_pric3"),
				new System.Data.SqlClient.SqlParameter("@ven_pric4", System.Data.SqlDbType.Decimal, 0, "ven_pric4"),
				new System.Data.SqlClient.SqlParameter("@ven_pric5", System.Data.SqlDbType.Decimal, 0, "ven_pric5"),
				new System.Data.SqlClient.SqlParameter("@ven_stk1", System.Data.SqlDbType.VarChar, 0, "ven_stk1"),
				new System.Data.SqlClient.SqlParameter("@ven_stk2", System.Data.SqlDbType.VarChar, 0, "ven_stk2"),
				new System.Data.SqlClient.SqlParameter("@ven_stk3", System.Data.SqlDbType.VarChar, 0, "ven_stk3"),
				new System.Data.SqlClient.SqlParameter("@ven_stk4", System.Data.SqlDbType.VarChar, 0, "ven_stk4"),
				new System.Data.SqlClient.SqlParameter("@ven_stk5", System.Data.SqlDbType.VarChar, 0, "ven_stk5"),
				new System.Data.SqlClient.SqlParameter("@web_code", System.Data.SqlDbType.VarChar, 0, "web_code"),
				new System.Data.SqlClient.SqlParameter("@web_group", System.Data.SqlDbType.VarChar, 0, "web_group")});
            // Returned to InitializeComponent, which installs it as the adapter's UpdateCommand.
            return sc;
		}
			#endregion
			#region CreateDeleteCommand
		/// <summary>
		/// Builds the command run for each row in the Deleted state. It sends only the key, the
		/// timestamp and a user name, so no other column values reach the delete procedure.
		/// </summary>
		public override System.Data.IDbCommand CreateDeleteCommand() {
			// Same base-class factory and SqlCommand cast as the other commands.
			System.Data.SqlClient.SqlCommand sc = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_miscDelete");
			// Stored-procedure mode again, so all four parameters are matched by name.
			sc.CommandType = System.Data.CommandType.StoredProcedure;
			// @misid and @timestamp_column are bound to their source columns like the update
			// parameters. @UserName is built with the name-and-value constructor and has no source
			// column, so the adapter never overwrites it per row. Its value comes from
			// SynergyExtensions.GetUserLanId when this method runs, which for the adapter's delete
			// command is during construction. Every row deleted through this instance therefore
			// reports the same user name, captured when the object was created. An exception from
			// that lookup makes construction fail.
			sc.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@misid", System.Data.SqlDbType.Int, 0, "misid"),
				new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
				new System.Data.SqlClient.SqlParameter("@UserName", SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr)) });
			
			
			// Returned to InitializeComponent, which installs it as the adapter's DeleteCommand.
			return sc;
		}
			#endregion
			#region CreateSelectByPkCommand
		public override System.Data.IDbCommand CreateSelectByPkCommand() {
			// Each call creates a separate command, so callers do not share parameter values
			// between lookups.
			System.Data.SqlClient.SqlCommand sc= (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_miscSelectByPK");
			// Stored-procedure mode, with @misid matched by name.
			sc.CommandType=System.Data.CommandType.StoredProcedure;
			// @misid is an Int with source column misid. When run outside an adapter update, the
			// caller must assign its Value directly. @RETURN_VALUE holds the procedure's return
			// code once the command has executed.
			sc.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@misid", System.Data.SqlDbType.Int, 0, "misid")});
            // The caller owns the returned command, including disposing it.
            return sc;
		}
			#endregion
		#endregion
	}
}
