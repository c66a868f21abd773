/*
 * Loads, defaults and projects equipment serial records, the per-unit rows of the dbo.equserial
 * table keyed by eqs_pk. Single entities and lists come from stored procedures through the
 * inherited GetEntity and GetEntityList helpers. The display queries work differently: they fill
 * the shared DataSet under a named table, map each row into a view object and then drop that table
 * again. The Entity property keeps one cached entity object bound to whatever DataRow the business
 * object currently holds. Data access and rules objects are created by the overridden factory
 * methods and exposed by casting the inherited instances.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class EquipmentSerial : ABusinessObjectGeneric<EquipmentSerialEntity>
    {
        #region Constructors

        /// <summary>
        /// HookConstructor is called before EntityCentric and RemoteDataAccessClass are assigned,
        /// so an override of it sees neither of those values yet.
        /// </summary>
        public EquipmentSerial()
        {
            TableName = "Equserial";
            PhysicalDbcObjectName = "dbo.equserial";
            PrimaryKey = "eqs_pk";
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "EquipmentSerialDataAccess";
        }
        #endregion

        #region Properties
        
        private EquipmentSerialEntity _entity;
        /// <summary>
        /// The getter creates the entity once and then rebinds it to the current DataRow on every
        /// read, so one instance reflects whichever row is in hand. The setter goes the other way:
        /// it makes the entity's row the current DataRow, or clears the DataRow when given null.
        /// </summary>
        public override EquipmentSerialEntity Entity
        {
            get
            {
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

        public virtual EquipmentSerialRules Rules
        {
            // The cast throws InvalidCastException if BusinessRuleObj holds anything other than an
            // EquipmentSerialRules; CreateBusinessRuleObject below returns that type.
            get { return (EquipmentSerialRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual EquipmentSerialDataAccess DataAccessObject
        {
            // Same pattern for data access: the cast only succeeds when GetDataAccessObject
            // returns an EquipmentSerialDataAccess.
            get { return (EquipmentSerialDataAccess)GetDataAccessObject(); }
        }

        #endregion


        #region Methods
        
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the object comes from the application factory by the given class name;
            // in every other mode a local EquipmentSerialDataAccess is built and the name is
            // ignored.
            return (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                       ? mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName)
                       : new EquipmentSerialDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EquipmentSerialRules(this);
        }

        /// <summary>
        /// Defaults for a new record: the three dates take Utility.Now, text fields start empty
        /// instead of null, equid starts at 0 and the record starts active and unchosen.
        /// </summary>
        protected override void HookSetDefaultValues(EquipmentSerialEntity entity)
        {
            entity.choose = false;
            entity.date_inserv = Utility.Now;
            entity.eqs_create = Utility.Now;
            entity.eqs_cuser = "";
            entity.equid = 0;
            entity.hours = 0.0M;
            entity.IsActive = true;
            entity.last_mtext = "";
            entity.next_mtext = "";
            entity.purch_date = Utility.Now;
            entity.repair_fix = "";
            entity.serial_num = "";
            // Status is stored as the enum member's name, so the column holds the text "Available"
            // rather than a number.
            entity.Status = EquipmentSerialStatusType.Available.ToString();
        }
		
		/// <summary>
		/// Empty override; the constructor still calls it, so code placed here runs during
		/// construction.
		/// </summary>
		protected override void HookConstructor()
        {}

        public EquipmentSerialEntity GetByPk(int equipmentSerialPk)
        {
            return GetEntity("dbo.usp_equserialSelectByPK", CreateParameter("eqs_pk", equipmentSerialPk));
        }

        public mmBindingList<EquipmentSerialEntity> GetByEquid(int equid)
        {
            return GetEntityList("dbo.usp_equserialSelectByEquid",
                CreateParameter("@equid", equid));
        }

        public mmBindingList<EquipmentSerialEntity> GetByEvent(int eventPk)
        {
            return GetEntityList("dbo.usp_equserialSelectByEvent",
                CreateParameter("@EventPk", eventPk));
        }

        public List<EquipmentSerialDisplayView> GetEquipmentSerialDisplayViews()
        {
            // Fills the shared DataSet with the procedure's rows under the table name
            // EquipDisplayViews, which the next lines look up by that same name.
            FillDataSet(DataSet, "dbo.usp_equserialGetEquipment", "EquipDisplayViews", CommandType.StoredProcedure);

            var entities = new List<EquipmentSerialDisplayView>();
            // If the DataSet is null or the table was not created, an empty list is returned
            // rather than an error.
            if (DataSet != null && DataSet.Tables.Contains("EquipDisplayViews"))
            {
                var dataTable = DataSet.Tables["EquipDisplayViews"];
                entities.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateEquipmentSerialDisplayView(row)));
                // The table is removed once its rows are mapped, so it is not left behind in the
                // shared DataSet after the call.
                RemoveDataTable(dataTable);
            }

            return entities;
        }

        /// <summary>
        /// Gets the equipment serial display views.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        public List<EquipmentSerialDisplayView> GetEquipmentSerialDisplayViews(int eventId)
        {
            // Same flow as the overload above, filtered by event id and using the table name
            // DisplayViews; the mapper sets delivery, pickup or event fields to null when those
            // columns are absent.
            FillDataSet(DataSet, "dbo.usp_equserialGetEquipmentSerialDisplayViewsByEvent", "DisplayViews", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));

            var entities = new List<EquipmentSerialDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("DisplayViews"))
            {
                var dataTable = DataSet.Tables["DisplayViews"];
                entities.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateEquipmentSerialDisplayView(row)));
                RemoveDataTable(dataTable);
            }

            return entities;
        }

        public List<EventDisplayView> GetByDeliveryDateRange(DateTime fromDate, DateTime toDate, int equipmentPk, string serialNumber)
        {
            // Passes the current UserMgr user id along with the date range, equipment key and
            // serial number. Each row becomes an EventDisplayView through
            // Event.PopulateEventDisplayView rather than the local mapper.
            FillDataSet(DataSet, "dbo.usp_equSerialSelectEventsForDisplayByCostcenterEquipDeliveryDateRangeAndEquip", "DeliveryRange", CommandType.StoredProcedure, 
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                CreateParameter("@FromDate", fromDate), 
                CreateParameter("@ToDate", toDate),
                CreateParameter("@EquipPk", equipmentPk),
                CreateParameter("@Serial", serialNumber));

            var entities = new List<EventDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("DeliveryRange"))
            {
                var dataTable = DataSet.Tables["DeliveryRange"];
                entities.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => Event.PopulateEventDisplayView(row)));

                // The table is dropped only when the collection allows it, and a DataSet left with
                // no tables is set to null, so later code sees null rather than an empty set.
                if (DataSet.Tables.CanRemove(dataTable))
                    DataSet.Tables.Remove(dataTable);
                if (DataSet.Tables.Count == 0)
                    DataSet = null;
            }

            return entities;
        }

        public List<EventDisplayView> GetByPickupDateRange(DateTime fromDate, DateTime toDate, int equipmentPk, string serialNumber)
        {
            // Mirrors GetByDeliveryDateRange with the pickup-range procedure; it fills and removes
            // a table under the same name, DeliveryRange, so the cleanup below works the same way.
            FillDataSet(DataSet, "dbo.usp_equSerialSelectEventsForDisplayByCostcenterEquipPickupDateRangeAndEquip", "DeliveryRange", CommandType.StoredProcedure, 
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                CreateParameter("@FromDate", fromDate), 
                CreateParameter("@ToDate", toDate),
                CreateParameter("@EquipPk", equipmentPk),
                CreateParameter("@Serial", serialNumber));

            var entities = new List<EventDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("DeliveryRange"))
            {
                var dataTable = DataSet.Tables["DeliveryRange"];
                entities.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => Event.PopulateEventDisplayView(row)));

                if (DataSet.Tables.CanRemove(dataTable))
                    DataSet.Tables.Remove(dataTable);
                if (DataSet.Tables.Count == 0)
                    DataSet = null;
            }

            return entities;
        }
        #endregion

        #region Private Methods

        private static EquipmentSerialDisplayView PopulateEquipmentSerialDisplayView(DataRow row)
        {
            // Columns that may be missing from a result set (del_date, equdesc, EventFk, pickdate)
            // are checked first and become null when absent. equid, eqs_pk, IsActive, serial_num
            // and Status are read directly, so a missing column throws ArgumentException and a
            // DBNull in the int or bool columns throws InvalidCastException.
            var entity = new EquipmentSerialDisplayView
            {
                Delivery = row.Table.Columns.Contains("del_date") ? row.Field<DateTime?>("del_date") : null,
                Description = row.Table.Columns.Contains("equdesc") ? row.Field<string>("equdesc") : null,
                EquipmentPk = row.Field<int>("equid"),
                EventId = (row.Table.Columns.Contains("EventFk")) ? row.Field<int?>("EventFk") : null,
                EquipmentSerialPk = row.Field<int>("eqs_pk"),
                IsActive = row.Field<bool>("IsActive"),
                Pickup = row.Table.Columns.Contains("pickdate") ? row.Field<DateTime?>("pickdate") : null,
                SerialNumber = row.Field<string>("serial_num"),
                Status = row.Field<string>("Status")
            };
            return entity;
        }
        #endregion
    }
}
