/*
 * Provides the business object for report definitions held in the WebReports table, handing them
 * out as WebReportEntity objects and binding lists. Lookups by key, name, category, RDLC file and
 * active state go through stored procedures via the inherited GetEntity and GetEntityList.
 * Sub-report links are added and removed with ExecSproc. Display views are read into a temporary
 * "Display" table of the shared DataSet, mapped row by row, and then removed again.
 * CreateDataAccessObject picks the data access object by mode, and HookSetDefaultValues fills in
 * new entities.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Collections.Generic;
    using Synergy;
    using MiraLix.MM.Main.Collections;
    using System.Data;
    #region Default Application Class

    public class WebReport : ABusinessObjectGeneric<WebReportEntity>
    {
        /// <summary>
        /// Cached entity wrapper, created on the first read of Entity and rebound to the current
        /// DataRow on every read after that.
        /// </summary>
        private WebReportEntity _entity;

        public override WebReportEntity Entity
        {
            get
            {
                if (_entity == null)
                    _entity = CreateEntityObject();

                // Rebinding on each get keeps the cached entity pointing at whatever DataRow this
                // object holds now, so a row swapped in elsewhere is seen without building a new
                // entity.
                _entity.SetDataRow(this.DataRow);

                return _entity;
            }
            set
            {
                // Assigning an entity replaces this object's DataRow with the entity's row, and
                // assigning null clears the DataRow, so Entity and DataRow stay in step.
                _entity = value;
                if (_entity != null)
                    this.DataRow = _entity.GetDataRow();
                else
                {
                    this.DataRow = null;
                }
            }
        }

        public virtual WebReportRules Rules
        {
            get
            {
                // Direct cast, so a BusinessRuleObj of any other type throws InvalidCastException
                // instead of yielding null.
                return (WebReportRules)base.BusinessRuleObj;
            }
            set
            {
                base.BusinessRuleObj = (MiraLix.MM.Main.Business.mmBusinessRule)value;
            }
        }

        public virtual WebReportDataAccess DataAccessObject
        {
            get
            {
                return (WebReportDataAccess)(GetDataAccessObject());
            }
        }

        public WebReport()
        {
            // Table name, physical object name and primary key column are all set before
            // HookConstructor runs, so the hook sees them in place.
            this.TableName = "WebReports";
            this.PhysicalDbcObjectName = "dbo.WebReports";

            base.PrimaryKey = "WebReportsPk";

            this.HookConstructor();
            EntityCentric = true;
            // Names the data access class as a string; in WCF mode CreateDataAccessObject builds
            // data access only from such a class name.
            RemoteDataAccessClass = "WebReportDataAccess";
        }

        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from the given class name; in any other
            // mode the name is ignored and a local WebReportDataAccess is created directly.
            if (MiraLix.MM.Main.mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF)
                return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new WebReportDataAccess();
        }


        protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
        {
            // Rules are built bound to this business object, and the Rules property casts
            // BusinessRuleObj back to WebReportRules.
            return new WebReportRules(this);
        }


        /// <summary>
        /// Text fields start empty, flags start false except IsActive, DefaultCopyCount is 1 and
        /// DataSourceCount 0, and the creation stamp is the current time with an empty creating
        /// user. DataSource2 to DataSource5, Select2 to Select5, EmailsFk, MasterReportFk,
        /// DefaultOutput and the edit stamp are not set here.
        /// </summary>
        protected override void HookSetDefaultValues(WebReportEntity entity)
        {
            entity.Category = "";
            entity.DataSource1 = "";
            entity.DataSourceCount = 0;
            entity.DefaultCopyCount = 1;
            entity.Description = "";
            entity.IsActive = true;
            entity.IsCompoundReport = false;
            entity.IsEventResponse = false;
            entity.IsInvoice = false;
            entity.IsReportServerReport = false;
            entity.IsSubReport = false;
            entity.NoReportEmailOnly = false;
            entity.OrderBy = "";
            entity.Orientation = "";
            entity.Parameters = "";
            entity.RdlcFile = "";
            entity.ReportName = "";
            entity.rpt_create = Utility.Now;
            entity.rpt_cuser = "";
            entity.Select1 = "";
            entity.UseSubReports = false;
        }


        protected override void HookConstructor()
        {
        }

        public WebReportEntity GetByPk(int webReportPk)
        {
            // Returns a single entity from the by-key procedure; the parameter name @WebReportsPk
            // must match that procedure's signature.
            return GetEntity("dbo.usp_WebReportsSelectByPK"
                , CreateParameter("@WebReportsPk", webReportPk));
        }
        public WebReportEntity GetByReportName(string report)
        {
            return GetEntity("dbo.usp_WebReportsSelectByReportName"
                ,CreateParameter("@ReportName", report));
        }

        public mmBindingList<WebReportEntity> GetByCategory(string category)
        {
            return GetEntityList("dbo.usp_WebReportsSelectByCategory"
                , CreateParameter("@Category", category));
        }
        public mmBindingList<WebReportEntity> GetActive()
        {
            return GetEntityList("dbo.usp_WebReportsSelectActive");
        }
        /// <summary>
        /// Builds a new, unsaved entity from an existing one, and saving it is left to the caller.
        /// IsCompoundReport, IsInvoice, DefaultCopyCount, DefaultOutput, the edit stamp and the key
        /// are not copied and keep whatever NewEntity gives them.
        /// </summary>
        public WebReportEntity GetCopy(WebReportEntity entity)
        {
            var copy = NewEntity();
            copy.Category = entity.Category;
            copy.DataSource1 = entity.DataSource1;
            copy.DataSource2 = entity.DataSource2;
            copy.DataSource3 = entity.DataSource3;
            copy.DataSource4 = entity.DataSource4;
            copy.DataSource5 = entity.DataSource5;
            copy.DataSourceCount = entity.DataSourceCount;
            copy.Description = entity.Description;
            copy.EmailsFk = entity.EmailsFk;
            copy.IsActive = entity.IsActive;
            copy.IsEventResponse = entity.IsEventResponse;
            copy.IsReportServerReport = entity.IsReportServerReport;
            copy.IsSubReport = entity.IsSubReport;
            copy.MasterReportFk = entity.MasterReportFk; 
            copy.NoReportEmailOnly = entity.NoReportEmailOnly;
            copy.OrderBy = entity.OrderBy;
            copy.Orientation = entity.Orientation;
            copy.Parameters = entity.Parameters;
            copy.RdlcFile = entity.RdlcFile;
            // The source name is cut with Left(42) before " - COPY" is appended, which keeps the
            // result bounded; for example "Monthly Sales" becomes "Monthly Sales - COPY".
            copy.ReportName = entity.ReportName.Left(42) + " - COPY";
            // The copy is stamped as created now by the current user's LAN id, not with the
            // source's creation stamp or user.
            copy.rpt_create = Utility.Now;
            copy.rpt_cuser = MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId();
            copy.Select1 = entity.Select1;  
            copy.Select2 = entity.Select2;
            copy.Select3 = entity.Select3;
            copy.Select4 = entity.Select4;
            copy.Select5 = entity.Select5;
            copy.UseSubReports = entity.UseSubReports;

            return copy;
        }

        public WebReportEntity GetByRdlcFile(string rdlcFile)
        {
            return GetEntity("dbo.usp_WebReportsSelectByRdlcFile", CreateParameter("@RdlcFile", rdlcFile));
        }

        public List<WebReportDisplayView> GetAllDisplayViews()
        {
            var tableName = "Display";
            // Fills a table named "Display" in this object's DataSet, which is the table the steps
            // below look for.
            this.FillDataSet(DataSet, "usp_WebReportsGetAllDisplayViews", tableName);

            var displayViews = new List<WebReportDisplayView>();

            // If the procedure produced no Display table, an empty list is returned and the
            // DataSet is left as it is.
            if (this.DataSet.Tables.Contains(tableName))
            {
                var tbl = this.DataSet.Tables[tableName];

                foreach (DataRow row in tbl.Rows)
                {
                    displayViews.Add(PopulateWebReportDisplayView(row));
                }

                // The temporary table is removed after mapping so the next call fills a fresh
                // Display table; if it was the only table, the DataSet itself is set to null.
                if (this.DataSet.Tables.CanRemove(tbl)) this.DataSet.Tables.Remove(tbl);
                if (this.DataSet.Tables.Count == 0) this.DataSet = null;
            }


            return displayViews;
        }

        public WebReportDisplayView GetDisplayView(int webReportsPk)
        {
            var tableName = "Display";
            this.FillDataSet(DataSet, "usp_WebReportsGetDisplayView", tableName, CreateParameter("@WebReportPk", webReportsPk));

            WebReportDisplayView displayView = null;

            // Returns null unless exactly one row comes back, so zero rows and several rows both
            // yield null.
            if (this.DataSet.Tables.Contains(tableName) && this.DataSet.Tables[tableName].Rows.Count == 1)
            {
                displayView = PopulateWebReportDisplayView(this.DataSet.Tables[tableName].Rows[0]);
            }

            // When no Display table exists, the indexer returns null and CanRemove returns false,
            // so nothing is removed.
            if (this.DataSet.Tables.CanRemove(this.DataSet.Tables[tableName])) this.DataSet.Tables.Remove(this.DataSet.Tables[tableName]);
            if (this.DataSet.Tables.Count == 0) this.DataSet = null;


            return displayView;
        }

        public mmBindingList<WebReportEntity> GetSubReports(int masterReportPk)
        {
            return GetEntityList("dbo.usp_WebReportsSelectSubReports", CreateParameter("@MasterReportPk", masterReportPk));
        }

        public mmBindingList<WebReportEntity> GetAssignedSubReports(int masterWebReportPk)
        {
            // The assigned and unassigned lists are requested with the distinct names "Assigned"
            // and "UnAssigned" alongside the master key.
            return GetEntityList("dbo.usp_WebReportsSelectAssignedSubReports", "Assigned", CreateParameter("@MasterWebReportPk", masterWebReportPk));
        }

        public mmBindingList<WebReportEntity> GetUnassignedSubReports(int masterWebReportPk)
        {
            return GetEntityList("dbo.usp_WebReportsSelectUnassignedSubReports", "UnAssigned", CreateParameter("@MasterWebReportPk", masterWebReportPk));
        }
        public void AddSubReport(int masterWebReportPk, int subWebReportPk)
        {
            // Links a sub-report to a master by their keys. Lists loaded earlier are not refreshed
            // by this call.
            ExecSproc("dbo.usp_WebReportsAddSubReport", CreateParameter("@MasterWebReportPk", masterWebReportPk), CreateParameter("@SubWebReportPk", subWebReportPk));
        }

        public void RemoveSubReport(int masterWebReportPk, int subWebReportPk)
        {
            ExecSproc("dbo.usp_WebReportsRemoveSubReport", CreateParameter("@MasterWebReportPk", masterWebReportPk), CreateParameter("@SubWebReportPk", subWebReportPk));
        }

        /// <summary>
        /// Maps one Display row by column name. Field&lt;DateTime&gt;, Field&lt;bool&gt; and
        /// Field&lt;int&gt; throw on DBNull, so rpt_create, the three flags and WebReportsPk must
        /// hold values. rpt_edit is read as nullable, and the string columns yield null for DBNull.
        /// </summary>
        private WebReportDisplayView PopulateWebReportDisplayView(DataRow row)
        {
            return new WebReportDisplayView
            {
                Category = row.Field<string>("Category"),
                Created = row.Field<DateTime>("rpt_create"),
                CreatedBy = row.Field<string>("rpt_cuser"),
                Description = row.Field<string>("Description"),
                Edited = row.Field<DateTime?>("rpt_edit"),
                EditedBy = row.Field<string>("rpt_euser"),
                IsActive = row.Field<bool>("IsActive"),
                IsReportServerReport = row.Field<bool>("IsReportServerReport"),
                Orientation = row.Field<string>("Orientation"),
                RdlcFile = row.Field<string>("RdlcFile"),
                ReportName = row.Field<string>("ReportName"),
                UseSubReports = row.Field<bool>("UseSubReports"),
                WebReportsPk = row.Field<int>("WebReportsPk")
            };
        }        
    }
    #endregion
}
