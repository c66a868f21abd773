/*
 * Supplies the SQL Server stored-procedure commands for the equpict table. Construction sets "@"
 * as the parameter prefix and builds one SqlDataAdapter carrying select, insert, update and delete
 * commands, which CreateDataAdapter returns unchanged. Insert and update map each parameter onto
 * the like-named DataRow column. Delete and the by-key select take only epi_pk, and the by-key
 * command is built on request outside the adapter.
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
	public class EqupictDataAccess : svDataAccessSql
	{

		private IContainer components = null;

		public EqupictDataAccess()
			: base()
		{

			//This call is required by the Component Designer.
			InitializeComponent();

		}

		/// <summary>
		/// container.Add runs before InitializeComponent, so a null container throws
		/// NullReferenceException before any adapter is built.
		/// </summary>
		public EqupictDataAccess(System.ComponentModel.IContainer container)
			: base()
		{


			//Required for Windows.Forms Class Composition Designer support
			container.Add(this);


			//This call is required by the Component Designer.
			InitializeComponent();

		}




		#region " Custom Methods "

		/// <summary>
		/// Callers receive the single adapter made at construction, not a fresh one, so changes to
		/// its commands are seen by every caller.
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
		/// Each command is built once here and stored on the adapter. The Create…Command methods
		/// return a new command each time they are called, so later calls do not affect the
		/// adapter.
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
			// The select procedure is sent no parameters.
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equpictSelect"));

			command.CommandType = System.Data.CommandType.StoredProcedure;


			return command;
		}

		public override System.Data.IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equpictInsert"));

			command.CommandType = System.Data.CommandType.StoredProcedure;

			// The key epi_pk is absent, so inserts send only the data and audit columns.
			// @RETURN_VALUE has ReturnValue direction and no source column, so it only carries the
			// procedure's return code back. Size 0 on the other parameters leaves their length to
			// each value.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@epi_create", System.Data.SqlDbType.DateTime, 0, "epi_create"), new System.Data.SqlClient.SqlParameter("@epi_cuser", System.Data.SqlDbType.VarChar, 0, "epi_cuser"), new System.Data.SqlClient.SqlParameter("@epi_edit", System.Data.SqlDbType.DateTime, 0, "epi_edit"), new System.Data.SqlClient.SqlParameter("@epi_euser", System.Data.SqlDbType.VarChar, 0, "epi_euser"), new System.Data.SqlClient.SqlParameter("@equ_pict", System.Data.SqlDbType.VarChar, 0, "equ_pict"), new System.Data.SqlClient.SqlParameter("@equid", System.Data.SqlDbType.Int, 0, "equid"), new System.Data.SqlClient.SqlParameter("@web_epict", System.Data.SqlDbType.VarChar, 0, "web_epict") });


			return command;
		}

		public override System.Data.IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equpictUpdate"));

			command.CommandType = System.Data.CommandType.StoredProcedure;

			// This list is identical to the insert list except that @epi_pk is added; the adapter
			// takes it from the row to pick the record to update.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@epi_create", System.Data.SqlDbType.DateTime, 0, "epi_create"), new System.Data.SqlClient.SqlParameter("@epi_cuser", System.Data.SqlDbType.VarChar, 0, "epi_cuser"), new System.Data.SqlClient.SqlParameter("@epi_edit", System.Data.SqlDbType.DateTime, 0, "epi_edit"), new System.Data.SqlClient.SqlParameter("@epi_euser", System.Data.SqlDbType.VarChar, 0, "epi_euser"), new System.Data.SqlClient.SqlParameter("@epi_pk", System.Data.SqlDbType.Int, 0, "epi_pk"), new System.Data.SqlClient.SqlParameter("@equ_pict", System.Data.SqlDbType.VarChar, 0, "equ_pict"), new System.Data.SqlClient.SqlParameter("@equid", System.Data.SqlDbType.Int, 0, "equid"), new System.Data.SqlClient.SqlParameter("@web_epict", System.Data.SqlDbType.VarChar, 0, "web_epict") });


			return command;
		}

		public override System.Data.IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equpictDelete"));

			command.CommandType = System.Data.CommandType.StoredProcedure;

			// Deleting needs only epi_pk from the row.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@epi_pk", System.Data.SqlDbType.Int, 0, "epi_pk") });


			return command;
		}

		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand)(this.CreateCommand("dbo.usp_equpictSelectByPK"));

			command.CommandType = System.Data.CommandType.StoredProcedure;

			// Same shape as the delete command but calling the by-key select procedure; nothing in
			// this class places it on the adapter.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@epi_pk", System.Data.SqlDbType.Int, 0, "epi_pk") });


			return command;
		}

		#endregion
	}




}
