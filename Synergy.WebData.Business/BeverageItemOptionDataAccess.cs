/*
 * Connects DataRows to four stored procedures through one SqlDataAdapter. Either constructor calls
 * InitializeComponent, which sets the "@" parameter prefix and creates the adapter. It then fills
 * the adapter's select, insert, update and delete slots by calling the Create*Command overrides
 * below, and CreateDataAdapter hands out that same adapter. Insert, update and delete bind each
 * parameter to a row column of the same name, so saving rows turns each changed column into a
 * procedure argument. CreateSelectByPkCommand builds a separate keyed lookup that
 * InitializeComponent does not attach to the adapter.
 */
using System;
using MiraLix.MM.Main.Data;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	public partial class BeverageItemOptionDataAccess : svDataAccessSql
	{
		public BeverageItemOptionDataAccess()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The instance is added to the container before its commands are built, so a null
		/// container throws NullReferenceException and InitializeComponent never runs.
		/// </summary>
		public BeverageItemOptionDataAccess(System.ComponentModel.IContainer container)
		{
			/// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}
		
		/// <summary>
		/// Returns the single adapter made in InitializeComponent rather than a new one, so every
		/// caller shares its four commands and sees any change made to them.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}
		
		//Required by the designer
		// ***************** GENERATED CODE DO NOT REMOVE OR MODIFY ********
		private System.ComponentModel.IContainer components;
		
		///<summary>
		///Cleans up any resources being used.
		///</summary>
		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose call releases the contained components; on the finalizer
			// path (disposing false) other managed objects may already be finalized, so only the
			// base cleanup runs, and it runs in both cases.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		///<summary>
		///Initializes the designer and type adapters.
		///</summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			// CreateCommand returns an IDbCommand; this cast throws InvalidCastException unless
			// that object is a SqlCommand, and the same holds in every Create method below.
			SqlCommand selectCommand = (SqlCommand)CreateCommand("dbo.usp_optpbitemsSelect");
			// Without StoredProcedure the name would be sent as command text rather than as a
			// procedure call; the select passes no parameters.
			selectCommand.CommandType = CommandType.StoredProcedure;
			
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand)CreateCommand("dbo.usp_optpbitemsInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// Each four-argument SqlParameter is an Input bound by SourceColumn, so during an
			// adapter Update it takes that column's value from the row being saved. Size 0 lets
			// the provider size variable-length values from the value itself. The first entry is
			// not bound to a column and receives the procedure's integer RETURN value. Unlike the
			// update list, this one has no optpbi_pk.
			insertCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current,  null), new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"), new SqlParameter("@bevdesc", SqlDbType.VarChar, 0, "bevdesc"), new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"), new SqlParameter("@pbe_tsel", SqlDbType.Decimal, 0, "pbe_tsel"), new SqlParameter("@pbevid", SqlDbType.Int, 0, "pbevid"), new SqlParameter("@pbi_crat", SqlDbType.Decimal, 0, "pbi_crat"), new SqlParameter("@pbi_create", SqlDbType.DateTime, 0, "pbi_create"), new SqlParameter("@pbi_cuser", SqlDbType.VarChar, 0, "pbi_cuser"), new SqlParameter("@pbi_edit", SqlDbType.DateTime, 0, "pbi_edit"), new SqlParameter("@pbi_euser", SqlDbType.VarChar, 0, "pbi_euser"), new SqlParameter("@pbi_fk", SqlDbType.Int, 0, "pbi_fk"), new SqlParameter("@pbi_lcos", SqlDbType.Decimal, 0, "pbi_lcos"), new SqlParameter("@pbi_qy", SqlDbType.Decimal, 0, "pbi_qy"), new SqlParameter("@pbi_scale", SqlDbType.Bit, 0, "pbi_scale"), new SqlParameter("@pbi_subpkg", SqlDbType.Char, 0, "pbi_subpkg"), new SqlParameter("@pbi_ucos", SqlDbType.Decimal, 0, "pbi_ucos"), new SqlParameter("@pbi_unit", SqlDbType.VarChar, 0, "pbi_unit"), new SqlParameter("@pbicode", SqlDbType.VarChar, 0, "pbicode"), new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"), new SqlParameter("@tsel_delta", SqlDbType.Decimal, 0, "tsel_delta")});
			
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand)CreateCommand("dbo.usp_optpbitemsUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// Holds the same columns as the insert list plus @optpbi_pk, so the procedure gets the
			// key together with every other column value of the row.
			updateCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current,  null), new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"), new SqlParameter("@bevdesc", SqlDbType.VarChar, 0, "bevdesc"), new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"), new SqlParameter("@optpbi_pk", SqlDbType.Int, 0, "optpbi_pk"), new SqlParameter("@pbe_tsel", SqlDbType.Decimal, 0, "pbe_tsel"), new SqlParameter("@pbevid", SqlDbType.Int, 0, "pbevid"), new SqlParameter("@pbi_crat", SqlDbType.Decimal, 0, "pbi_crat"), new SqlParameter("@pbi_create", SqlDbType.DateTime, 0, "pbi_create"), new SqlParameter("@pbi_cuser", SqlDbType.VarChar, 0, "pbi_cuser"), new SqlParameter("@pbi_edit", SqlDbType.DateTime, 0, "pbi_edit"), new SqlParameter("@pbi_euser", SqlDbType.VarChar, 0, "pbi_euser"), new SqlParameter("@pbi_fk", SqlDbType.Int, 0, "pbi_fk"), new SqlParameter("@pbi_lcos", SqlDbType.Decimal, 0, "pbi_lcos"), new SqlParameter("@pbi_qy", SqlDbType.Decimal, 0, "pbi_qy"), new SqlParameter("@pbi_scale", SqlDbType.Bit, 0, "pbi_scale"), new SqlParameter("@pbi_subpkg", SqlDbType.Char, 0, "pbi_subpkg"), new SqlParameter("@pbi_ucos", SqlDbType.Decimal, 0, "pbi_ucos"), new SqlParameter("@pbi_unit", SqlDbType.VarChar, 0, "pbi_unit"), new SqlParameter("@pbicode", SqlDbType.VarChar, 0, "pbicode"), new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"), new SqlParameter("@tsel_delta", SqlDbType.Decimal, 0, "tsel_delta")});
			
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand)CreateCommand("dbo.usp_optpbitemsDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			// Delete carries only the key, so a row removed from the table reaches the database as
			// its optpbi_pk alone.
			deleteCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current,  null), new SqlParameter("@optpbi_pk", SqlDbType.Int, 0, "optpbi_pk")});
			
			return deleteCommand;
		}
		
		public override IDbCommand CreateSelectByPkCommand()
		{
			// Nothing attaches this command to the adapter, and SourceColumn only feeds values
			// during an adapter Update. Whoever runs it directly must set the Value of @optpbi_pk
			// themselves.
			SqlCommand selectByPkCommand = (SqlCommand)CreateCommand("dbo.usp_optpbitemsSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current,  null), new SqlParameter("@optpbi_pk", SqlDbType.Int, 0, "optpbi_pk")});
			
			return selectByPkCommand;
		}
		
		
	}
}
