/*
 * Builds the SQL Server access for the room commission table. Each constructor runs
 * InitializeComponent, which creates one SqlDataAdapter and attaches select, insert, update and
 * delete commands, each calling a stored procedure. During Update, the adapter picks the insert,
 * update or delete command by DataRow state. Each parameter is filled from the row column named as
 * its source column. The select-by-key command is built separately and is not attached to the
 * adapter, and every parameter list has to match its stored procedure's parameters by name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
	/// <summary>
	/// The RoomCommissionDataAccess class is responsible for database access at runtime.
	/// </summary>
	public class RoomCommissionDataAccess : svDataAccessSql
	{
		#region Instance Fields 

		private System.ComponentModel.IContainer components;

		#endregion Instance Fields 

		#region Constructors and Destructors

		/// <summary>
		/// RoomCommissionDataAccess standard constructor.
		/// </summary>
		public RoomCommissionDataAccess() : base()
		{
			// Must run in every constructor, because the adapter and its commands exist only after
			// it and CreateDataAdapter returns them unchanged.
			InitializeComponent();
		}

		/// <summary>
		/// RoomCommissionDataAccess constructor, sets the container where this component is to be added to.
		/// </summary>
		public RoomCommissionDataAccess(System.ComponentModel.IContainer container)
		{
            // Registers this component with the container so it is disposed along with it. A null
            // container throws here, before InitializeComponent runs, so no adapter is built.
            container.Add(this);

			InitializeComponent();
		}

		#endregion Constructors and Destructors

		#region Public Methods 

        /// <summary>
        /// Gets a reference to the active DataAdapter object, If the DataAdapter has never been initialized it creates one first.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter made in InitializeComponent rather than creating one, so every
            // caller on this instance shares the same four commands.
            return DataAdapter;
        }

        /// <summary>
        /// Overridden dispose method for the RoomCommissionDataAccess object.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing true), not
            // from a finalizer; the base class is disposed in both cases.
            if(disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Sets the "@" prefix and then builds the adapter. Each command comes from the matching
		/// Create method, so changing a procedure name or parameter there also changes what Fill
		/// and Update run.
		/// </summary>
		private void InitializeComponent()
		{
			ParameterPrefixChar = "@";

			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}

		/// <summary>
		/// Gets a DataAdapter
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			// Has no parameters, so no filter value is passed to the select procedure from here.
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomcommSelect");

			sqlCommand.CommandType = CommandType.StoredProcedure;
			return sqlCommand;
		}

		/// <summary>
		/// Gets a DataAdapter
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomcommInsert");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// The first parameter receives the procedure's integer return code. The others bind by
			// source column, so a row whose rom_compct is 12.5 sends 12.5 as @rom_compct, and size
			// 0 lets the length follow the value. rco_pk is not sent, unlike in the update
			// command.
			sqlCommand.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), new SqlParameter("@def_pkg", SqlDbType.VarChar, 0, "def_pkg"), new SqlParameter("@edit_date", SqlDbType.DateTime, 0, "edit_date"), new SqlParameter("@edit_user", SqlDbType.VarChar, 0, "edit_user"), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@rco_create", SqlDbType.DateTime, 0, "rco_create"), new SqlParameter("@rco_cuser", SqlDbType.VarChar, 0, "rco_cuser"), new SqlParameter("@rco_edit", SqlDbType.DateTime, 0, "rco_edit"), new SqlParameter("@rco_euser", SqlDbType.VarChar, 0, "rco_euser"), new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"), new SqlParameter("@rev_name", SqlDbType.VarChar, 0, "rev_name"), new SqlParameter("@rom_code", SqlDbType.Int, 0, "rom_code"), new SqlParameter("@rom_compct", SqlDbType.Decimal, 0, "rom_compct")});

			return sqlCommand;
		}

		/// <summary>
		/// Gets a DataAdapter
		/// </summary>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomcommUpdate");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Sends the same columns as the insert plus @rco_pk, which the procedure receives to
			// identify the row to change.
			sqlCommand.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), new SqlParameter("@def_pkg", SqlDbType.VarChar, 0, "def_pkg"), new SqlParameter("@edit_date", SqlDbType.DateTime, 0, "edit_date"), new SqlParameter("@edit_user", SqlDbType.VarChar, 0, "edit_user"), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@rco_create", SqlDbType.DateTime, 0, "rco_create"), new SqlParameter("@rco_cuser", SqlDbType.VarChar, 0, "rco_cuser"), new SqlParameter("@rco_edit", SqlDbType.DateTime, 0, "rco_edit"), new SqlParameter("@rco_euser", SqlDbType.VarChar, 0, "rco_euser"), new SqlParameter("@rco_pk", SqlDbType.Int, 0, "rco_pk"), new SqlParameter("@rev_code", SqlDbType.VarChar, 0, "rev_code"), new SqlParameter("@rev_name", SqlDbType.VarChar, 0, "rev_name"), new SqlParameter("@rom_code", SqlDbType.Int, 0, "rom_code"), new SqlParameter("@rom_compct", SqlDbType.Decimal, 0, "rom_compct")});

			return sqlCommand;
		}

		/// <summary>
		/// Gets a DataAdapter
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomcommDelete");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Only the key column is bound, so none of the row's other values reach the delete
			// procedure.
			sqlCommand.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), new SqlParameter("@rco_pk", SqlDbType.Int, 0, "rco_pk")});

			return sqlCommand;
		}

		/// <summary>
		/// Gets a DataAdapter
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomcommSelectByPK");

			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Binds @rco_pk to the rco_pk column like the delete command does. Because this
			// command has no adapter, whatever runs it supplies the key value.
			sqlCommand.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), new SqlParameter("@rco_pk", SqlDbType.Int, 0, "rco_pk")});

			return sqlCommand;
		}

		#endregion Public Methods
	}
}
