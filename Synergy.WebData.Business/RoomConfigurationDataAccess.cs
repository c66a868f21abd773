/*
 * Sets up SQL Server access for the room configuration table through stored procedures. Each
 * constructor calls InitializeComponent, which creates a single SqlDataAdapter and gives it the
 * select, insert, update and delete commands built below. Update uses them by DataRow state,
 * reading parameter values from the row columns named as source columns. A separate select-by-key
 * command takes @rcg_pk and is not attached to the adapter.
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
	/// The RoomConfigurationDataAccess class is responsible for database access at runtime.
	/// </summary>
	public class RoomConfigurationDataAccess : svDataAccessSql
	{
		#region Instance Fields 
		/// <summary>
		/// Holds designer components; Dispose(true) releases them when the field is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion Instance Fields 

		#region Constructors and Destructors

		/// <summary>
		/// RoomConfigurationDataAccess standard constructor.
		/// </summary>
		public RoomConfigurationDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// RoomConfigurationDataAccess constructor, sets the container where this component is to be added to.
		/// </summary>
		public RoomConfigurationDataAccess(System.ComponentModel.IContainer container) : base()
		{
            // Adds this component to the caller's container before the commands are built. A null
            // container throws before InitializeComponent runs.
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
            // Hands back the adapter built during construction, which all callers of this instance
            // share.
            return DataAdapter;
        }

        /// <summary>
        /// Overridden dispose method for the RoomConfigurationDataAccess object.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true; the base Dispose runs
            // either way.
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
		/// Builds the adapter once per instance. The four commands come from the Create methods, so
		/// the procedures and parameters defined there are what Fill and Update run.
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
			// Takes no parameters, so no filter value is passed to usp_roomconfSelect from here.
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomconfSelect");

			sqlCommand.CommandType = CommandType.StoredProcedure;
			return sqlCommand;
		}

		/// <summary>
		/// Gets a DataAdapter
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomconfInsert");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Binds each parameter to the same-named column, and the integer return code lands in
			// @RETURN_VALUE. rcg_pk is left out, unlike in the update command.
			sqlCommand.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@rcg_create", SqlDbType.DateTime, 0, "rcg_create"), new SqlParameter("@rcg_cuser", SqlDbType.VarChar, 0, "rcg_cuser"), new SqlParameter("@rcg_edit", SqlDbType.DateTime, 0, "rcg_edit"), new SqlParameter("@rcg_euser", SqlDbType.VarChar, 0, "rcg_euser"), new SqlParameter("@rcg_minorromfk", SqlDbType.Int, 0, "rcg_minorromfk"), new SqlParameter("@rcg_romfk", SqlDbType.Int, 0, "rcg_romfk")});

			return sqlCommand;
		}

		/// <summary>
		/// Gets a DataAdapter
		/// </summary>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomconfUpdate");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Adds @rcg_pk to the insert columns so the procedure can find the row. For example, a
			// row with rcg_pk 7 and rcg_romfk 3 sends both values from that row.
			sqlCommand.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@rcg_create", SqlDbType.DateTime, 0, "rcg_create"), new SqlParameter("@rcg_cuser", SqlDbType.VarChar, 0, "rcg_cuser"), new SqlParameter("@rcg_edit", SqlDbType.DateTime, 0, "rcg_edit"), new SqlParameter("@rcg_euser", SqlDbType.VarChar, 0, "rcg_euser"), new SqlParameter("@rcg_minorromfk", SqlDbType.Int, 0, "rcg_minorromfk"), new SqlParameter("@rcg_pk", SqlDbType.Int, 0, "rcg_pk"), new SqlParameter("@rcg_romfk", SqlDbType.Int, 0, "rcg_romfk")});

			return sqlCommand;
		}

		/// <summary>
		/// Gets a DataAdapter
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomconfDelete");
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Only the key is bound, so no other column is sent to the delete procedure.
			sqlCommand.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), new SqlParameter("@rcg_pk", SqlDbType.Int, 0, "rcg_pk")});

			return sqlCommand;
		}

		/// <summary>
		/// Gets a DataAdapter
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand sqlCommand = (SqlCommand)CreateCommand("dbo.usp_roomconfSelectByPK");

			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Uses the same parameters as the delete command, with @rcg_pk bound to the rcg_pk
			// column.
			sqlCommand.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), new SqlParameter("@rcg_pk", SqlDbType.Int, 0, "rcg_pk")});

			return sqlCommand;
		}

		#endregion Public Methods
	}
}
