/*
 * Builds the stored-procedure commands that load and save measure unit rows in SQL Server, and
 * attaches them to a single SqlDataAdapter. Both constructors run InitializeComponent, which sets
 * the "@" parameter prefix and then calls the four Create*Command methods, so select, insert,
 * update and delete each run a dbo.usp_measunit procedure. Insert and update map each listed row
 * column to a parameter of the same name. Delete and the separate select-by-key command pass only
 * mea_pk. CreateDataAdapter returns that same adapter rather than building a new one.
 */
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using MiraLix.MM.Main.Data;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Data access for measure units
	/// </summary>
	public class MeasureUnitDataAccess : svDataAccessSql {
		/// <summary>
		/// Container of child components, disposed together with this object when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each instance builds its own adapter and command objects here, at construction.
		/// </summary>
		public MeasureUnitDataAccess() {
			InitializeComponent();
		}

		/// <summary>
		/// Registers this object with the given container before building its commands; a null
		/// container throws NullReferenceException at the Add call, before InitializeComponent
		/// runs.
		/// </summary>
		public MeasureUnitDataAccess(System.ComponentModel.IContainer container) {
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}

    #region CreateDataAdapter

		/// <summary>
		/// Returns whatever DataAdapter holds, which InitializeComponent filled with the four
		/// commands, so repeated calls on one instance share that adapter.
		/// </summary>
		public override IDataAdapter CreateDataAdapter() {
			return this.DataAdapter;
		}

    #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Child components are disposed only on an explicit Dispose call (disposing true),
			// never from a finalizer path, and the base class always gets its own Dispose
			// afterwards.
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

    #region Component Designer generated code

		/// <summary>
		/// Each Create*Command result is cast to SqlCommand because the SqlDataAdapter command
		/// properties are typed that way; the select-by-key command is not assigned here and stays
		/// separate from the adapter.
		/// </summary>
		private void InitializeComponent() {
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
		}
    #endregion

    #region usp_measunitSelect

		/// <summary>
		/// The select procedure takes no parameters, so a fill through the adapter reads whatever
		/// rows dbo.usp_measunitSelect returns in one call.
		/// </summary>
		public override IDbCommand CreateSelectCommand() {
			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_measunitSelect");

			command.CommandType = CommandType.StoredProcedure;

			return command;
		}

    #endregion
    #region usp_measunitInsert

		/// <summary>
		/// Each input parameter uses the (name, type, size, source column) overload, so when the
		/// adapter saves an added row it copies the value of the same-named column into the
		/// parameter; size 0 leaves the length to the provider.
		/// </summary>
		public override IDbCommand CreateInsertCommand() {
			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_measunitInsert");

			command.CommandType = CommandType.StoredProcedure;
			// mea_pk is the one row column absent from this list, so a new row's key is not sent;
			// @RETURN_VALUE receives the procedure's integer return code.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@conv1", SqlDbType.Decimal, 0, "conv1"),
				new SqlParameter("@conv2", SqlDbType.Decimal, 0, "conv2"),
				new SqlParameter("@conv3", SqlDbType.Decimal, 0, "conv3"),
				new SqlParameter("@conv4", SqlDbType.Decimal, 0, "conv4"),
				new SqlParameter("@conv5", SqlDbType.Decimal, 0, "conv5"),
				new SqlParameter("@conv6", SqlDbType.Decimal, 0, "conv6"),
				new SqlParameter("@conv7", SqlDbType.Decimal, 0, "conv7"),
				new SqlParameter("@conv8", SqlDbType.Decimal, 0, "conv8"),
				new SqlParameter("@ESHAUnit", SqlDbType.Int, 0, "ESHAUnit"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@mea_create", SqlDbType.DateTime, 0, "mea_create"),
				new SqlParameter("@mea_cuser", SqlDbType.VarChar, 0, "mea_cuser"),
				new SqlParameter("@mea_edit", SqlDbType.DateTime, 0, "mea_edit"),
				new SqlParameter("@mea_euser", SqlDbType.VarChar, 0, "mea_euser"),
				new SqlParameter("@mes_code", SqlDbType.VarChar, 0, "mes_code"),
				new SqlParameter("@unit1", SqlDbType.VarChar, 0, "unit1"),
				new SqlParameter("@unit2", SqlDbType.VarChar, 0, "unit2"),
				new SqlParameter("@unit3", SqlDbType.VarChar, 0, "unit3"),
				new SqlParameter("@unit4", SqlDbType.VarChar, 0, "unit4"),
				new SqlParameter("@unit5", SqlDbType.VarChar, 0, "unit5"),
				new SqlParameter("@unit6", SqlDbType.VarChar, 0, "unit6"),
				new SqlParameter("@unit7", SqlDbType.VarChar, 0, "unit7"),
				new SqlParameter("@unit8", SqlDbType.VarChar, 0, "unit8")});

			return command;
		}

    #endregion
    #region usp_measunitUpdate

		public override IDbCommand CreateUpdateCommand() {
			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_measunitUpdate");

			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@conv1", SqlDbType.Decimal, 0, "conv1"),
				new SqlParameter("@conv2", SqlDbType.Decimal, 0, "conv2"),
				new SqlParameter("@conv3", SqlDbType.Decimal, 0, "conv3"),
				new SqlParameter("@conv4", SqlDbType.Decimal, 0, "conv4"),
				new SqlParameter("@conv5", SqlDbType.Decimal, 0, "conv5"),
				new SqlParameter("@conv6", SqlDbType.Decimal, 0, "conv6"),
				new SqlParameter("@conv7", SqlDbType.Decimal, 0, "conv7"),
				new SqlParameter("@conv8", SqlDbType.Decimal, 0, "conv8"),
				new SqlParameter("@ESHAUnit", SqlDbType.Int, 0, "ESHAUnit"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@mea_create", SqlDbType.DateTime, 0, "mea_create"),
				new SqlParameter("@mea_cuser", SqlDbType.VarChar, 0, "mea_cuser"),
				new SqlParameter("@mea_edit", SqlDbType.DateTime, 0, "mea_edit"),
				new SqlParameter("@mea_euser", SqlDbType.VarChar, 0, "mea_euser"),
				new SqlParameter("@mea_pk", SqlDbType.Int, 0, "mea_pk"),
				new SqlParameter("@mes_code", SqlDbType.VarChar, 0, "mes_code"),
				new SqlParameter("@unit1", SqlDbType.VarChar, 0, "unit1"),
				new SqlParameter("@unit2", SqlDbType.VarChar, 0, "unit2"),
				new SqlParameter("@unit3", SqlDbType.VarChar, 0, "unit3"),
				new SqlParameter("@unit4", SqlDbType.VarChar, 0, "unit4"),
				new SqlParameter("@unit5", SqlDbType.VarChar, 0, "unit5"),
				new SqlParameter("@unit6", SqlDbType.VarChar, 0, "unit6"),
				new SqlParameter("@unit7", SqlDbType.VarChar, 0, "unit7"),
				new SqlParameter("@unit8", SqlDbType.VarChar, 0, "unit8")});

			return command;
		}

    #endregion
    #region usp_measunitDelete

		/// <summary>
		/// Only the key is sent, read from the mea_pk column of the row being deleted.
		/// </summary>
		public override IDbCommand CreateDeleteCommand() {
			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_measunitDelete");

			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@mea_pk", SqlDbType.Int, 0, "mea_pk")});

			return command;
		}

    #endregion

    #region usp_measunitSelectByPK

		public override IDbCommand CreateSelectByPkCommand() {
			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_measunitSelectByPK");

			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@mea_pk", SqlDbType.Int, 0, "mea_pk")});

			return command;
		}

    #endregion
	}
}
