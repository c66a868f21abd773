/*
 * Supplies the SQL Server stored-procedure commands used to read and write rows of the
 * evaluation-group table. On construction, InitializeComponent builds one SqlDataAdapter and
 * attaches the select, insert, update and delete commands produced by the Create*Command methods.
 * CreateDataAdapter then hands back that same adapter. The insert, update and delete commands bind
 * each parameter to a row column by source-column name, so an adapter update takes the values
 * straight from each changed DataRow. A separate select-by-key command uses the same procedure and
 * @evg_pk parameter that EvaluationGroup.GetByPk passes to GetEntity.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Local-mode data access class that EvaluationGroup.CreateDataAccessObject instantiates
    /// directly when the application is not in WCF mode.
    /// </summary>
    public class EvaluationGroupDataAccess : svDataAccessSql
	{
        /// <summary>
        /// Designer container whose components are disposed together with this object in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EvaluationGroupDataAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When a container is given, adding this object to it means the container disposes it
        /// along with its other components.
        /// </summary>
        public EvaluationGroupDataAccess(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

        /// <summary>
        /// Returns the adapter built once in InitializeComponent rather than a new one, so every
        /// caller shares the same four commands.
        /// </summary>
        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            return this.DataAdapter;
        }
  
		/// <summary>
		/// Managed resources are released only when disposing is true; the base class is always
		/// called last so its own cleanup still runs on the finalizer path.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
        
        //Required by the Component Designer
        //Modify using the Component Designer or manually.
        //WinVer: Generated


        private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@" ;

            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();

		}

        #region Command generator methods

        /// <summary>
        /// Builds the command that fills the table; it declares no parameters, so the procedure is
        /// called with none.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_evalgrpsSelect");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;

            return cmd;
        }

        public override System.Data.IDbCommand CreateInsertCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_evalgrpsInsert");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            
            // No @evg_pk is sent on insert, so the key value comes from the database side rather
            // than from the row.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@eval_field", System.Data.SqlDbType.VarChar, 0, "eval_field"),
				new SqlParameter("@eval_grp", System.Data.SqlDbType.VarChar, 0, "eval_grp"),
				new SqlParameter("@evg_create", System.Data.SqlDbType.DateTime, 0, "evg_create"),
				new SqlParameter("@evg_cuser", System.Data.SqlDbType.VarChar, 0, "evg_cuser"),
				new SqlParameter("@evg_edit", System.Data.SqlDbType.DateTime, 0, "evg_edit"),
				new SqlParameter("@evg_euser", System.Data.SqlDbType.VarChar, 0, "evg_euser"),
				new SqlParameter("@field_type", System.Data.SqlDbType.VarChar, 0, "field_type"),
				new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@MaximumValue", System.Data.SqlDbType.Int, 0, "MaximumValue"),
				new SqlParameter("@radiotags", System.Data.SqlDbType.VarChar, 0, "radiotags"),
				new SqlParameter("@web_grp", System.Data.SqlDbType.VarChar, 0, "web_grp")
			});

            return cmd;
        }

        public override System.Data.IDbCommand CreateUpdateCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_evalgrpsUpdate");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            
            // Same column list as insert plus @evg_pk, which the procedure receives from the row's
            // evg_pk column to pick the record to change.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@eval_field", System.Data.SqlDbType.VarChar, 0, "eval_field"),
				new SqlParameter("@eval_grp", System.Data.SqlDbType.VarChar, 0, "eval_grp"),
				new SqlParameter("@evg_create", System.Data.SqlDbType.DateTime, 0, "evg_create"),
				new SqlParameter("@evg_cuser", System.Data.SqlDbType.VarChar, 0, "evg_cuser"),
				new SqlParameter("@evg_edit", System.Data.SqlDbType.DateTime, 0, "evg_edit"),
				new SqlParameter("@evg_euser", System.Data.SqlDbType.VarChar, 0, "evg_euser"),
				new SqlParameter("@evg_pk", System.Data.SqlDbType.Int, 0, "evg_pk"),
				new SqlParameter("@field_type", System.Data.SqlDbType.VarChar, 0, "field_type"),
				new SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@MaximumValue", System.Data.SqlDbType.Int, 0, "MaximumValue"),
				new SqlParameter("@radiotags", System.Data.SqlDbType.VarChar, 0, "radiotags"),
				new SqlParameter("@web_grp", System.Data.SqlDbType.VarChar, 0, "web_grp")
			});

            return cmd;
        }

        public override System.Data.IDbCommand CreateDeleteCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_evalgrpsDelete");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            
            // Delete needs only the key; each parameter's source column lets the adapter take
            // evg_pk from the row being deleted.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@evg_pk", System.Data.SqlDbType.Int, 0, "evg_pk")
			});

            return cmd;
        }

        /// <summary>
        /// This command is not attached to DataAdapter in InitializeComponent, so it is used only
        /// when a caller asks for a select by key.
        /// </summary>
        public override System.Data.IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_evalgrpsSelectByPK");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            
            // @RETURN_VALUE has ReturnValue direction and receives the procedure's integer return
            // code after execution, not a row value.
            cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@evg_pk", System.Data.SqlDbType.Int, 0, "evg_pk")
			});

            return cmd;
        }

        #endregion

		#endregion

	}
}
