using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class MailTypeDataAccess : svDataAccessSql
	{
		#region Instance Variables

		/// <summary>
		/// This field is never assigned here, so Dispose only touches it when a designer or
		/// subclass sets it.
		/// </summary>
		System.ComponentModel.IContainer components;

		#endregion

		#region Instance Properties

		public override IDataAdapter CreateDataAdapter()
		{
			// This returns the single adapter built in InitializeComponent instead of creating a
			// new one on each call.
			return this.DataAdapter;
		}

		#endregion

		#region Instance Constructors

		public MailTypeDataAccess()
		{
			InitializeComponent();
		}

		public MailTypeDataAccess(System.ComponentModel.IContainer container)
		{
			// Registering with the container lets the container dispose this object along with the
			// container.
			container.Add(this);
			InitializeComponent();
		}
		#endregion

		#region Finalizer

		/// <summary>
		/// The components container is disposed only on an explicit Dispose, never from the
		/// finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Instance Methods

		#region Auto generated Code by OakGen 7.3.54 using CodeSmith 5.3.1

		/// <summary>
		/// The four commands are built once and attached to one adapter, so every update through it
		/// calls these stored procedures.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}

		/// <summary>
		/// Creates the select command for populating data for instances of MailTypeEntity.
		/// </summary>
		/// <returns>Initialized reference to the select command</returns>
		public override IDbCommand CreateSelectCommand()
		{
			//Choose specific "Select All" stored procedure, else table query otherwise
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_mailtypeSelect");
			// The select procedure takes no parameters here, so it returns the full table.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;

			return cmd;
		}

		/// <summary>
		/// Creates the insert command for populating data for instances of MailTypeEntity.
		/// </summary>
		/// <returns>Initialized reference to the insert command</returns>
		public override IDbCommand CreateInsertCommand()
		{
			//Choose specific "Insert" stored procedure, else Insert command object otherwise
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_mailtypeInsert");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Each parameter's source column ties it to the DataRow column of the same name, so
			// renaming a column breaks the binding.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
							new System.Data.SqlClient.SqlParameter("@mai_create", System.Data.SqlDbType.DateTime, 0, "mai_create"),
							new System.Data.SqlClient.SqlParameter("@mai_cuser", System.Data.SqlDbType.VarChar, 0, "mai_cuser"),
							new System.Data.SqlClient.SqlParameter("@mai_desc", System.Data.SqlDbType.Char, 0, "mai_desc"),
							new System.Data.SqlClient.SqlParameter("@mai_edit", System.Data.SqlDbType.DateTime, 0, "mai_edit"),
							new System.Data.SqlClient.SqlParameter("@mai_euser", System.Data.SqlDbType.VarChar, 0, "mai_euser"),
							new System.Data.SqlClient.SqlParameter("@showWeb", System.Data.SqlDbType.Bit, 0, "showWeb")});
			return cmd;
		}

		/// <summary>
		/// Creates the update command for populating data for instances of MailTypeEntity.
		/// </summary>
		/// <returns>Initialized reference to the update command</returns>
		public override IDbCommand CreateUpdateCommand()
		{
			//Choose specific "Update" stored procedure, else table query otherwise
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_mailtypeUpdate");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Update sends mai_id along with all data columns, so the procedure identifies the row
			// by its key.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
							new System.Data.SqlClient.SqlParameter("@mai_create", System.Data.SqlDbType.DateTime, 0, "mai_create"),
							new System.Data.SqlClient.SqlParameter("@mai_cuser", System.Data.SqlDbType.VarChar, 0, "mai_cuser"),
							new System.Data.SqlClient.SqlParameter("@mai_desc", System.Data.SqlDbType.Char, 0, "mai_desc"),
							new System.Data.SqlClient.SqlParameter("@mai_edit", System.Data.SqlDbType.DateTime, 0, "mai_edit"),
							new System.Data.SqlClient.SqlParameter("@mai_euser", System.Data.SqlDbType.VarChar, 0, "mai_euser"),
							new System.Data.SqlClient.SqlParameter("@mai_id", System.Data.SqlDbType.Int, 0, "mai_id"),
							new System.Data.SqlClient.SqlParameter("@showWeb", System.Data.SqlDbType.Bit, 0, "showWeb")});
			return cmd;
		}

		/// <summary>
		/// Creates the delete command for populating data for instances of MailTypeEntity.
		/// </summary>
		/// <returns>Initialized reference to the delete command</returns>
		public override IDbCommand CreateDeleteCommand()
		{
			//Choose specific "Delete" stored procedure, else Delete command object otherwise
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_mailtypeDelete");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Delete needs only the key column.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@mai_id", System.Data.SqlDbType.Int, 0, "mai_id")});
			return cmd;
		}

		/// <summary>
		/// Creates the SelectByPk for populating data for instances of MailTypeEntity.
		/// </summary>
		/// <returns>Initialized reference to the select by primary key command</returns>
		public override IDbCommand CreateSelectByPkCommand()
		{
			//Choose specific "Select By PK" stored procedure
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_mailtypeSelectByPK");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// This is the only command that is not attached to the adapter; it serves lookups by
			// key.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@mai_id", System.Data.SqlDbType.Int, 0, "mai_id")});
			return cmd;
		}
		#endregion
		#endregion

	}
}
