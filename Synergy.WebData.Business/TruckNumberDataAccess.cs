/*
 * Moves truck-number rows between a DataSet and SQL Server stored procedures through ADO.NET
 * commands. The constructor runs InitializeComponent, which creates one SqlDataAdapter and fills
 * its select, insert, update and delete commands from the matching Create*Command methods.
 * CreateDataAdapter then hands out that same adapter. The insert, update and delete parameters are
 * bound to DataRow columns by source-column name, so the adapter copies row values into them when
 * it pushes changes. CreateSelectByPkCommand builds a key lookup that is not attached to the
 * adapter.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using System.Data.SqlClient;


    /// <summary>
    /// Each source-column name given to a parameter below must exist in the DataTable the adapter
    /// updates, or the adapter cannot copy that column's value into the parameter.
    /// </summary>
    public class TruckNumberDataAccess : svDataAccessSql
    {
        #region Construction
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The adapter and all four commands are built here, so CreateDataAdapter returns a ready
        /// adapter as soon as construction finishes.
        /// </summary>
        public TruckNumberDataAccess()
        {
            // This call is required by the Win Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Adding this instance to the container makes the container dispose it when the container
        /// itself is disposed. A null container makes the Add call throw before any command is
        /// built.
        /// </summary>
        public TruckNumberDataAccess(System.ComponentModel.IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
        }

        #endregion Construction

        #region Create_DataAdapter
        /// <summary>
        /// Returns the adapter built in InitializeComponent rather than a new one, so every caller
        /// shares the same adapter and the same command objects.
        /// </summary>
        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            return this.DataAdapter;
        }
        #endregion Create_DataAdapter

        #region Dispose

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The guard releases the container only on an explicit Dispose call, not from a
            // finalizer, and skips it when no container was ever assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths so the base class can release its own resources.
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region InitializeComponent()

        /// <summary>
        /// The prefix is assigned first, so it is already in place when the four Create*Command
        /// calls run. The casts are needed because those methods return IDbCommand, while
        /// SqlDataAdapter's command properties are typed SqlCommand.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            // 
            // DataAdapter
            // 
            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
        }

        #endregion InitializeComponent()

        #region CreateSelectCommand
        /// <summary>
        /// The select procedure takes no parameters, so a Fill through the adapter loads whatever
        /// rows the procedure returns.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_TruckNumbersSelect");
            command.CommandType = CommandType.StoredProcedure;
        
            return command;
        }
        #endregion

        #region CreateInsertCommand
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_TruckNumbersInsert");
            command.CommandType = CommandType.StoredProcedure;
        
            // @RETURN_VALUE receives the procedure's integer return code after execution. Its
            // source column is empty, so the adapter copies nothing from the row into it.
            command.Parameters.AddRange(new SqlParameter[]
                                            {
                                                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                 ParameterDirection.ReturnValue, false, 0, 0, "",
                                                                 DataRowVersion.Current, null), 
                                                new SqlParameter("@active", SqlDbType.Bit, 0, "active"),
                                                new SqlParameter("@Color", SqlDbType.VarChar, 0, "Color"),
                                                new SqlParameter("@GrossWeight", SqlDbType.VarChar, 0, "GrossWeight"),
                                                new SqlParameter("@HasGPS", SqlDbType.Bit, 0, "HasGPS"),
                                                new SqlParameter("@HasLiftGate", SqlDbType.Bit, 0, "HasLiftGate"),
                                                new SqlParameter("@HasLogo", SqlDbType.Bit, 0, "HasLogo"),
                                                new SqlParameter("@Height", SqlDbType.VarChar, 0, "Height"),
                                                new SqlParameter("@InsuranceCo", SqlDbType.VarChar, 0, "InsuranceCo"),
                                                new SqlParameter("@InsuranceExpires", SqlDbType.DateTime, 0,
                                                                 "InsuranceExpires"),
                                                new SqlParameter("@InsurancePolicyNo", SqlDbType.VarChar, 0,
                                                                 "InsurancePolicyNo"),
                                                new SqlParameter("@LastMaintenance", SqlDbType.DateTime, 0,
                                                                 "LastMaintenance"),
                                                new SqlParameter("@LicenseNo", SqlDbType.VarChar, 0, "LicenseNo"),
                                                new SqlParameter("@LicenseState", SqlDbType.VarChar, 0, "LicenseState"),
                                                new SqlParameter("@Make", SqlDbType.VarChar, 0, "Make"),
                                                new SqlParameter("@Model", SqlDbType.VarChar, 0, "Model"),
                                                new SqlParameter("@ModelYear", SqlDbType.VarChar, 0, "ModelYear"),
                                                new SqlParameter("@OverallLength", SqlDbType.VarChar, 0, "OverallLength"),
                                                new SqlParameter("@trk_create", SqlDbType.DateTime, 0, "trk_create"),
                                                new SqlParameter("@trk_cuser", SqlDbType.VarChar, 0, "trk_cuser"),
                                                new SqlParameter("@trk_edit", SqlDbType.DateTime, 0, "trk_edit"),
                                                new SqlParameter("@trk_euser", SqlDbType.VarChar, 0, "trk_euser"),
                                                new SqlParameter("@trk_truckno", SqlDbType.VarChar, 0, "trk_truckno"),
                                                new SqlParameter("@VIN", SqlDbType.VarChar, 0, "VIN")
                                            });
            return command;
    

        }
        #endregion

        #region CreateUpdateCommand
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_TruckNumbersUpdate");
            command.CommandType = CommandType.StoredProcedure;

            // Because CommandType is StoredProcedure, SqlClient passes these parameters by name,
            // so their order here does not have to follow the procedure's declaration.
            command.Parameters.AddRange(new SqlParameter[]
                                            {
                                                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                 ParameterDirection.ReturnValue, false, 0, 0, "",
                                                                 DataRowVersion.Current, null), 
                                                new SqlParameter("@active", SqlDbType.Bit, 0, "active"),
                                                new SqlParameter("@Color", SqlDbType.VarChar, 0, "Color"),
                                                new SqlParameter("@GrossWeight", SqlDbType.VarChar, 0, "GrossWeight"),
                                                new SqlParameter("@HasGPS", SqlDbType.Bit, 0, "HasGPS"),
                                                new SqlParameter("@HasLiftGate", SqlDbType.Bit, 0, "HasLiftGate"),
                                                new SqlParameter("@HasLogo", SqlDbType.Bit, 0, "HasLogo"),
                                                new SqlParameter("@Height", SqlDbType.VarChar, 0, "Height"),
                                                new SqlParameter("@InsuranceCo", SqlDbType.VarChar, 0, "InsuranceCo"),
                                                new SqlParameter("@InsuranceExpires", SqlDbType.DateTime, 0,
                                                                 "InsuranceExpires"),
                                                new SqlParameter("@InsurancePolicyNo", SqlDbType.VarChar, 0,
                                                                 "InsurancePolicyNo"),
                                                new SqlParameter("@LastMaintenance", SqlDbType.DateTime, 0,
                                                                 "LastMaintenance"),
                                                new SqlParameter("@LicenseNo", SqlDbType.VarChar, 0, "LicenseNo"),
                                                new SqlParameter("@LicenseState", SqlDbType.VarChar, 0, "LicenseState"),
                                                new SqlParameter("@Make", SqlDbType.VarChar, 0, "Make"),
                                                new SqlParameter("@Model", SqlDbType.VarChar, 0, "Model"),
                                                new SqlParameter("@ModelYear", SqlDbType.VarChar, 0, "ModelYear"),
                                                new SqlParameter("@OverallLength", SqlDbType.VarChar, 0, "OverallLength"),
                                                new SqlParameter("@trk_create", SqlDbType.DateTime, 0, "trk_create"),
                                                new SqlParameter("@trk_cuser", SqlDbType.VarChar, 0, "trk_cuser"),
                                                new SqlParameter("@trk_edit", SqlDbType.DateTime, 0, "trk_edit"),
                                                new SqlParameter("@trk_euser", SqlDbType.VarChar, 0, "trk_euser"),
                                                new SqlParameter("@trk_pk", SqlDbType.Int, 0, "trk_pk"),
                                                new SqlParameter("@trk_truckno", SqlDbType.VarChar, 0, "trk_truckno"),
                                                new SqlParameter("@VIN", SqlDbType.VarChar, 0, "VIN")
                                            });
            return command;
        }
        #endregion
        #region CreateDeleteCommand

        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_TruckNumbersDelete");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                ParameterDirection.ReturnValue, false, 0, 0, "",  DataRowVersion.Current, null), 
                                                           new SqlParameter("@trk_pk", SqlDbType.Int, 0, "trk_pk")});
            return command;
        }
        #endregion

        #region CreateSelectByPkCommand
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_TruckNumbersSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,ParameterDirection.ReturnValue, false, 0, 0, "",  DataRowVersion.Current, null), 
                                                           new SqlParameter("@trk_pk", SqlDbType.Int, 0, "trk_pk")});
            return command;
        }
        #endregion CreateSelectByPkCommand
    }
}
