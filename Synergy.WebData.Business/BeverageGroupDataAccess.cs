/*
 * Provides SQL Server data access for the bevgrps table through stored procedures.
 * InitializeComponent builds one SqlDataAdapter whose select, insert, update and delete commands
 * come from the Create*Command methods, and CreateDataAdapter returns that same adapter. Every
 * parameter except the return value names a source column, so the adapter fills it from each
 * DataRow it saves. CreateSelectByPkCommand builds a separate keyed select that is not attached to
 * the adapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class BeverageGroupDataAccess : svDataAccessSql
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Default constructor; it builds the adapter and all four of its commands straight away
		/// through InitializeComponent.
		/// </summary>
		public BeverageGroupDataAccess()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Registers the instance with the supplied container before building the adapter. The
		/// container must not be null, because Add is called on it directly.
		/// </summary>
		public BeverageGroupDataAccess(System.ComponentModel.IContainer container)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			container.Add(this);

			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();

		}

		/// <summary>
		/// Returns the adapter created in InitializeComponent rather than a new one, so every
		/// caller shares the same four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		protected override void Dispose(bool disposing)
		{
			// The null check covers the default value of components; base.Dispose runs in every
			// case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}

		/// <summary>
		/// The select procedure is given no parameters, so an adapter fill returns whatever
		/// dbo.usp_bevgrpsSelect produces on its own.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			var cmd = (SqlCommand)CreateCommand("dbo.usp_bevgrpsSelect");
			cmd.CommandType = CommandType.StoredProcedure;

			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			var cmd = (SqlCommand)CreateCommand("dbo.usp_bevgrpsInsert");
			cmd.CommandType = CommandType.StoredProcedure;
			// Each column parameter maps to the DataRow column of the same name, and a size of 0
			// lets SqlClient take the length from the value. Unlike the update list, @bgp_pk is
			// not sent. @RETURN_VALUE receives the procedure's return code.
			cmd.Parameters.AddRange(new[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@bev_group", SqlDbType.VarChar, 0, "bev_group"),
				new SqlParameter("@bgp_code", SqlDbType.VarChar, 0, "bgp_code"),
				new SqlParameter("@bgp_create", SqlDbType.DateTime, 0, "bgp_create"),
				new SqlParameter("@bgp_cuser", SqlDbType.VarChar, 0, "bgp_cuser"),
				new SqlParameter("@bgp_edit", SqlDbType.DateTime, 0, "bgp_edit"),
				new SqlParameter("@bgp_euser", SqlDbType.VarChar, 0, "bgp_euser"),
				new SqlParameter("@bgp_master", SqlDbType.VarChar, 0, "bgp_master"),
				new SqlParameter("@bgp_pict", SqlDbType.VarChar, 0, "bgp_pict"),
				new SqlParameter("@bgp_web", SqlDbType.Bit, 0, "bgp_web"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
				new SqlParameter("@print_ord", SqlDbType.Decimal, 0, "print_ord"),
				new SqlParameter("@rept_colm", SqlDbType.VarChar, 0, "rept_colm"),
				new SqlParameter("@rept_headr", SqlDbType.VarChar, 0, "rept_headr"),
				new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"),
				new SqlParameter("@ven1", SqlDbType.Decimal, 0, "ven1"),
				new SqlParameter("@ven2", SqlDbType.Decimal, 0, "ven2"),
				new SqlParameter("@ven3", SqlDbType.Decimal, 0, "ven3"),
				new SqlParameter("@ven4", SqlDbType.Decimal, 0, "ven4"),
				new SqlParameter("@ven5", SqlDbType.Decimal, 0, "ven5"),
				new SqlParameter("@web_code", SqlDbType.VarChar, 0, "web_code"),
				new SqlParameter("@web_group", SqlDbType.VarChar, 0, "web_group"),
			});
			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			var cmd = (SqlCommand)CreateCommand("dbo.usp_bevgrpsUpdate");
			cmd.CommandType = CommandType.StoredProcedure;
			// Same column list as the insert command, plus @bgp_pk read from the row's bgp_pk
			// column.
			cmd.Parameters.AddRange(new[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@bev_group", SqlDbType.VarChar, 0, "bev_group"),
				new SqlParameter("@bgp_code", SqlDbType.VarChar, 0, "bgp_code"),
				new SqlParameter("@bgp_create", SqlDbType.DateTime, 0, "bgp_create"),
				new SqlParameter("@bgp_cuser", SqlDbType.VarChar, 0, "bgp_cuser"),
				new SqlParameter("@bgp_edit", SqlDbType.DateTime, 0, "bgp_edit"),
				new SqlParameter("@bgp_euser", SqlDbType.VarChar, 0, "bgp_euser"),
				new SqlParameter("@bgp_master", SqlDbType.VarChar, 0, "bgp_master"),
				new SqlParameter("@bgp_pict", SqlDbType.VarChar, 0, "bgp_pict"),
				new SqlParameter("@bgp_pk", SqlDbType.Int, 0, "bgp_pk"),
				new SqlParameter("@bgp_web", SqlDbType.Bit, 0, "bgp_web"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
				new SqlParameter("@print_ord", SqlDbType.Decimal, 0, "print_ord"),
				new SqlParameter("@rept_colm", SqlDbType.VarChar, 0, "rept_colm"),
				new SqlParameter("@rept_headr", SqlDbType.VarChar, 0, "rept_headr"),
				new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"),
				new SqlParameter("@ven1", SqlDbType.Decimal, 0, "ven1"),
				new SqlParameter("@ven2", SqlDbType.Decimal, 0, "ven2"),
				new SqlParameter("@ven3", SqlDbType.Decimal, 0, "ven3"),
				new SqlParameter("@ven4", SqlDbType.Decimal, 0, "ven4"),
				new SqlParameter("@ven5", SqlDbType.Decimal, 0, "ven5"),
				new SqlParameter("@web_code", SqlDbType.VarChar, 0, "web_code"),
				new SqlParameter("@web_group", SqlDbType.VarChar, 0, "web_group"),
			});
			return cmd;
		}

		/// <summary>
		/// Only the key column and the return value are sent to the delete procedure.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			var cmd = (SqlCommand)CreateCommand("dbo.usp_bevgrpsDelete");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@bgp_pk", SqlDbType.Int, 0, "bgp_pk"),
			});
			return cmd;
		}

		/// <summary>
		/// Builds the same key parameter as the delete command, this time for
		/// dbo.usp_bevgrpsSelectByPK; InitializeComponent does not attach this command to the
		/// adapter.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			var cmd = (SqlCommand)CreateCommand("dbo.usp_bevgrpsSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@bgp_pk", SqlDbType.Int, 0, "bgp_pk"),
			});
			return cmd;
		}
	}
}
