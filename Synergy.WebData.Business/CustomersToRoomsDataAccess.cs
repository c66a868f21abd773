using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{

    /// <summary>
    /// Layer for accessing the CustomersToRooms table.
    /// </summary>
    public class CustomersToRoomsDataAccess : svDataAccessSql
    {
        #region Define schema from associated database table.
        /*============================================================================
    REGION: Define schema from associated database table.
============================================================================*/
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        // Constructor.
        /// </summary>
        public CustomersToRoomsDataAccess() : base()
        {
            // Constructor for abstract base class.
            InitializeComponent();
        }

        /// <summary>
        /// The designer overload adds this object to the container so that it is disposed with the
        /// container's other components.
        /// </summary>
        public CustomersToRoomsDataAccess(System.ComponentModel.IContainer container) : base()
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            // Initialised after registration, exactly as in the parameterless constructor.
            InitializeComponent();
        }

        /// <summary>
        // Method for generic data adapter factory.
        /// </summary>
        /// <returns>Associated data adapter.</returns>
        public override IDataAdapter CreateDataAdapter()
        {
            // The same adapter instance is shared by every caller.
            return DataAdapter;
        }

        /// <summary>
        // Dispose override.
        /// </summary>
        /// <param name="disposing">Test for disposition by app.</param>
        protected override void Dispose( bool disposing )
        {
            // Owned components are disposed only on an explicit Dispose, never from the finalizer.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }

            // The base class runs in every case to release its own resources.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // Setup parameter prefix.
            //
            this.ParameterPrefixChar = "@";

            //
            // CustomersToRoomsDataAccess
            //
            DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            DataAdapter.SelectCommand = this.CreateSelectCommand() as SqlCommand;
            DataAdapter.InsertCommand = this.CreateInsertCommand() as SqlCommand;
            DataAdapter.UpdateCommand = this.CreateUpdateCommand() as SqlCommand;
            DataAdapter.DeleteCommand = this.CreateDeleteCommand() as SqlCommand;
        }
        #endregion Component Designer generated code

        #endregion //  REGION: Define schema from associated database table.
        #region Stored procedure command object factories.
        /*============================================================================
    REGION: Stored procedure command object factories.
============================================================================*/

        /// <summary>
        // Method for creation of 'CustomersToRoomsSelect' command.
        /// </summary>

        /// <returns>IDbCommand object for 'CustomersToRoomsSelect'.</returns>
        public override IDbCommand CreateSelectCommand()
        {
            // Select has no parameters, so the adapter loads every row the procedure returns.
            SqlCommand cmd = this.CreateCommand("dbo.usp_CustomersToRoomsSelect") as SqlCommand;
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        /// <summary>
        // Method for creation of 'CustomersToRoomsInsert' command.
        /// </summary>

        /// <returns>IDbCommand object for 'CustomersToRoomsInsert'.</returns>
        public override IDbCommand CreateInsertCommand()
        {
            // The key is not sent on insert because the database assigns CustomerToRoomsID.
            SqlCommand cmd = this.CreateCommand("dbo.usp_CustomersToRoomsInsert") as SqlCommand;
            cmd.CommandType = CommandType.StoredProcedure;
            // Source column names must match the DataTable columns exactly; IsActive maps to a SQL
            // bit.
            cmd.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@cus_create", System.Data.SqlDbType.DateTime, 0, "cus_create"), new SqlParameter("@cus_cuser", System.Data.SqlDbType.VarChar, 0, "cus_cuser"), new SqlParameter("@cus_edit", System.Data.SqlDbType.DateTime, 0, "cus_edit"), new SqlParameter("@cus_euser", System.Data.SqlDbType.VarChar, 0, "cus_euser"), new SqlParameter("@cus_id", System.Data.SqlDbType.Int, 0, "cus_id"), new SqlParameter("@rom_code", System.Data.SqlDbType.Int, 0, "rom_code"), new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive")});
            return cmd;
        }

        /// <summary>
        // Method for creation of 'CustomersToRoomsUpdate' command.
        /// </summary>

        /// <returns>IDbCommand object for 'CustomersToRoomsUpdate'.</returns>
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand cmd = this.CreateCommand("dbo.usp_CustomersToRoomsUpdate") as SqlCommand;
            cmd.CommandType = CommandType.StoredProcedure;
            // Adds @CustomerToRoomsID so that the procedure can locate the row; the other
            // parameters mirror the insert command.
            cmd.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@cus_create", System.Data.SqlDbType.DateTime, 0, "cus_create"), new SqlParameter("@cus_cuser", System.Data.SqlDbType.VarChar, 0, "cus_cuser"), new SqlParameter("@cus_edit", System.Data.SqlDbType.DateTime, 0, "cus_edit"), new SqlParameter("@cus_euser", System.Data.SqlDbType.VarChar, 0, "cus_euser"), new SqlParameter("@cus_id", System.Data.SqlDbType.Int, 0, "cus_id"), new SqlParameter("@CustomerToRoomsID", System.Data.SqlDbType.Int, 0, "CustomerToRoomsID"), new SqlParameter("@rom_code", System.Data.SqlDbType.Int, 0, "rom_code"), new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive")});
            return cmd;
        }

        /// <summary>
        // Method for creation of 'CustomersToRoomsDelete' command.
        /// </summary>

        /// <returns>IDbCommand object for 'CustomersToRoomsDelete'.</returns>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand cmd = this.CreateCommand("dbo.usp_CustomersToRoomsDelete") as SqlCommand;
            cmd.CommandType = CommandType.StoredProcedure;
            // Delete needs only the key taken from the row.
            cmd.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@CustomerToRoomsID", System.Data.SqlDbType.Int, 0, "CustomerToRoomsID")});
            return cmd;
        }

        /// <summary>
        // Method for creation of 'CustomersToRoomsSelect' command (with WHERE clause for Pk match).
        /// </summary>

        /// <returns>IDbCommand object for 'CustomersToRoomsSelectByPk'.</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
           SqlCommand cmd = this.CreateCommand("dbo.usp_CustomersToRoomsSelectByPK") as SqlCommand;
           cmd.CommandType = CommandType.StoredProcedure;
           // The key value is read from the CustomerToRoomsID column of the row.
           cmd.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@CustomerToRoomsID", System.Data.SqlDbType.Int, 0, "CustomerToRoomsID")});
           return cmd;
        }
        #endregion //  REGION: Stored procedure command object factories.

} //  End of Data Access Layer Class CustomersToRoomsDataAccess.
} //  End of Namespace Synergy.WebData.Business
