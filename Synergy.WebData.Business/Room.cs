/*
 * Keeps rows of the dbo.rooms table (key rom_code) as RoomEntity objects and gathers every room
 * query and update into one business object. Most reads hand parameters to stored procedures or
 * inline SQL through base-class helpers and return entity lists. The combo, display, usage and
 * address readers work differently: they fill a named table into the shared DataSet, copy its rows
 * into plain view objects, then remove that table, and some also drop the DataSet once it is
 * empty. Customer linking runs in a fixed order: UpdateRoomForCustomer copies customer fields onto
 * a room, saves it, and only after that links it through AddRoomToCustomer. The schedule readers
 * share one procedure split by an off-premise flag and merge both halves when no side is chosen.
 */
using System;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System.Collections.Generic;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
   /// <summary>
   /// Room data lives in the base class's DataRow. The Entity property wraps that row, and each
   /// data method fills either entity lists or named tables in the shared DataSet.
   /// </summary>
   public class Room : ABusinessObjectGeneric<RoomEntity>
   {
      /// <summary>
      /// Created on the first read of Entity and reused after that. Every read points it at the
      /// current DataRow again, so it always shows the row the object is on now.
      /// </summary>
      private RoomEntity _entity;

      /// <summary>
      /// The table name, physical name and key are set before HookConstructor runs, so hook code
      /// can already see them. EntityCentric is set after the hook, so the hook cannot leave it
      /// false.
      /// </summary>
      public Room()
      {
         this.TableName = "Rooms";
         this.PhysicalDbcObjectName = "dbo.rooms";
         this.PrimaryKey = "rom_code";
         this.HookConstructor();
         this.EntityCentric = true;
         this.RemoteDataAccessClass = "RoomDataAccess";
      }

      /// <summary>
      /// A read rebinds the cached entity to the current DataRow, so repeated reads return the same
      /// instance with the latest row. Setting an entity makes its row the current DataRow, and
      /// setting null clears DataRow.
      /// </summary>
      public override RoomEntity Entity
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
            {
               DataRow = _entity.GetDataRow();
               return;
            }
            DataRow = null;
         }
      }

      #region Protected Methods

      #region BusinessRule

      /// <summary>
      /// The dataAccessClassName argument is used only in WCF mode; in every other mode it is
      /// ignored.
      /// </summary>
      protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
      {
         // The factory is used only in WCF mode; every other mode
         // uses RoomDataAccess directly.
         if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);

         return new RoomDataAccess();
      }

      /// <summary>
      /// Each call builds a new RoomRules bound to this object. The Rules property casts whatever
      /// the base holds back to RoomRules.
      /// </summary>
      protected override mmBusinessRule CreateBusinessRuleObject()
      {
         return new RoomRules(this);
      }

      /// <summary>
      /// Fills a new entity so that text columns start empty rather than null, money columns start
      /// at zero and flags start false, except IsActive, which starts true. Columns not set here,
      /// such as costcenter, Loc_Country, rom_edit, rom_euser, rom_routesFk and lastupddte, keep
      /// whatever the entity is created with.
      /// </summary>
      protected override void HookSetDefaultValues(RoomEntity entity)
      {
   entity.address2 = "";
   entity.area = "";
   entity.avail = false;
   entity.bev_comm = (decimal) 0.0;
   entity.comm_paid = "";
   entity.e_mail = "";
   entity.equ_comm = (decimal) 0.0;
   entity.ext = (decimal) 0.0;
   entity.fax = "";
   entity.features = "";
   entity.fixed_comm = (decimal) 0.0;
   entity.food_comm = (decimal) 0.0;
   entity.height = "";
   entity.IsActive = true;
   entity.length = "";
   entity.loc_add = "";
   entity.loc_city = "";
   entity.loc_contac = "";
   entity.loc_state = "";
   entity.loc_zip = "";
   entity.mis_comm = (decimal) 0.0;
   entity.off_prem = false;
   entity.phone = "";
   entity.prgst_comm = (decimal) 0.0;
   entity.prhour_com = (decimal) 0.0;
   entity.restrct = "";
   // The creation stamp set here is set again by UpdateRoomForCustomer each time it runs.
   entity.rom_create = Utility.Now;
   entity.rom_cusadr = false;
   entity.rom_cuser = "";
   entity.rom_cusfk = 0;
   entity.rom_dir = "";
   entity.rom_load = "";
   entity.rom_master = "";
   entity.rom_notes = "";
   entity.rom_pict = "";
   entity.rom_rv = "";
   entity.rom_site = false;
   entity.room_descr = "";
   entity.room_type = "";
   entity.room_web = false;
   entity.sec_contac = "";
   entity.sqfoot = "";
   entity.stf_comm = (decimal) 0.0;
   entity.width = "";
      }

      /// <summary>
      /// Empty hook, called by the constructor after the table mapping is set and before
      /// EntityCentric.
      /// </summary>
      protected override void HookConstructor()
      {
      }
      #endregion // BusinessRule

      #endregion // Protected Methods

      #region Virtual Methods
      /// <summary>
      /// This is a direct cast, so the getter throws InvalidCastException when BusinessRuleObj
      /// holds a rule object of another type.
      /// </summary>
      public virtual RoomRules Rules
      {
         get { return (RoomRules)BusinessRuleObj; }
         set { BusinessRuleObj = value; }
      }

      /// <summary>
      /// In WCF mode the object comes from the factory, so it must be a RoomDataAccess or this cast
      /// throws.
      /// </summary>
      public virtual RoomDataAccess DataAccessObject
      {
         get { return (RoomDataAccess)GetDataAccessObject(); }
      }
      #endregion // Virtual Methods
      #region Additional DATA ACCESS Methods

      /// <summary>
      /// Reads a single room by primary key through a stored procedure.
      /// </summary>
      public RoomEntity GetByPk(int roomPk)
      {
         return GetEntity("dbo.usp_roomsSelectByPK",
                          new[] { CreateParameter("@rom_code", roomPk) });
      }

      public mmBindingList<RoomEntity> GetDeliveryWebByCostCenter(string costCenter)
      {
         return GetEntityList("dbo.usp_roomsSelectDeliveryWebByCostCenter",
                              new[] { CreateParameter("@CostCenter", costCenter) });
      }

      /// <summary>
      /// Returns true only when the query gave back a table with at least one row. An empty result
      /// gives false rather than an index error.
      /// </summary>
      public bool CustomerExists(int roomPk, int customerPk)
      {
         string cmdText = @"SELECT CustomerToRoomsID FROM CustomersToRooms WHERE rom_code = @RoomPk AND cus_id = @CustomerPk";
         DataSet ds = GetDataSet(cmdText, CommandType.Text,
                                 CreateParameter("@RoomPk", roomPk),
                                 CreateParameter("@CustomerPk", customerPk));
         return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
      }

      /// <summary>
      /// The results go into a table named Available, while GetSelectedRooms uses the name
      /// Selected, with the same customer and cost center parameters.
      /// </summary>
      public mmBindingList<RoomEntity> GetNonSelectedRooms(int customerId, string costcenter)
      {
         return GetEntityList<RoomEntity>("dbo.usp_roomsSelectNonSelectedByCustomerCostcenter", "Available",
                                          CreateParameter("@CustomerID", customerId),
                                          CreateParameter("@Costcenter", costcenter));
      }

      public mmBindingList<RoomEntity> GetSelectedRooms(int customerId, string costcenter)
      {
         return GetEntityList<RoomEntity>("dbo.usp_roomsSelectSelectedByCustomerCostcenter", "Selected",
                                          CreateParameter("@CustomerID", customerId),
                                          CreateParameter("@Costcenter", costcenter));
      }

      /// <summary>
      /// When userLanId is null, the current user's LAN id is sent instead, so callers may leave it
      /// out.
      /// </summary>
      public void AddRoomToCustomer(int roomID, int customerId, string userLanId = null)
      {
         if (userLanId == null)
            userLanId = mmAppBase.UserMgr.GetUserLanId();

         ExecSproc("dbo.usp_roomsAddRoomToCustomer",
                   CreateParameter("@rom_code", roomID),
                   CreateParameter("@cus_id", customerId),
                   CreateParameter("@UserLanId", userLanId));
      }

      public void RemoveRoomFromCustomer(int roomID, int customerId)
      {
         ExecSproc("dbo.usp_roomsRemoveRoomFromCustomer",
                   CreateParameter("@rom_code", roomID),
                   CreateParameter("@cus_id", customerId));
      }

      /// <summary>
      /// Null is sent as an empty string. When rows come back, the first one is returned. When
      /// nothing matches, the method does not return null; it returns the Entity property, which is
      /// whatever row the object holds at the time.
      /// </summary>
      public RoomEntity GetByRoomDescription(string roomDescription)
      {
         RoomEntity entity = null;

         mmBindingList<RoomEntity> resultList = GetEntityList("dbo.usp_roomsSelectByDescription",
                                                              CreateParameter("@room_descr",
                                                                              roomDescription ?? string.Empty));
         if (resultList != null && resultList.Any())
         {
            // This should only be one RoomEntity for the description parameter.
            entity = resultList.First();
         }
         else
         {
            // This branch hands back the entity bound to the current DataRow, which may be a
            // different room or an empty one.
            entity = Entity;
         }

         return entity;
      }

      public RoomEntity GetByEventId(int eventId)
      {
         return GetEntity("dbo.usp_roomsSelectByEventId",
                          new[] { CreateParameter("@EventId", eventId) });
      }

      /// <summary>
      /// Removes any OffPremise table an earlier call left in the shared DataSet before loading
      /// again under the same name. GetOffPremiseByCostcenter uses that name too, so each of the
      /// two replaces the other's table.
      /// </summary>
      public mmBindingList<RoomEntity> GetOffPremise()
      {
         if (DataSet != null && DataSet.Tables["OffPremise"] != null)
            DataSet.Tables.Remove("OffPremise");

         return GetEntityList<RoomEntity>("dbo.usp_roomsSelectOnOffPremise", "OffPremise",
                                          CreateParameter("@OffPremise", true));
      }

      public mmBindingList<RoomEntity> GetOnPremise()
      {
         if (DataSet != null && DataSet.Tables["OnPremise"] != null)
            DataSet.Tables.Remove("OnPremise");

         return GetEntityList<RoomEntity>("dbo.usp_roomsSelectOnOffPremise", "OnPremise",
                                          CreateParameter("@OffPremise", false));
      }

      /// <summary>
      /// Same as GetOffPremise, narrowed to one cost center, and it shares the OffPremise table
      /// name.
      /// </summary>
      public mmBindingList<RoomEntity> GetOffPremiseByCostcenter(string costcenter)
      {
         if (DataSet != null && DataSet.Tables["OffPremise"] != null)
            DataSet.Tables.Remove("OffPremise");

         return GetEntityList<RoomEntity>("dbo.usp_roomsSelectOnOffPremiseByCostcenter", "OffPremise",
                                          CreateParameter("@OffPremise", true), CreateParameter("@Costcenter", costcenter));
      }

      /// <summary>
      /// Same as GetOnPremise, narrowed to one cost center, and it shares the OnPremise table name.
      /// </summary>
      public mmBindingList<RoomEntity> GetOnPremiseByCostcenter(string costcenter)
      {
         if (DataSet != null && DataSet.Tables["OnPremise"] != null)
            DataSet.Tables.Remove("OnPremise");

         return GetEntityList<RoomEntity>("dbo.usp_roomsSelectOnOffPremiseByCostcenter", "OnPremise",
                                          CreateParameter("@OffPremise", false),
                                          CreateParameter("@Costcenter", costcenter));
      }

      /// <summary>
      /// Fills OnPremiseComboBox in the shared DataSet and turns each row into a pair of rom_code
      /// and trimmed room_descr. It then removes the table so the combo load leaves nothing behind.
      /// If the table was never created, an empty list is returned.
      /// </summary>
      public List<Pair<int, string>> GetActiveOnPremiseByCostCenterForComboBox(string costcenter)
      {
         FillDataSet(DataSet, "dbo.usp_roomsSelectActiveOnOrOffPremiseByCostcenterForComboBox", "OnPremiseComboBox", CommandType.StoredProcedure,
                     CreateParameter("@OffPremise", false), CreateParameter("@Costcenter", costcenter));

         List<Pair<int, string>> results = new List<Pair<int, string>>();
         if (DataSet.Tables.Contains("OnPremiseComboBox"))
         {
            DataTable onPremise = DataSet.Tables["OnPremiseComboBox"];

            results.AddRange(onPremise.Rows
                                      .Cast<DataRow>()
                                      .Select(row => new Pair<int, string>(row.Field<int>("rom_code"),
                                                                           row.Field<string>("room_descr").TrimOrDefault())));

            // CanRemove is false when relations or constraints still use the table. In that case
            // the table stays in the DataSet.
            if (DataSet.Tables.CanRemove(onPremise))
               DataSet.Tables.Remove(onPremise);

            // DataSet is set to null only when this was its last table, so tables loaded by other
            // calls are kept.
            if (DataSet.Tables.Count == 0)
               DataSet = null;
         }
         return results;
      }

      public List<Pair<int, string>> GetActiveOffPremiseByCostCenterForComboBox(string costcenter)
      {
         FillDataSet(DataSet, "dbo.usp_roomsSelectActiveOnOrOffPremiseByCostcenterForComboBox", "OffPremiseComboBox", CommandType.StoredProcedure,
                     CreateParameter("@OffPremise", true), CreateParameter("@Costcenter", costcenter));

         List<Pair<int, string>> results = new List<Pair<int, string>>();
         if (DataSet.Tables.Contains("OffPremiseComboBox"))
         {
            DataTable offPremise = DataSet.Tables["OffPremiseComboBox"];

            results.AddRange(offPremise.Rows
                                       .Cast<DataRow>()
                                       .Select(row => new Pair<int, string>(row.Field<int>("rom_code"),
                                                                            row.Field<string>("room_descr").TrimOrDefault())));

            if (DataSet.Tables.CanRemove(offPremise))
               DataSet.Tables.Remove(offPremise);

            if (DataSet.Tables.Count == 0)
               DataSet = null;
         }
         return results;
      }

      /// <summary>
      /// Sends the old and new names to a shared rename procedure, keyed by the literal table name
      /// ROOMS and the room key. Nothing is read back.
      /// </summary>
      public void Rename(int roomPk, string oldName, string newName)
      {
         ExecNonQuery("dbo.upd_NameChange",
                   CreateParameter("@Table", "ROOMS"),
                   CreateParameter("@ItemId", roomPk),
                   CreateParameter("@NewName", newName),
                   CreateParameter("@OldName", oldName));
      }
      /// <summary>
      /// Gets a room item by its description.
      /// </summary>
      /// <param name="description">The room description.</param>
      /// <returns></returns>
      public RoomEntity GetByDescription(string description)
      {
         // Uses the same procedure as GetByRoomDescription but returns GetEntity's result
         // directly, with no fallback to the current entity.
         return GetEntity("dbo.usp_roomsSelectByDescription",
                          new[] { CreateParameter("@Room_descr", ((description ?? string.Empty))) });
      }

      /// <summary>
      /// Returns true when the entity read back for the description reports HasValues.
      /// </summary>
      public bool ItemDescriptionExists(string description)
      {
         return GetByDescription(description).HasValues;
      }

      /// <summary>
      /// Runs usp_ReserveRoom for this event and room and returns its scalar text;
      /// GetNullableDbValue's result is cast to string. With no event date, the procedure is not
      /// called and a fixed message is returned, so a null result can only come from the procedure.
      /// The date goes as a short date string in the current culture. Null text fields go as empty
      /// strings, and a missing guest count goes as 0.
      /// </summary>
      public string CheckRoomAvailability(EventEntity eventEntity, int roomPk)
      {
         string result = null;
         if (eventEntity.eve_date != null)
         {
            result = (string)(ExecSprocScalar("dbo.usp_ReserveRoom",
                                       CreateParameter("@tnEveID", eventEntity.eveid),
                                       CreateParameter("@tnRom_code", roomPk),
                                       CreateParameter("@tdEventDate", eventEntity.eve_date.Value.ToShortDateString()),
                                       CreateParameter("@tcStartTime", eventEntity.timestart ?? string.Empty),
                                       CreateParameter("@tcEndTime", eventEntity.timeend ?? string.Empty),
                                       CreateParameter("@tnGuests", Convert.ToInt32(eventEntity.numguests.GetValueOrDefault())),
                                       CreateParameter("@tcSeatingTypeCode", eventEntity.type_event ?? string.Empty),
                                       CreateParameter("@tcEvt_Code", eventEntity.evt_code ?? string.Empty))).GetNullableDbValue();
         }
         else
            result = "Event date is missing";

         return result;
      }

      /// <summary>
      /// Reads the seating types through a separate Lookup object, not through this room's data
      /// access. Each pair holds the untrimmed description in First and the trimmed code in Second.
      /// </summary>
      public List<Pair<string, string>> GetSeatingTypes()
      {
         Lookup lookup = new Lookup();

         mmBindingList<LookupEntity> seatingTypes = lookup.GetByType(LookupType.SeatingTypes);
         var returnValue = new List<Pair<string, string>>();
         foreach (var seatingType in seatingTypes)
         {
            returnValue.Add(new Pair<string, string>()
            {
               First = seatingType.lup_description,
               Second = seatingType.lup_code.Trim(),
            });
         }

         return returnValue;
      }

      /// <summary>
      /// Copies a room through a stored procedure, stamping the current user, and returns the
      /// procedure's scalar as an int. Convert.ToInt32 turns a null scalar into 0, so no returned
      /// value gives 0 rather than an exception.
      /// </summary>
      public int CopyRoomItem(int roomPk)
      {
         return Convert.ToInt32((ExecSprocScalar("usp_RoomsInsertFromCopiedRooms",
                          new[] { CreateParameter("@FromRom_code", roomPk),
                          CreateParameter("@UserID", mmAppBase.UserMgr.GetUserLanId())})).GetNullableDbValue());
      }

      /// <summary>
      /// Fills OnPremiseScheduleItems in the shared DataSet and returns that table itself. Unlike
      /// the combo readers, it leaves the table in place, so the returned table stays owned by
      /// DataSet.
      /// </summary>
      public DataTable GetScheduledOnPremiseRoomsByDateRange(DateTime startDate, DateTime endDate)
      {
         FillDataSet(DataSet,
                     "dbo.usp_EventRoomSelectByDate",
                     "OnPremiseScheduleItems",
                     CreateParameter("@StartDate", startDate),
                     CreateParameter("@EndDate", endDate),
                     CreateParameter("@OffPremise", 0));

         return DataSet.Tables["OnPremiseScheduleItems"];
      }

      public DataTable GetScheduledOffPremiseRoomsByDateRange(DateTime startDate, DateTime endDate)
      {
         FillDataSet(DataSet,
                     "dbo.usp_EventRoomSelectByDate",
                     "OffPremiseScheduleItems",
                     CreateParameter("@StartDate", startDate),
                     CreateParameter("@EndDate", endDate),
                     CreateParameter("@OffPremise", 1));

         return DataSet.Tables["OffPremiseScheduleItems"];
      }

      /// <summary>
      /// The on-premise table is the merge target, so the table returned is the one still held in
      /// DataSet as OnPremiseScheduleItems, now holding both sets. The off-premise table also stays
      /// loaded separately.
      /// </summary>
      public DataTable GetScheduledRoomsByDateRange(DateTime startDate, DateTime endDate)
      {
         DataTable dataTable = GetScheduledOnPremiseRoomsByDateRange(startDate, endDate);
         dataTable.Merge(GetScheduledOffPremiseRoomsByDateRange(startDate, endDate));

         return dataTable;
      }

      /// <summary>
      /// Returns the rooms the procedure lists under the given room key.
      /// </summary>
      public mmBindingList<RoomEntity> GetChildRooms(int roomPk)
      {
         return GetEntityList("dbo.usp_roomsSelectMinorByRoom",
                              new[] { CreateParameter("@RoomPk", roomPk) });
      }

      /// <summary>
      /// startsWith is passed through to the procedure along with the partial name and cost center.
      /// </summary>
      public mmBindingList<RoomEntity> GetActiveDeliveryWebRoomsByPartialNameAndCostCenter(string partialName, string costcenter, bool startsWith)
      {
         return GetEntityList("usp_roomsSelectActiveDeliveryWebByPartialNameAndCostCenter",
                              CreateParameter("@PartialName", partialName),
                              CreateParameter("@CostCenter", costcenter),
                              CreateParameter("@StartsWith", startsWith));
      }

      /// <summary>
      /// Sends the current user id, or the literal DEFA when UserID is null.
      /// </summary>
      public mmBindingList<RoomEntity> GetByUserCostCenter()
      {
         return GetEntityList("dbo.usp_roomsSelectByUserCostCenter",
                              CreateParameter("@UserId", (mmAppBase.UserMgr.UserID == null
                                                          ? "DEFA"
                                                          : mmAppBase.UserMgr.UserID)));
      }

      public mmBindingList<RoomEntity> GetWebByType(string roomType)
      {
         return GetEntityList("dbo.usp_roomsSelectWebByType",
                              CreateParameter("@RoomType", roomType));
      }

      /// <summary>
      /// The CreateRoomForNewCustomer setting picks the description: Yes, in any case, gives the
      /// trimmed name plus the id; any other value gives the trimmed name alone. For example, a
      /// customer named "North Hall " with cusid 42 gets "North Hall 42" or "North Hall". The new
      /// entity comes from NewEntity and is then saved and linked.
      /// </summary>
      public RoomEntity CreateRoomForCustomer(CustomerEntity customerEntity)
      {

         if (Utility.GetAppSetting("CreateRoomForNewCustomer").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
         {
            // Make room description combination of customer name and customer id
            return UpdateRoomForCustomer(NewEntity(), customerEntity,
                                            string.Format("{0} {1}", customerEntity.cus_name.TrimOrDefault(), customerEntity.cusid));
         }
         else
         {
            // Make room description same as customer name
            return UpdateRoomForCustomer(NewEntity(), customerEntity,
                                            customerEntity.cus_name.TrimOrDefault());
         }
      }

      /// <summary>
      /// Reads the room master and area codes, copies the customer's name, address and contacts
      /// onto the room, marks it off premise and stamps the create and edit user and time. It then
      /// saves the room and links it to the customer. With no roomName, the description is the
      /// untrimmed customer name. Because rom_create is written again here, updating an existing
      /// room resets its creation time. A failed save throws InvalidOperationException before any
      /// link is made.
      /// </summary>
      public RoomEntity UpdateRoomForCustomer(RoomEntity roomEntity, CustomerEntity customerEntity, string roomName = null)
      {
         // This code is same as in macro GET_ROOM_MASTER
         string sqlText = "SELECT TOP 1 Code FROM Codes WHERE CodeType = 'MasterFilter'";
         // When no MasterFilter row exists, the null scalar becomes an empty string.
         string roomMaster = (string)ExecScalar(sqlText).GetNullableDbValue() ?? string.Empty;

         // This code is same as in macro GET_ROOM_AREA
         sqlText = "SELECT TOP 1 Code FROM Codes WHERE CodeType = 'CostCenterArea'";
         // The area is read the same way, and a missing CostCenterArea code also becomes an empty
         // string.
         string area = (string)ExecScalar(sqlText).GetNullableDbValue() ?? string.Empty;

// ReSharper disable PossibleInvalidOperationException
         roomEntity.room_descr = roomName == null ? customerEntity.cus_name : roomName;
         roomEntity.loc_add = customerEntity.adres1;
         roomEntity.address2 = customerEntity.adres2 ?? string.Empty;
         roomEntity.loc_city = customerEntity.cus_city;
         roomEntity.loc_state = customerEntity.cus_st;
         roomEntity.loc_zip = customerEntity.cus_zip;
         roomEntity.Loc_Country = customerEntity.cus_ctry;
         roomEntity.area = area;
         roomEntity.costcenter = customerEntity.cusCostcenter;
         roomEntity.rom_master = roomMaster;
         roomEntity.off_prem = true;
         roomEntity.loc_contac = customerEntity.cus_rep;
         roomEntity.sec_contac = customerEntity.secy ?? string.Empty;
         roomEntity.phone = customerEntity.cus_ophn;
         roomEntity.fax = customerEntity.cus_fax;
         roomEntity.e_mail = customerEntity.e_mail;

         // The setting value Yes, in any case, sets rom_cusadr true; any other value sets it
         // false.
         bool alwaysUseCustomerAddressForDelivery = Utility.GetAppSetting("AlwaysUseCustomerAddressForDelivery").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);
         roomEntity.rom_cusadr = alwaysUseCustomerAddressForDelivery;
         roomEntity.comm_paid = "N";
         roomEntity.rom_cusfk = customerEntity.cusid;
         roomEntity.rom_create = Utility.Now;
         roomEntity.rom_cuser = mmAppBase.UserMgr.GetUserLanId();
         roomEntity.rom_edit = Utility.Now;
         roomEntity.rom_euser = mmAppBase.UserMgr.GetUserLanId();
         roomEntity.rom_routesFk = customerEntity.DefaultRouteFk;
         roomEntity.lastupddte = Utility.Now;
// ReSharper restore PossibleInvalidOperationException
         if (SaveEntity(roomEntity) != mmSaveDataResult.RulesPassed)
            throw new InvalidOperationException("Unable to save room: " + SaveErrorMessage);

         // Linking happens only after the save has passed the rules, and it uses rom_code as it
         // stands after the save.
         AddRoomToCustomer(roomEntity.rom_code, customerEntity.cusid);

         return roomEntity;
      }

      /// <summary>
      /// Renames and saves every room of the customer through UpdateRoomForCustomer. One room takes
      /// the untrimmed customer name. Several rooms take the trimmed name with a running number and
      /// no space; for example, three rooms for "Hall" become Hall1, Hall2 and Hall3, in the order
      /// GetRoomsByCustomer returns them. With no rooms, the loop does nothing and true is
      /// returned. Any exception is published and false is returned, and rooms saved before the
      /// failure stay saved.
      /// </summary>
      public bool UpdateAllRoomsForCustomer(CustomerEntity customerEntity)
      {
         mmBindingList<RoomEntity> rooms = GetRoomsByCustomer(customerEntity.cusid);

         try
         {
            // If there's only one room, make the room description just the same as the customer name
            if (rooms.Count == 1)
            {
               UpdateRoomForCustomer(rooms.First(), customerEntity);
            }
            else
            {
               int roomCount = 1;

               foreach (var room in rooms)
               {
                  UpdateRoomForCustomer(room, customerEntity, string.Format("{0}{1}", customerEntity.cus_name.Trim(), roomCount++));
               }
            }
            return true;
         }
         catch (Exception ex)
         {
            Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
            return false;
         }
      }

      /// <summary>
      /// Uses the room key from CustomerDefaults when one is set. Otherwise it takes the first room
      /// from GetRoomsByCustomer, or null when the customer has no rooms.
      /// </summary>
      public RoomEntity GetDefaultRoomForCustomer(int customerPk)
      {
         var defaultRoomPk = (int?)(ExecScalar("SELECT DefaultRoomPk FROM CustomerDefaults WHERE CustomerFk = @CustomerPk",
                                               CreateParameter("@CustomerPk", customerPk)))
                                               .GetNullableDbValue();

         if (defaultRoomPk != null)
            return GetByPk(defaultRoomPk.Value);
         else
            return GetRoomsByCustomer(customerPk).FirstOrDefault();
      }

      /// <summary>
      /// Runs the synchronous GetRoomsByCustomer inside Task.Run so the calling thread does not
      /// wait on the query.
      /// </summary>
      public async System.Threading.Tasks.Task<mmBindingList<RoomEntity>> GetRoomsByCustomerAsync(int customerPk)
      {
         return await System.Threading.Tasks.Task.Run(() => GetRoomsByCustomer(customerPk));
      }

      public mmBindingList<RoomEntity> GetRoomsByCustomer(int customerPk)
      {
         return GetEntityList("dbo.usp_roomsSelectByCustomerPk",
                              new[] { CreateParameter("@CustomerPk", customerPk) });
      }

      /// <summary>
      /// Only active links count. A missing row (null) and a NULL rom_code (DBNull) both give
      /// false.
      /// </summary>
      public bool RoomExistsForCustomer(int customerPk)
      {
         var sqlText = "SELECT TOP 1 rom_code FROM CustomersToRooms WHERE cus_id = @CustomerPk AND IsActive = 1";
         object testScalarResult = ExecScalar(sqlText, CreateParameter("@CustomerPk", customerPk));

         return testScalarResult != null && testScalarResult != DBNull.Value;
      }

      /// <summary>
      /// A null userId falls back to the current user's id, with no DEFA fallback as in
      /// GetByUserCostCenter.
      /// </summary>
      public mmBindingList<RoomEntity> GetByPartialDescription(string partialDescription, bool offPremise, string userId = null)
      {
         string user = userId ?? mmAppBase.UserMgr.UserID;
         return GetEntityList("dbo.usp_roomsSelectActiveByUserCostCenterAndPartialDescription",
                              new[] { CreateParameter("@UserId", user),
                                      CreateParameter("@PartialDescription", partialDescription),
                                      CreateParameter("@OffPremise", offPremise) });
      }

      public mmBindingList<RoomEntity> GetRoomsByEventDates(DateTime fromDate, DateTime toDate)
      {
         return GetEntityList("dbo.usp_roomsSelectActiveByEventDates",
                              new[] { CreateParameter("@FromDate", fromDate),
                                      CreateParameter("@ToDate", toDate) });
      }

      /// <summary>
      /// Fills the Usage table, maps each row through PopulateVenueUsageView and then removes the
      /// table. Unlike the combo readers, it does not set DataSet to null afterwards.
      /// </summary>
      public IList<VenueUsageView> GetUsage(DateTime fromDate, DateTime toDate)
      {
         string tableName = "Usage";

         FillDataSet(DataSet, "dbo.usp_roomsGetUsageByDateRange", tableName,
                     new[] { CreateParameter("@FromDate", fromDate),
                             CreateParameter("@ToDate", toDate) });

         List<VenueUsageView> results = new List<VenueUsageView>();

         if (DataSet.Tables.Contains(tableName))
         {
            var dataTable = DataSet.Tables[tableName];
            foreach (DataRow row in dataTable.Rows)
            {
               results.Add(PopulateVenueUsageView(row));
            }

            if (DataSet.Tables.CanRemove(dataTable))
               DataSet.Tables.Remove(dataTable);
         }
         return results;
      }

      /// <summary>
      /// Returns an Address with only the street, city, state and zip set, all trimmed. When the
      /// room does not exist, the default Address is returned. The Address table is removed either
      /// way, and DataSet is dropped once it is empty.
      /// </summary>
      public Address GetAddress(int roomPk)
      {
         FillDataSet(DataSet,
                                @"SELECT loc_add, loc_city, loc_state, loc_zip FROM rooms WHERE rom_code = @RoomPk",
                                "Address",
                                CommandType.Text,
                                CreateParameter("@RoomPk", roomPk));
         var address = new Address();

         if (DataSet != null && DataSet.Tables.Contains("Address"))
         {
            var table = DataSet.Tables["Address"];
            if (table.Rows.Count > 0)
            {
               var row = table.Rows[0];
               address.Address1 = row.Field<string>("loc_add").TrimOrDefault();
               address.City = row.Field<string>("loc_city").TrimOrDefault();
               address.State = row.Field<string>("loc_state").TrimOrDefault();
               address.ZipCode = row.Field<string>("loc_zip").TrimOrDefault();
            }
            if (DataSet.Tables.CanRemove(table))
               DataSet.Tables.Remove(table);
            if (DataSet.Tables.Count == 0)
               DataSet = null;
         }
         return address;
      }

      /// <summary>
      /// Loads the on-premise display rows for one cost center into OnPrem, with or without photos,
      /// maps each row through PopulateRoomDisplayView, then removes the table.
      /// GetOnPremiseDisplayViews uses the same table name without the cost-center filter.
      /// </summary>
      public List<RoomDisplayView> GetOnPremiseDisplayViewsByCostCenter(string costCenter, bool getPhotographs)
      {
         FillDataSet(DataSet,
                                "dbo.usp_roomsGetOnPremDisplayViewsByCostCenter",
                                "OnPrem",
                                CommandType.StoredProcedure,
                                CreateParameter("@CostCenter", costCenter),
                                CreateParameter("@GetPhotos", getPhotographs));
         List<RoomDisplayView> results = new List<RoomDisplayView>();

         if (DataSet.Tables.Contains("OnPrem"))
         {
            var onPrem = DataSet.Tables["OnPrem"];

            results.AddRange(onPrem.Rows
                                   .Cast<DataRow>()
                                   .Select(row => PopulateRoomDisplayView(row)));

            if (DataSet.Tables.CanRemove(onPrem))
               DataSet.Tables.Remove(onPrem);

            if (DataSet.Tables.Count == 0)
               DataSet = null;
         }
         return results;
      }

      /// <summary>
      /// Same flow as the on-premise version, using the off-premise procedure and the OffPrem table
      /// name.
      /// </summary>
      public List<RoomDisplayView> GetOffPremiseDisplayViewsByCostCenter(string costCenter, bool getPhotographs)
      {
         FillDataSet(DataSet,
                                "dbo.usp_roomsGetOffPremDisplayViewsByCostCenter",
                                "OffPrem",
                                CommandType.StoredProcedure,
                                CreateParameter("@CostCenter", costCenter),
                                CreateParameter("@GetPhotos", getPhotographs));
         List<RoomDisplayView> results = new List<RoomDisplayView>();

         if (DataSet.Tables.Contains("OffPrem"))
         {
            var offPrem = DataSet.Tables["OffPrem"];

            results.AddRange(offPrem.Rows
                                   .Cast<DataRow>()
                                   .Select(row => PopulateRoomDisplayView(row)));

            if (DataSet.Tables.CanRemove(offPrem))
               DataSet.Tables.Remove(offPrem);

            if (DataSet.Tables.Count == 0)
               DataSet = null;
         }
         return results;
      }

      /// <summary>
      /// Like GetOnPremiseDisplayViewsByCostCenter, but the procedure gets no cost center.
      /// </summary>
      public List<RoomDisplayView> GetOnPremiseDisplayViews(bool getPhotographs)
      {
         FillDataSet(DataSet,
                                "dbo.usp_roomsGetOnPremDisplayViews",
                                "OnPrem",
                                CommandType.StoredProcedure,
                                CreateParameter("@GetPhotos", getPhotographs));
         List<RoomDisplayView> results = new List<RoomDisplayView>();

         if (DataSet.Tables.Contains("OnPrem"))
         {
            var onPrem = DataSet.Tables["OnPrem"];

            results.AddRange(onPrem.Rows
                                   .Cast<DataRow>()
                                   .Select(row => PopulateRoomDisplayView(row)));

            if (DataSet.Tables.CanRemove(onPrem))
               DataSet.Tables.Remove(onPrem);

            if (DataSet.Tables.Count == 0)
               DataSet = null;
         }
         return results;
      }

      /// <summary>
      /// Like GetOffPremiseDisplayViewsByCostCenter, but the procedure gets no cost center.
      /// </summary>
      public List<RoomDisplayView> GetOffPremiseDisplayViews(bool getPhotographs)
      {
         FillDataSet(DataSet,
                                "dbo.usp_roomsGetOffPremDisplayViews",
                                "OffPrem",
                                CommandType.StoredProcedure,
                                CreateParameter("@GetPhotos", getPhotographs));
         List<RoomDisplayView> results = new List<RoomDisplayView>();

         if (DataSet.Tables.Contains("OffPrem"))
         {
            var offPrem = DataSet.Tables["OffPrem"];

            results.AddRange(offPrem.Rows
                                   .Cast<DataRow>()
                                   .Select(row => PopulateRoomDisplayView(row)));

            if (DataSet.Tables.CanRemove(offPrem))
               DataSet.Tables.Remove(offPrem);

            if (DataSet.Tables.Count == 0)
               DataSet = null;
         }
         return results;
      }

      /// <summary>
      /// Returns the view built from the first row, or null when the procedure returns no rows. The
      /// ByPk table is removed either way.
      /// </summary>
      public RoomDisplayView GetDisplayViewsByPk(int roomPk, string costCenter, bool getPhotographs)
      {
         FillDataSet(DataSet,
                                "dbo.usp_roomsGetDisplayViewByPk",
                                "ByPk",
                                CommandType.StoredProcedure,
                                CreateParameter("@RoomPk", roomPk),
                                CreateParameter("@CostCenter", costCenter),
                                CreateParameter("@GetPhotos", getPhotographs));
         RoomDisplayView result = null;

         if (DataSet.Tables.Contains("ByPk"))
         {
            var byPk = DataSet.Tables["ByPk"];
            if (byPk.Rows.Count > 0)
            {
               result = PopulateRoomDisplayView(byPk.Rows[0]);
            }

            if (DataSet.Tables.CanRemove(byPk))
               DataSet.Tables.Remove(byPk);

            if (DataSet.Tables.Count == 0)
               DataSet = null;


         }
         return result;
      }

      /// <summary>
      /// Works on the DataSet returned by GetDataSet rather than the shared DataSet property, so no
      /// table cleanup follows. Rows come back active only, ordered by description.
      /// </summary>
      public List<Pair<int, string>> GetForComboBox()
      {
         DataSet dataSet = GetDataSet(@"SELECT rom_code, room_descr FROM rooms WHERE IsActive = 1 ORDER BY room_descr", "RoomsForCombo", CommandType.Text);

         List<Pair<int, string>> results = new List<Pair<int, string>>();
         if (dataSet.Tables.Contains("RoomsForCombo"))
         {
            results.AddRange(dataSet.Tables["RoomsForCombo"].Rows
                            .Cast<DataRow>()
                            .Select(row => new Pair<int, string>(row.Field<int>("rom_code"),
                                                                 row.Field<string>("room_descr").TrimOrDefault())));
         }
         return results;
      }

      /// <summary>
      /// Returns the room's cost center from a single scalar query.
      /// </summary>
      public string GetCostCenterByRoom(int roomPk)
      {
         // Returns null when the room does not exist or its costcenter is NULL in the database.
         return (string)ExecScalar(@"SELECT costcenter FROM rooms WHERE rom_code = @RoomPk",
                                   CreateParameter("@RoomPk", roomPk)).GetNullableDbValue();
      }

      /// <summary>
      /// A missing room or a NULL off_prem counts as off premise, so the method returns true in
      /// both cases.
      /// </summary>
      public bool RoomIsOffPremise(int roomPk)
      {
         bool? isOffPremise = (bool?)ExecScalar(@"SELECT off_prem FROM rooms WHERE rom_code = @RoomPk",
                                   CreateParameter("@RoomPk", roomPk))
                                   .GetNullableDbValue();

         return isOffPremise ?? true;
      }

      /// <summary>
      /// A missing room or a NULL rom_site gives false.
      /// </summary>
      public bool RoomIsPickup(int roomPk)
      {
         return (bool?)ExecScalar(@"SELECT rom_site FROM rooms WHERE rom_code = @RoomPk", 
                                  CreateParameter("@RoomPk", roomPk)).GetNullableDbValue() 
                                  ?? false;
      }

      /// <summary>
      /// A null isOnPremise reads both sides through the merged table, true reads on premise and
      /// false reads off premise. Rows that fail IsNotEmpty for evr_start or evr_end are dropped,
      /// while the view's times come from the startTime and endTime columns.
      /// </summary>
      public IEnumerable<VenueScheduleView> GetVenueSchedules(DateTime eventStart, DateTime eventEnd, bool? isOnPremise)
      {
         DataTable dataTable;

         if (isOnPremise == null)
            dataTable = GetScheduledRoomsByDateRange(eventStart, eventEnd);
         else if ((bool)isOnPremise)
            dataTable = GetScheduledOnPremiseRoomsByDateRange(eventStart, eventEnd);
         else
            dataTable = GetScheduledOffPremiseRoomsByDateRange(eventStart, eventEnd);

         List<VenueScheduleView> results = new List<VenueScheduleView>();
         if (dataTable != null && dataTable.Rows.Count > 0)
         {
            results.AddRange(dataTable.Rows
                                      .Cast<DataRow>()
                                      .Where(row => row.Field<string>("evr_start").IsNotEmpty() &&
                                                    row.Field<string>("evr_end").IsNotEmpty())
                                      .Select(row => PopulateVenueScheduleView(row)));
         }

         return results;
      }

      /// <summary>
      /// Lists rooms whose avail flag is set, ordered by description (ORDER BY 2) and untrimmed,
      /// then drops the table through RemoveDataTable.
      /// </summary>
      public List<Tuple<int, string>> GetContractRooms()
      {
         FillDataSet(DataSet,
                     "SELECT [rom_code], [room_descr] FROM [dbo].[rooms] WHERE [avail] = 1 ORDER BY 2",
                     "ContractRooms",
                     CommandType.Text);
         List<Tuple<int, string>> results = new List<Tuple<int, string>>();
         if (DataSet != null && DataSet.Tables.Contains("ContractRooms"))
         {
            var table = DataSet.Tables["ContractRooms"];
            results.AddRange(table.Rows
                                  .Cast<DataRow>()
                                  .Select(row => new Tuple<int, string>(row.Field<int>("rom_code"),
                                                                        row.Field<string>("room_descr"))));
            RemoveDataTable(table);
         }
         return results;
      }

      /// <summary>
      /// ISNULL turns a NULL avail into false in SQL, and the ?? false covers a room that does not
      /// exist.
      /// </summary>
      public bool RoomIsContractRoom(int roomPk)
      {
         return (bool?)ExecScalar(@"SELECT ISNULL([avail], Cast(0 AS bit)) FROM [dbo].[rooms] WHERE [rom_code] = @RoomPk",
                                  CreateParameter("@RoomPk", roomPk))
                                  .GetNullableDbValue() ?? false;
      }

      /// <summary>
      /// Deletes the room-to-file link first. The stored file is deleted only when that link delete
      /// removed a row, so a file is not deleted through a room it was not linked to. Returns true
      /// only when both deletes affect rows; an exception at either step returns false.
      /// </summary>
      public bool DeleteStoredRoomFile(int RoomPk, int storedFilePk)
      {
         bool retVal = false;
         try
         {
            string cmdText = "DELETE FROM RoomsStoredFiles WHERE RoomsFk = @RoomPk AND StoredFilesFk = @StoredFilePk";
            if (ExecNonQuery(cmdText, CommandType.Text, this.DatabaseKey,
                             CreateParameter("@RoomPk", RoomPk),
                             CreateParameter("@StoredFilePk", storedFilePk)) > 0)
            {
               cmdText = "DELETE FROM StoredFiles WHERE StoredFilesPk = @StoredFilePk";
               retVal = ExecNonQuery(cmdText, CommandType.Text, this.DatabaseKey,
                                     CreateParameter("@StoredFilePk", storedFilePk)) > 0;
            }
         }
         catch (Exception)
         {
         }
         return retVal;
      }

      /// <summary>
      /// Calls v_rooms as a stored procedure with no parameters into RoomList. GetWebByRoomType
      /// calls the same procedure with a room type.
      /// </summary>
      public DataSet GetAllRooms()
      {
         return GetDataSet("v_rooms",
                                      "RoomList", CommandType.StoredProcedure);
      }

      public DataSet GetWebByRoomType(string roomType)
      {
         return GetDataSet("v_rooms",
                                      "RoomList", CommandType.StoredProcedure,
                                      CreateParameter("@room_type", roomType));
      }

      /// <summary>
      /// Returns the schedule list from v_Schedules as a raw DataSet.
      /// </summary>
      public DataSet GetAllSchedules()
      {
         return GetDataSet("v_Schedules", "ScheduleList", CommandType.StoredProcedure);
      }

      public DataSet GetSchedulesInfo(int schedulePk)
      {
         var pSchedule = CreateParameter("@tnSchedule", schedulePk);
         return GetDataSet("v_SchedulesSelected", CommandType.StoredProcedure,
                                                   pSchedule);
      }

      /// <summary>
      /// Returns one room as a raw DataSet, as opposed to the entity read by GetByPk.
      /// </summary>
      public DataSet GetRoom(int roomPk)
      {
         var pRoom = CreateParameter("@tnRoom_Code", roomPk);
         return GetDataSet("v_RoomsSelected", CommandType.StoredProcedure,
                                               pRoom);
      }

      /// <summary>
      /// Returns the customer's rooms in a RoomList table, as a raw DataSet rather than entities.
      /// </summary>
      public DataSet GetRoomsForCustomer(int cusId)
      {
         var pCus = CreateParameter("@tnCusID", cusId);
         return GetDataSet("v_RoomsForCustomer", "RoomList",
                                               CommandType.StoredProcedure,
                                               pCus);
      }

      /// <summary>
      /// Returns the rooms for one cost center as a raw DataSet. The parameter name is sent exactly
      /// as written.
      /// </summary>
      public DataSet GetRoomsByCostCenter(string costcenter)
      {
         return GetDataSet("dbo.usp_roomsSelectByCostCenter",
                           CommandType.StoredProcedure,
                           CreateParameter("@Costcnter", costcenter));
      }

      /// <summary>
      /// Same as GetRoomsByCostCenter, also filtered by customer.
      /// </summary>
      public DataSet GetRoomsByCustomerCostCenter(int customerPk, string costcenter)
      {
         return GetDataSet("dbo.usp_roomsSelectByCustomerCostCenter",
                           CommandType.StoredProcedure,
                           CreateParameter("@CustomerPk", customerPk),
                           CreateParameter("@Costcnter", costcenter));
      }

      /// <summary>
      /// A missing event date becomes 1 January 1900, and a missing off_prem becomes false. eveid
      /// and rom_code are read as non-null ints, so a NULL in either throws InvalidCastException.
      /// </summary>
      private VenueUsageView PopulateVenueUsageView(DataRow row)
      {
         var venueUsageView = new VenueUsageView();
// ReSharper disable PossibleInvalidOperationException
         venueUsageView.EventDate = row.Field<DateTime?>("eve_date") ?? new DateTime(1900, 1, 1);
         venueUsageView.EventId = row.Field<int>("eveid");
         venueUsageView.EventName = row.Field<string>("eve_text");
         venueUsageView.OffPremise = row.Field<bool?>("off_prem").GetValueOrDefault();
         venueUsageView.RoomDescription = row.Field<string>("room_descr");
         venueUsageView.RoomPk = row.Field<int>("rom_code");
         venueUsageView.SeatingType = row.Field<string>("lup_description");
// ReSharper restore PossibleInvalidOperationException
         return venueUsageView;
      }

      /// <summary>
      /// avail is read only when the result has that column and otherwise counts as false, so one
      /// mapper serves result sets with or without it. IsActive and rom_code must be non-null, and
      /// room_web defaults to false.
      /// </summary>
      private static RoomDisplayView PopulateRoomDisplayView(DataRow row)
      {
         return new RoomDisplayView()
                   {
                      CostCenter = row.Field<string>("costcenter"),
                      City = row.Field<string>("loc_city"),
                      Description = row.Field<string>("room_descr").TrimOrDefault(),
                      DisplayColor = row.Field<string>("DisplayColor"),
                      IsActive = row.Field<bool>("IsActive"),
                      IsExclusive = row.Table.Columns.Contains("avail") ? row.Field<bool?>("avail") ?? false : false,
                      IsWeb = row.Field<bool?>("room_web").GetValueOrDefault(),
                      Master = row.Field<string>("rom_master"),
                      Photograph = row.Field<byte[]>("Photograph"),
                      PostalCode = row.Field<string>("loc_zip"),
                      RoomPk = row.Field<int>("rom_code"),
                      State = row.Field<string>("loc_state"),
                   };
      }

      /// <summary>
      /// EventStart needs a non-null startTime, while EventEnd may be null. A NULL eveid becomes 0,
      /// and a missing off_prem becomes false.
      /// </summary>
      static VenueScheduleView PopulateVenueScheduleView(DataRow row)
      {
         return new VenueScheduleView()
                {
                   Customer = row.Field<string>("cus_name"),
                   EventEnd = row.Field<DateTime?>("endTime"),
                   EventId = row.Field<int?>("eveid").GetValueOrDefault(),
                   EventName = row.Field<string>("eve_text"),
                   EventStart = row.Field<DateTime>("startTime"),
                   EventStatus = row.Field<string>("status"),
                   IsOffPremise = row.Field<bool?>("off_prem").GetValueOrDefault(),
                   Location = row.Field<string>("room_descr"),
                   SeatingType = row.Field<string>("evr_seattype")
                };
      }

      #endregion // Additional DATA ACCESS Methods
   }
}
