/*
 * Maps rows of an ingredient DataTable to SQL Server stored procedures through a single
 * SqlDataAdapter that is built as soon as the object is constructed. Each constructor calls
 * InitializeComponent, which creates the adapter and fills its select, insert, update and delete
 * slots from the matching Create methods. CreateDataAdapter then hands out that same adapter.
 * Insert and update bind each parameter to a DataTable column of the same name, so the adapter
 * copies row values in when it saves; delete sends only the key and a user name. The fetch-by-key
 * command is never placed on the adapter and is built anew by each call to its Create method.
 */
using System;
using System.ComponentModel;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{

	/// <summary>
	/// Data access for ingredient rows over SQL Server stored procedures, one procedure each for
	/// list, fetch by key, insert, update and delete.
	/// </summary>
	public class IngredientDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Holds child components whose lifetime follows this object; Dispose releases them only on
		/// an explicit dispose, and only when the field is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// All four adapter commands exist by the time this constructor returns. The delete
		/// command's user name is therefore the one current at construction, not at the moment a
		/// row is deleted.
		/// </summary>
		public IngredientDataAccess()
		{
			// Nothing is built lazily: any failure in CreateCommand or in a cast surfaces here,
			// while the object is being constructed.
			InitializeComponent();
		}

		/// <summary>
		/// The container is told about this component before its commands are built, so the
		/// container owns its disposal; a null container throws here.
		/// </summary>
		public IngredientDataAccess(System.ComponentModel.IContainer container)
		{
			// If InitializeComponent throws after this line, the half-built object is already in
			// the container and will still be disposed along with it.
			container.Add(this);
			InitializeComponent();
		}
		/// <summary>
		/// The adapter returned is the one built in InitializeComponent, so every caller shares the
		/// same command set and the same captured user name.
		/// </summary>
		public override IDataAdapter CreateDataAdapter() => DataAdapter;


		/// <summary>
		/// Components are released only on an explicit dispose, not from a finalizer, and the base
		/// class always gets to release its own resources afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false the call comes from a finalizer. Other managed objects may
			// already have been finalized by then, so the child components are not touched.
			if (disposing)
			{
				// Dispose can run when this field was never assigned, so it must tolerate null.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// This sits outside the if, so the base class cleans up on both the explicit and the
			// finalizer path.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ParameterPrefixChar = "@";
			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

			DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)CreateDeleteCommand();
		}
		#endregion
		/// <summary>
		/// The list command has no parameters, so the select procedure must take none or give them
		/// all defaults.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			// CreateCommand returns a general command type, so the cast throws
			// InvalidCastException if it yields anything but a SqlCommand. A SqlCommand is what
			// the SqlDataAdapter command properties in InitializeComponent need.
			var sqlCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_ingredSelect");
			// With StoredProcedure the command text is sent as a procedure name, not as a SQL
			// batch; leaving the default Text type would make SQL Server treat the name as a
			// statement.
			sqlCommand.CommandType = CommandType.StoredProcedure;
			return sqlCommand;
		}
		public override IDbCommand CreateInsertCommand()
		{
			// The same cast as in the list command applies: anything but a SqlCommand fails here,
			// before any parameters are added.
			var sqlCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_ingredInsert");
			// As with the list command, the procedure name is sent as an RPC call; the parameters
			// below go with it as named arguments.
			sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// The insert list has no "@ingid" parameter, so the key is left for the database to
			// assign and is not sent from the row. Each parameter name matches a column of the
			// same name in the DataTable, and the adapter copies that column's current value into
			// it for every added row; renaming a column on one side only breaks the binding.
			sqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@avg_per_cw", System.Data.SqlDbType.Decimal, 0, "avg_per_cw"),
						new System.Data.SqlClient.SqlParameter("@catch_wght", System.Data.SqlDbType.Bit, 0, "catch_wght"),
						new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
						new System.Data.SqlClient.SqlParameter("@ExcludeFromRecosting", System.Data.SqlDbType.Decimal, 0, "ExcludeFromRecosting"),
						new System.Data.SqlClient.SqlParameter("@hi_date", System.Data.SqlDbType.DateTime, 0, "hi_date"),
						new System.Data.SqlClient.SqlParameter("@igp_code", System.Data.SqlDbType.VarChar, 0, "igp_code"),
						new System.Data.SqlClient.SqlParameter("@ing_adjt", System.Data.SqlDbType.Decimal, 0, "ing_adjt"),
						new System.Data.SqlClient.SqlParameter("@ing_ccos", System.Data.SqlDbType.Decimal, 0, "ing_ccos"),
						new System.Data.SqlClient.SqlParameter("@ing_code2", System.Data.SqlDbType.VarChar, 0, "ing_code2"),
						new System.Data.SqlClient.SqlParameter("@ing_crat", System.Data.SqlDbType.Decimal, 0, "ing_crat"),
						new System.Data.SqlClient.SqlParameter("@ing_create", System.Data.SqlDbType.DateTime, 0, "ing_create"),
						new System.Data.SqlClient.SqlParameter("@ing_cuser", System.Data.SqlDbType.VarChar, 0, "ing_cuser"),
						new System.Data.SqlClient.SqlParameter("@ing_date", System.Data.SqlDbType.DateTime, 0, "ing_date"),
						new System.Data.SqlClient.SqlParameter("@ing_edit", System.Data.SqlDbType.DateTime, 0, "ing_edit"),
						new System.Data.SqlClient.SqlParameter("@ing_euser", System.Data.SqlDbType.VarChar, 0, "ing_euser"),
						new System.Data.SqlClient.SqlParameter("@ing_hcos", System.Data.SqlDbType.Decimal, 0, "ing_hcos"),
						new System.Data.SqlClient.SqlParameter("@ing_inve", System.Data.SqlDbType.Int, 0, "ing_inve"),
						new System.Data.SqlClient.SqlParameter("@ing_lcos", System.Data.SqlDbType.Decimal, 0, "ing_lcos"),
						new System.Data.SqlClient.SqlParameter("@ing_note", System.Data.SqlDbType.VarChar, 0, "ing_note"),
						new System.Data.SqlClient.SqlParameter("@ing_par", System.Data.SqlDbType.Decimal, 0, "ing_par"),
						new System.Data.SqlClient.SqlParameter("@ing_pos", System.Data.SqlDbType.VarChar, 0, "ing_pos"),
						new System.Data.SqlClient.SqlParameter("@ing_scale", System.Data.SqlDbType.Bit, 0, "ing_scale"),
						new System.Data.SqlClient.SqlParameter("@ing_ucos", System.Data.SqlDbType.Decimal, 0, "ing_ucos"),
						new System.Data.SqlClient.SqlParameter("@ingdesc", System.Data.SqlDbType.VarChar, 0, "ingdesc"),
						new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
						new System.Data.SqlClient.SqlParameter("@items_pack", System.Data.SqlDbType.Decimal, 0, "items_pack"),
						new System.Data.SqlClient.SqlParameter("@iunit", System.Data.SqlDbType.VarChar, 0, "iunit"),
						new System.Data.SqlClient.SqlParameter("@lo_date", System.Data.SqlDbType.DateTime, 0, "lo_date"),
						new System.Data.SqlClient.SqlParameter("@loc_code", System.Data.SqlDbType.VarChar, 0, "loc_code"),
						new System.Data.SqlClient.SqlParameter("@master", System.Data.SqlDbType.VarChar, 0, "master"),
						new System.Data.SqlClient.SqlParameter("@mfg", System.Data.SqlDbType.VarChar, 0, "mfg"),
						new System.Data.SqlClient.SqlParameter("@munit", System.Data.SqlDbType.VarChar, 0, "munit"),
						new System.Data.SqlClient.SqlParameter("@new_cost", System.Data.SqlDbType.Bit, 0, "new_cost"),
						new System.Data.SqlClient.SqlParameter("@NutritionalEDI", System.Data.SqlDbType.VarChar, 0, "NutritionalEDI"),
						new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
						new System.Data.SqlClient.SqlParameter("@pack_size", System.Data.SqlDbType.VarChar, 0, "pack_size"),
						new System.Data.SqlClient.SqlParameter("@pcs_per_cw", System.Data.SqlDbType.Decimal, 0, "pcs_per_cw"),
						new System.Data.SqlClient.SqlParameter("@PhotoFK", System.Data.SqlDbType.Int, 0, "PhotoFK"),
						new System.Data.SqlClient.SqlParameter("@punit", System.Data.SqlDbType.VarChar, 0, "punit"),
						new System.Data.SqlClient.SqlParameter("@ReportingUnit", System.Data.SqlDbType.VarChar, 0, "ReportingUnit"),
						new System.Data.SqlClient.SqlParameter("@uprod_code", System.Data.SqlDbType.VarChar, 0, "uprod_code"),
						new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Int, 0, "ven_code"),
						new System.Data.SqlClient.SqlParameter("@ven_code1", System.Data.SqlDbType.Decimal, 0, "ven_code1"),
						new System.Data.SqlClient.SqlParameter("@ven_code2", System.Data.SqlDbType.Decimal, 0, "ven_code2"),
						new System.Data.SqlClient.SqlParameter("@ven_code3", System.Data.SqlDbType.Decimal, 0, "ven_code3"),
						new System.Data.SqlClient.SqlParameter("@ven_code4", System.Data.SqlDbType.Decimal, 0, "ven_code4"),
						new System.Data.SqlClient.SqlParameter("@ven_code5", System.Data.SqlDbType.Decimal, 0, "ven_code5"),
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
						new System.Data.SqlClient.SqlParameter("@ven_stk5", System.Data.SqlDbType.VarChar, 0, "ven_stk5")});
			// "@RETURN_VALUE" has an empty source column, so its returned value is never written
			// back into the row. Reading it means inspecting this command's parameter after the
			// adapter has run it.
			return sqlCommand;
		}
		/// <summary>
		/// Builds the command the adapter runs for each row in the Modified state. The values, key
		/// included, come from the row's current version, since these parameter constructors leave
		/// SourceVersion at Current. For example, if a row loaded with ingid 12 has its ingid
		/// edited to 15, then 15 goes out as the key.
		/// </summary>
		public override IDbCommand CreateUpdateCommand()
		{
			// The same cast and stored-procedure setup as the insert and list commands; only the
			// procedure name differs.
			var sqlCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_ingredUpdate");
			// The procedure name alone identifies what SQL Server runs; the parameter list below
			// must match the procedure's parameter names.
			sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// Unlike the insert list, this list carries "@ingid", bound to the row's "ingid"
			// column, so the procedure can find the row to change; removing it leaves the update
			// with no key to match.
			sqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@avg_per_cw", System.Data.SqlDbType.Decimal, 0, "avg_per_cw"),
						new System.Data.SqlClient.SqlParameter("@catch_wght", System.Data.SqlDbType.Bit, 0, "catch_wght"),
						new System.Data.SqlClient.SqlParameter("@commtd", System.Data.SqlDbType.Decimal, 0, "commtd"),
						new System.Data.SqlClient.SqlParameter("@ExcludeFromRecosting", System.Data.SqlDbType.Decimal, 0, "ExcludeFromRecosting"),
						new System.Data.SqlClient.SqlParameter("@hi_date", System.Data.SqlDbType.DateTime, 0, "hi_date"),
						new System.Data.SqlClient.SqlParameter("@igp_code", System.Data.SqlDbType.VarChar, 0, "igp_code"),
						new System.Data.SqlClient.SqlParameter("@ing_adjt", System.Data.SqlDbType.Decimal, 0, "ing_adjt"),
						new System.Data.SqlClient.SqlParameter("@ing_ccos", System.Data.SqlDbType.Decimal, 0, "ing_ccos"),
						new System.Data.SqlClient.SqlParameter("@ing_code2", System.Data.SqlDbType.VarChar, 0, "ing_code2"),
						new System.Data.SqlClient.SqlParameter("@ing_crat", System.Data.SqlDbType.Decimal, 0, "ing_crat"),
						new System.Data.SqlClient.SqlParameter("@ing_create", System.Data.SqlDbType.DateTime, 0, "ing_create"),
						new System.Data.SqlClient.SqlParameter("@ing_cuser", System.Data.SqlDbType.VarChar, 0, "ing_cuser"),
						new System.Data.SqlClient.SqlParameter("@ing_date", System.Data.SqlDbType.DateTime, 0, "ing_date"),
						new System.Data.SqlClient.SqlParameter("@ing_edit", System.Data.SqlDbType.DateTime, 0, "ing_edit"),
						new System.Data.SqlClient.SqlParameter("@ing_euser", System.Data.SqlDbType.VarChar, 0, "ing_euser"),
						new System.Data.SqlClient.SqlParameter("@ing_hcos", System.Data.SqlDbType.Decimal, 0, "ing_hcos"),
						new System.Data.SqlClient.SqlParameter("@ing_inve", System.Data.SqlDbType.Int, 0, "ing_inve"),
						new System.Data.SqlClient.SqlParameter("@ing_lcos", System.Data.SqlDbType.Decimal, 0, "ing_lcos"),
						new System.Data.SqlClient.SqlParameter("@ing_note", System.Data.SqlDbType.VarChar, 0, "ing_note"),
						new System.Data.SqlClient.SqlParameter("@ing_par", System.Data.SqlDbType.Decimal, 0, "ing_par"),
						new System.Data.SqlClient.SqlParameter("@ing_pos", System.Data.SqlDbType.VarChar, 0, "ing_pos"),
						new System.Data.SqlClient.SqlParameter("@ing_scale", System.Data.SqlDbType.Bit, 0, "ing_scale"),
						new System.Data.SqlClient.SqlParameter("@ing_ucos", System.Data.SqlDbType.Decimal, 0, "ing_ucos"),
						new System.Data.SqlClient.SqlParameter("@ingdesc", System.Data.SqlDbType.VarChar, 0, "ingdesc"),
						new System.Data.SqlClient.SqlParameter("@ingid", System.Data.SqlDbType.Int, 0, "ingid"),
						new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
						new System.Data.SqlClient.SqlParameter("@items_pack", System.Data.SqlDbType.Decimal, 0, "items_pack"),
						new System.Data.SqlClient.SqlParameter("@iunit", System.Data.SqlDbType.VarChar, 0, "iunit"),
						new System.Data.SqlClient.SqlParameter("@lo_date", System.Data.SqlDbType.DateTime, 0, "lo_date"),
						new System.Data.SqlClient.SqlParameter("@loc_code", System.Data.SqlDbType.VarChar, 0, "loc_code"),
						new System.Data.SqlClient.SqlParameter("@master", System.Data.SqlDbType.VarChar, 0, "master"),
						new System.Data.SqlClient.SqlParameter("@mfg", System.Data.SqlDbType.VarChar, 0, "mfg"),
						new System.Data.SqlClient.SqlParameter("@munit", System.Data.SqlDbType.VarChar, 0, "munit"),
						new System.Data.SqlClient.SqlParameter("@new_cost", System.Data.SqlDbType.Bit, 0, "new_cost"),
						new System.Data.SqlClient.SqlParameter("@NutritionalEDI", System.Data.SqlDbType.VarChar, 0, "NutritionalEDI"),
						new System.Data.SqlClient.SqlParameter("@on_order", System.Data.SqlDbType.Decimal, 0, "on_order"),
						new System.Data.SqlClient.SqlParameter("@pack_size", System.Data.SqlDbType.VarChar, 0, "pack_size"),
						new System.Data.SqlClient.SqlParameter("@pcs_per_cw", System.Data.SqlDbType.Decimal, 0, "pcs_per_cw"),
						new System.Data.SqlClient.SqlParameter("@PhotoFK", System.Data.SqlDbType.Int, 0, "PhotoFK"),
						new System.Data.SqlClient.SqlParameter("@punit", System.Data.SqlDbType.VarChar, 0, "punit"),
						new System.Data.SqlClient.SqlParameter("@ReportingUnit", System.Data.SqlDbType.VarChar, 0, "ReportingUnit"),
						new System.Data.SqlClient.SqlParameter("@uprod_code", System.Data.SqlDbType.VarChar, 0, "uprod_code"),
						new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Int, 0, "ven_code"),
						new System.Data.SqlClient.SqlParameter("@ven_code1", System.Data.SqlDbType.Decimal, 0, "ven_code1"),
						new System.Data.SqlClient.SqlParameter("@ven_code2", System.Data.SqlDbType.Decimal, 0, "ven_code2"),
						new System.Data.SqlClient.SqlParameter("@ven_code3", System.Data.SqlDbType.Decimal, 0, "ven_code3"),
						new System.Data.SqlClient.SqlParameter("@ven_code4", System.Data.SqlDbType.Decimal, 0, "ven_code4"),
						new System.Data.SqlClient.SqlParameter("@ven_code5", System.Data.SqlDbType.Decimal, 0, "ven_code5"),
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
						new System.Data.SqlClient.SqlParameter("@ven_stk5", System.Data.SqlDbType.VarChar, 0, "ven_stk5")});
			// The Size of 0 on the VarChar and Decimal inputs leaves SqlClient to infer each
			// length from the value being sent; nothing here caps how long a string may be.
			return sqlCommand;
		}
		/// <summary>
		/// Builds the command the adapter runs for each row in the Deleted state. Only the key is
		/// taken from the row; no other column values are sent.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			// The same cast applies here. A provider that is not SqlClient fails at this point
			// rather than later inside the adapter.
			var sqlCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_ingredDelete");
			// As with the other procedures, the parameter names below must match those the delete
			// procedure declares.
			sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// Only the key and the user name go to the delete procedure, so the user name is
			// passed as a fixed value rather than bound to a column, while the key is read from
			// each deleted row's "ingid" column.
			sqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@ingid", System.Data.SqlDbType.Int, 0, "ingid"),
						new System.Data.SqlClient.SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId())});
			// "@UserName" gets its value from GetUserLanId once, while this method runs. For
			// example, if the adapter is built while user A is signed in and user B later deletes
			// rows through it, every delete still sends A's id.
			return sqlCommand;
		}
		public override IDbCommand CreateSelectByPkCommand()
		{
			// Each call asks CreateCommand for a command and adds its own parameter set, so
			// callers do not share parameter values between fetches.
			var sqlCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_ingredSelectByPK");
			// StoredProcedure makes the command run the procedure named above instead of parsing
			// that name as SQL text.
			sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// The list holds only the return code and the key, so the procedure is expected to
			// look up a single row by "ingid".
			sqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
						new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
						new System.Data.SqlClient.SqlParameter("@ingid", System.Data.SqlDbType.Int, 0, "ingid")});
			// The returned command is not tied to the shared adapter; disposing it or changing its
			// parameters leaves the adapter's four commands untouched.
			return sqlCommand;
		}



	}
}
