/*
 * Supplies the SQL Server commands for dbo.WindowControls rows: select, insert, update, delete and
 * select-by-key, each calling a stored procedure. Both constructors run InitializeComponent, which
 * builds one SqlDataAdapter and attaches the first four commands to it. CreateDataAdapter then
 * hands out that same adapter, so every caller shares its commands. Insert and update parameters
 * are bound to DataRow columns by source-column name, which lets the adapter copy each changed
 * row's values into the procedure call.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using DataColumnCollection = System.Data.DataColumnCollection;
using DataSet = System.Data.DataSet;
using DataView = System.Data.DataView;
using DataRow = System.Data.DataRow;
using DataTable = System.Data.DataTable;
using ParameterDirection = System.Data.ParameterDirection;
using SqlDataAdapter = System.Data.SqlClient.SqlDataAdapter;

namespace Synergy.WebData.Business {
    public class WindowControlDataAccess : mmDataAccessSql {
        #region Construction
            public WindowControlDataAccess() {
                InitializeComponent();
            }

            /// <summary>
            /// Adding itself to the container before initialisation lets the container dispose this
            /// object along with its other components.
            /// </summary>
            public WindowControlDataAccess(IContainer container) {
                container.Add(this);
                InitializeComponent();
            }
        #endregion
        #region Base Methods

        /// <summary>
        /// No new adapter is made here. Callers get the instance built in InitializeComponent, so
        /// changing its commands affects every user.
        /// </summary>
        public override IDataAdapter CreateDataAdapter() {
            return DataAdapter;
        }

        protected override void Dispose(bool disposing) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region	Custom Data Access

        private IContainer components;

        /// <summary>
        /// The @ prefix set here matches the names of every parameter built by the command methods
        /// below.
        /// </summary>
        private void InitializeComponent() {
            ParameterPrefixChar = "@";
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
        }
	
        public override IDbCommand CreateSelectCommand() {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_WindowControlsSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }
        
        public override IDbCommand CreateInsertCommand() {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_WindowControlsInsert");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange( new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@WindowsFk", SqlDbType.Int, 0, "WindowsFk"),
				new SqlParameter("@ControlType", SqlDbType.NVarChar, 0, "ControlType"),
				new SqlParameter("@Label", SqlDbType.NVarChar, 0, "Label"),
				new SqlParameter("@EnableOnSelection", SqlDbType.Bit, 0, "EnableOnSelection"),
				new SqlParameter("@OnClick", SqlDbType.NVarChar, 0, "OnClick"),
				new SqlParameter("@CSS", SqlDbType.NVarChar, 0, "CSS"),
				new SqlParameter("@IconCSS", SqlDbType.NVarChar, 0, "IconCSS"),
				new SqlParameter("@Sequence", SqlDbType.Int, 0, "Sequence"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.NVarChar, 0, "EditedBy")
			});
            return command;
        }
        
        /// <summary>
        /// Uses the same column list as insert plus WindowControlsPk, which identifies the row the
        /// procedure changes.
        /// </summary>
        public override IDbCommand CreateUpdateCommand() {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_WindowControlsUpdate");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange( new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@WindowControlsPk", SqlDbType.Int, 0, "WindowControlsPk"),
				new SqlParameter("@WindowsFk", SqlDbType.Int, 0, "WindowsFk"),
				new SqlParameter("@ControlType", SqlDbType.NVarChar, 0, "ControlType"),
				new SqlParameter("@Label", SqlDbType.NVarChar, 0, "Label"),
				new SqlParameter("@EnableOnSelection", SqlDbType.Bit, 0, "EnableOnSelection"),
				new SqlParameter("@OnClick", SqlDbType.NVarChar, 0, "OnClick"),
				new SqlParameter("@CSS", SqlDbType.NVarChar, 0, "CSS"),
				new SqlParameter("@IconCSS", SqlDbType.NVarChar, 0, "IconCSS"),
				new SqlParameter("@Sequence", SqlDbType.Int, 0, "Sequence"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.NVarChar, 0, "EditedBy")
			});
            return command;
        }
        
        /// <summary>
        /// Only the key is sent, identifying the row to remove.
        /// </summary>
        public override IDbCommand CreateDeleteCommand() {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_WindowControlsDelete");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange( new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@WindowControlsPk", SqlDbType.Int, 0, "WindowControlsPk")
			});
            return command;
        }
        
        /// <summary>
        /// Unlike the other four commands, this one is not attached to the adapter in
        /// InitializeComponent. Its key parameter is bound to the WindowControlsPk column.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand() {
            SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_WindowControlsSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange( new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@WindowControlsPk", SqlDbType.Int, 0, "WindowControlsPk")
			});
            return command;
        }
        #endregion
    }
}
