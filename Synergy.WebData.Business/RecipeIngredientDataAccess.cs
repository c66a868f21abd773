/*
 * SQL Server data access for the pritems table, built on svDataAccessSql. InitializeComponent
 * creates one SqlDataAdapter and gives it select, insert, update and delete commands, each calling
 * a dbo stored procedure. Most parameters are bound to DataRow columns by source column name, so
 * the adapter fills them from each row it saves. The delete command also carries a user name fixed
 * when the command is built. CreateDataAdapter hands out that same adapter rather than a new one.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml.XPath;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Data;

	public class RecipeIngredientDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Released by Dispose; a null value is skipped there.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public RecipeIngredientDataAccess()
		{
			InitializeComponent();
		}

		public RecipeIngredientDataAccess(System.ComponentModel.IContainer container)
		{
			// Adding to the container ties this object's disposal to the container; a null
			// container throws before InitializeComponent runs.
			container.Add(this);

			InitializeComponent();
		}

		#region Object Factory Methods

		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent, so every caller shares the same
			// adapter and commands.
			return base.DataAdapter;
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose; base.Dispose runs in both
			// cases.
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
		/// Called by both constructors, so each adapter command is built once per object. As a
		/// result, the delete command's user name is read at construction time, not when rows are
		/// deleted.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			// dataAdapter
			this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}

		#endregion

		#region Data Adapter Methods

		public override IDbCommand CreateSelectCommand()
		{
			// No parameters are added, so the select call passes no filter values.
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_pritemsSelect");

			// StoredProcedure makes the command text a procedure name; every command in this class
			// is set up the same way.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;

			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_pritemsInsert");

			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// RETURN_VALUE receives the procedure's integer return code. Each other parameter has
			// size 0 and names its source column, so at save time its value comes from that
			// column's Current row version. pri_pk is not sent on insert. pri_edit and pri_euser
			// are sent even though HookSetDefaultValues does not set them.
			cmd.Parameters.AddRange(new SqlParameter[]{
			                                          	new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
			                                          	new SqlParameter("@ingdesc", System.Data.SqlDbType.VarChar, 0, "ingdesc"),
			                                          	new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
			                                          	new SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
			                                          	new SqlParameter("@pack_list", System.Data.SqlDbType.Char, 0, "pack_list"),
			                                          	new SqlParameter("@pri_crat", System.Data.SqlDbType.Decimal, 0, "pri_crat"),
			                                          	new SqlParameter("@pri_create", System.Data.SqlDbType.DateTime, 0, "pri_create"),
			                                          	new SqlParameter("@pri_cuser", System.Data.SqlDbType.VarChar, 0, "pri_cuser"),
			                                          	new SqlParameter("@pri_dqy", System.Data.SqlDbType.Decimal, 0, "pri_dqy"),
			                                          	new SqlParameter("@pri_dunit", System.Data.SqlDbType.VarChar, 0, "pri_dunit"),
			                                          	new SqlParameter("@pri_edit", System.Data.SqlDbType.DateTime, 0, "pri_edit"),
			                                          	new SqlParameter("@pri_euser", System.Data.SqlDbType.VarChar, 0, "pri_euser"),
			                                          	new SqlParameter("@pri_fixed", System.Data.SqlDbType.Decimal, 0, "pri_fixed"),
			                                          	new SqlParameter("@pri_lcos", System.Data.SqlDbType.Decimal, 0, "pri_lcos"),
			                                          	new SqlParameter("@pri_qy", System.Data.SqlDbType.Decimal, 0, "pri_qy"),
			                                          	new SqlParameter("@pri_scale", System.Data.SqlDbType.Bit, 0, "pri_scale"),
			                                          	new SqlParameter("@pri_subpkg", System.Data.SqlDbType.Char, 0, "pri_subpkg"),
			                                          	new SqlParameter("@pri_ucos", System.Data.SqlDbType.Decimal, 0, "pri_ucos"),
			                                          	new SqlParameter("@pri_unit", System.Data.SqlDbType.VarChar, 0, "pri_unit"),
			                                          	new SqlParameter("@pricode", System.Data.SqlDbType.VarChar, 0, "pricode"),
			                                          	new SqlParameter("@recid", System.Data.SqlDbType.Int, 0, "recid"),
			                                          	new SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence")});

			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_pritemsUpdate");

			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Same columns as the insert plus @pri_pk, which identifies the row to change. When
			// columns are added, this list, the insert list and the procedure signatures must
			// change together.
			cmd.Parameters.AddRange(new SqlParameter[]{
			                                          	new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
			                                          	new SqlParameter("@ingdesc", System.Data.SqlDbType.VarChar, 0, "ingdesc"),
			                                          	new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
			                                          	new SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
			                                          	new SqlParameter("@pack_list", System.Data.SqlDbType.Char, 0, "pack_list"),
			                                          	new SqlParameter("@pri_crat", System.Data.SqlDbType.Decimal, 0, "pri_crat"),
			                                          	new SqlParameter("@pri_create", System.Data.SqlDbType.DateTime, 0, "pri_create"),
			                                          	new SqlParameter("@pri_cuser", System.Data.SqlDbType.VarChar, 0, "pri_cuser"),
			                                          	new SqlParameter("@pri_dqy", System.Data.SqlDbType.Decimal, 0, "pri_dqy"),
			                                          	new SqlParameter("@pri_dunit", System.Data.SqlDbType.VarChar, 0, "pri_dunit"),
			                                          	new SqlParameter("@pri_edit", System.Data.SqlDbType.DateTime, 0, "pri_edit"),
			                                          	new SqlParameter("@pri_euser", System.Data.SqlDbType.VarChar, 0, "pri_euser"),
			                                          	new SqlParameter("@pri_fixed", System.Data.SqlDbType.Decimal, 0, "pri_fixed"),
			                                          	new SqlParameter("@pri_lcos", System.Data.SqlDbType.Decimal, 0, "pri_lcos"),
			                                          	new SqlParameter("@pri_pk", System.Data.SqlDbType.Int, 0, "pri_pk"),
			                                          	new SqlParameter("@pri_qy", System.Data.SqlDbType.Decimal, 0, "pri_qy"),
			                                          	new SqlParameter("@pri_scale", System.Data.SqlDbType.Bit, 0, "pri_scale"),
			                                          	new SqlParameter("@pri_subpkg", System.Data.SqlDbType.Char, 0, "pri_subpkg"),
			                                          	new SqlParameter("@pri_ucos", System.Data.SqlDbType.Decimal, 0, "pri_ucos"),
			                                          	new SqlParameter("@pri_unit", System.Data.SqlDbType.VarChar, 0, "pri_unit"),
			                                          	new SqlParameter("@pricode", System.Data.SqlDbType.VarChar, 0, "pricode"),
			                                          	new SqlParameter("@recid", System.Data.SqlDbType.Int, 0, "recid"),
			                                          	new SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence")});

			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_pritemsDelete");

			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// @pri_pk comes from the row being deleted. @UserName is not a column mapping: it
			// holds the value GetUserLanId returned when this command was built, so every delete
			// through this object sends that same name.
			cmd.Parameters.AddRange(new SqlParameter[]{
			                                          	new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4,
			                                          	                 System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)),
			                                          	                 ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
			                                          	new SqlParameter("@pri_pk", System.Data.SqlDbType.Int, 0, "pri_pk"),
			                                          	new SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId())
			                                          });

			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Not attached to the adapter in InitializeComponent; its pri_pk parameter maps to the
			// key column so it can take the key from a row, as the delete command does.
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_pritemsSelectByPK");

			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new SqlParameter[]{
			                                          	new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
			                                          	new SqlParameter("@pri_pk", System.Data.SqlDbType.Int, 0, "pri_pk")});

			return cmd;
		}

		#endregion
	}
}
