/*
 * Supplies the SQL Server data adapter for recipe group rows, with each command calling a stored
 * procedure. Both constructors call InitializeComponent, which sets the parameter prefix and
 * builds a SqlDataAdapter. That adapter's select, insert, update and delete commands come from the
 * Create*Command overrides below. Insert and update parameters are bound to DataRow columns by
 * source column name, so the adapter reads each saved row's values from those columns.
 * CreateSelectByPkCommand is not wired into the adapter and builds a separate command on every
 * call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business class for RecipeGroup table data 
	/// </summary>
	public class RecipeGroupDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public RecipeGroupDataAccess()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public RecipeGroupDataAccess(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// Same initialization as the parameterless constructor, after registering with the
			// supplied container so the container can dispose it.
			InitializeComponent();
		}

		#endregion

		public override IDataAdapter CreateDataAdapter() 
		{
			// Returns the adapter built once in InitializeComponent rather than a new one, so
			// every caller shares the same command objects.
			return DataAdapter;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true; on the finalizer path
			// only the base class cleans up.
			if( disposing )
			{
				// components is never assigned in this class, so this branch runs only if
				// something else sets it.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			// Sets parameter prefix for generated stored procedures
			this.ParameterPrefixChar = "@";

			// 
			// DataAdapter object
			// 
			this.DataAdapter = new SqlDataAdapter();

			// 
			// SELECT command for DataAdapter
			// 
			this.DataAdapter.SelectCommand = CreateSelectCommand() as SqlCommand ;

			// 
			// INSERT command for DataAdapter
			// 
			this.DataAdapter.InsertCommand = CreateInsertCommand() as SqlCommand;

			// 
			// UPDATE command for DataAdapter
			// 
			this.DataAdapter.UpdateCommand = CreateUpdateCommand() as SqlCommand;

			// 
			// DELETE command for DataAdapter
			// 
			this.DataAdapter.DeleteCommand = CreateDeleteCommand() as SqlCommand;

		}

		public override IDbCommand CreateSelectCommand() 
		{
			// No parameters are declared, so a fill through the adapter passes nothing to the
			// procedure.
			SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_recigrpsSelect");
			cmd.CommandType = CommandType.StoredProcedure; 
			return cmd;
		}

		public override IDbCommand CreateInsertCommand() 
		{ 
			SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_recigrpsInsert");
			cmd.CommandType = CommandType.StoredProcedure;
			// The first parameter is a return-value slot receiving the procedure's RETURN result.
			// The rest use the (name, type, size, sourceColumn) constructor, whose source version
			// defaults to Current, so each value is the row's current column value. Insert carries
			// no @rgp_id, so the key is never sent from the row on insert.
			cmd.Parameters.AddRange(new SqlParameter[]
			{
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
			, new SqlParameter("@grponlypic", SqlDbType.Bit, 0, "grponlypic")
			,new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			,new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk")
			,new SqlParameter("@print_book", SqlDbType.Bit, 0, "print_book")
			,new SqlParameter("@print_ord", SqlDbType.Decimal, 0, "print_ord")
			,new SqlParameter("@reci_group", SqlDbType.VarChar, 0, "reci_group")
			,new SqlParameter("@rept_colm", SqlDbType.VarChar, 0, "rept_colm")
			,new SqlParameter("@rept_headr", SqlDbType.VarChar, 0, "rept_headr")
			,new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code")
			,new SqlParameter("@rgp_code", SqlDbType.VarChar, 0, "rgp_code")
			,new SqlParameter("@rgp_create", SqlDbType.DateTime, 0, "rgp_create")
			,new SqlParameter("@rgp_cuser", SqlDbType.VarChar, 0, "rgp_cuser")
			,new SqlParameter("@rgp_edit", SqlDbType.DateTime, 0, "rgp_edit")
			,new SqlParameter("@rgp_euser", SqlDbType.VarChar, 0, "rgp_euser")
			,new SqlParameter("@rgp_master", SqlDbType.VarChar, 0, "rgp_master")
			,new SqlParameter("@rgp_pict", SqlDbType.VarChar, 0, "rgp_pict")
			,new SqlParameter("@rgp_web", SqlDbType.Bit, 0, "rgp_web")
			,new SqlParameter("@web_code", SqlDbType.VarChar, 0, "web_code")
			,new SqlParameter("@web_desc", SqlDbType.VarChar, 0, "web_desc")
			,new SqlParameter("@web_group", SqlDbType.VarChar, 0, "web_group")
			,new SqlParameter("@web_price", SqlDbType.Decimal, 0, "web_price")
			,new SqlParameter("@web_sequence", SqlDbType.Decimal, 0, "web_sequence")
			});
			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_recigrpsUpdate");
			cmd.CommandType = CommandType.StoredProcedure;
			// Same column list as insert plus @rgp_id, which identifies the row to change;
			// renaming a column in the DataTable breaks its mapping here.
			cmd.Parameters.AddRange(new SqlParameter[]
			{
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
			, new SqlParameter("@grponlypic", SqlDbType.Bit, 0, "grponlypic")
			,new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			,new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk")
			,new SqlParameter("@print_book", SqlDbType.Bit, 0, "print_book")
			,new SqlParameter("@print_ord", SqlDbType.Decimal, 0, "print_ord")
			,new SqlParameter("@reci_group", SqlDbType.VarChar, 0, "reci_group")
			,new SqlParameter("@rept_colm", SqlDbType.VarChar, 0, "rept_colm")
			,new SqlParameter("@rept_headr", SqlDbType.VarChar, 0, "rept_headr")
			,new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code")
			,new SqlParameter("@rgp_code", SqlDbType.VarChar, 0, "rgp_code")
			,new SqlParameter("@rgp_create", SqlDbType.DateTime, 0, "rgp_create")
			,new SqlParameter("@rgp_cuser", SqlDbType.VarChar, 0, "rgp_cuser")
			,new SqlParameter("@rgp_edit", SqlDbType.DateTime, 0, "rgp_edit")
			,new SqlParameter("@rgp_euser", SqlDbType.VarChar, 0, "rgp_euser")
			,new SqlParameter("@rgp_id", SqlDbType.Int, 0, "rgp_id")
			,new SqlParameter("@rgp_master", SqlDbType.VarChar, 0, "rgp_master")
			,new SqlParameter("@rgp_pict", SqlDbType.VarChar, 0, "rgp_pict")
			,new SqlParameter("@rgp_web", SqlDbType.Bit, 0, "rgp_web")
			,new SqlParameter("@web_code", SqlDbType.VarChar, 0, "web_code")
			,new SqlParameter("@web_desc", SqlDbType.VarChar, 0, "web_desc")
			,new SqlParameter("@web_group", SqlDbType.VarChar, 0, "web_group")
			,new SqlParameter("@web_price", SqlDbType.Decimal, 0, "web_price")
			,new SqlParameter("@web_sequence", SqlDbType.Decimal, 0, "web_sequence")
			});
			return cmd;
		}
		public override IDbCommand CreateDeleteCommand() 
		{ 
			SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_recigrpsDelete");
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete sends only the key column rgp_id alongside the return-value slot.
			cmd.Parameters.AddRange(new SqlParameter[]
			{ 
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
				, new SqlParameter("@rgp_id", SqlDbType.Int, 0, "rgp_id")
				}
			);
			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_recigrpsSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new SqlParameter[]
			{
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
			,new SqlParameter("@rgp_id", SqlDbType.Int, 0, "rgp_id")
			});
			return cmd;
		}

		#endregion
	}


}
