/*
 * Reads and writes event food item rows in the spfitems table. Entities are loaded by key, by
 * event, or by event and room through stored procedures. Order items are inserted or updated
 * through two stored procedures that take a long list of parameters. Small scalar queries supply
 * package numbers, sequences, sell prices and existence checks. The constructor sets the table,
 * primary key and remote data access class that the base class works from, and Entity keeps one
 * cached entity bound to the current DataRow. The view methods fill a named table in the shared
 * DataSet, map its rows to view objects, then drop that table.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
 
// ReSharper disable once CheckNamespace
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Entity-centric business object for EventFoodItemEntity. The rule and data access objects it
    /// uses come from the two factory overrides below, and the Rules and DataAccessObject
    /// properties cast them back to their specific types.
    /// </summary>
    public class EventFoodItem : ABusinessObjectGeneric<EventFoodItemEntity>
    {
        /// <summary>
        /// Cached entity instance. It is created once and then only rebound to the current row, so
        /// every caller reading Entity gets the same wrapper object.
        /// </summary>
        private EventFoodItemEntity _entity;
        public override EventFoodItemEntity Entity
        {
            // Creates the entity lazily on first read, then rebinds it to the current DataRow on
            // every read. After the business object moves to another row, the same instance
            // reflects the new row instead of the one it was first built from.
            get
            {
                if (_entity == null)
                {
                   _entity = CreateEntityObject();
                }
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            // Assigning an entity also replaces DataRow with that entity's row, which keeps the
            // two in step. Assigning null clears DataRow, so the next read of Entity creates a new
            // entity and hands it the null DataRow.
            set
            {
                _entity = value;
                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }
        /// <summary>
        /// Typed view of the base BusinessRuleObj. The getter's cast throws InvalidCastException if
        /// the base holds a non-null rule object of another type, and the setter stores straight
        /// into the base field.
        /// </summary>
        public virtual EventFoodItemRules Rules
        {
            get
            {
                return (EventFoodItemRules) BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }
        
		/// <summary>
		/// Specific DataAccess Object
		/// </summary>
        public virtual EventFoodItemDataAccess DataAccessObject
        {
            // Casts the base data access object to EventFoodItemDataAccess. In WCF mode the object
            // comes from the application factory, and if it returns another non-null type this
            // cast throws.
            get
            {
                return (EventFoodItemDataAccess) GetDataAccessObject();
            }
        }
        /// <summary>
        /// Table name, physical object name and primary key are set before HookConstructor runs.
        /// EntityCentric and RemoteDataAccessClass are assigned after it, so any values a hook
        /// gives those two are overwritten.
        /// </summary>
        public EventFoodItem() : base()
        {
            TableName = "Spfitems";
            PhysicalDbcObjectName = "dbo.spfitems";
            PrimaryKey = "sfi_pk";
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "EventFoodItemDataAccess";
        }
        /// <summary>
        /// In WCF mode the application factory builds the object from the class name it is given.
        /// In every other mode the name is ignored and a local EventFoodItemDataAccess is returned.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new EventFoodItemDataAccess();
        }


        /// <summary>
        /// Creates the rule object bound to this business object; the Rules property casts it back
        /// to EventFoodItemRules.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new EventFoodItemRules(this);
		}

        /// <summary>
        /// Gives a new entity neutral values: numbers are zero, text fields are empty and flags are
        /// false. The exceptions are taxable, which starts true, and the creation time, which is
        /// stamped with Utility.Now. The creating user starts as an empty string.
        /// </summary>
        protected override void HookSetDefaultValues(EventFoodItemEntity entity)
        {
            entity.adv_deliv = 0;
            entity.all_rcvd = false;
            entity.allowprcch = false;
            entity.child = false;
            entity.childmenu = false;
            entity.commissary = "";
            entity.cont_notes = "";
            entity.equ_qty = 0;
            entity.equdesc = "";
            entity.invoice_no = 0;
            entity.invoiced = false;
            entity.location = "";
            entity.master_id = 0;
            entity.menid = 0;
            entity.newrecipe = false;
            entity.ordered = false;
            entity.org_serves = "";
            entity.orig_serv = 0;
            entity.orig_tsel = 0;
            entity.page_break = "";
            entity.pfi_crat = 0;
            entity.pfi_lcos = 0;
            entity.pfi_port = 0;
            entity.pfi_qy = 0;
            entity.pfi_rserv = 0;
            entity.pfi_runit = "";
            entity.pfi_ryield = 0;
            entity.pfi_scale = false;
            entity.pfi_serv = 0;
            entity.pfi_subpkg = "";
            entity.pfi_ucos = 0;
            entity.pfi_unit = "";
            entity.pficode = "";
            entity.pkg_num = 0;
            entity.print_prop = false;
            entity.PrintPhoto = false;
            entity.prod_notes = "";
            entity.qty_rcvd = 0;
            entity.rec_note = "";
            entity.rec_tsel = 0;
            entity.recalt = 0;
            entity.recdesc = "";
            entity.sellprice = 0;
            entity.sequence = 0;
            entity.sfi_rsvfk = 0;
            entity.sfi_smefk = 0;
            // The creation time is taken when defaults are applied, not when the row is later
            // saved, so a long-lived unsaved entity keeps its earlier timestamp.
            entity.spf_create = Utility.Now;
            entity.spf_cuser = String.Empty;
            entity.spent = 0;
            entity.taxable = true;
            entity.taxrate = 0;
            entity.taxrate2 = 0;
            entity.unitid = 0;
            entity.ven_code = 0;
        }

        /// <summary>
        /// Empty hook. The constructor calls it after the table metadata is set, so an override
        /// sees TableName and PrimaryKey already assigned.
        /// </summary>
        protected override void HookConstructor()
        {
            
        }
       
        /// <summary>
        /// Reads one row by sfi_pk through the select-by-PK procedure and returns it through the
        /// base GetEntity.
        /// </summary>
        public EventFoodItemEntity GetByPk(int eventFoodItemPk)
        {
            return GetEntity("dbo.usp_spfitemsSelectByPK", new[]
            {
                CreateParameter("@sfi_pk", eventFoodItemPk)
            });
        }

        /// <summary>
        /// Marked obsolete in favour of the PosOrderItem overload. It calls the same insert
        /// procedure as the other overloads but takes every value explicitly. A null spfItemsPk is
        /// sent as 0, and pficode carries the package item key as text, or an empty string when the
        /// key is 0.
        /// </summary>
        [Obsolete("Use UpdateOrInsertNewRecord(int eventId, PosOrderItem orderItem)")]
        public void UpdateOrInsertNewRecord(int recipePk, int eventId, decimal quantity, string userId,
            string contractNotes, string productionNotes, string location, decimal sequence, RecipePropertyBag propertyBag,
            int? spfItemsPk, decimal price, bool printPhoto,
            int packageItemPk, bool packageItemIsExploded, int packageNumber, string notes = "", decimal equipmentQuantity = 0.0m, string equipmentDescription = "", string menuPage = "")
        {
            // The sub-package flag is "Y" only when packageNumber is above 0 and the item is not
            // exploded. For example, package 2 not exploded gives "Y", package 2 exploded gives
            // "N", and package 0 gives "N". When propertyBag is null, each value derived from it
            // falls back to false, 0 or empty, and @Group is sent as null.
            ExecSproc("dbo.usp_spfitemsInsertRecord", new[]
                                                          {
                                                              CreateParameter("@RecipePk", recipePk),
                                                              CreateParameter("@EventId", eventId),
                                                              CreateParameter("@Quantity", quantity),
                                                              CreateParameter("@UserId", userId),
                                                              CreateParameter("@ContractNotes", contractNotes),
                                                              CreateParameter("@ProductionNotes", productionNotes),
                                                              CreateParameter("@Location", location),
                                                              CreateParameter("@Sequence", sequence),
                                                              CreateParameter("@SpItemsPk", spfItemsPk.GetValueOrDefault()),
                                                              CreateParameter("@UnitPrice", price),
                                                              CreateParameter("@PrintPhoto", printPhoto),
                                                              CreateParameter("@pficode", packageItemPk == 0 ? String.Empty : packageItemPk.ToString()),
                                                              CreateParameter("@pfi_subpkg", packageNumber > 0 ? packageItemIsExploded ? "N" : "Y" : "N"),
                                                              CreateParameter("@pfi_scale", propertyBag != null && propertyBag.Scale),
                                                              CreateParameter("@PackageNumber", packageNumber),
                                                              CreateParameter("@PackageItemPK", propertyBag == null ? 0 : propertyBag.PackageItemPk),
                                                              CreateParameter("@OptpfitemsPK", propertyBag == null ? 0 : propertyBag.OptionalItemPk),
                                                              CreateParameter("@rec_note", notes),
                                                              CreateParameter("@EquipmentQuantity", equipmentQuantity),
                                                              CreateParameter("@EquipmentDescription", equipmentDescription),
                                                              CreateParameter("@MenuPage", menuPage.Left(1)),
                                                              CreateParameter("@recalt",  propertyBag == null ? 0 : propertyBag.RecipeAlt.GetValueOrDefault()),
                                                              CreateParameter("@price_chng", false),
                                                              CreateParameter("@PastryDesc", propertyBag == null ? string.Empty : propertyBag.PastryDescription),
                                                              CreateParameter("@Group", propertyBag?.Group)
                                                          });
        }

        /// <summary>
        /// Only the recipe key, quantity, note (sent as production notes), sequence, existing row
        /// key and price come from the POS item, and the user is the current user's LAN id. Every
        /// other parameter is a fixed default: no package, no equipment, no photo, and a null
        /// group. PackageQuantity, PrintItem and FinancialRollupFk are sent only by the IOrderItem
        /// overload.
        /// </summary>
        public void UpdateOrInsertNewRecord(int eventId, PosOrderItem orderItem)
        {
            ExecSproc("dbo.usp_spfitemsInsertRecord", new[]
                {
                    CreateParameter("@RecipePk", orderItem.ItemPk),
                    CreateParameter("@EventId", eventId),
                    CreateParameter("@Quantity", orderItem.Quantity),
                    CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
                    CreateParameter("@ContractNotes", string.Empty),
                    CreateParameter("@ProductionNotes", orderItem.Note),
                    CreateParameter("@Location", string.Empty),
                    CreateParameter("@Sequence", orderItem.Sequence),
                    CreateParameter("@SpItemsPk", orderItem.SpItemsPk),
                    CreateParameter("@UnitPrice", orderItem.Price),
                    CreateParameter("@PrintPhoto", false),
                    CreateParameter("@pficode", string.Empty),
                    CreateParameter("@pfi_subpkg", "N"),
                    CreateParameter("@pfi_scale", false),
                    CreateParameter("@PackageNumber", 0),
                    CreateParameter("@PackageItemPK", 0),
                    CreateParameter("@OptpfitemsPK", 0),
                    CreateParameter("@rec_note", string.Empty),
                    CreateParameter("@EquipmentQuantity", 0),
                    CreateParameter("@EquipmentDescription", string.Empty),
                    CreateParameter("@MenuPage", string.Empty),
                    CreateParameter("@recalt", 0),
                    CreateParameter("@price_chng", false),
                    CreateParameter("@PastryDesc", string.Empty),
                    CreateParameter("@Group", null)
                });
        }

        /// <summary>
        /// The most complete insert call, and the only one that sends package quantity, print item
        /// and financial rollup. Unlike the obsolete overload, the sub-package flag depends on the
        /// package item key rather than the package number.
        /// </summary>
        public void UpdateOrInsertNewRecord(int eventId, IOrderItem orderItem)
        {
            // The "as" cast turns a property bag of any other type into null, so that item is
            // saved as if it had no bag: equipment quantity 0, empty descriptions, a single-space
            // menu page and a null group.
            var propertyBag = orderItem.PropertyBag as RecipePropertyBag;
            // A missing package item key becomes 0, which sends an empty pficode and a sub-package
            // flag of "N". With key 15 and PackageItemIsExploded null, pficode is "15" and the
            // flag is "Y", because a null exploded value counts as not exploded.
            var packageItemPk = orderItem.PackageItemPk.GetValueOrDefault();
            
            ExecSproc("dbo.usp_spfitemsInsertRecord", new[]
                {
                    CreateParameter("@RecipePk", orderItem.ItemPk),
                    CreateParameter("@EventId", eventId),
                    CreateParameter("@Quantity", orderItem.Quantity),
                    CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
                    CreateParameter("@ContractNotes", orderItem.ContractNotes),
                    CreateParameter("@ProductionNotes", orderItem.ProductionNotes),
                    CreateParameter("@Location", orderItem.Location),
                    CreateParameter("@Sequence", orderItem.Sequence),
                    CreateParameter("@SpItemsPk", orderItem.SpItemsPk.GetValueOrDefault()),
                    CreateParameter("@UnitPrice", orderItem.Price),
                    CreateParameter("@PrintPhoto", orderItem.PrintPhoto),
                    CreateParameter("@pficode", packageItemPk == 0 ? String.Empty : packageItemPk.ToString()),
                    CreateParameter("@pfi_subpkg", packageItemPk > 0 ? orderItem.PackageItemIsExploded.GetValueOrDefault() ? "N" : "Y" : "N"),
                    CreateParameter("@pfi_scale", propertyBag?.Scale ?? false),
                    CreateParameter("@PackageNumber", orderItem.PackageNumber),
                    CreateParameter("@PackageItemPK", propertyBag?.PackageItemPk ?? 0),
                    CreateParameter("@PackageQuantity", orderItem.PackageQuantity),
                    CreateParameter("@PrintItem", orderItem.PrintItem),
                    CreateParameter("@OptpfitemsPK", propertyBag?.OptionalItemPk ?? 0),
                    CreateParameter("@rec_note", orderItem.Notes),
                    CreateParameter("@EquipmentQuantity", propertyBag?.EquipmentQuantity ?? 0.0m),
                    CreateParameter("@EquipmentDescription", propertyBag == null ? string.Empty : propertyBag.EquipmentDescription),
                    CreateParameter("@MenuPage", propertyBag == null ? " " : propertyBag.MenuPage.Left(1)),
                    CreateParameter("@recalt", propertyBag == null ? 0 : propertyBag.RecipeAlt.GetValueOrDefault()),
                    CreateParameter("@price_chng", orderItem.PriceChange),
                    CreateParameter("@PastryDesc", propertyBag == null ? string.Empty : propertyBag.PastryDescription),
                    CreateParameter("@Group", propertyBag?.Group),
                    CreateParameter("@FinancialRollupFk", orderItem.FinancialRollupFk)
                });
        }

        /// <summary>
        /// Updates an existing row, identified by eventFoodItemPk, through the update-quantity
        /// procedure. Besides the quantity it also sends notes, sequence, location, recipe, price,
        /// equipment and menu page. The menu page defaults to a single space and is passed through
        /// Left(1), the same as the insert overloads.
        /// </summary>
        public void UpdateRecordQuantity(int eventFoodItemPk, decimal quantity, string userId,
                                         bool printPhoto, string contractNotes, string productionNotes, decimal sequence,
                                         string location, int recipePk, decimal price, string note,
                                         decimal equipmentQuantity = 0.0m, string equipmentDescription = "",
                                         string menuPage = " ")
        {
            ExecSproc("dbo.usp_spfitemsUpdateQuantity", new[]
                                                            {
                                                                CreateParameter("@SfItemsPk", eventFoodItemPk),
                                                                CreateParameter("@Quantity", quantity),
                                                                CreateParameter("UserId", userId),
                                                                CreateParameter("@PrintPhoto", printPhoto),
                                                                CreateParameter("@ContractNotes", contractNotes),
                                                                CreateParameter("@ProductionNotes", productionNotes),
                                                                CreateParameter("@Sequence", sequence),
                                                                CreateParameter("@Location", location),
                                                                CreateParameter("@RecipePk", recipePk),
                                                                CreateParameter("@UnitPrice", price),
                                                                CreateParameter("@rec_note", note),
                                                                CreateParameter("@EquipmentQuantity", equipmentQuantity),
                                                                CreateParameter("@EquipmentDescription", equipmentDescription),
                                                                CreateParameter("@MenuPage", menuPage.Left(1))
                                                            });
        }
        /// <summary>
        /// Uses the order item's SpItemsPk as the row key and the current user's LAN id as the
        /// user. Bag fallbacks match the IOrderItem insert, including the single-space menu page.
        /// This overload also sends PrintItem, recalt and price_chng, which the explicit overload
        /// above does not.
        /// </summary>
        public void UpdateRecordQuantity(OrderItem orderItem)
        {
            var propertyBag = orderItem.PropertyBag as RecipePropertyBag;
            ExecSproc("dbo.usp_spfitemsUpdateQuantity", new[]
                                                            {
                                                                CreateParameter("@SfItemsPk", orderItem.SpItemsPk),
                                                                CreateParameter("@Quantity", orderItem.Quantity),
                                                                CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
                                                                CreateParameter("@PrintPhoto", orderItem.PrintPhoto),
                                                                CreateParameter("@ContractNotes", orderItem.ContractNotes),
                                                                CreateParameter("@ProductionNotes", orderItem.ProductionNotes),
                                                                CreateParameter("@Sequence", orderItem.Sequence),
                                                                CreateParameter("@Location", orderItem.Location),
                                                                CreateParameter("@RecipePk", orderItem.ItemPk),
                                                                CreateParameter("@UnitPrice", orderItem.Price),
                                                                CreateParameter("@rec_note", orderItem.Notes),
                                                                CreateParameter("@EquipmentQuantity", propertyBag?.EquipmentQuantity ?? 0.0m),
                                                                CreateParameter("@EquipmentDescription", propertyBag == null ? string.Empty : propertyBag.EquipmentDescription),
                                                                CreateParameter("@MenuPage", propertyBag == null ? " " : propertyBag.MenuPage.Left(1)),
                                                                CreateParameter("@PrintItem", orderItem.PrintItem),
                                                                CreateParameter("@recalt", propertyBag == null ? 0 : propertyBag.RecipeAlt.GetValueOrDefault()),
                                                                CreateParameter("@price_chng", orderItem.PriceChange)
                                                            });
        }

        /// <summary>
        /// Loads every entity for one event through the select-by-event procedure.
        /// </summary>
        public mmBindingList<EventFoodItemEntity> GetByEventId(int eventId)
        {
            return GetEntityList("dbo.usp_spfitemsSelectByEventId", new[]
                                                                        {
                                                                            CreateParameter("@EventId", eventId)
                                                                        });
        }

        /// <summary>
        /// Takes MAX(pkg_num) over the event's rows and adds 1. A NULL maximum, as when the event
        /// has no rows, becomes 0, so the first package is 1; an existing maximum of 3 yields 4.
        /// The number comes from rows already saved, so it only advances once a row carrying it is
        /// inserted.
        /// </summary>
        public int GetNextPackageNumber(int eventID)
        {
            const string sqlExec = "SELECT MAX(pkg_num) FROM spfitems WHERE menid = @EventId";
            return ((int?)mmType.GetNullableDbValue(ExecScalar(sqlExec, CreateParameter("@EventId", eventID))) ?? 0) + 1;
        }

        /// <summary>
        /// When userLanId.IsEmpty() is true, the current user's LAN id is sent instead. That
        /// includes the default "", so callers can omit the argument.
        /// </summary>
        public void UpdatePrices(int eventId, string EventCode, string userLanId = "")
        {
            ExecSproc("dbo.usp_spfitemsUpdatePrice", new[]
                                                         {
                                                             CreateParameter("@EventId", eventId),
                                                             CreateParameter("@EventCode", EventCode),
                                                             CreateParameter("@UserLanId", (userLanId.IsEmpty()) ? mmAppBase.UserMgr.GetUserLanId() : userLanId)
                                                         });
        }

        /// <summary>
        /// Runs the sell-price procedure and converts a NULL result to 0. A return of 0 therefore
        /// covers both a zero price and no price found.
        /// </summary>
        public decimal GetFoodSellPrice(int recipePk, int eventId, bool isMenuPackage = false)
        {
            var result = this.ExecSprocScalar("usp_GetFoodSellPrice", new[]
            {
                CreateParameter("@RecipePk", recipePk),
                CreateParameter("@EventId", eventId),
                CreateParameter("@IsMenuPackage", isMenuPackage)
            });

            return (decimal?)mmType.GetNullableDbValue(result) ?? 0;
        }

        /// <summary>
        /// Fills a "Display" table in the shared DataSet and maps each row through
        /// PopulateEventFoodItemDisplayView. When the table is absent after the fill, an empty list
        /// is returned.
        /// </summary>
        public List<EventFoodItemDisplayView> GetEventFoodItemDisplayViews(int eventId)
        {
            const string TABLE_NAME = "Display";

            FillDataSet
            (
                DataSet,
                "dbo.usp_spfitemsSelectByEventForDisplay",
                TABLE_NAME,
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId)
            );

            var retVal = new List<EventFoodItemDisplayView>();
            if (DataSet.Tables.Contains(TABLE_NAME))
            {
                var table = DataSet.Tables[TABLE_NAME];
                foreach (DataRow row in table.Rows)
                {
                    retVal.Add(PopulateEventFoodItemDisplayView(row));
                }

                // CanRemove is false when relations or constraints still depend on the table, and
                // then the table stays in the DataSet. Otherwise it is removed so the DataSet
                // holds only what it held before this call.
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                // Once the last table is gone, the business object's DataSet reference is cleared
                // as well.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Looks up a row by event, recipe (master_id) and quantity (pfi_serv) and returns its
        /// sfi_pk, or null when none matches. The query has no ORDER BY, so if several rows match,
        /// which key is returned is not fixed.
        /// </summary>
        public int? GetByEventRecipeAndQuantity(int eventId, int recipePk, decimal quantity)
        {
            const string SQL_STMT = "SELECT sfi_pk FROM spfitems WHERE menid = @EventId AND master_id = @RecipePk AND pfi_serv = @Quantity";
            var result = ExecScalar(SQL_STMT, CreateParameter("@EventId", eventId), CreateParameter("RecipePk", recipePk), CreateParameter("@Quantity", quantity));
            return (int?)mmType.GetNullableDbValue(result);
        }

        /// <summary>
        /// Follows the same fill, map and remove pattern as the display views, using the
        /// "EventItemView" table and the static EventItemView.PopulateEventItemView mapper.
        /// </summary>
        public List<EventItemView> GetEventItemViewsByEvent(int eventId)
        {
            FillDataSet
            (
                DataSet,
                "dbo.usp_spfitemsGetEventItemViewsByEvent",
                "EventItemView",
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId)
            );

            var retVal = new List<EventItemView>();
            if (DataSet.Tables.Contains("EventItemView"))
            {
                var table = DataSet.Tables["EventItemView"];
                retVal.AddRange(table.Rows.Cast<DataRow>().Select(row => EventItemView.PopulateEventItemView(row)));

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return retVal;
        }

        /// <summary>
        /// The EXISTS query always yields one integer, 1 or 0, which is read as a non-nullable
        /// Int32 and compared with 1.
        /// </summary>
        public bool RecordsExistForEvent(int eventId)
        {
            const string SQL_STMT = @"SELECT CASE WHEN EXISTS (SELECT 'x' FROM spfitems WHERE menid = @EventId) THEN 1 ELSE 0 END";

            var result = ExecScalar(SQL_STMT, CreateParameter("@EventId", eventId));
            return (int)mmType.GetNonNullableDbValue(result, "System.Int32") == 1;
        }

        /// <summary>
        /// Returns the event key (menid) of one food item row, or 0 when no row has that key.
        /// </summary>
        public int GetEventId(int eventFoodItemPk)
        {
            var result = ExecScalar("SELECT menid FROM spfitems WHERE sfi_pk = @EventFoodItemPk", CreateParameter("@EventFoodItemPk", eventFoodItemPk));
            return (int?)mmType.GetNullableDbValue(result) ?? 0;
        }

        /// <summary>
        /// Checks whether a sequence value is already used within the event. The check is per
        /// event, so the same sequence in another event does not count.
        /// </summary>
        public bool SequenceExists(decimal sequence, int eventId)
        {
            const string SQL_STMT = @"SELECT CASE WHEN EXISTS (SELECT 'x' FROM spfitems WHERE sequence = @Sequence AND menid = @EventId) THEN 1 ELSE 0 END";
            var result = ExecScalar(SQL_STMT, CreateParameter("@Sequence", sequence), CreateParameter("@EventId", eventId));
            return (int) mmType.GetNonNullableDbValue(result, "System.Int32") == 1;
        }

        /// <summary>
        /// Scopes the maximum by sfi_smefk rather than by event, and adds 10 to leave room between
        /// items. A current maximum of 30 yields 40.
        /// </summary>
        public decimal GetNextSequence(int smenusPk)
        {
            const string SQL_STMT = @"SELECT MAX(sequence) FROM spfitems WHERE sfi_smefk = @SmenusPk";
            var result = ExecScalar(SQL_STMT, CreateParameter("@SmenusPk", smenusPk));
            return (decimal)(mmType.GetNullableDbValue(result) ?? 0) + new decimal(10);
        }

        /// <summary>
        /// Gives the same answer as RecordsExistForEvent, but the query returns a BIT, which is
        /// read as a nullable bool with null treated as false.
        /// </summary>
        public bool HasItemsForEvent(int eventId)
        {
            const string SQL_STMT = @"SELECT CASE WHEN EXISTS (SELECT 'x' FROM spfitems where menid = @EventId) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END";

            var result = ExecScalar(SQL_STMT, CreateParameter("@EventId", eventId));
            return (bool?)mmType.GetNullableDbValue(result) ?? false;
        }

        /// <summary>
        /// Fills a "ProposalLayout" table and maps each row to a layout view. Unlike the other view
        /// methods, it checks DataSet for null first and leaves table cleanup to the base
        /// RemoveDataTable.
        /// </summary>
        public List<EventProposalLayoutView> GetRecipeProposalLayoutViews(int eventId)
        {
            FillDataSet
            (
                DataSet,
                "dbo.usp_spfitemsGetRecipeProposalLayoutViews",
                "ProposalLayout",
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId)
            );
            
            var retVal = new List<EventProposalLayoutView>();

            if (DataSet != null && DataSet.Tables.Contains("ProposalLayout"))
            {
                var table = DataSet.Tables["ProposalLayout"];

                retVal.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateRecipeProposalLayoutView(row)));

                RemoveDataTable(table);
            }

            return retVal;
        }

        /// <summary>
        /// Flips the sign of one row's sequence with a plain text update against DatabaseKey. A
        /// sequence of 20 becomes -20, and a second call turns it back to 20.
        /// </summary>
        public void MakeSequenceNegativeForItem(int eventFoodItemPk)
        {
            ExecNonQuery("UPDATE spfitems SET sequence = -sequence WHERE sfi_Pk = @EventFoodItemPk", CommandType.Text, DatabaseKey, CreateParameter("@EventFoodItemPk", eventFoodItemPk));
        }
        /// <summary>
        /// Loads the entities for one event that match the given room key, through the
        /// event-and-room procedure.
        /// </summary>
        public mmBindingList<EventFoodItemEntity> GetByEventAndRoom(int eventId, int roomPk)
        {
            return GetEntityList("dbo.usp_spfitemsSelectByEventAndRoom", new[]
            {
                CreateParameter("@EventId", eventId),
                CreateParameter("@RoomPk", roomPk)
            });
        }

        /// <summary>
        /// Maps one display row column by column. sfi_pk is read as a non-nullable int, so a DBNull
        /// there throws. MenuCard turns null into false, while every other nullable column keeps
        /// null.
        /// </summary>
        private EventFoodItemDisplayView PopulateEventFoodItemDisplayView(DataRow row)
        {
            return new EventFoodItemDisplayView
                       {
                           ContractNotes = row.Field<string>("ContractNotes"),
                           Description = row.Field<string>("Description"),
                           Group = row.Field<string>("Group"),
                           Location = row.Field<string>("Location"),
                           MenuCard = row.Field<bool?>("MenuCard").GetValueOrDefault(),
                           Note = row.Field<string>("Note"),
                           PackageCode = row.Field<string>("PackageCode"),
                           PackageName = row.Field<string>("PackageName"),
                           PackageNumber = row.Field<int?>("PackageNumber"),
                           PackageQuantity = row.Field<decimal?>("PackageQuantity"),
                           Portion = row.Field<decimal?>("Portion"),
                           Price = row.Field<decimal?>("Price"),
                           PriceChange = row.Field<bool?>("PriceChange"),
                           PrintItem = row.Field<bool?>("PrintItem"),
                           PrintPhoto = row.Field<bool?>("PrintPhoto"),
                           ProductionNotes = row.Field<string>("ProductionNotes"),
                           RecipeId = row.Field<int?>("RecipeId"),
                           sfi_pk = row.Field<int>("sfi_pk"),
                           Sequence = row.Field<decimal?>("Sequence"),
                           SubPackage = row.Field<string>("SubPackage"),
                           Taxable = row.Field<bool?>("Taxable"),
                           TotalPrice = row.Field<decimal?>("TotalPrice"),
                           Unit = row.Field<string>("Unit")

                       };
        }
        /// <summary>
        /// Maps one proposal layout row. A page_break that is null or not numeric leaves Page at 0,
        /// because TryParse sets its output to 0 on failure. The "Group" column feeds Column, with
        /// null becoming 0. The decimal sequence is cast to int, which truncates toward zero, so
        /// 15.7 becomes 15. IsWizbang compares the trimmed rgp_code with the WizbangRecipeGroupCode
        /// app setting, ignoring case under the current culture.
        /// </summary>
        private static EventProposalLayoutView PopulateRecipeProposalLayoutView(DataRow row)
        {
            int.TryParse(row.Field<string>("page_break"), out var pageInt);

            return new EventProposalLayoutView
                       {
                           Column = row.Field<int?>("Group").GetValueOrDefault(),
                           Description = row.Field<string>("rec_note").TrimOrDefault(),
                           IsWizbang = row.Field<string>("rgp_code").TrimOrDefault().Equals(Utility.GetAppSetting("WizbangRecipeGroupCode"), StringComparison.CurrentCultureIgnoreCase),
                           Page = pageInt,
                           Name = row.Field<string>("recdesc").TrimOrDefault(),
                           Sequence = (int) row.Field<decimal?>("sequence").GetValueOrDefault(0),
                           SpItemsPk = row.Field<int>("sfi_pk")
                       };
        }
    }
}
