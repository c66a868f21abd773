/*
 * Supplies the SQL Server data access for the measunit table through stored procedures.
 * InitializeComponent builds one SqlDataAdapter and attaches a select, insert, update and delete
 * command, each made by the matching Create*Command override below. Every command but the select
 * declares an @RETURN_VALUE parameter, and its other parameters are bound by column name to the
 * rows the adapter saves. The select-by-key command is built on demand by its own override and is
 * not attached to the adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access class for measunit rows; everything it needs is set up in InitializeComponent at
	/// construction.
	/// </summary>
	public class MeasureUnitDataAccess : svDataAccessSql
	{
		#region Instance Variables

		/// <summary>
		/// Container for child components; Dispose releases it only when it is not null.
		/// </summary>
		System.ComponentModel.IContainer components;

		#endregion

		#region Instance Properties

		/// <summary>
		/// Returns the adapter built in InitializeComponent instead of a new one, so every caller
		/// shares that instance and its four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		#endregion

		#region Instance Constructors

		/// <summary>
		/// Builds the adapter and its commands straight away, so the object is ready to use once
		/// constructed.
		/// </summary>
		public MeasureUnitDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Variant for designer-style hosting: the object joins the given container before its
		/// commands are built.
		/// </summary>
		public MeasureUnitDataAccess(System.ComponentModel.IContainer container)
		{
			// Adding this object to the container lets the container dispose it along with its
			// other components.
			container.Add(this);
			InitializeComponent();
		}
		#endregion

		#region Finalizer

		/// <summary>
		/// Frees the container only on an explicit dispose (disposing is true), then always defers
		/// to the base class for the rest.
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
		/// The "@" prefix is set first, before any command or parameter is created. Each adapter
		/// command comes from an override in this class.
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
		/// Creates the select command for populating data for instances of MeasureUnitEntity.
		/// </summary>
		/// <returns>Initialized reference to the select command</returns>
		public override IDbCommand CreateSelectCommand()
		{
			//Choose specific "Select All" stored procedure, else table query otherwise
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_measunitSelect");
			// With CommandType.StoredProcedure the command text is run as a procedure name, not as
			// SQL text; the select takes no parameters.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;

			return cmd;
		}

		/// <summary>
		/// Creates the insert command for populating data for instances of MeasureUnitEntity.
		/// </summary>
		/// <returns>Initialized reference to the insert command</returns>
		public override IDbCommand CreateInsertCommand()
		{
			//Choose specific "Insert" stored procedure, else Insert command object otherwise
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_measunitInsert");
			// Same stored-procedure setup as the select; the parameters that follow describe a
			// full row.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Each parameter names a source column with size 0, so at save time the adapter fills
			// it from that column of the row. mea_pk is left out, so the insert never sends the
			// key. The conv columns go as SqlDbType.Float and the unit columns as Char.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@conv1", System.Data.SqlDbType.Float, 0, "conv1"),
							new System.Data.SqlClient.SqlParameter("@conv2", System.Data.SqlDbType.Float, 0, "conv2"),
							new System.Data.SqlClient.SqlParameter("@conv3", System.Data.SqlDbType.Float, 0, "conv3"),
							new System.Data.SqlClient.SqlParameter("@conv4", System.Data.SqlDbType.Float, 0, "conv4"),
							new System.Data.SqlClient.SqlParameter("@conv5", System.Data.SqlDbType.Float, 0, "conv5"),
							new System.Data.SqlClient.SqlParameter("@conv6", System.Data.SqlDbType.Float, 0, "conv6"),
							new System.Data.SqlClient.SqlParameter("@conv7", System.Data.SqlDbType.Float, 0, "conv7"),
							new System.Data.SqlClient.SqlParameter("@conv8", System.Data.SqlDbType.Float, 0, "conv8"),
							new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
							new System.Data.SqlClient.SqlParameter("@mea_create", System.Data.SqlDbType.DateTime, 0, "mea_create"),
							new System.Data.SqlClient.SqlParameter("@mea_cuser", System.Data.SqlDbType.VarChar, 0, "mea_cuser"),
							new System.Data.SqlClient.SqlParameter("@mes_code", System.Data.SqlDbType.VarChar, 0, "mes_code"),
							new System.Data.SqlClient.SqlParameter("@unit1", System.Data.SqlDbType.Char, 0, "unit1"),
							new System.Data.SqlClient.SqlParameter("@unit2", System.Data.SqlDbType.Char, 0, "unit2"),
							new System.Data.SqlClient.SqlParameter("@unit3", System.Data.SqlDbType.Char, 0, "unit3"),
							new System.Data.SqlClient.SqlParameter("@unit4", System.Data.SqlDbType.Char, 0, "unit4"),
							new System.Data.SqlClient.SqlParameter("@unit5", System.Data.SqlDbType.Char, 0, "unit5"),
							new System.Data.SqlClient.SqlParameter("@unit6", System.Data.SqlDbType.Char, 0, "unit6"),
							new System.Data.SqlClient.SqlParameter("@unit7", System.Data.SqlDbType.Char, 0, "unit7"),
							new System.Data.SqlClient.SqlParameter("@unit8", System.Data.SqlDbType.Char, 0, "unit8")});
			// The adapter attached this command to its InsertCommand in InitializeComponent.
			return cmd;
		}

		/// <summary>
		/// Creates the update command for populating data for instances of MeasureUnitEntity.
		/// </summary>
		/// <returns>Initialized reference to the update command</returns>
		public override IDbCommand CreateUpdateCommand()
		{
			//Choose specific "Update" stored procedure, else table query otherwise
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_measunitUpdate");
			// Runs the update stored procedure; its parameter list follows.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Same column set as the insert, plus mea_pk, so the procedure receives the key of the
			// row being changed.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@conv1", System.Data.SqlDbType.Float, 0, "conv1"),
							new System.Data.SqlClient.SqlParameter("@conv2", System.Data.SqlDbType.Float, 0, "conv2"),
							new System.Data.SqlClient.SqlParameter("@conv3", System.Data.SqlDbType.Float, 0, "conv3"),
							new System.Data.SqlClient.SqlParameter("@conv4", System.Data.SqlDbType.Float, 0, "conv4"),
							new System.Data.SqlClient.SqlParameter("@conv5", System.Data.SqlDbType.Float, 0, "conv5"),
							new System.Data.SqlClient.SqlParameter("@conv6", System.Data.SqlDbType.Float, 0, "conv6"),
							new System.Data.SqlClient.SqlParameter("@conv7", System.Data.SqlDbType.Float, 0, "conv7"),
							new System.Data.SqlClient.SqlParameter("@conv8", System.Data.SqlDbType.Float, 0, "conv8"),
							new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
							new System.Data.SqlClient.SqlParameter("@mea_create", System.Data.SqlDbType.DateTime, 0, "mea_create"),
							new System.Data.SqlClient.SqlParameter("@mea_cuser", System.Data.SqlDbType.VarChar, 0, "mea_cuser"),
							new System.Data.SqlClient.SqlParameter("@mea_pk", System.Data.SqlDbType.Int, 0, "mea_pk"),
							new System.Data.SqlClient.SqlParameter("@mes_code", System.Data.SqlDbType.VarChar, 0, "mes_code"),
							new System.Data.SqlClient.SqlParameter("@unit1", System.Data.SqlDbType.Char, 0, "unit1"),
							new System.Data.SqlClient.SqlParameter("@unit2", System.Data.SqlDbType.Char, 0, "unit2"),
							new System.Data.SqlClient.SqlParameter("@unit3", System.Data.SqlDbType.Char, 0, "unit3"),
							new System.Data.SqlClient.SqlParameter("@unit4", System.Data.SqlDbType.Char, 0, "unit4"),
							new System.Data.SqlClient.SqlParameter("@unit5", System.Data.SqlDbType.Char, 0, "unit5"),
							new System.Data.SqlClient.SqlParameter("@unit6", System.Data.SqlDbType.Char, 0, "unit6"),
							new System.Data.SqlClient.SqlParameter("@unit7", System.Data.SqlDbType.Char, 0, "unit7"),
							new System.Data.SqlClient.SqlParameter("@unit8", System.Data.SqlDbType.Char, 0, "unit8")});
			// Returned to InitializeComponent, which sets it as the adapter's UpdateCommand.
			return cmd;
		}

		/// <summary>
		/// Creates the delete command for populating data for instances of MeasureUnitEntity.
		/// </summary>
		/// <returns>Initialized reference to the delete command</returns>
		public override IDbCommand CreateDeleteCommand()
		{
			//Choose specific "Delete" stored procedure, else Delete command object otherwise
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_measunitDelete");
			// Runs the delete stored procedure; only the key parameter follows.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Delete needs only the return value and mea_pk, taken from the row being removed.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@mea_pk", System.Data.SqlDbType.Int, 0, "mea_pk")});
			// The adapter uses this as its DeleteCommand.
			return cmd;
		}

		/// <summary>
		/// Creates the SelectByPk for populating data for instances of MeasureUnitEntity.
		/// </summary>
		/// <returns>Initialized reference to the select by primary key command</returns>
		public override IDbCommand CreateSelectByPkCommand()
		{
			//Choose specific "Select By PK" stored procedure
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_measunitSelectByPK");
			// Runs the select-by-key procedure; it is not attached to the adapter.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Takes one key parameter, mea_pk, plus the return value.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@mea_pk", System.Data.SqlDbType.Int, 0, "mea_pk")});
			return cmd;
		}
		#endregion
		#endregion

	}
}
