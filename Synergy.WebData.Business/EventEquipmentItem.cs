/*
 * Reads and writes the rows that link equipment items to events, mostly through stored procedures
 * and a few inline SQL statements. Entity access goes through one cached entity object that is
 * rebound to the current DataRow on each read. The insert and update procedures get their
 * parameters either from loose arguments or from order item objects, filling in fixed defaults
 * where the source has no value. The view readers fill a named table in the shared DataSet, map
 * its rows into view objects, then drop that table again. Several calls send the current user's
 * LAN id from the user manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Entity-centric business object over the speitems table; rules and data access objects are
    /// made by the factory overrides below and exposed through typed properties.
    /// </summary>
    public class EventEquipmentItem : ABusinessObjectGeneric<EventEquipmentItemEntity>
    {
        /// <summary>
        /// Cached entity backing the Entity property; it is created on first read and reused
        /// afterwards.
        /// </summary>
        EventEquipmentItemEntity _entity;

        public override EventEquipmentItemEntity Entity
        {
            get
            {
                // Lazily creates the entity the first time it is needed, so a fresh business
                // object has no entity until Entity is read.
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Rebinds the cached entity to the current DataRow on every read, so the entity
                // always reflects whichever row is loaded now, even if DataRow changed since the
                // entity was created.
                _entity.SetDataRow(this.DataRow);
                return _entity;
            }
            set
            {
                // Assigning an entity also makes its row the current DataRow; assigning null
                // clears DataRow so getter and row stay in step.
                _entity = value;
                if (_entity != null)
                {
                    this.DataRow = _entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }

        /// <summary>
        /// Typed view of BusinessRuleObj; the direct cast throws InvalidCastException if
        /// BusinessRuleObj holds another rules type.
        /// </summary>
        public virtual new EventEquipmentItemRules Rules
        {
            get { return (EventEquipmentItemRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        /// <summary>
        /// Typed view of the data access object; outside WCF mode it is the
        /// EventEquipmentItemDataAccess built by CreateDataAccessObject below.
        /// </summary>
        public virtual new EventEquipmentItemDataAccess DataAccessObject
        {
            get { return (EventEquipmentItemDataAccess)GetDataAccessObject(); }
        }

        public EventEquipmentItem()
            : base()
        {
            // TableName names the table in the DataSet, PhysicalDbcObjectName the database object,
            // and spe_pk is the key column that GetByPk and the update procedures address.
            TableName = "Speitems";
            PhysicalDbcObjectName = "dbo.speitems";
            PrimaryKey = "spe_pk";

            // HookConstructor is empty here, so this call only does something in a subclass that
            // overrides it, and such an override runs before the subclass constructor body.
            this.HookConstructor();
            EntityCentric = true;

            // set the remote data access class. Default is "CLASSNAME + DataAccess".
            this.RemoteDataAccessClass = "EventEquipmentItemDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the data access class is built by name through the factory, which
            // means RemoteDataAccessClass has to stay "EventEquipmentItemDataAccess". Any other
            // mode builds the class directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            return new EventEquipmentItemDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // The rules object receives this business object so it can reach the entity it checks.
            return new EventEquipmentItemRules(this);
        }

        /// <summary>
        /// Gives every field of a new entity a defined starting value: text fields become empty
        /// strings, numbers and keys 0, and flags false, with the creation and add dates taken from
        /// Utility.Now.
        /// </summary>
        protected override void HookSetDefaultValues(EventEquipmentItemEntity entity)
        {
            entity.add_date = Utility.Now;
            entity.adv_deliv = 0;
            entity.all_rcvd = false;
            entity.assembly = "";
            entity.cont_notes = "";
            entity.costcenter = "";
            entity.DamagedQuantity = 0;
            entity.desalt = 0;
            entity.descriptn = "";
            entity.equdesc = "";
            entity.location = "";
            entity.master_id = 0;
            entity.newequip = false;
            entity.ordered = false;
            entity.overbooked = false;
            entity.page_break = "";
            entity.pei_consum = false;
            entity.pei_crat = 0;
            entity.pei_lcos = 0;
            entity.pei_linen = false;
            entity.pei_origqy = 0;
            entity.pei_overbk = 0;
            entity.pei_purch = false;
            entity.pei_purdif = 0;
            entity.pei_qy = 0;
            entity.pei_scale = false;
            entity.pei_setup = 0;
            entity.pei_subpkg = "";
            entity.pei_subrent = false;
            entity.pei_subrnt = 0;
            entity.pei_takedo = 0;
            entity.pei_turnar = 0;
            entity.pei_ucos = 0;
            entity.pei_unit = "";
            entity.peicode = "";
            entity.peq_tsel = 0;
            entity.pequid = 0;
            entity.pkg_num = 0;
            entity.po_text = "";
            entity.price_chng = false;
            entity.print_prop = false;
            entity.PrintPhoto = false;
            entity.priority = 0;
            entity.prod_notes = "";
            entity.propgroup = "";
            entity.propsect = "";
            entity.qty_rcvd = 0;
            entity.recequ_fk = 0;
            entity.rentfactor = 0;
            entity.sei_spefk = 0;
            entity.sel_price = 0;
            entity.sellprice = 0;
            entity.sequence = 0;
            entity.serial_num = "";
            entity.spe_create = Utility.Now;
            entity.spe_cuser = "";
            entity.spe_equgrp = "";
            entity.spe_equloc = "";
            entity.spe_method = "";
            entity.spe_mis_qy = 0;
            entity.spe_rplace = 0;
            entity.spe_rpltot = 0;
            entity.spe_update = false;
            entity.spe_vendor = "";
            entity.spe_venphn = "";
            entity.spent = 0;
            // taxable is the only flag that starts out true, so new items count as taxable unless
            // changed.
            entity.taxable = true;
            entity.taxrate = 0;
            entity.taxrate2 = 0;
            entity.unitid = 0;
            entity.ven_code = 0;
        }

        protected override void HookConstructor()
        {
        }

        /// <summary>
        /// Loads one row by its spe_pk through the select-by-key procedure and returns it as an
        /// entity.
        /// </summary>
        public EventEquipmentItemEntity GetByPk(int equimentItemPk)
        {
            return GetEntity("dbo.usp_speitemsSelectByPK", CreateParameter("@spe_pk", equimentItemPk));
        }

        /// <summary>
        /// Older overload that takes every value as a loose argument and derives the package fields
        /// itself. For example, packageItemPk 12 with packageItemIsExploded false sends peicode
        /// "12" and pei_subpkg "Y", exploded true sends "N", and packageItemPk 0 sends an empty
        /// peicode and "N".
        /// </summary>
        [Obsolete("Use UpdateOrInsertNewRecord(int eventId, PosOrderItem orderItem)")]
        public void UpdateOrInsertNewRecord(int equipmentPk, int eventId, decimal quantity, string userId, string conractNotes = "", string productionNotes = "", string location = "", decimal sequence = 0, EquipmentPropertyBag propertyBag = null, int? spItemsPk = 0, decimal price = 0, bool printPhoto = false, int packageItemPk = 0, bool packageItemIsExploded = false, int packageNumber = 0, string notes = "")
        {
            // With no property bag the rent factor is 1, the sub-rental and scale flags are false,
            // section and group are empty and the optional item key is 0; otherwise section and
            // group go through Left(35). A null spItemsPk is sent as 0.
            ExecSproc("dbo.usp_speitemsInsertRecord", 
                                CreateParameter("@EquipmentPk", equipmentPk),
                                CreateParameter("@EventId", eventId),
                                CreateParameter("@Quantity", quantity),
                                CreateParameter("@UserId", userId),
                                CreateParameter("@ContractNotes", conractNotes),
                                CreateParameter("@ProductionNotes", productionNotes),
                                CreateParameter("@Location", location),
                                CreateParameter("@Sequence", sequence),
                                CreateParameter("@RentFactor", propertyBag == null ? 1 : propertyBag.RentalFactor),
                                CreateParameter("@SpItemsPk", spItemsPk ?? 0),
                                CreateParameter("@UnitPrice", price),
                                CreateParameter("@IsSubRental", (propertyBag != null && propertyBag.IsSubrental)), 
                                CreateParameter("@PrintPhoto", printPhoto),
                                CreateParameter("@peicode", packageItemPk == 0 ? string.Empty : packageItemPk.ToString()),
                                CreateParameter("@pei_subpkg", packageItemPk > 0 ? (packageItemIsExploded ? "N" : "Y") : "N"),
                                CreateParameter("@pei_scale", (propertyBag != null && propertyBag.Scale)),
                                CreateParameter("@PackageNumber", packageNumber), 
                                CreateParameter("@descriptn", notes),
                                CreateParameter("@propsect", propertyBag == null ? string.Empty : propertyBag.PropSection.Left(35)),
                                CreateParameter("@propgroup", propertyBag == null ? string.Empty : propertyBag.PropGroup.Left(35)),
                                CreateParameter("@OptpeitemsPK", propertyBag == null ? 0 : propertyBag.OptionalItemPk));
        }
        
        /// <summary>
        /// Point-of-sale overload: only item, quantity, note, sequence, row key and price come from
        /// the order item, and the note is sent as the production notes. Everything else is fixed
        /// (rent factor 1, not sub-rental, no package, no photo, empty contract notes and
        /// location), and the user is the current user's LAN id.
        /// </summary>
        public void UpdateOrInsertNewRecord(int eventId, PosOrderItem orderItem)
        {
            ExecSproc("dbo.usp_speitemsInsertRecord",
                                CreateParameter("@EquipmentPk", orderItem.ItemPk),
                                CreateParameter("@EventId", eventId),
                                CreateParameter("@Quantity", orderItem.Quantity),
                                CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
                                CreateParameter("@ContractNotes", string.Empty),
                                CreateParameter("@ProductionNotes", orderItem.Note),
                                CreateParameter("@Location", string.Empty),
                                CreateParameter("@Sequence", orderItem.Sequence),
                                CreateParameter("@RentFactor", 1),
                                CreateParameter("@SpItemsPk", orderItem.SpItemsPk),
                                CreateParameter("@UnitPrice", orderItem.Price),
                                CreateParameter("@IsSubRental", false),
                                CreateParameter("@PrintPhoto", false),
                                CreateParameter("@peicode", string.Empty),
                                CreateParameter("@pei_subpkg", "N"),
                                CreateParameter("@pei_scale", false),
                                CreateParameter("@PackageNumber", 0),
                                CreateParameter("@descriptn", string.Empty),
                                CreateParameter("@propsect", string.Empty),
                                CreateParameter("@propgroup", string.Empty), 
                                CreateParameter("@OptpeitemsPK", 0));
        }

        /// <summary>
        /// Main insert overload; on an SqlException it waits and calls itself again, allowing up to
        /// five attempts in total. Compared with the other overloads it also sends package
        /// quantity, print item, cost center and assembly. A non-null userId replaces the current
        /// user's LAN id.
        /// </summary>
        public void UpdateOrInsertNewRecord(int eventId, IOrderItem orderItem, string userId = null, int tryCounter = 0)
        {
            try
            {
                // The as cast gives null when PropertyBag is missing or of another type, and then
                // every bag-based parameter below uses its default (rent factor 1, false flags,
                // empty strings, key 0).
                var propertyBag = orderItem.PropertyBag as EquipmentPropertyBag;
                // A null package item key counts as 0, which means the row is not a package item,
                // so peicode goes out empty and pei_subpkg as "N".
                var packageItemPk = orderItem.PackageItemPk ?? 0;

                // Location goes through Left(50), and section and group through Left(35).
                // pei_subpkg is "Y" only for a package item whose PackageItemIsExploded is not
                // true, so a null flag counts as not exploded.
                ExecSproc("dbo.usp_speitemsInsertRecord",
                                CreateParameter("@EquipmentPk", orderItem.ItemPk),
                                CreateParameter("@EventId", eventId),
                                CreateParameter("@Quantity", orderItem.Quantity),
                                CreateParameter("@UserId", userId ?? mmAppBase.UserMgr.GetUserLanId()),
                                CreateParameter("@ContractNotes", orderItem.ContractNotes),
                                CreateParameter("@ProductionNotes", orderItem.ProductionNotes),
                                CreateParameter("@Location", orderItem.Location.Left(50)),
                                CreateParameter("@Sequence", orderItem.Sequence),
                                CreateParameter("@RentFactor", propertyBag == null ? 1 : propertyBag.RentalFactor),
                                CreateParameter("@SpItemsPk", orderItem.SpItemsPk ?? 0),
                                CreateParameter("@UnitPrice", orderItem.Price),
                                CreateParameter("@IsSubRental", (propertyBag != null && propertyBag.IsSubrental)),
                                CreateParameter("@PrintPhoto", orderItem.PrintPhoto),
                                CreateParameter("@peicode", packageItemPk == 0 ? string.Empty : packageItemPk.ToString()),
                                CreateParameter("@pei_subpkg", packageItemPk > 0 ? (orderItem.PackageItemIsExploded == true ? "N" : "Y") : "N"),
                                CreateParameter("@pei_scale", (propertyBag != null && propertyBag.Scale)),
                                CreateParameter("@PackageNumber", orderItem.PackageNumber),
                                CreateParameter("@PackageQuantity", orderItem.PackageQuantity),
                                CreateParameter("@PrintItem", orderItem.PrintItem),
                                CreateParameter("@descriptn", orderItem.Notes),
                                CreateParameter("@propsect", propertyBag == null ? string.Empty : propertyBag.PropSection.Left(35)),
                                CreateParameter("@propgroup", propertyBag == null ? string.Empty : propertyBag.PropGroup.Left(35)),
                                CreateParameter("@OptpeitemsPK", propertyBag == null ? 0 : propertyBag.OptionalItemPk),
                                CreateParameter("@CostCenter", propertyBag == null ? string.Empty : propertyBag.CostCenter),
                                CreateParameter("@Assembly", propertyBag == null ? string.Empty : propertyBag.Assembly));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Counts failures: the first call arrives with 0, so failures one to four give 1
                // to 4 and retry, and the fifth gives 5 and throws. Exceptions other than
                // SqlException are not caught and reach the caller at once.
                tryCounter++;
                if (tryCounter > 4)
                {
                    // The last SqlException becomes the inner exception, so its details stay
                    // available to the caller.
                    throw new InvalidOperationException("Too many SqlExceptions", ex);
                }
                // Waits between 250 and 999 milliseconds, because Next's upper bound is exclusive,
                // so concurrent writers that failed together are less likely to retry at the same
                // instant.
                System.Threading.Thread.Sleep(new Random().Next(250, 1000));
                // Passes the raised counter along, so the limit holds across the chain of
                // recursive calls.
                UpdateOrInsertNewRecord(eventId, orderItem, userId, tryCounter);
            }
        }

        /// <summary>
        /// Updates an existing row, identified by eventEquipmentItemPk, with quantity, price,
        /// notes, sequence, location, equipment and the given user, all through the update-quantity
        /// procedure.
        /// </summary>
        public void UpdateRecordQuantity(int eventEquipmentItemPk, decimal quantity, string userId, decimal rentalFactor, decimal price, bool printPhoto, string contractNotes, string productionNotes, decimal sequence, string location, int equipmentPk, string notes)
        {
            ExecSproc("dbo.usp_speitemsUpdateQuantity", 
                        CreateParameter("@SPEItemsPK", eventEquipmentItemPk), 
                        CreateParameter("@Quantity", quantity), 
                        CreateParameter("UserId", userId), 
                        CreateParameter("@RentFactor", rentalFactor), 
                        CreateParameter("@UnitPrice", price), 
                        CreateParameter("@PrintPhoto", printPhoto), 
                        CreateParameter("@ContractNotes", contractNotes), 
                        CreateParameter("@ProductionNotes", productionNotes), 
                        CreateParameter("@Sequence", sequence), 
                        CreateParameter("@Location", location), 
                        CreateParameter("@EquipmentPk", equipmentPk),
                        CreateParameter("@descriptn", notes));
        }

        /// <summary>
        /// Order item overload of the same update: SpItemsPk selects the row, the user is the
        /// current LAN id, and the rent factor is 1 when the property bag is absent or not an
        /// EquipmentPropertyBag.
        /// </summary>
        public void UpdateRecordQuantity(OrderItem orderItem)
        {
            var propertyBag = orderItem.PropertyBag as EquipmentPropertyBag;

            ExecSproc("dbo.usp_speitemsUpdateQuantity", 
                        CreateParameter("@SPEItemsPK", orderItem.SpItemsPk), 
                        CreateParameter("@Quantity", orderItem.Quantity), 
                        CreateParameter("UserId", mmAppBase.UserMgr.GetUserLanId()), 
                        CreateParameter("@RentFactor", propertyBag == null ? 1 : propertyBag.RentalFactor), 
                        CreateParameter("@UnitPrice", orderItem.Price), 
                        CreateParameter("@PrintPhoto", orderItem.PrintPhoto), 
                        CreateParameter("@ContractNotes", orderItem.ContractNotes), 
                        CreateParameter("@ProductionNotes", orderItem.ProductionNotes), 
                        CreateParameter("@Sequence", orderItem.Sequence), 
                        CreateParameter("@Location", orderItem.Location), 
                        CreateParameter("@EquipmentPk", orderItem.ItemPk),
                        CreateParameter("@descriptn", orderItem.Notes));
        }

        /// <summary>
        /// Returns every row of one event as entities through the select-by-event procedure.
        /// </summary>
        public mmBindingList<EventEquipmentItemEntity> GetByEvent(int eventId)
        {
            return GetEntityList("dbo.usp_speitemsSelectByEventId", CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Same as GetByEvent but through the procedure that selects only non-consumable rows.
        /// </summary>
        public mmBindingList<EventEquipmentItemEntity> GetNonConsumableByEvent(int eventId)
        {
            return GetEntityList("dbo.usp_speitemsSelectNonConsumableByEventId", CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Fills the shared DataSet under the name "DisplayView", maps each row to a display view,
        /// then removes that table again. When the table is absent the result is an empty list, not
        /// null.
        /// </summary>
        public IEnumerable<EventEquipmentItemDisplayView> GetDisplayViewByEvent(int eventId)
        {
            FillDataSet(DataSet, "usp_speitemsSelectEventEquipmentDisplayViewByEventId", "DisplayView", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));

            var resultList = new List<EventEquipmentItemDisplayView>();

            // DataSet may be null here, because GetEventItemViewsByEvent sets it to null once its
            // last table is removed.
            if (DataSet != null && DataSet.Tables.Contains("DisplayView"))
            {
                var displayViewTable = DataSet.Tables["DisplayView"];
                foreach (DataRow row in displayViewTable.Rows)
                {
                    resultList.Add(PopulateEventEquipmentItemDisplayView(row));
                }

                // Dropping the table after mapping means the shared DataSet does not keep this
                // result around after the call.
                if (DataSet.Tables.CanRemove(displayViewTable))
                {
                    DataSet.Tables.Remove(displayViewTable);
                }
            }
            return resultList;
        }

        /// <summary>
        /// Records missing and damaged quantities for one row through a procedure that answers with
        /// a single result row. It returns the stored missing quantity and damaged count as a Pair,
        /// with the procedure's text in message.
        /// </summary>
        public Pair<decimal, int> UpdateMissingQuantity(int eventEquipmentItemPk, int? returnedQuantity, decimal missingQuantity, int damagedQuantity, decimal unitReplacementCharge, string productionNotes, out string message)
        {
            FillDataSet(DataSet, "dbo.usp_speitemsMissingQuantity", "MissingItems", CommandType.StoredProcedure,
                                CreateParameter("@ItemPK", eventEquipmentItemPk),
                                CreateParameter("@ReturnedQuantity", returnedQuantity),
                                CreateParameter("@MissingQty", missingQuantity),
                                CreateParameter("@DamagedQuantity", damagedQuantity),
                                CreateParameter("@UnitReplacementCharge", unitReplacementCharge),
                                CreateParameter("@ProductionNotes", productionNotes),
                                CreateParameter("@UserID", mmAppBase.UserMgr.GetUserLanId()));

            decimal missingQty;
            int damagedQty;
            // The DataSet indexer returns null for a table name it does not have, so both a
            // missing table and an empty one lead to the zero result.
            if (DataSet.Tables["MissingItems"] != null && DataSet.Tables["MissingItems"].Rows.Count > 0)
            {
                var missingItemsTable = DataSet.Tables["MissingItems"];

                // Only the first row is read. Field<decimal> and Field<int> throw when the column
                // holds DBNull, so MissingQty and DamagedQuantity must come back filled.
                missingQty = missingItemsTable.Rows[0].Field<decimal>("MissingQty");
                damagedQty = missingItemsTable.Rows[0].Field<int>("DamagedQuantity");
                message = missingItemsTable.Rows[0].Field<string>("ReturnMessage");
            }
            else
            {
                // With no result row both quantities are 0, and the caller can tell this case only
                // from message.
                missingQty = 0;
                damagedQty = 0;
                message = @"No result returned form the database.";
            }

            // CanRemove returns false for a null table, so when the procedure produced no table,
            // removal is skipped without an error.
            if (DataSet.Tables.CanRemove(DataSet.Tables["MissingItems"]))
            {
                DataSet.Tables.Remove(DataSet.Tables["MissingItems"]);
            }

            return new Pair<decimal, int>(missingQty, damagedQty);
        }

        /// <summary>
        /// Returns one more than the highest package number already used on the event, for example
        /// 4 when the maximum is 3. A null result, as MAX gives when the event has no rows, counts
        /// as 0, so the first package is 1.
        /// </summary>
        public int GetNextPackageNumber(int eventID)
        {
        	string cmd = @"SELECT MAX(pkg_num) FROM speitems WHERE pequid = @EventId";

            return ((int?)mmType.GetNullableDbValue(ExecScalar(cmd, CreateParameter("@EventId", eventID)))).GetValueOrDefault() + 1;
        }

        /// <summary>
        /// Shortage counterpart of GetDisplayViewByEvent: the procedure's "ShortageView" table is
        /// mapped row by row and then removed, and an absent table gives an empty list.
        /// </summary>
        public IList<EventEquipmentShortageView> GetEventEquipmentShortageViews(int eventId)
        {
            FillDataSet(DataSet, "dbo.usp_speitemsSelectEventEquipmentShortageViewByEventId", "ShortageView", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));

            var resultList = new List<EventEquipmentShortageView>();

            if (DataSet.Tables.Contains("ShortageView"))
            {
                var shortageViewTable = DataSet.Tables["ShortageView"];

                foreach (DataRow row in shortageViewTable.Rows)
                {
                    resultList.Add(PopulateEventEquipmentShortageView(row));
                }

                if (DataSet.Tables.CanRemove(shortageViewTable))
                {
                    DataSet.Tables.Remove(shortageViewTable);
                }
            }
            return resultList;
        }

        /// <summary>
        /// The EXISTS query always yields 1 or 0, and only 1 means the event has at least one
        /// equipment row.
        /// </summary>
        public bool RecordsExistForEvent(int eventId)
        {
            return ((int?)mmType.GetNonNullableDbValue(ExecScalar("SELECT CASE WHEN EXISTS (SELECT 'x' FROM speitems WHERE pequid = @EventId) THEN 1 ELSE 0 END", this.CreateParameter("@EventId", eventId)), "System.int")).GetValueOrDefault() == 1;
        }

        /// <summary>
        /// Sets a new quantity on one row by its spe_pk through the package-quantity procedure.
        /// </summary>
        public void UpdatePackageQuantity(int speitemsPk, decimal quantity)
        {
            ExecSproc("dbo.usp_speitemsUpdatePackageQuantity", 
                CreateParameter("@spe_pk", speitemsPk),
                CreateParameter("@NewQuantity", quantity));
        }

        /// <summary>
        /// Proposes the next sequence as the event's highest sequence plus 10, for example 40 after
        /// 30. With no sequence found the result is 10, and the step of 10 leaves room to insert
        /// lines between existing ones.
        /// </summary>
        public decimal GetNextSequence(int eventId)
        {
            return ((decimal?)mmType.GetNullableDbValue(ExecSprocScalar("usp_speitemsMaxSequence", CreateParameter("@EventId", eventId)))).GetValueOrDefault() + 10;
        }

        public List<EventItemView> GetEventItemViewsByEvent(int eventId)
        {
            this.FillDataSet(DataSet, "dbo.usp_speitemsGetEventItemViewsByEvent", "EventItemView", CommandType.StoredProcedure,  this.CreateParameter("@EventId", eventId), this.CreateParameter("@UseEdiId", Utility.GetAppSetting("UseEdiEquipmentId")));
            var result = new List<EventItemView>();


            if (DataSet.Tables.Contains("EventItemView"))
            {
                var table = DataSet.Tables["EventItemView"];
                result.AddRange(table.Rows.Cast<DataRow>().Select(row => EventItemView.PopulateEventItemView(row)));

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
                // Once the last table is removed, DataSet is set to null; GetDisplayViewByEvent
                // checks for this case.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Hands the equipment description, the new location and the current user to the procedure
        /// that changes locations on future deliveries.
        /// </summary>
        public void UpdateFutureDeliveryLocations(string equipDescription, string nowLocation)
        {
            ExecNonQuery("dbo.usp_speitemsUpdateFutureDeliveryLocations", CommandType.StoredProcedure, DatabaseKey,
                CreateParameter("@EquipDescription", equipDescription),
                CreateParameter("@NewLocation", nowLocation),
                CreateParameter("@User", mmAppBase.UserMgr.GetUserLanId()));
        }

        /// <summary>
        /// Links a row to a time record at most once: the insert runs only when the lookup finds no
        /// existing link. On success it returns null.
        /// </summary>
        public string InsertTimeRecord(int spEitemsPk, int? timeRecordFk)
        {
            try
            {
                var lookupCmd = "SELECT SpeitemsTimeRecordPk FROM SpeitemsTimeRecord WHERE SpeitemsFk = @SpeitemsFK AND TimeRecordFk = @TimeRecordFk";
                if (ExecScalar(lookupCmd, CreateParameter("@SpeitemsFk", spEitemsPk), CreateParameter("@TimeRecordFk", timeRecordFk)) == null)
                {
                    lookupCmd = "INSERT INTO SpeitemsTimeRecord (SpeitemsFk, TimeRecordFk) VALUES (@SpeitemsFk, @TimeRecordFk)";
                    ExecNonQuery(lookupCmd, CommandType.Text, DatabaseKey, CreateParameter("@SpeitemsFk", spEitemsPk), CreateParameter("@TimeRecordFk", timeRecordFk));
                }
            }
            catch (System.Data.SqlClient.SqlException exception)
            {
                // A SqlException is returned as its message instead of being thrown, so callers
                // treat a non-null result as failure; other exception types still propagate.
                return exception.Message;
            }

            return null;
        }

        /// <summary>
        /// Flips the sign of one row's sequence, so 40 becomes -40 and a second call turns it back
        /// into 40.
        /// </summary>
        public void MakeSequenceNegativeForItem(int eventEquipmentItemPk)
        {
            ExecNonQuery("UPDATE speitems SET sequence = -sequence WHERE spe_Pk = @EventEquipmentItemPk", CommandType.Text, DatabaseKey, CreateParameter("@EventEquipmentItemPk", eventEquipmentItemPk));
        }

        /// <summary>
        /// Returns the event's rows that belong to one spfitems key, as entities, through its own
        /// procedure.
        /// </summary>
        public mmBindingList<EventEquipmentItemEntity> GetRecipeEquipmentByEventAndRecipe(int eventId, int spfItemsPk)
        {
            return GetEntityList("dbo.usp_speitemsSelectByEventAndSpfItemsPk", CreateParameter("@EventId", eventId), CreateParameter("@SpfItemsPk", spfItemsPk));
        }


        /// <summary>
        /// Maps one shortage row. Customer, contract note, equipment description and event name go
        /// through TrimOrDefault, while both delivery places are kept as read. EventId uses
        /// Field&lt;int&gt; and so must not be DBNull, and a null EquipmentPk becomes 0.
        /// </summary>
        private static EventEquipmentShortageView PopulateEventEquipmentShortageView(DataRow row)
        {
            return new EventEquipmentShortageView
            {
                Customer = row.Field<string>("Customer").TrimOrDefault(),
                ContractNote = row.Field<string>("ContractNote").TrimOrDefault(),
                DeliverFrom = row.Field<string>("DeliverFrom"),
                DeliverTo = row.Field<string>("DeliverTo"),
                DeliveryDate = row.Field<DateTime?>("DeliveryDate"),
                EquipmentDescription = row.Field<string>("EquipmentDescription").TrimOrDefault(),
                EquipmentPk = row.Field<int?>("EquipmentPk") ?? 0,
                EventDate = row.Field<DateTime?>("EventDate"),
                EventId = row.Field<int>("EventId"),
                EventName = row.Field<string>("EventName").TrimOrDefault(),
                IsConsumable = row.Field<bool?>("IsConsumable"),
                IsLinen = row.Field<bool?>("IsLinen"),
                IsPurchase = row.Field<bool?>("IsPurchase"),
                IsSubRental = row.Field<bool?>("IsSubRental"),
                QuantityNeeded = Convert.ToInt32((row.Field<decimal?>("QuantityNeeded")) ?? 0),
                QuantityShort = row.Field<Int32?>("QuantityShort"),
            };
        }

        /// <summary>
        /// Copies the display columns one to one without trimming; DamagedQuantity, eventId and
        /// spe_pk are read as non-nullable ints and must hold values, while the quantity and charge
        /// columns may be null.
        /// </summary>
        private static EventEquipmentItemDisplayView PopulateEventEquipmentItemDisplayView(System.Data.DataRow row)
        {
            return new EventEquipmentItemDisplayView
            {
                cus_terms = row.Field<string>("cus_terms"),
                DamagedQuantity = row.Field<int>("DamagedQuantity"),
                equdesc = row.Field<string>("equdesc"),
                eventId = row.Field<int>("eventId"),
                location = row.Field<string>("location"),
                master_id = row.Field<int?>("master_id"),
                pei_qy = row.Field<decimal?>("pei_qy"),
                prod_notes = row.Field<string>("prod_notes"),
                spe_equgrp = row.Field<string>("spe_equgrp"),
                spe_mis_qy = row.Field<decimal?>("spe_mis_qy"),
                spe_pk = row.Field<int>("spe_pk"),
                spe_rplace = row.Field<decimal?>("spe_rplace"),
                spe_rpltot = row.Field<decimal?>("spe_rpltot"),
            };
        }
    }
}
