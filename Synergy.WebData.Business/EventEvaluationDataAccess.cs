/*
 * Builds the stored-procedure commands for the eveeval data and attaches the select, insert,
 * update and delete commands to one SqlDataAdapter while the object is constructed. Both
 * constructors run InitializeComponent, which sets the "@" prefix and then fills the adapter from
 * the Create*Command methods. CreateDataAdapter returns that same adapter, so every caller shares
 * its commands. Insert and update bind each parameter to a DataRow column of the same name, so an
 * adapter update moves row values into the procedures. The select-by-key command is built on its
 * own and is never attached to the adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class EventEvaluationDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Disposed only when Dispose runs with disposing true and this field is not null.
		/// </summary>
		private IContainer components;

		public EventEvaluationDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adding this object to the container means the container disposes it when the container
		/// itself is disposed. The constructor then builds the adapter exactly as the parameterless
		/// one does.
		/// </summary>
		public EventEvaluationDataAccess(IContainer container)
		{
			container.Add(this);

			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter that InitializeComponent built rather than a new one. Every caller
		/// therefore gets the same instance and the same four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()

		{
			return DataAdapter;
		}

		/// <summary>
		/// Owned components are released only on an explicit dispose, not from a finalizer.
		/// base.Dispose runs in both cases and runs last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Each cast to SqlCommand assumes CreateCommand returns a SqlCommand. If it returns
		/// another IDbCommand, construction fails with InvalidCastException before the adapter is
		/// complete.
		/// </summary>
		private void InitializeComponent()
		{
			ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}
		#endregion

		/// <summary>
		/// Takes no parameters, so filling the adapter returns whatever rows the procedure selects
		/// on its own.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_eveevalSelect");
			command.CommandType = CommandType.StoredProcedure;

			return command;
		}

		/// <summary>
		/// Each data parameter uses the (name, type, size, sourceColumn) form. Size 0 lets the
		/// provider take the size from the value, and the source column tells the adapter which row
		/// column supplies the value on insert. Unlike the update command, eva_pk is not sent.
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_eveevalInsert");
			command.CommandType = CommandType.StoredProcedure;
			// The ReturnValue parameter receives the integer the procedure returns. Its source
			// column is empty, so the value is not mapped onto any row column.
			command.Parameters.AddRange(new SqlParameter[]{
			 new SqlParameter("@RETURN_VALUE", SqlDbType.Int,4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), 
			 new SqlParameter("@amount1",SqlDbType.Decimal,0, "amount1"), 
			 new SqlParameter("@amount2",SqlDbType.Decimal,0, "amount2"), 
			 new SqlParameter("@app_user",SqlDbType.VarChar,0, "app_user"), 
			 new SqlParameter("@appdatetim",SqlDbType.DateTime,0, "appdatetim"), 
			 new SqlParameter("@chkbox1",SqlDbType.Bit,0, "chkbox1"), 
			 new SqlParameter("@chkbox2",SqlDbType.Bit,0, "chkbox2"), 
			 new SqlParameter("@chkbox3",SqlDbType.Bit,0, "chkbox3"), 
			 new SqlParameter("@chkbox4",SqlDbType.Bit,0, "chkbox4"), 
			 new SqlParameter("@chkbox5",SqlDbType.Bit,0, "chkbox5"), 
			 new SqlParameter("@completed",SqlDbType.Bit,0, "completed"), 
			 new SqlParameter("@datetime1",SqlDbType.DateTime,0, "datetime1"), 
			 new SqlParameter("@datetime2",SqlDbType.DateTime,0, "datetime2"), 
			 new SqlParameter("@eva_create",SqlDbType.DateTime,0, "eva_create"), 
			 new SqlParameter("@eva_cuser",SqlDbType.VarChar,0, "eva_cuser"), 
			 new SqlParameter("@eva_edit",SqlDbType.DateTime,0, "eva_edit"), 
			 new SqlParameter("@eva_euser",SqlDbType.VarChar,0, "eva_euser"), 
			 new SqlParameter("@eval_grp",SqlDbType.VarChar,0, "eval_grp"), 
			 new SqlParameter("@eval_notes",SqlDbType.VarChar,0, "eval_notes"), 
			 new SqlParameter("@eveid",SqlDbType.Int,0, "eveid"), 
			 new SqlParameter("@IsActive",SqlDbType.Bit,0, "IsActive"), 
			 new SqlParameter("@isgrouptitle",SqlDbType.Bit,0, "isgrouptitle"), 
			 new SqlParameter("@no",SqlDbType.Bit,0, "no"), 
			 new SqlParameter("@prnt_ordr",SqlDbType.Decimal,0, "prnt_ordr"), 
			 new SqlParameter("@qty1",SqlDbType.Decimal,0, "qty1"), 
			 new SqlParameter("@qty2",SqlDbType.Decimal,0, "qty2"), 
			 new SqlParameter("@question",SqlDbType.VarChar,0, "question"), 
			 new SqlParameter("@web_grp",SqlDbType.VarChar,0, "web_grp"), 
			 new SqlParameter("@web_ordr",SqlDbType.Decimal,0, "web_ordr"), 
			 new SqlParameter("@yes",SqlDbType.Bit,0, "yes")});

			return command;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_eveevalUpdate");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]{
			 new SqlParameter("@RETURN_VALUE", SqlDbType.Int,4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), 
			 new SqlParameter("@amount1",SqlDbType.Decimal,0, "amount1"), 
			 new SqlParameter("@amount2",SqlDbType.Decimal,0, "amount2"), 
			 new SqlParameter("@app_user",SqlDbType.VarChar,0, "app_user"), 
			 new SqlParameter("@appdatetim",SqlDbType.DateTime,0, "appdatetim"), 
			 new SqlParameter("@chkbox1",SqlDbType.Bit,0, "chkbox1"), 
			 new SqlParameter("@chkbox2",SqlDbType.Bit,0, "chkbox2"), 
			 new SqlParameter("@chkbox3",SqlDbType.Bit,0, "chkbox3"), 
			 new SqlParameter("@chkbox4",SqlDbType.Bit,0, "chkbox4"), 
			 new SqlParameter("@chkbox5",SqlDbType.Bit,0, "chkbox5"), 
			 new SqlParameter("@completed",SqlDbType.Bit,0, "completed"), 
			 new SqlParameter("@datetime1",SqlDbType.DateTime,0, "datetime1"), 
			 new SqlParameter("@datetime2",SqlDbType.DateTime,0, "datetime2"), 
			 new SqlParameter("@eva_create",SqlDbType.DateTime,0, "eva_create"), 
			 new SqlParameter("@eva_cuser",SqlDbType.VarChar,0, "eva_cuser"), 
			 new SqlParameter("@eva_edit",SqlDbType.DateTime,0, "eva_edit"), 
			 new SqlParameter("@eva_euser",SqlDbType.VarChar,0, "eva_euser"), 
			 new SqlParameter("@eva_pk",SqlDbType.Int,0, "eva_pk"), 
			 new SqlParameter("@eval_grp",SqlDbType.VarChar,0, "eval_grp"), 
			 new SqlParameter("@eval_notes",SqlDbType.VarChar,0, "eval_notes"), 
			 new SqlParameter("@eveid",SqlDbType.Int,0, "eveid"), 
			 new SqlParameter("@IsActive",SqlDbType.Bit,0, "IsActive"), 
			 new SqlParameter("@isgrouptitle",SqlDbType.Bit,0, "isgrouptitle"), 
			 new SqlParameter("@no",SqlDbType.Bit,0, "no"), 
			 new SqlParameter("@prnt_ordr",SqlDbType.Decimal,0, "prnt_ordr"), 
			 new SqlParameter("@qty1",SqlDbType.Decimal,0, "qty1"), 
			 new SqlParameter("@qty2",SqlDbType.Decimal,0, "qty2"), 
			 new SqlParameter("@question",SqlDbType.VarChar,0, "question"), 
			 new SqlParameter("@web_grp",SqlDbType.VarChar,0, "web_grp"), 
			 new SqlParameter("@web_ordr",SqlDbType.Decimal,0, "web_ordr"), 
			 new SqlParameter("@yes",SqlDbType.Bit,0, "yes")});

			return command;
		}

		/// <summary>
		/// Only the key and the return value are passed, so the procedure identifies the row to
		/// delete from eva_pk alone.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_eveevalDelete");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]{
			 new SqlParameter("@RETURN_VALUE", SqlDbType.Int,4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), 
			 new SqlParameter("@eva_pk",SqlDbType.Int,0, "eva_pk")});

			return command;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_eveevalSelectByPK");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[]{
			 new SqlParameter("@RETURN_VALUE", SqlDbType.Int,4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), 
			 new SqlParameter("@eva_pk",SqlDbType.Int,0, "eva_pk")});

			return command;
		}

	}
}
