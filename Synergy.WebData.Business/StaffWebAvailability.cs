/*
 * Business object for StaffWebAvailability rows, with entity access, default values and
 * stored-procedure queries and updates by event date, staff and key. The constructor sets the
 * table, physical object, primary key and remote data-access class names. The data-access object
 * comes from the factory in WCF mode and is built directly otherwise; rules come from
 * StaffWebAvailabilityRules. The view-list methods fill a "StaffAvailability" table into the
 * shared DataSet and map each row through PopulateStaffAvailabilityView.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Synergy.WebData.Business
{
    public class StaffWebAvailability : ABusinessObjectGeneric<StaffWebAvailabilityEntity>
    {
        /// <summary>
        /// Cached entity, created on first read and then reused.
        /// </summary>
        private StaffWebAvailabilityEntity _entity;

        public override StaffWebAvailabilityEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }

                // The entity is rebound to the object's current DataRow on every read, so it
                // follows row changes made after it was created.
                _entity.SetDataRow(DataRow);

                return _entity;
            }
            set
            {
                _entity = value;

                if (_entity != null)
                {
                    // Assigning an entity makes its row the current row, and assigning null clears
                    // the current row.
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        public virtual StaffWebAvailabilityRules Rules
        {
            // The cast throws InvalidCastException if BusinessRuleObj holds a rule object of any
            // other type.
            get { return (StaffWebAvailabilityRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual StaffWebAvailabilityDataAccess DataAccessObject
        {
            get
            {
                return (StaffWebAvailabilityDataAccess)GetDataAccessObject();
            }
        }

        // Methods:

        public StaffWebAvailability()
        {
            TableName = "StaffWebAvailability";
            PhysicalDbcObjectName = "dbo.StaffWebAvailability";
            PrimaryKey = "avl_pk";
            // The hook runs before EntityCentric and RemoteDataAccessClass are set, and the
            // override here does nothing.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "StaffWebAvailabilityDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from the class name; otherwise a local
            // instance is created and the name is ignored.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new StaffWebAvailabilityDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new StaffWebAvailabilityRules(this);
        }

        protected override void HookSetDefaultValues(StaffWebAvailabilityEntity entity)
        {
            // New entities start with empty notes, staid 0 and status 0.
            entity.avl_notes = "";
            entity.avl_staid = 0;
            entity.avl_status = 0;
            return;
        }

        protected override void HookConstructor()
        {
            return;
        }

        public StaffWebAvailabilityEntity GetByPk(int staffWebAvailabilityPk)
        {
            // Uses the same procedure as the data-access class's select-by-key command.
            return GetEntity(
                "dbo.usp_StaffWebAvailabilitySelectByPK",
                CreateParameter("@avl_pk", staffWebAvailabilityPk));
        }

        /// <summary>
        /// The result is looked up by TableName ("StaffWebAvailability"), and the
        /// DataTableCollection name indexer returns null if the fill used another table name.
        /// </summary>
        public DataTable GetStaffAvailability(DateTime eventDate, int staffId) => GetDataSet("v_StaffWebAvailability", CommandType.StoredProcedure, CreateParameter("@tdEventDate", eventDate), CreateParameter("@tnStaffId", staffId)).Tables[TableName];

        /// <summary>
        /// GetDataSet runs the procedure only for its effect, and the returned DataSet is
        /// discarded.
        /// </summary>
        public void SetStaffAvailability(DateTime eventDate, int staffId, int status) => GetDataSet("usp_StaffWebAvailabilitySetStatus", CommandType.StoredProcedure, CreateParameter("@tnStaffid", staffId), CreateParameter("@tdDate", eventDate), CreateParameter("@tlStatus", status));

        public DataSet GetStaffWebAvailabilityByEventDateAndStaffID(DateTime eventDate, int staffId) => GetDataSet("usp_StaffWebAvailabilitySelectByEventDateAndStaffID", CommandType.StoredProcedure, CreateParameter("@tnStaffId", staffId), CreateParameter("@tdEventDate", eventDate));

        /// <summary>
        /// Like SetStaffAvailability, this discards the returned DataSet.
        /// </summary>
        public void Set_StaffWebAvailabilityNotes(DateTime eventDate, int staffId, int avlStatus, string avlNotes) => GetDataSet("usp_StaffWebAvailabilitySetNotes", CommandType.StoredProcedure, CreateParameter("@tnStaffid", staffId), CreateParameter("@tdDate", eventDate), CreateParameter("@tnavl_Status", avlStatus), CreateParameter("@tsavl_notes", avlNotes));

        public DataTable GetWebAvailabilityByStaffPk(int staffPk) => GetDataSet("dbo.usp_StaffWebAvailabilityByStaffPk", CommandType.StoredProcedure, CreateParameter("@StaffPk", staffPk)).Tables[TableName];

        public DataSet GetStaffWebAvailabilityByAVLEventDate(DateTime avlEventDate) => GetDataSet("dbo.usp_StaffWebAvailabilitySelectByAvl_eventdate", CreateParameter("@avl_eventdate", avlEventDate));

        public List<StaffAvailabilityView> GetStaffWebAvailabilityViewByEventDate(DateTime eventDate)
        {
            // The fill targets the shared DataSet under the "StaffAvailability" table name.
            FillDataSet(
                DataSet,
                "dbo.usp_StaffWebAvailabilitySelectByAvl_eventdate",
                "StaffAvailability",
                CommandType.StoredProcedure,
                CreateParameter("@avl_eventdate", eventDate));

            var values = new List<StaffAvailabilityView>();

            // Without this check, a fill that produced no table would make the lookup below return
            // null.
            if (this.DataSet.Tables.Contains("StaffAvailability"))
            {
                var table = this.DataSet.Tables["StaffAvailability"];
                // Cast is needed because DataRowCollection is not generic.
                values.AddRange(table.Rows.Cast<DataRow>().Select(row => StaffWebAvailability.PopulateStaffAvailabilityView(row)));

                // The table is removed from the shared DataSet once its rows are copied into
                // views.
                RemoveDataTable(table);
            }

            return values;
        }

        public IList<StaffAvailabilityView> GetStaffWebAvailabilityViewByEventDates(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(
                DataSet,
                "dbo.usp_StaffWebAvailabilitySelectByEventDates",
                "StaffAvailability",
                CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));

            var values = new List<StaffAvailabilityView>();

            // Unlike the single-date query, this method leaves the "StaffAvailability" table in
            // DataSet after mapping.
            if (DataSet.Tables.Contains("StaffAvailability"))
            {
                foreach (DataRow row in DataSet.Tables["StaffAvailability"].Rows)
                {
                    values.Add(StaffWebAvailability.PopulateStaffAvailabilityView(row));
                }
            }

            return values;
        }

        public IList<StaffAvailabilityView> GetStaffWebAvailabilityViewByReplyDates(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(
                DataSet,
                "dbo.usp_StaffWebAvailabilitySelectByReplyDates",
                "StaffAvailability",
                CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));

            var values = new List<StaffAvailabilityView>();

            if (DataSet.Tables.Contains("StaffAvailability"))
            {
                foreach (DataRow row in DataSet.Tables["StaffAvailability"].Rows)
                {
                    values.Add(StaffWebAvailability.PopulateStaffAvailabilityView(row));
                }
            }

            return values;
        }

        public mmBindingList<StaffWebAvailabilityEntity> GetByEventDateRange(DateTime fromDate, DateTime toDate)
        {
            // Returns entities rather than the view type, built from the procedure's rows.
            return GetEntityList(
                "dbo.usp_StaffWebAvailabilitySelectByEventDateRange",
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }

        public mmBindingList<StaffWebAvailabilityEntity> GetByEventDateRangeAndStaff(DateTime fromDate, DateTime toDate, int staffId)
        {
            return GetEntityList(
                "dbo.usp_StaffWebAvailabilitySelectByEventDateRangeAndStaff",
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate),
                CreateParameter("@StaffId", staffId));
        }

        public StaffWebAvailabilityEntity GetStaffWebAvailabilityByEventDateAndStaff(DateTime eventDate, int staffPk)
        {
            return GetEntity(
                "dbo.usp_StaffWebAvailabilitySelectByEventDateAndStaff",
                CreateParameter("@EventDate", eventDate),
                CreateParameter("StaffId", staffPk));
        }

        public void SetAssignedIfWaitListed(DateTime eventDate, int staffPk)
        {
            // Runs the procedure without reading any result.
            ExecSproc("dbo.usp_StaffWebAvailabilitySetAssigned",
                CreateParameter("@EventDate", eventDate),
                CreateParameter("@StaffId", staffPk));
        }

        public void SetUnAssignedIfAssigned(DateTime eventDate, int staffPk)
        {
            ExecSproc("dbo.usp_StaffWebAvailabilityUnassign",
                CreateParameter("@EventDate", eventDate),
                CreateParameter("@StaffId", staffPk));
        }

        /// <summary>
        /// Auto_Sched and avl_pk are optional and fall back to null and 0 when their columns are
        /// missing. Every other column must exist or Field throws ArgumentException. Field&lt;T&gt;
        /// unboxes, so avl_carpool, avl_status and staid throw on a database null, and avl_status
        /// must hold a short: an int column would throw InvalidCastException.
        /// </summary>
        static StaffAvailabilityView PopulateStaffAvailabilityView(DataRow row)
        {
            var view = new StaffAvailabilityView();
            view.AutoSched = row.Table.Columns.Contains("Auto_Sched") ? row.Field<int?>("Auto_Sched") : null;
            view.avl_pk = row.Table.Columns.Contains("avl_pk") ? row.Field<int>("avl_pk") : default(int);
            view.avl_carpool = row.Field<bool>("avl_carpool");
            view.avl_eventdate = row.Field<DateTime?>("avl_eventdate");
            view.avl_notes = row.Field<string>("avl_notes");
            view.avl_replydate = row.Field<DateTime?>("avl_replydate");
            view.avl_status = row.Field<short>("avl_status");
            view.e_mail = row.Field<string>("e_mail");
            view.first = row.Field<string>("first");
            view.last = row.Field<string>("last");
            view.sta_fax = row.Field<string>("sta_fax");
            view.sta_hphn = row.Field<string>("sta_hphn");
            view.sta_mphn = row.Field<string>("sta_mphn");
            view.sta_name = row.Field<string>("sta_name");
            view.sta_ophn = row.Field<string>("sta_ophn");
            view.staid = row.Field<int>("staid");
            view.web_status = row.Field<string>("web_status");
            return view;
        }

    }
}
