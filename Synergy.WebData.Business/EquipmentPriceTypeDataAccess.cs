/*
 * Supplies the SQL Server commands for the equprctype table as stored-procedure calls.
 * Construction sets "@" as the parameter prefix and builds one SqlDataAdapter, whose select,
 * insert, update and delete commands come from the four Create…Command methods. CreateDataAdapter
 * then hands back that same adapter. Insert and update bind each parameter to a DataRow column by
 * name, so the adapter fills them from the row being saved. Delete and the by-key select take only
 * ept_pk, and the by-key select is built on request rather than being part of the adapter.
 */
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
	public class EquipmentPriceTypeDataAccess : svDataAccessSql
	{

		private IContainer components = null;

		/// <summary>
		/// This parameterless constructor is the one EquipmentPriceType.CreateDataAccessObject uses
		/// outside WCF mode.
		/// </summary>
		public EquipmentPriceTypeDataAccess()
			: base()
		{

			//This call is required by the Component Designer.
			InitializeComponent();

		}

		/// <summary>
		/// The container must not be null, because container.Add is called on it before
		/// InitializeComponent runs. The component is registered first and the adapter is built
		/// second.
		/// </summary>
		public EquipmentPriceTypeDataAccess(System.ComponentModel.IContainer container)
			: base()
		{


			//Required for Windows.Forms Class Composition Designer support
			container.Add(this);


			//This call is required by the Component Designer.
			InitializeComponent();

		}




		#region " Custom Methods "

		/// <summary>
		/// Returns the adapter built in InitializeComponent rather than a new one, so every caller
		/// shares the same adapter and its commands.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		#endregion




		#region " Private Methods "

		//Component overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The adapter is created before its four command properties are assigned. Each
		/// Create…Command call builds a fresh command, so the commands stored here are separate
		/// from any returned by later calls to the same methods.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand)(this.CreateSelectCommand());
			this.DataAdapter.InsertCommand = (SqlCommand)(this.CreateInsertCommand());
			this.DataAdapter.UpdateCommand = (SqlCommand)(this.CreateUpdateCommand());
			this.DataAdapter.DeleteCommand = (SqlCommand)(this.CreateDeleteCommand());
		}


		public override System.Data.IDbCommand CreateSelectCommand()
		{
			// The select procedure is called with no parameters.
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equprctypeSelect"));

			command.CommandType = System.Data.CommandType.StoredProcedure;


			return command;
		}

		public override System.Data.IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equprctypeInsert"));

			command.CommandType = System.Data.CommandType.StoredProcedure;

			// Insert omits @ept_pk, so the key is not sent from the row; the update list adds it.
			// Each parameter after @RETURN_VALUE uses the name, type, size and source-column form,
			// which binds it to the like-named DataRow column, and size 0 leaves the length to
			// each value. @RETURN_VALUE is a 4-byte Int with ReturnValue direction and no source
			// column, so it only carries the procedure's return code back.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@biweekly", System.Data.SqlDbType.Decimal, 0, "biweekly"), new System.Data.SqlClient.SqlParameter("@day1", System.Data.SqlDbType.Decimal, 0, "day1"), new System.Data.SqlClient.SqlParameter("@day2", System.Data.SqlDbType.Decimal, 0, "day2"), new System.Data.SqlClient.SqlParameter("@day3", System.Data.SqlDbType.Decimal, 0, "day3"), new System.Data.SqlClient.SqlParameter("@day4", System.Data.SqlDbType.Decimal, 0, "day4"), new System.Data.SqlClient.SqlParameter("@edit_date", System.Data.SqlDbType.DateTime, 0, "edit_date"), new System.Data.SqlClient.SqlParameter("@edit_user", System.Data.SqlDbType.VarChar, 0, "edit_user"), new System.Data.SqlClient.SqlParameter("@ept_create", System.Data.SqlDbType.DateTime, 0, "ept_create"), new System.Data.SqlClient.SqlParameter("@ept_cuser", System.Data.SqlDbType.VarChar, 0, "ept_cuser"), new System.Data.SqlClient.SqlParameter("@ept_edit", System.Data.SqlDbType.DateTime, 0, "ept_edit"), new System.Data.SqlClient.SqlParameter("@ept_euser", System.Data.SqlDbType.VarChar, 0, "ept_euser"), new System.Data.SqlClient.SqlParameter("@equid", System.Data.SqlDbType.Int, 0, "equid"), new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"), new System.Data.SqlClient.SqlParameter("@monthly", System.Data.SqlDbType.Decimal, 0, "monthly"), new System.Data.SqlClient.SqlParameter("@price_type", System.Data.SqlDbType.VarChar, 0, "price_type"), new System.Data.SqlClient.SqlParameter("@prt_fk", System.Data.SqlDbType.Int, 0, "prt_fk"), new System.Data.SqlClient.SqlParameter("@weekly", System.Data.SqlDbType.Decimal, 0, "weekly") });


			return command;
		}

		public override System.Data.IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equprctypeUpdate"));

			command.CommandType = System.Data.CommandType.StoredProcedure;

			// This is the same list as the insert plus @ept_pk, which the adapter takes from the
			// row being updated to identify the record. A new column has to be added to both lists
			// and accepted by both procedures.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@biweekly", System.Data.SqlDbType.Decimal, 0, "biweekly"), new System.Data.SqlClient.SqlParameter("@day1", System.Data.SqlDbType.Decimal, 0, "day1"), new System.Data.SqlClient.SqlParameter("@day2", System.Data.SqlDbType.Decimal, 0, "day2"), new System.Data.SqlClient.SqlParameter("@day3", System.Data.SqlDbType.Decimal, 0, "day3"), new System.Data.SqlClient.SqlParameter("@day4", System.Data.SqlDbType.Decimal, 0, "day4"), new System.Data.SqlClient.SqlParameter("@edit_date", System.Data.SqlDbType.DateTime, 0, "edit_date"), new System.Data.SqlClient.SqlParameter("@edit_user", System.Data.SqlDbType.VarChar, 0, "edit_user"), new System.Data.SqlClient.SqlParameter("@ept_create", System.Data.SqlDbType.DateTime, 0, "ept_create"), new System.Data.SqlClient.SqlParameter("@ept_cuser", System.Data.SqlDbType.VarChar, 0, "ept_cuser"), new System.Data.SqlClient.SqlParameter("@ept_edit", System.Data.SqlDbType.DateTime, 0, "ept_edit"), new System.Data.SqlClient.SqlParameter("@ept_euser", System.Data.SqlDbType.VarChar, 0, "ept_euser"), new System.Data.SqlClient.SqlParameter("@ept_pk", System.Data.SqlDbType.Int, 0, "ept_pk"), new System.Data.SqlClient.SqlParameter("@equid", System.Data.SqlDbType.Int, 0, "equid"), new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"), new System.Data.SqlClient.SqlParameter("@monthly", System.Data.SqlDbType.Decimal, 0, "monthly"), new System.Data.SqlClient.SqlParameter("@price_type", System.Data.SqlDbType.VarChar, 0, "price_type"), new System.Data.SqlClient.SqlParameter("@prt_fk", System.Data.SqlDbType.Int, 0, "prt_fk"), new System.Data.SqlClient.SqlParameter("@weekly", System.Data.SqlDbType.Decimal, 0, "weekly") });


			return command;
		}

		public override System.Data.IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equprctypeDelete"));

			command.CommandType = System.Data.CommandType.StoredProcedure;

			// Deleting needs only the key column from the row, plus the return code.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@ept_pk", System.Data.SqlDbType.Int, 0, "ept_pk") });


			return command;
		}

		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equprctypeSelectByPK"));

			command.CommandType = System.Data.CommandType.StoredProcedure;

			// Built like the delete command but calling the by-key select procedure;
			// InitializeComponent does not place it on the adapter.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@ept_pk", System.Data.SqlDbType.Int, 0, "ept_pk") });


			return command;
		}

		#endregion
	}




}
