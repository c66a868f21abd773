/*
 * Loads, defaults and saves event-room rows, and shapes them for display. A room object wraps one
 * current DataRow exposed through a reused typed entity. It gets its rules object and its
 * data-access object from the two factory overrides, and it reads rows through stored procedures
 * keyed by room key or event id. GetByEventForDisplay copies joined query rows into
 * EventRoomDisplayView objects, and the static UpdateEventRooms pushes an event's start and end
 * times onto its single room, refusing when there is more than one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
namespace Synergy.WebData.Business {
    /// <summary> This is the business object class for Eventroom. </summary>
    public class EventRoom : ABusinessObjectGeneric<EventRoomEntity>  {
        /// <summary>
        /// Cached typed wrapper, created on the first read of Entity and then reused, with its row
        /// swapped on every read.
        /// </summary>
        private EventRoomEntity _entity;
        /// <summary>
        /// Provides strongly typed sqlClass object in place of the DataRow property.
        /// </summary>
        public override EventRoomEntity Entity { 
                get { 
                    if (_entity == null) {
                        _entity = CreateEntityObject();
                    }
                    // Rebinding on every get keeps the returned entity pointed at the object's
                    // current DataRow, even if that row has been replaced since the last read.
                    _entity.SetDataRow(DataRow);
                    return _entity;
                }        
                set { 
                    // Setting the entity also replaces the underlying DataRow, and setting null
                    // clears it, so Entity and DataRow stay in step in both directions.
                    _entity = value;
                    if (_entity != null)
                        base.DataRow = _entity.GetDataRow();
                    else
                        base.DataRow = null;
                }                	
        }
        /// <summary>
        /// Provides easy access to the business rule class for this business object.
        /// </summary>
        public virtual EventRoomRules Rules {
            get {
                // The cast holds while the rules object comes from CreateBusinessRuleObject, which
                // returns EventRoomRules. Assigning another rule type through the setter makes
                // this getter throw InvalidCastException.
                return (EventRoomRules)this.BusinessRuleObj;
            }
            set {
                this.BusinessRuleObj = value;
            }
        }
        /// <summary>
        /// Provides easy access to the data access class for this business object.
        /// </summary>
        public virtual EventRoomDataAccess DataAccessObject {
            get {
                // In non-WCF mode the object comes from CreateDataAccessObject below, which
                // returns EventRoomDataAccess, so the cast succeeds. In WCF mode it depends on
                // what the factory builds for the class name.
                return (EventRoomDataAccess)GetDataAccessObject();
            }
        }
        #region Constructor
        public EventRoom() {
            // set class properties
            TableName = "Eventroom";
            PhysicalDbcObjectName = "dbo.eventroom";
            // The key column name must match the evr_pk column used by the select-by-key, update
            // and delete procedures.
            PrimaryKey = "evr_pk";
            // Setup data handling
            HookConstructor();
            EntityCentric = true;
            // Set the class name for the data access class and business rule classes.
            RemoteDataAccessClass = "EventRoomDataAccess";
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// In WCF mode the factory builds the object from the class name passed in. Otherwise a
        /// local EventRoomDataAccess is created directly.
        /// </summary>
        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) {
            // Switch on to retrieve the data access object from a reference library.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new EventRoomDataAccess();
        }
        protected override mmBusinessRule CreateBusinessRuleObject() {
            return new EventRoomRules(this);
        }
        /// <summary>
        /// Fills a new entity so that text fields start as empty strings rather than null and
        /// numeric keys start at zero. A new room is primary and active by default, and evr_create
        /// takes Utility.Now.
        /// </summary>
        protected override void HookSetDefaultValues(EventRoomEntity entity) {
            if (entity != null) {
                entity.eveid = 0;
                entity.evr_breakdown = "";
                entity.evr_create = Utility.Now;
                entity.evr_cuser = "";
                entity.evr_dessertime = "";
                entity.evr_dinnertime = "";
                entity.evr_duration = 0m;
                entity.evr_end = "";
                entity.evr_equipdeliv = "";
                entity.evr_evtfk = "";
                entity.evr_guests = 0;
                entity.evr_otimeend = "";
                entity.evr_otimestart = "";
                entity.evr_parentfk = 0;
                entity.evr_primary = true;
                entity.evr_receptime = "";
                entity.evr_romfk = 0;
                entity.evr_seattype = "";
                entity.evr_setuptime = "";
                entity.evr_start = "";
                entity.IsActive = true;
            }        
        }
        protected override void HookConstructor() {
        }
        #endregion
        /// <summary>
        /// Returns the entity read by the select-by-key procedure for the given evr_pk value.
        /// </summary>
        public EventRoomEntity GetByPk(int eventRoomPk)
        {
            IDbDataParameter[] dataParameters = new IDbDataParameter[]{
				CreateParameter("@evr_pk", eventRoomPk)
			};
            return GetEntity("dbo.usp_eventroomSelectByPK", dataParameters);
        }

        /// <summary>
        /// Returns every room entity the procedure yields for the event id, as a typed binding
        /// list.
        /// </summary>
        public mmBindingList<EventRoomEntity> GetByEvent(int eventId)
        {
            IDbDataParameter[] dataParameters = new IDbDataParameter[]{
				CreateParameter("@EventId", eventId)
			};
            return GetEntityList("dbo.usp_eventroomSelectEntityByEventId", dataParameters);
        }
        public IEnumerable<EventRoomDisplayView> GetByEventForDisplay(int eventId)
        {
            string tableName = "Display";
            // The rows land in a table named Display in this object's DataSet, and the loop below
            // reads them back by the same name.
            FillDataSet(DataSet, "dbo.usp_eventroomSelectByEventId", tableName, CommandType.StoredProcedure, new IDbDataParameter[]{
				CreateParameter("@EventId", eventId)
            });

            List<EventRoomDisplayView> rooms = new List<EventRoomDisplayView>();
            
            // Nullable columns map through GetValueOrDefault, so a database null gives 0 for
            // numbers and false for IsPrimary. ParentRoomPk alone keeps null, and string columns
            // read as null. evr_pk is read as a non-nullable int, so a null key there throws.
            foreach (DataRow dr in DataSet.Tables[tableName].Rows)
            {
                rooms.Add(new EventRoomDisplayView()
                {
                    BreakdownTime = dr.Field<string>("evr_breakdown"),
                    DessertTime = dr.Field<string>("evr_dessertime"),
                    DinnerTime = dr.Field<string>("evr_dinnertime"),
                    Duration = dr.Field<decimal?>("evr_duration").GetValueOrDefault(),
                    EndTime = dr.Field<string>("evr_end"),
                    EquipmentDeliveryTime = dr.Field<string>("evr_equipdeliv"),
                    EventId = dr.Field<int?>("eveid").GetValueOrDefault(),
                    EventRoomPk = dr.Field<int>("evr_pk"),
                    EventType = dr.Field<string>("evt_text"),
                    EventTypeCode = dr.Field<string>("evr_evtfk"),
                    IsPrimary = dr.Field<bool?>("evr_primary").GetValueOrDefault(),
                    NumberOfGuests = dr.Field<int?>("evr_guests").GetValueOrDefault(),
                    OtherEndTime = dr.Field<string>("evr_otimeend"),
                    OtherStartTime = dr.Field<string>("evr_otimestart"),
                    ParentRoomPk = dr.Field<int?>("evr_parentfk"),
                    ReceptionTime = dr.Field<string>("evr_receptime"),
                    RoomDescription = dr.Field<string>("room_descr").TrimOrDefault(),
                    RoomPk = dr.Field<int?>("evr_romfk").GetValueOrDefault(),
                    SeatingType = dr.Field<string>("lup_description").TrimOrDefault(),
                    SeatingTypeCode = dr.Field<string>("evr_seattype"),
                    SetupTime = dr.Field<string>("evr_setuptime"),
                    Start = dr.Field<string>("start"),
                    StartTime = dr.Field<string>("evr_start")
                });
            }
            // The list is fully built before it is returned, so callers can enumerate it more than
            // once without re-running the query.
            return rooms.AsEnumerable();
        }

        public void DeletePrimaryRoomAndChildren(int eventId)
        {
            ExecNonQuery("dbo.usp_eventroomDeletePrimaryRoomAndChildren", new IDbDataParameter[]{
				CreateParameter("@EventId", eventId)
            });
        }

        /// <summary>
        /// Returns null on success or when the event has no room, and a user-facing message
        /// otherwise.
        /// </summary>
        public static string UpdateEventRooms(EventEntity entity)
        {
            string result = null;
            EventRoom er = new Synergy.WebData.Business.EventRoom();

            var rooms = er.GetByEvent(entity.eveid).ToList();

            // Example: an event with two rooms gets the multiple-rooms message and nothing is
            // saved. An event with one room gets that room's times overwritten and saved. An event
            // with zero rooms leaves the result null.
            if (rooms.Count() > 1)
            {
                result = "This event has multiple rooms and the event time was changed. You must fix the times for each of the rooms.";
            }
            else
            {
                var room = rooms.FirstOrDefault();

                if (room != null)
                {
                    // The event's time strings are copied as they are into the room's start and
                    // end fields.
                    room.evr_start = entity.timestart;
                    room.evr_end = entity.timeend;

                    // Any save result other than RulesPassed is reported with the save error text
                    // appended after the fixed prefix.
                    if (er.SaveEntity(room) != MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed)
                    {
                        result = "Unable to update Event Room: " + er.SaveErrorMessage;
                    }
                }
            }

            return result;
        }
    }
}
