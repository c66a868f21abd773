/*
 * Supplies the SQL Server plumbing for cash drawer records. It builds one SqlDataAdapter whose
 * select, insert, update and delete commands each call a stored procedure, and hands that same
 * adapter out whenever one is requested. Both constructors run InitializeComponent, which calls
 * the four command factories in order and wires their results onto the adapter. Insert and update
 * bind each parameter to a row column by name, so the adapter can fill them from each changed row;
 * delete takes only the key. The select-by-key command is built separately on request and is not
 * attached to the adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The data access object class for the CashDrawer entity.
    /// </summary>
    public class CashDrawerDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Disposed along with this object when disposing is true; a null value is skipped.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public CashDrawerDataAccess()
        {
            // The adapter and its commands exist as soon as construction finishes, so
            // CreateDataAdapter can be called right away.
            InitializeComponent();
        }

        /// <summary>
        /// The constructor, adds its self to the designer component tray.
        /// </summary>
        public CashDrawerDataAccess(IContainer container)
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            container.Add(this);

            // The object is added to the container before the adapter is built, so the container
            // holds it even if building the commands throws.
            InitializeComponent();
        }

        /// <summary>
        /// Returns a fully configured SqlDataAdapter object instance.
        /// </summary>
        /// <returns>A configured SqlDataAdapter.</returns>
        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built during construction rather than a new one, so every caller
            // shares the same adapter and command objects.
            return DataAdapter;
        }		
        
        #region private methods
        
        /// <summary>
        /// Clean up objects
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose. When called with false,
            // just the base cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base cleanup runs last, after the local container has been released.
            base.Dispose(disposing);
        }
		
        /// <summary>
        /// The prefix is set and the adapter created before the factories run, because each
        /// factory's result is assigned straight onto this adapter's command properties.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        }
        #endregion

        /// <summary>
        /// Create a configured select command instance.
        /// </summary>
        /// <returns>A configured select command.</returns>
        public override IDbCommand CreateSelectCommand()
        {
            // No parameters are added, so every row returned depends only on the procedure itself.
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CashDrawerSelect");
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        /// <summary>
        /// Create a configured insert command instance.
        /// </summary>
        /// <returns>A configured insert command.</returns>
        public override IDbCommand CreateInsertCommand()
        {
            // Insert sends no CashDrawerPk, so the key is never passed from the row on insert; the
            // update below is the command that includes it.
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CashDrawerInsert");
            cmd.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE receives the procedure's integer return code. Every other parameter
			// names a source column, so the adapter takes its value from that column of the row
			// being inserted; a size of 0 leaves the length to the provider.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@AmexTotal", SqlDbType.SmallMoney, 0, "AmexTotal"),
				new SqlParameter("@CashDifference", SqlDbType.SmallMoney, 0, "CashDifference"),
				new SqlParameter("@CashTotal", SqlDbType.SmallMoney, 0, "CashTotal"),
				new SqlParameter("@CheckTotal", SqlDbType.SmallMoney, 0, "CheckTotal"),
				new SqlParameter("@CouponTotal", SqlDbType.SmallMoney, 0, "CouponTotal"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@DiscoverCardTotal", SqlDbType.SmallMoney, 0, "DiscoverCardTotal"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@MasterCardTotal", SqlDbType.SmallMoney, 0, "MasterCardTotal"),
				new SqlParameter("@OtherCardTotal", SqlDbType.SmallMoney, 0, "OtherCardTotal"),
				new SqlParameter("@OtherTotal", SqlDbType.SmallMoney, 0, "OtherTotal"),
				new SqlParameter("@ShiftEnd", SqlDbType.DateTime, 0, "ShiftEnd"),
				new SqlParameter("@ShiftStart", SqlDbType.DateTime, 0, "ShiftStart"),
				new SqlParameter("@UserFk", SqlDbType.Int, 0, "UserFk"),
				new SqlParameter("@VisaTotal", SqlDbType.SmallMoney, 0, "VisaTotal")});
            return cmd;
        }

        /// <summary>
        /// Create a configured update command instance.
        /// </summary>
        /// <returns>A configured update command.</returns>
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CashDrawerUpdate");
            cmd.CommandType = CommandType.StoredProcedure;
			// Same column set as insert plus CashDrawerPk, which identifies the row to change.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@AmexTotal", SqlDbType.SmallMoney, 0, "AmexTotal"),
				new SqlParameter("@CashDifference", SqlDbType.SmallMoney, 0, "CashDifference"),
				new SqlParameter("@CashDrawerPk", SqlDbType.Int, 0, "CashDrawerPk"),
				new SqlParameter("@CashTotal", SqlDbType.SmallMoney, 0, "CashTotal"),
				new SqlParameter("@CheckTotal", SqlDbType.SmallMoney, 0, "CheckTotal"),
				new SqlParameter("@CouponTotal", SqlDbType.SmallMoney, 0, "CouponTotal"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@DiscoverCardTotal", SqlDbType.SmallMoney, 0, "DiscoverCardTotal"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@MasterCardTotal", SqlDbType.SmallMoney, 0, "MasterCardTotal"),
				new SqlParameter("@OtherCardTotal", SqlDbType.SmallMoney, 0, "OtherCardTotal"),
				new SqlParameter("@OtherTotal", SqlDbType.SmallMoney, 0, "OtherTotal"),
				new SqlParameter("@ShiftEnd", SqlDbType.DateTime, 0, "ShiftEnd"),
				new SqlParameter("@ShiftStart", SqlDbType.DateTime, 0, "ShiftStart"),
				new SqlParameter("@UserFk", SqlDbType.Int, 0, "UserFk"),
				new SqlParameter("@VisaTotal", SqlDbType.SmallMoney, 0, "VisaTotal")});
            return cmd;
        }

        /// <summary>
        /// Create a configured delete command instance.
        /// </summary>
        /// <returns>A configured delete command.</returns>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CashDrawerDelete");
            cmd.CommandType = CommandType.StoredProcedure;
			// Delete needs only the key, taken from the row's CashDrawerPk column.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CashDrawerPk", SqlDbType.Int, 0, "CashDrawerPk")});
            return cmd;
        }

        /// <summary>
        /// Create a configured select by pk command instance.
        /// </summary>
        /// <returns>A configured select by pk command.</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_CashDrawerSelectByPK");
            cmd.CommandType = CommandType.StoredProcedure;
			// Same parameter pair as delete, but this command goes back to the caller instead of
			// onto the adapter. A caller using it directly must set the @CashDrawerPk value, since
			// source-column binding applies only when an adapter fills parameters from a row.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CashDrawerPk", SqlDbType.Int, 0, "CashDrawerPk")});
            return cmd;
        }

    }
}
