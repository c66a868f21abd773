/*
 * Wraps dbo.ReportingInfo as a business object with ReportingInfoRules and
 * ReportingInfoDataAccess. It adds three stored-procedure lookups: one entity by key, the list of
 * active entities, and a flattened window view. The window view is read into a DataTable and
 * copied into a ReportingInfoView. Entity, rule and data-access handling follow the same pattern
 * as the report catalog business object.
 */
using System;
using System.Data;
using System.ComponentModel;

using System.Data.SqlClient;

using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    public sealed class ReportingInfo : ABusinessObjectGeneric<ReportingInfoEntity>
    {
        private ReportingInfoEntity _entity;
        public override ReportingInfoEntity Entity
        {
            get
            {
                // Created on first read and rebound to the current DataRow on every read.
                if (_entity == null)
                    _entity = CreateEntityObject();

                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }
        /// <summary>
        /// Gets or sets the Business Rule Object.
        /// </summary>
        public ReportingInfoRules Rules
        {
            get
            {
                return (ReportingInfoRules)BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }
        public ReportingInfoDataAccess DataAccessObject
        {
            get
            {
                return (ReportingInfoDataAccess)GetDataAccessObject();
            }
        }

        public ReportingInfo()
        {
            TableName = "ReportingInfo";
            PhysicalDbcObjectName = "dbo.ReportingInfo";
            PrimaryKey = "ReportingInfoPk";
            HookConstructor();

            EntityCentric = true;
            RemoteDataAccessClass = "ReportingInfoDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)//if true, object is constructed in FCL; else as part of RAD 
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new ReportingInfoDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new ReportingInfoRules(this);
        }

        protected override void HookSetDefaultValues(ReportingInfoEntity entity)
        {
            // New records are stamped with Utility.Now and the id from
            // mmAppBase.UserMgr.GetUserLanId(). They start flagged as a report window, with
            // sequence 0 and an empty window name.
            entity.Created = Utility.Now;
            entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
            entity.IsReportWindow = true;
            entity.MenuGroupSequence = 0;
            entity.WindowName = String.Empty;
        }

        protected override void HookConstructor()
        {
        }

        public ReportingInfoEntity GetByPk(int reportingInfoPk)
        {
            // The key is sent as @ReportingInfoPk. Which row comes back, and what happens when
            // none matches, is decided by the procedure and GetEntity.
            return this.GetEntity("usp_ReportingInfoSelectByPK",
                new IDbDataParameter[]{ 
                    CreateParameter("@ReportingInfoPk",reportingInfoPk)
                });
        }

        public mmBindingList<ReportingInfoEntity> GetActive()
        {
            return this.GetEntityList("usp_ReportingInfoSelectActive");
        }

        public ReportingInfoView GetReportingInfoViewByPk(int reportingInfoPk)
        {
            // Results land in the WindowView table of the object's shared DataSet, so that table
            // is also visible to other code that uses DataSet.
            FillDataSet(DataSet, "dbo.usp_ReportingInfoGetWindow", "WindowView", CommandType.StoredProcedure,
                CreateParameter("@ReportingInfoPk", reportingInfoPk));

            if (this.DataSet != null && this.DataSet.Tables.Contains("WindowView"))
            {
                DataTable tbl = this.DataSet.Tables["WindowView"];
                // A view is built only for exactly one row. No match or several matches both
                // return null, as does a missing DataSet or table.
                if (tbl.Rows.Count == 1)
                {
                    return PopulateReportingInfoView(tbl.Rows[0]);
                }
            }
            return null;
        }

        private ReportingInfoView PopulateReportingInfoView(DataRow row)
        {
            // Field<T> throws InvalidCastException when an int or bool column holds DBNull, and
            // ArgumentException when a column is absent; string columns return null for DBNull.
            // The view takes these seventeen columns only. CreatedBy, Created, DisabledCode,
            // IsReportWindow, MenuGroupSequence and WindowType from the entity are not in it.
            ReportingInfoView view = new ReportingInfoView
            {
                Category = row.Field<string>("Category"),
                Department = row.Field<string>("Department"),
                Description = row.Field<string>("Description"),
                WindowName = row.Field<string>("WindowName"),
                ReportingInfoPk = row.Field<int>("ReportingInfoPk"),
                FromDateLabel = row.Field<string>("FromDateLabel"),
                FromDateOffset = row.Field<int>("FromDateOffset"),
                IsActive = row.Field<bool>("IsActive"),
                ReportWindowPk = row.Field<int>("ReportWindowPk"),
                ShowAutoComplete = row.Field<bool>("ShowAutoComplete"),
                ShowFromDate = row.Field<bool>("ShowFromDate"),
                ShowToDate = row.Field<bool>("ShowToDate"),
                StoredProcedure = row.Field<string>("StoredProcedure"),
                ToDateLabel = row.Field<string>("ToDateLabel"),
                ToDateOffset = row.Field<int>("ToDateOffset"),
                WindowSubtitle = row.Field<string>("WindowSubtitle"),
                WindowTitle = row.Field<string>("WindowTitle")
            };
            
            return view;
        }
    }
}
