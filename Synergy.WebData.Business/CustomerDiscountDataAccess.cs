using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{

    /// <summary>
    /// Layer for accessing the CustomerDiscount table.
    /// </summary>
    public class CustomerDiscountDataAccess : svDataAccessSql
    {
        #region Define schema from associated database table.
        /*============================================================================
    REGION: Define schema from associated database table.
============================================================================*/
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        // Constructor.
        /// </summary>
        public CustomerDiscountDataAccess() : base()
        {
            // Constructor for abstract base class.
            InitializeComponent();
        }

        /// <summary>
        /// Designer overload: registering with the container lets the container dispose this object
        /// along with the other components it holds.
        /// </summary>
        public CustomerDiscountDataAccess(System.ComponentModel.IContainer container) : base()
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            // The adapter and its commands are built only after registration, so the behaviour
            // matches the parameterless constructor.
            InitializeComponent();
        }

        /// <summary>
        // Method for generic data adapter factory.
        /// </summary>
        /// <returns>Associated data adapter.</returns>
        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the single adapter built in InitializeComponent rather than a new one, so
            // every caller shares the same four commands.
            return DataAdapter;
        }

        /// <summary>
        // Dispose override.
        /// </summary>
        /// <param name="disposing">Test for disposition by app.</param>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose; during finalization
            // they may already be collected.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }

            // The base class is always called last so that it can release its own resources
            // whatever the disposing flag is.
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
            // CustomerDiscountDataAccess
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
        // Method for creation of 'CustomerDiscountSelect' command.
        /// </summary>

        /// <returns>IDbCommand object for 'CustomerDiscountSelect'.</returns>
        public override IDbCommand CreateSelectCommand()
        {
            // Select takes no parameters, so a fill through the adapter loads every row the
            // procedure returns.
            SqlCommand cmd = this.CreateCommand("dbo.usp_cusdiscntSelect") as SqlCommand;
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        /// <summary>
        // Method for creation of 'CustomerDiscountInsert' command.
        /// </summary>

        /// <returns>IDbCommand object for 'CustomerDiscountInsert'.</returns>
        public override IDbCommand CreateInsertCommand()
        {
            // The procedure name must match the database exactly; the command type makes ADO.NET
            // call it by name rather than parse it as SQL.
            SqlCommand cmd = this.CreateCommand("dbo.usp_cusdiscntInsert") as SqlCommand;
            cmd.CommandType = CommandType.StoredProcedure;
            // Each parameter's source column must match a DataTable column name. dis_pk is absent
            // because the key is assigned by the database on insert. The size of 0 lets the
            // provider infer the length from the value.
            cmd.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@cusid", System.Data.SqlDbType.Int, 0, "cusid"), new SqlParameter("@def_pkg", System.Data.SqlDbType.VarChar, 0, "def_pkg"), new SqlParameter("@edit_date", System.Data.SqlDbType.DateTime, 0, "edit_date"), new SqlParameter("@edit_user", System.Data.SqlDbType.VarChar, 0, "edit_user"), new SqlParameter("@evr_dpct", System.Data.SqlDbType.Decimal, 0, "evr_dpct"), new SqlParameter("@rev_code", System.Data.SqlDbType.VarChar, 0, "rev_code"), new SqlParameter("@rev_name", System.Data.SqlDbType.VarChar, 0, "rev_name")});
            return cmd;
        }

        /// <summary>
        // Method for creation of 'CustomerDiscountUpdate' command.
        /// </summary>

        /// <returns>IDbCommand object for 'CustomerDiscountUpdate'.</returns>
        public override IDbCommand CreateUpdateCommand()
        {
            // The update command is built the same way as the insert command and differs only in
            // its parameter list.
            SqlCommand cmd = this.CreateCommand("dbo.usp_cusdiscntUpdate") as SqlCommand;
            cmd.CommandType = CommandType.StoredProcedure;
            // Unlike the insert command, this one carries @dis_pk, so that the procedure can find
            // the row to change by its key.
            cmd.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@cusid", System.Data.SqlDbType.Int, 0, "cusid"), new SqlParameter("@def_pkg", System.Data.SqlDbType.VarChar, 0, "def_pkg"), new SqlParameter("@dis_pk", System.Data.SqlDbType.Int, 0, "dis_pk"), new SqlParameter("@edit_date", System.Data.SqlDbType.DateTime, 0, "edit_date"), new SqlParameter("@edit_user", System.Data.SqlDbType.VarChar, 0, "edit_user"), new SqlParameter("@evr_dpct", System.Data.SqlDbType.Decimal, 0, "evr_dpct"), new SqlParameter("@rev_code", System.Data.SqlDbType.VarChar, 0, "rev_code"), new SqlParameter("@rev_name", System.Data.SqlDbType.VarChar, 0, "rev_name")});
            return cmd;
        }

        /// <summary>
        // Method for creation of 'CustomerDiscountDelete' command.
        /// </summary>

        /// <returns>IDbCommand object for 'CustomerDiscountDelete'.</returns>
        public override IDbCommand CreateDeleteCommand()
        {
            // Only the key is needed to remove a row; the other columns are not sent.
            SqlCommand cmd = this.CreateCommand("dbo.usp_cusdiscntDelete") as SqlCommand;
            cmd.CommandType = CommandType.StoredProcedure;
            // The return value parameter receives the procedure's RETURN status, not a row count.
            cmd.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@dis_pk", System.Data.SqlDbType.Int, 0, "dis_pk")});
            return cmd;
        }

        /// <summary>
        // Method for creation of 'CustomerDiscountSelect' command (with WHERE clause for Pk match).
        /// </summary>

        /// <returns>IDbCommand object for 'CustomerDiscountSelectByPk'.</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
           // The procedure name ends in "PK", unlike the Pk casing of the method name; the name
           // must match the database object exactly.
           SqlCommand cmd = this.CreateCommand("dbo.usp_cusdiscntSelectByPK") as SqlCommand;
           cmd.CommandType = CommandType.StoredProcedure;
           // The key value is read from the dis_pk column of the row being looked up.
           cmd.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new SqlParameter("@dis_pk", System.Data.SqlDbType.Int, 0, "dis_pk")});
           return cmd;
        }
        #endregion //  REGION: Stored procedure command object factories.

    } //  End of Data Access Layer Class CustomerDiscountDataAccess

} //  End of Namespace Synergy.WebData.Business
