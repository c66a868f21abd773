using System.Data;
using System.Data.SqlClient;

using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Summary description for DataAccess.
    /// </summary>
    public class ReportingInfoDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Unlike the catalog access class, this one defines no command-building overrides, so the
        /// adapter commands come from whatever the base class supplies.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ReportingInfoDataAccess()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        public ReportingInfoDataAccess(System.ComponentModel.IContainer container)
        {
            // Registering with the container makes it dispose this object together with its other
            // components.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the one shared adapter built in InitializeComponent rather than creating a
            // new one per call.
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }
    }

}
