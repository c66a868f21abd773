/*
 * SQL Server data access for WebDivisions, done entirely through stored procedures. Construction
 * calls InitializeComponent, which builds one SqlDataAdapter and fills its select, insert, update
 * and delete commands from the Create*Command methods. CreateDataAdapter then hands back that same
 * adapter instead of building a new one. Each write parameter is bound by source column name to
 * the matching DataRow column, so a column rename has to change both the parameter and its
 * mapping. CreateSelectByPkCommand builds a keyed select that the adapter itself does not hold.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{

    public class WebDivisionDataAccess : svDataAccessSql
    {

        /// <summary>
        /// Required for Windows.Forms Class Composition Designer support
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructors

        public WebDivisionDataAccess()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Adds this component to the given container before InitializeComponent, so the container
        /// can dispose it; a null container throws on the Add call.
        /// </summary>
        public WebDivisionDataAccess(IContainer container)
        {
            //required for Windows.Forms Class Composition Designer support
            container.Add(this);
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the adapter built during construction, so every caller shares the same commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return this.DataAdapter;
        }
        /// <summary>
        /// Managed components are disposed only when disposing is true and components is not null;
        /// base.Dispose runs in every case.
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // WebDivisionDataAccess
            //
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();

        }
        #endregion

        #region Database Access and Modification Methods

        public override IDbCommand CreateSelectCommand()
        {
            // The cast assumes CreateCommand returns a SqlCommand; any other command type throws
            // InvalidCastException. The select command takes no parameters.
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_WebDivisionsSelect");
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_WebDivisionsInsert");
            cmd.CommandType = CommandType.StoredProcedure;

            // With size 0 and a source column, each value is read from the row's Current version
            // when the adapter runs; @RETURN_VALUE collects the procedure's return code. The row's
            // WebDivisionsPK is not sent on insert.
            cmd.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE",SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)),((System.Byte)(0)), "",DataRowVersion.Current, null),
                new SqlParameter("@CostCenter",SqlDbType.VarChar, 0, "CostCenter"),
                new SqlParameter("@DisplayOrder",SqlDbType.Decimal, 0, "DisplayOrder"),
                new SqlParameter("@IsActive",SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@LongDescription",SqlDbType.VarChar, 0, "LongDescription"),
                new SqlParameter("@ShortDescription",SqlDbType.VarChar, 0, "ShortDescription"),
                new SqlParameter("@wds_create",SqlDbType.DateTime, 0, "wds_create"),
                new SqlParameter("@wds_cuser",SqlDbType.VarChar, 0, "wds_cuser"),
                new SqlParameter("@wds_edit",SqlDbType.DateTime, 0, "wds_edit"),
                new SqlParameter("@wds_euser",SqlDbType.VarChar, 0, "wds_euser"),
                });
            return cmd;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_WebDivisionsUpdate");
            cmd.CommandType = CommandType.StoredProcedure;

            // Sends every column that insert sends, plus @WebDivisionsPK, which identifies the row
            // to change.
            cmd.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE",SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)),((System.Byte)(0)), "",DataRowVersion.Current, null),
                new SqlParameter("@CostCenter",SqlDbType.VarChar, 0, "CostCenter"),
                new SqlParameter("@DisplayOrder",SqlDbType.Decimal, 0, "DisplayOrder"),
                new SqlParameter("@IsActive",SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@LongDescription",SqlDbType.VarChar, 0, "LongDescription"),
                new SqlParameter("@ShortDescription",SqlDbType.VarChar, 0, "ShortDescription"),
                new SqlParameter("@wds_create",SqlDbType.DateTime, 0, "wds_create"),
                new SqlParameter("@wds_cuser",SqlDbType.VarChar, 0, "wds_cuser"),
                new SqlParameter("@wds_edit",SqlDbType.DateTime, 0, "wds_edit"),
                new SqlParameter("@wds_euser",SqlDbType.VarChar, 0, "wds_euser"),
                new SqlParameter("@WebDivisionsPK",SqlDbType.Int, 0, "WebDivisionsPK"),
                });
            return cmd;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_WebDivisionsDelete");
            cmd.CommandType = CommandType.StoredProcedure;

            // A delete sends only the key and collects the return code.
            cmd.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE",SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)),((System.Byte)(0)), "",DataRowVersion.Current, null),
                new SqlParameter("@WebDivisionsPK",SqlDbType.Int, 0, "WebDivisionsPK"),
                });
            return cmd;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            var cmd = (SqlCommand)this.CreateCommand("dbo.usp_WebDivisionsSelectByPK");
            cmd.CommandType = CommandType.StoredProcedure;
            
            // Uses the same key parameter as the delete command; GetByPk in WebDivision calls this
            // procedure by name with its own parameter.
            cmd.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE",SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)),((System.Byte)(0)), "",DataRowVersion.Current, null),
                new SqlParameter("@WebDivisionsPK",SqlDbType.Int, 0, "WebDivisionsPK"),
                });
            return cmd;
        }
        #endregion

    }
}
