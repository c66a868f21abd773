/*
 * Loads and saves change-order rows for the dbo.chngordr table through an entity-centric business
 * object. The data-access object is local or WCF-based, depending on the application's data-access
 * mode. Lookups by key or event return entities through GetEntity and GetEntityList. The
 * date-range queries fill a table named ChangeOrderEventView in the object's shared DataSet and
 * copy each of its rows into a ChangeOrderEventView object. The quantity-change query returns
 * entities that can be projected into smaller ChangeOrderQuantityView objects, and only the
 * change-time range query retries after a SqlException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Ties the generic business-object base to ChangeOrderEntity; the constructor tells the base
    /// which table, key column and remote data-access class to use.
    /// </summary>
    public class ChangeOrder : ABusinessObjectGeneric<ChangeOrderEntity>
    {
        #region Properties
        /// <summary>
        /// Get/Set one row data for the filed associated with the ChangeOrder
        /// </summary>
        private ChangeOrderEntity _entity;
        /// <summary>
        /// The entity wraps the business object's current DataRow, so the row, not the entity, is
        /// where the field values live.
        /// </summary>
        public override ChangeOrderEntity Entity
        {
            get
            {
                //intialize the entity if it hasn't been referenced
                if (this._entity == null)
                {
                    // Created only on first access and reused afterwards; later gets just rebind
                    // it.
                    this._entity = this.CreateEntityObject();
                }
                // Rebinding on every get makes the returned entity reflect whatever row DataRow
                // holds now, even if DataRow was replaced since the previous access.
                _entity.SetDataRow(this.DataRow);
                return this._entity;   
            }
            set
            {
                this._entity = value;
                // A non-null entity hands its row to the business object, so later gets read that
                // same row.
                if (this._entity != null)
                {
                    this.DataRow = this._entity.GetDataRow();
                }
                else
                {
                    // Assigning null also clears DataRow, keeping entity and row in step.
                    this.DataRow = null;
                }
            }
        }

        #endregion

        public virtual ChangeOrderRules Rules
        {
            // The cast relies on the rule object having come from CreateBusinessRuleObject, which
            // builds a ChangeOrderRules.
            get { return (ChangeOrderRules)this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value; }
        }

        /// <summary>
        /// DataAccess functions for the ChangeOrders.
        /// </summary>
        public virtual ChangeOrderDataAccess DataAccessObject
        {
            // In non-WCF mode CreateDataAccessObject returns a ChangeOrderDataAccess; in WCF mode
            // the factory's result must also be of that type or this cast throws.
            get { return (ChangeOrderDataAccess)this.GetDataAccessObject(); }
        }

        /// <summary>
        /// Constructor for this class.
        /// </summary>
        public ChangeOrder()
            : base()
        {
            // Configure table mapping
            this.TableName = "Chngordr";
            this.PhysicalDbcObjectName = "dbo.chngordr";
            this.PrimaryKey = "chg_pk";
            // Runs after the table mapping is set but before EntityCentric and
            // RemoteDataAccessClass are assigned; it is empty here, so an override must not rely
            // on those two values yet.
            this.HookConstructor();
            this.EntityCentric = true;
            // This is the class name CreateDataAccessObject passes to the factory in WCF mode.
            this.RemoteDataAccessClass = "ChangeOrderDataAccess";
        }

        /// <summary>
        /// Overrrided to return specific DataAccessClass.
        /// </summary>
        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the class name decides what the factory builds; in any other mode the
            // name is ignored and a local ChangeOrderDataAccess is returned.
            if (MiraLix.MM.Main.mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF)
            {
                return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new ChangeOrderDataAccess();
            }
        }

        protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
        {
            return new ChangeOrderRules(this); 
        }

        /// <summary>
        /// Override to update default values.
        /// </summary>
        protected override void HookSetDefaultValues(ChangeOrderEntity entity)
        {
            // Strings default to empty, numbers to 0 and the print flags to false; chg_datetime,
            // cleared and eve_date are not set here, so they keep the entity's starting values.
            entity.addl_desc = "";
            entity.addl_desc2 = "";
            entity.addl_desc3 = "";
            entity.appuser = "";
            entity.change_ord = "";
            entity.descriptn = "";
            entity.eveid = 0;
            entity.item_pk = 0;
            entity.new_qty = 0;
            entity.orig_qty = 0;
            entity.printlbl = false;
            entity.printpk = false;
            entity.revision = 0;
            entity.type = "";
        }

        protected override void HookConstructor()
        {

        }

        public ChangeOrderEntity GetByPk(int changeOrderPk)
        {
            // Calls the same procedure as ChangeOrderDataAccess.CreateSelectByPkCommand, but
            // passes the key value directly instead of binding it to a row column.
            return this.GetEntity("dbo.usp_chngordrSelectByPK",
                CreateParameter("@chg_pk", changeOrderPk));
        }

        public IList<ChangeOrderEventView> GetByEventDateRange(DateTime startDate, DateTime endDate)
        {
            // Taking .Date drops the time of day, so a start of 14:30 on some day is sent as
            // midnight of that day; the procedure decides whether the end date is inclusive.
            FillDataSet(this.DataSet, "dbo.usp_chngordrSelectByEventDateRange", "ChangeOrderEventView",
                CreateParameter("@StartDate", startDate.Date),
                CreateParameter("@EndDate", endDate.Date));

            var views = new List<ChangeOrderEventView>();

            // If the fill produced no table of this name, the method returns an empty list rather
            // than failing.
            if (this.DataSet.Tables.Contains("ChangeOrderEventView"))
            {
                foreach (DataRow row in this.DataSet.Tables["ChangeOrderEventView"].Rows)
                {
                    views.Add(PopulateChangeOrderEventView(row));
                }
            }

            return views;
        }

        public void MarkAsPkPrinted(int eventId, string department)
        {
            // Nothing is returned to the caller; which rows for the event and department get
            // flagged is decided by the procedure.
            this.ExecSproc("dbo.usp_chngordrMarkAsPkPrinted",
                this.CreateParameter("@EventId", eventId),
                this.CreateParameter("@Department", department));
        }

        public MiraLix.MM.Main.Collections.mmBindingList<ChangeOrderEntity> GetByEventId(int eveintId)
        {
            // The eveintId argument is sent as @EventId.
            return this.GetEntityList("dbo.usp_chngordrSelectByEventId",
                CreateParameter("@EventId", eveintId));
        }

        public MiraLix.MM.Main.Collections.mmBindingList<ChangeOrderEntity> GetByChangeDateRange(DateTime startDate, DateTime endDate)
        {
            return this.GetEntityList("dbo.usp_chngordrSelectByChangeDateRange",
                CreateParameter("@StartDate", startDate.Date),
                CreateParameter("@EndDate", endDate.Date));
        }

        /// <summary>
        /// tryCounter holds the number of SqlExceptions so far; callers leave it out and start at
        /// 0. Unlike the date-only queries, the full date and time are sent.
        /// </summary>
        public IList<ChangeOrderEventView> GetByChangeDateTimeRange(DateTime startDateTime, DateTime endDateTime, int tryCounter = 0)
        {
            try
            {
                FillDataSet(this.DataSet, "dbo.usp_chngordrSelectByChangeDateTimeRange", "ChangeOrderEventView",
                    CreateParameter("@StartDate", startDateTime),
                    CreateParameter("@EndDate", endDateTime));

                var views = new List<ChangeOrderEventView>();

                if (this.DataSet.Tables.Contains("ChangeOrderEventView"))
                {
                    foreach (DataRow row in this.DataSet.Tables["ChangeOrderEventView"].Rows)
                    {
                        views.Add(PopulateChangeOrderEventView(row));
                    }
                }

                return views;
            }
            catch (SqlException sqlEx)
            {
                tryCounter++;

                // Counter values 0 to 4 each allow another try, so the fifth SqlException in a row
                // (counter 5) stops retrying and is wrapped as the inner exception; the procedure
                // runs at most five times.
                if (tryCounter > 4)
                    throw new InvalidOperationException("Too many SqlExceptions", sqlEx);

                // Waits a random 250 to 999 milliseconds before the next try, since Random.Next
                // excludes its upper bound.
                System.Threading.Thread.Sleep(new Random().Next(250, 1000));

                // The recursion depth is bounded by the counter check above.
                return this.GetByChangeDateTimeRange(startDateTime, endDateTime, tryCounter);
            }
        }

        public IList<ChangeOrderEventView> GetByPickupDateRange(DateTime startDate, DateTime endDate)
        {
            // Same pattern as GetByEventDateRange: both dates are cut to midnight, and a missing
            // result table gives an empty list.
            FillDataSet(this.DataSet, "dbo.usp_chngordrSelectByPickupDateRange", "ChangeOrderEventView",
                CreateParameter("@StartDate", startDate.Date),
                CreateParameter("@EndDate", endDate.Date));

            var views = new List<ChangeOrderEventView>();

            if (this.DataSet.Tables.Contains("ChangeOrderEventView"))
            {
                foreach (DataRow row in this.DataSet.Tables["ChangeOrderEventView"].Rows)
                {
                    views.Add(PopulateChangeOrderEventView(row));
                }
            }

            return views;
        }

        public IList<ChangeOrderEventView> GetByEquipmentDeliveryDateRange(DateTime startDate, DateTime endDate)
        {
            // Dates are cut to midnight here too, and rows are copied the same way as in the other
            // date-range queries.
            FillDataSet(this.DataSet, "dbo.usp_chngordrSelectByEquipmentDeliveryDateRange", "ChangeOrderEventView",
                CreateParameter("@StartDate", startDate.Date),
                CreateParameter("@EndDate", endDate.Date));

            var views = new List<ChangeOrderEventView>();

            if (this.DataSet.Tables.Contains("ChangeOrderEventView"))
            {
                foreach (DataRow row in this.DataSet.Tables["ChangeOrderEventView"].Rows)
                {
                    views.Add(PopulateChangeOrderEventView(row));
                }
            }

            return views;
        }

        public IList<ChangeOrderEventView> GetByLocationChangeDateTimeRange(DateTime startDateTime, DateTime endDateTime)
        {
            // Sends full timestamps like GetByChangeDateTimeRange, but makes no retry on
            // SqlException.
            FillDataSet(this.DataSet, "dbo.usp_chngordrSelectByEquipmentChangeDateTimeRange", "ChangeOrderEventView",
                CreateParameter("@StartDate", startDateTime),
                CreateParameter("@EndDate", endDateTime));

            var views = new List<ChangeOrderEventView>();

            if (this.DataSet.Tables.Contains("ChangeOrderEventView"))
            {
                foreach (DataRow row in this.DataSet.Tables["ChangeOrderEventView"].Rows)
                {
                    views.Add(PopulateChangeOrderEventView(row));
                }
            }

            return views; 
        }

        public MiraLix.MM.Main.Collections.mmBindingList<ChangeOrderEntity> GetChangedQuantityByEventAfterDate(string type, int eventId, string itemName, DateTime fromDate)
        {
            // fromDate is sent with its time part, unlike the date-range methods that cut to
            // midnight.
            return this.GetEntityList("dbo.usp_chngordrSelectQuantityChangeByTypeEventIdFromDate",
                CreateParameter("@Type", type),
                CreateParameter("@EventId", eventId),
                CreateParameter("@ItemName", itemName),
                CreateParameter("@FromDate", fromDate));
        }

        public List<ChangeOrderQuantityView> GetChangedQuantityByEventAfterDateViews(string type, int eventId, string itemName, DateTime fromDate)
        {
            var changeOrders = this.GetChangedQuantityByEventAfterDate(type, eventId, itemName, fromDate);

            var views = new List<ChangeOrderQuantityView>();

            // Produces one view per entity, in list order; an empty entity list gives an empty
            // view list.
            views.AddRange(changeOrders.Select(entity => PopulateChangeOrderQuantityView(entity)));

            return views;
        }

        #region TableGateway
        /// <summary>
        /// Field&lt;int&gt; throws if chg_pk or eveid holds DBNull, and Field throws if any named
        /// column is missing, so the procedure's result set must supply all of these; the other
        /// value columns are read as nullable.
        /// </summary>
        private static ChangeOrderEventView PopulateChangeOrderEventView(System.Data.DataRow row)
        {
            var view = new ChangeOrderEventView();

            view.addl_desc = row.Field<string>("addl_desc");
            view.addl_desc2 = row.Field<string>("addl_desc2");
            view.addl_desc3 = row.Field<string>("addl_desc3");
            view.appuser = row.Field<string>("appuser");
            view.change_ord = row.Field<string>("change_ord");
            view.chg_datetime = row.Field<DateTime?>("chg_datetime");
            view.chg_pk = row.Field<int>("chg_pk");
            view.cleared = row.Field<bool?>("cleared");
            view.del_date = row.Field<DateTime?>("del_date");
            // Only descriptn goes through TrimOrDefault; the other strings are copied exactly as
            // read.
            view.descriptn = row.Field<string>("descriptn").TrimOrDefault();
            view.eve_date = row.Field<DateTime?>("eve_date");
            view.eveid = row.Field<int>("eveid");
            view.item_pk = row.Field<int?>("item_pk");
            view.Location = row.Field<string>("Location");
            view.new_qty = row.Field<decimal?>("new_qty");
            view.orig_qty = row.Field<decimal?>("orig_qty");
            view.pickdate = row.Field<DateTime?>("pickdate");
            view.printpk = row.Field<bool?>("printpk");
            view.printlbl = row.Field<bool?>("printlbl");
            view.revision = row.Field<decimal?>("revision");
            view.status = row.Field<string>("status");
            view.type = row.Field<string>("type");

            return view;
        }

        /// <summary>
        /// Copies six fields from an already-loaded entity and makes no database call.
        /// </summary>
        private static ChangeOrderQuantityView PopulateChangeOrderQuantityView(ChangeOrderEntity entity)
        {
            var view = new ChangeOrderQuantityView();

            view.ChangeDate = entity.chg_datetime;
            view.ChangeOrderPk = entity.chg_pk;
            view.Description = entity.descriptn;
            view.ItemPk = entity.item_pk;
            view.NewQuantity = entity.new_qty;
            view.OrigQuantity = entity.orig_qty;

            return view;
        }
        #endregion
    }
}
