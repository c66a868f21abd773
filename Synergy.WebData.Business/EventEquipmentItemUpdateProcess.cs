/*
 * Adds, changes or removes one equipment line on an event, and keeps the event's equipment
 * department record and the event's link to it in step. Update is the entry point. It first makes
 * sure a department record exists through InsertSpequipRecord, then sends the item to
 * UpdateExisting when its SpItemsPk finds a stored row, or to InsertSpeItemsRecord when it
 * doesn't; on an existing row a quantity of zero deletes it. Failures that don't throw are
 * gathered in Error by LogError, and Update turns any gathered text into an
 * EventEquipmentItemUpdateProcessException. Every item save goes through SaveEventEquipmentItem,
 * which refreshes CurrentEvent from the shared event controller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
    namespace Synergy.WebData.Business {
/// <summary>
/// Business process whose primary object is the event equipment item controller and whose child is
/// the event controller passed in by the caller.
/// </summary>
public class EventEquipmentItemUpdateProcess : ABusinessProcess {
    #region Private variables
    /// <summary>
    /// User id stamped on created and edited rows and written to traces; only the first constructor
    /// fills it.
    /// </summary>
    private string _userLanId;
    #endregion
    #region Public properties
    /// <summary>
    /// Messages gathered by LogError, joined by new lines; null until the first message. Update
    /// throws when it is not empty.
    /// </summary>
    public string Error { get; private set; }
    private bool _suppressTransaction;
    /// <summary>
    /// True keeps the event out of the item's saves, and so out of their transaction.
    /// </summary>
    public bool SuppressTransaction {
        get { return _suppressTransaction; }
        set {
            _suppressTransaction = value;
            // SetupBusinessObjects sets this flag to true at construction, so setting the property
            // afterwards is what turns the event's auto-save off or back on.
            _eventController.AutoSaveOnParentSaved = !value;
        }
    }
    #endregion
    #region BO and Controllers
    private Equipment _equipmentController;
    /// <summary>
    /// Created on first use unless the second constructor supplied it; the three properties below
    /// follow the same pattern.
    /// </summary>
    private Equipment EquipmentController {
        get {
            if (_equipmentController == null) {
                _equipmentController = new Equipment();
            }
            return _equipmentController;
        }
    }

    private EquipmentItem _equipmentItemController;
    private EquipmentItem EquipmentItemController {
        get {
            if (_equipmentItemController == null) {
                _equipmentItemController = new EquipmentItem();
            }
            return _equipmentItemController;
        }
    }

    private EquipmentPackage _equipmentPackageController;
    private EquipmentPackage EquipmentPackageController {
        get {
            if (_equipmentPackageController == null) {
                _equipmentPackageController = new EquipmentPackage();
            }
            return _equipmentPackageController;
        }
    }

    /// <summary>
    /// Shared with the caller; SaveEventEquipmentItem reads its Entity back into CurrentEvent after
    /// each successful item save.
    /// </summary>
    private readonly Event _eventController;
    /// <summary>
    /// Set from Update's argument, then replaced by the event controller's entity after each
    /// successful item save.
    /// </summary>
    public EventEntity CurrentEvent { get; private set; }

    private readonly EventEquipmentItem _eventEquipmentItemController;

    private EventEquipmentDepartment _eventEquipmentDepartmentController;
    private EventEquipmentDepartment EventEquipmentDepartmentController {
        get {
            if (_eventEquipmentDepartmentController == null) {
                _eventEquipmentDepartmentController = new EventEquipmentDepartment();
            }
            return _eventEquipmentDepartmentController;
        }
    }
    #endregion
    #region CTOR
    public EventEquipmentItemUpdateProcess(Event eventController, string userLanId = null) {
        _eventEquipmentItemController = new EventEquipmentItem();
        _eventController = eventController;

        // A null id falls back to the signed-in user reported by mmAppBase.UserMgr.
        _userLanId = userLanId ?? mmAppBase.UserMgr.GetUserLanId();
        SetupBusinessObjects();
    }

    /// <summary>
    /// Takes every controller ready-made instead of building the lazy ones on first use; _userLanId
    /// is not assigned in this overload.
    /// </summary>
    public EventEquipmentItemUpdateProcess(Equipment equipmentController, EquipmentItem equipmentItemController, EquipmentPackage equipmentPackageController, Event eventController,
        EventEquipmentDepartment eventEquipmentDepartmentController, EventEquipmentItem eventEquipmentItemController) {
            _equipmentController = equipmentController;
            _equipmentItemController = equipmentItemController;
            _equipmentPackageController = equipmentPackageController;
            _eventController = eventController;
            _eventEquipmentDepartmentController = eventEquipmentDepartmentController;
            _eventEquipmentItemController = eventEquipmentItemController;

            SetupBusinessObjects();
        }

    /// <summary>
    /// The item controller is the main business object; the event controller is registered as a
    /// child only when SuppressTransaction is false here, and saves when its parent saves until
    /// SuppressTransaction is set.
    /// </summary>
    private void SetupBusinessObjects() {
        // The item controller becomes the primary business object, so its saves drive the process.
        PrimaryBusinessObject = RegisterBizObj(_eventEquipmentItemController);

        // During construction the backing field is still false, so the event controller is always
        // registered as a child from either constructor.
        if (!SuppressTransaction) {
            SetupChildController(_eventController);
        }

        _eventController.AutoSaveOnParentSaved = true;
    }
    #endregion
    #region Public methods
    /// <summary>
    /// Returns the primary key of the event food item matching the event, recipe and quantity, or 0
    /// when the lookup returns null.
    /// </summary>
    public int GetSpfitemsPk(int eventId, int recipePk, decimal quantity) {
        EventFoodItem eventFoodItemController = new EventFoodItem();
        return eventFoodItemController.GetByEventRecipeAndQuantity(eventId, recipePk, quantity) ?? 0;
    }

    /// <summary>
    /// Stores eventEntity as CurrentEvent, creates the department record if evx_spefk is 0, then
    /// updates or inserts the item row. The returned item carries the saved price, sequence and
    /// key. Example: a returned item with quantity 4 and price 30 gets TotalPrice 120 and IsDirty
    /// false.
    /// </summary>
    public IOrderItem Update(EventEntity eventEntity, IOrderItem orderItem) {
        if (Utility.Trace(TraceType.Event)) {
            TraceBag traceBag = new TraceBag {
                Container = "EventEquipmentItemUpdateProcess",
                Method = "Update",
                Notes = "Process Item: " +  orderItem.ItemPk + ", Qty: " + orderItem.Quantity,
                TraceType = TraceType.Event,
                TypePk = eventEntity.eveid,
                User = _userLanId,
                When = Utility.Now
            };
            Utility.LogTrace(traceBag);
        }

        if (orderItem == null) {
            throw new ApplicationException("orderItem == null");
        }

        IOrderItem result;
        try {
            this.CurrentEvent = eventEntity;
            if (CurrentEvent == null) {
                throw new ApplicationException("this.CurrentEvent == null");
            }
            if (CurrentEvent.evx_spefk == 0) {
                // InsertSpequipRecord reuses or creates the department record and returns its key;
                // it returns 0 after logging an error when the save fails.
                CurrentEvent.evx_spefk = InsertSpequipRecord(eventEntity.eveid, orderItem);
            }

            // A null SpItemsPk becomes key 0. The row is treated as existing only when the lookup
            // gives an entity that HasValues; otherwise a new row is inserted.
            EventEquipmentItemEntity itemEntity = _eventEquipmentItemController.GetByPk(orderItem.SpItemsPk ?? 0);
            if (itemEntity != null && itemEntity.HasValues) {
                result = UpdateExisting(itemEntity, eventEntity.eveid, orderItem, CurrentEvent.evx_spefk);
            }
            else {
                result = InsertSpeItemsRecord(CurrentEvent.evx_spefk, eventEntity.eveid, orderItem);
            }

        }
        catch (Exception ex) {
            // Any exception is wrapped. Text already in Error is added to the message so that
            // earlier logged failures aren't lost.
            if (Error.IsEmpty()) {
                throw new EventEquipmentItemUpdateProcessException("Exception during update", ex);
            }
            else {
                throw new EventEquipmentItemUpdateProcessException("Exception and Error: " + Error, ex);
            }
        }

        // UpdateExisting returns null only right after LogError, so a null result always lands on
        // the throw below and is never dereferenced.
        if (Error.IsEmpty()) {
            result.TotalPrice = result.Quantity * result.Price;
            result.IsDirty = false;
            return result;
        }
        throw new EventEquipmentItemUpdateProcessException(Error);
        }
    #endregion
    #region Private methods

    /// <summary>
    /// A quantity of 0 deletes the row and, when the event has no items left, clears the event's
    /// department link and deletes the department record. Any other quantity rewrites the row from
    /// the order item and fresh catalog data. Both paths report failures through LogError rather
    /// than throwing.
    /// </summary>
    private IOrderItem UpdateExisting(EventEquipmentItemEntity itemEntity, int eventId, IOrderItem orderItem, int spequipPk) {
        if (orderItem.Quantity == 0) {
            if (Utility.Trace(TraceType.Event)) {
                TraceBag traceBag = new TraceBag {
                    Container = "EventEquipmentItemUpdateProcess",
                    Method = "UpdateExisting",
                    Notes = "Delete equipment Item: " +  orderItem.ItemPk + ", Qty: " + orderItem.Quantity,
                    TraceType = TraceType.Event,
                    TypePk = eventId,
                    User = _userLanId,
                    When = Utility.Now
                };
                Utility.LogTrace(traceBag);
            }
            if (itemEntity == null) {
                throw new ApplicationException("itemEntity == null");
            }

            // The edit user and time are saved before the delete, so the row's last state carries
            // who removed it.
            itemEntity.spe_euser = _userLanId;
            itemEntity.spe_edit = Utility.Now;

            SaveEventEquipmentItem(itemEntity);

            if (!_eventEquipmentItemController.DeleteEntity(itemEntity)) {
                LogError("Error deleting SpeItems record");
            }

            // Runs after the delete, so an event whose last item was just removed counts as having
            // none.
            if (!_eventEquipmentItemController.RecordsExistForEvent(eventId)) {
                if (Utility.Trace(TraceType.Event)) {
                    TraceBag traceBag = new TraceBag {
                        Container = "EventEquipmentItemUpdateProcess",
                        Method = "UpdateExisting",
                        Notes = "Setting evx_spefk to zero for event id " + eventId,
                        TraceType = TraceType.Event,
                        TypePk = eventId,
                        User = _userLanId,
                        When = Utility.Now
                    };
                    Utility.LogTrace(traceBag);
                }

                // A fresh Event controller reloads the event, so this save goes apart from the
                // shared controller. CurrentEvent is zeroed too, keeping it consistent with the
                // stored row.
                Event eventController = new Event();
                EventEntity eventEntity = eventController.GetByPk(CurrentEvent.eveid);
                eventEntity.evx_spefk = CurrentEvent.evx_spefk = 0;
                if (eventController.SaveEntity(eventEntity) != mmSaveDataResult.RulesPassed) {
                    LogError("Unable to update event: " + eventController.SaveErrorMessage);
                }

                EventEquipmentDepartmentEntity speqipRecord = EventEquipmentDepartmentController.GetByEvent(eventId);
                if (speqipRecord != null && speqipRecord.HasValues) {
                    if (!EventEquipmentDepartmentController.DeleteEntity(speqipRecord)) {
                        LogError("Error deleting spequip record");
                    }
                }
            }
        }
        else {
            if (Utility.Trace(TraceType.Event)) {
                TraceBag traceBag = new TraceBag {
                    Container = "EventEquipmentItemUpdateProcess",
                    Method = "UpdateExisting",
                    Notes = "Update equipment Item: " +  orderItem.ItemPk + ", Qty: " + orderItem.Quantity,
                    TraceType = TraceType.Event,
                    TypePk = eventId,
                    User = _userLanId,
                    When = Utility.Now
                };
                Utility.LogTrace(traceBag);
            }

            // An item with no equipment property bag is priced with a rental factor of 1.0.
            EquipmentPropertyBag propertyBag = (orderItem.PropertyBag as EquipmentPropertyBag) ?? new EquipmentPropertyBag {
                RentalFactor = 1.0M
            };

            // Catalog data for the equipment. When it can't be read, the error is logged and null
            // is returned; Update then throws because Error is set.
            SpeItemsInsertData speItemsInsertData = EquipmentController.GetSpeItemsInsertData(orderItem.ItemPk);
            if (speItemsInsertData == null) {
                LogError("Error retrieving equipment data");
                return null;
            }

            string warehouseLocation = EquipmentController.GetWarehouseLocation(orderItem.ItemPk, itemEntity.costcenter);

            // With the animate setting at 1, a package row (non-empty peicode) whose priced
            // quantity changed also has its package quantity updated. Example: stored quantity 2,
            // new quantity 3, price 10 triggers the call; a price of 0 skips it.
            if (Convert.ToInt32(Setup.Values.animate) == 1) {
                if (itemEntity.peicode.IsNotEmpty()) {
                    if (orderItem.Price > 0 && orderItem.Quantity != (itemEntity.pei_qy ?? 0)) {
                        _eventEquipmentItemController.UpdatePackageQuantity(orderItem.SpItemsPk ?? 0, orderItem.Quantity);
                    }
                }
            }

            // Starts from the stored flag. Below it can only become true, so a flag set by an
            // earlier edit stays set.
            bool priceChange = itemEntity.price_chng;

            decimal newPrice;
            // Price rules in order: with price editing on, keep the client's price and flag any
            // difference from the catalog rental; when the event has a price type, use the
            // equipment price for the event times the rental factor; otherwise use the catalog
            // rental times the rental factor. Example: rental 20 with factor 1.5 gives 30.
            if (Setup.Values.editeqpric) {
                newPrice = orderItem.Price;
                if (newPrice != speItemsInsertData.Rental)
                    priceChange = true;
            }
            else if (_eventController.GetPriceTypePk(eventId) != 0) {
                newPrice = EquipmentController.GetEquipmentPrice(orderItem.ItemPk, eventId) * propertyBag.RentalFactor;
            }
            else {
                newPrice = speItemsInsertData.Rental * propertyBag.RentalFactor;
            }

            // Package rows keep their stored ratio; rows outside a package are set to 1.0 below.
            decimal crate = itemEntity.pei_crat;

            bool scalable = speItemsInsertData.Scale;
            if (itemEntity.peicode.IsNotEmpty()) {
                int itemId;
                // peicode holds the package key as text; if it doesn't parse, itemId stays 0 and
                // GetScale is asked with 0.
                int.TryParse(itemEntity.peicode, out itemId);
                scalable = EquipmentItemController.GetScale(itemId, orderItem.ItemPk);
            }
            else {
                crate = 1.0M;
            }

            if (orderItem.Sequence == 0) {
                // A sequence of 0 means none was given; the next number is taken from the
                // department record key passed in as spequipPk.
                orderItem.Sequence = _eventEquipmentItemController.GetNextSequence(spequipPk);
            }

            itemEntity.FinancialRollupFk = orderItem.FinancialRollupFk;
            itemEntity.page_break = propertyBag.MenuPage ?? string.Empty;
            itemEntity.pei_qy = orderItem.Quantity;
            // Line cost and sell price are quantity times unit amount. Example: quantity 4, unit
            // cost 2.5 and price 30 give pei_lcos 10 and sellprice 120.
            itemEntity.pei_lcos = orderItem.Quantity * speItemsInsertData.Ucost;
            itemEntity.peq_tsel = newPrice;
            itemEntity.sellprice = orderItem.Quantity * newPrice;
            itemEntity.rentfactor = propertyBag.RentalFactor;
            itemEntity.spe_euser = _userLanId;
            itemEntity.spe_edit = Utility.Now;
            itemEntity.PrintPhoto = orderItem.PrintPhoto;
            itemEntity.cont_notes = orderItem.ContractNotes.TrimOrDefault();
            itemEntity.prod_notes = orderItem.ProductionNotes ?? string.Empty;
            itemEntity.sequence = orderItem.Sequence;
            itemEntity.location = orderItem.Location ?? string.Empty;
            itemEntity.master_id = orderItem.ItemPk;
            itemEntity.equdesc = speItemsInsertData.Description;
            itemEntity.pei_unit = speItemsInsertData.Munit;
            itemEntity.pei_scale = scalable;
            itemEntity.pei_subrent = speItemsInsertData.SubRental;
            itemEntity.pei_purch = speItemsInsertData.Purchase;
            itemEntity.pei_consum = speItemsInsertData.Consumable;
            itemEntity.pei_linen = speItemsInsertData.Linen;
            itemEntity.spe_equloc = warehouseLocation;
            itemEntity.ven_code = speItemsInsertData.VendorCode;
            itemEntity.descriptn = orderItem.Notes.TrimOrDefault();
            itemEntity.assembly = propertyBag.Assembly;
            itemEntity.spe_rplace = speItemsInsertData.Replace;
            itemEntity.print_prop = orderItem.PrintItem;
            itemEntity.newequip = speItemsInsertData.NewEquip;
            itemEntity.spe_equgrp = speItemsInsertData.Group;
            itemEntity.propsect = propertyBag.PropSection ?? string.Empty;
            itemEntity.propgroup = propertyBag.PropGroup ?? string.Empty;
            itemEntity.price_chng = priceChange;
            itemEntity.pei_crat = crate;

            // The order item gets the new price and flag only when the save passed its rules, so
            // on failure the caller's values stay as sent.
            if (SaveEventEquipmentItem(itemEntity) == mmSaveDataResult.RulesPassed) {
                orderItem.Price = newPrice;
                orderItem.PriceChange = priceChange;
            }
            else {
                LogError("Error updating speitems record: " + _eventEquipmentItemController.SaveErrorMessage);
            }
        }

        return orderItem;
    }

    /// <summary>
    /// Returns the event's department record key, creating the record when the lookup gives null or
    /// a value of 0 or less. A new record takes the event's text as its description and rental
    /// factor 1. Package items also pass their notes and the package's note. On a failed save it
    /// logs, returns 0 and leaves CurrentEvent unchanged.
    /// </summary>
    private int InsertSpequipRecord(int eventId, IOrderItem orderItem) {
        int renatlFactor = 1;

        int? speqipPk = EventEquipmentDepartmentController.GetSpequipPkByEvent(eventId);
        if (!speqipPk.HasValue || (speqipPk.HasValue && speqipPk <= 0)) {

            string peqNote = EquipmentPackageController.GetPeqNoteByPk(orderItem.PackageItemPk ?? 0);
            EventEquipmentDepartmentEntity entity = EventEquipmentDepartmentController.NewEntity();
            entity.pequid = eventId;
            entity.peqdesc = CurrentEvent.eve_text;
            entity.rent_fact = renatlFactor;
            entity.peq_desc = orderItem.IsPackageItem ? orderItem.Notes : string.Empty;
            entity.peq_note = orderItem.IsPackageItem ? peqNote : string.Empty;
            if (EventEquipmentDepartmentController.SaveEntity(entity) != mmSaveDataResult.RulesPassed) {
                LogError("Unable to save spequip record: " + EventEquipmentDepartmentController.SaveErrorMessage);
                return 0;
            }
            // The new key is read from the controller's Entity after a successful save.
            speqipPk = EventEquipmentDepartmentController.Entity.spe_pk;
        }
        // Marks the event as having equipment and links it to the record; Update also assigns this
        // return value to evx_spefk.
        CurrentEvent.equipkg = "YES";
        CurrentEvent.evx_spefk = speqipPk.Value;
        // A zero key here can only come from a new record saved with spe_pk 0; it is traced, not
        // treated as an error.
        if (speqipPk.Value == 0) {
            if (Utility.Trace(TraceType.Event)) {
                TraceBag traceBag = new TraceBag {
                    Container = "EventEquipmentItemUpdateProcess",
                    Method = "InsertSpequipRecord",
                    Notes = "Setting evx_spefk to zero for event id " + eventId,
                    TraceType = TraceType.Event,
                    TypePk = eventId,
                    User = _userLanId,
                    When = Utility.Now
                };
                Utility.LogTrace(traceBag);
            }
        }

        return speqipPk.Value;
    }

    /// <summary>
    /// An unexploded package item (PackageItemPk above 0, exploded flag false or null) reads its
    /// data from the package controller with an empty warehouse location. Any other item reads it
    /// from the equipment controller, with the location for the bag's cost centre or an empty one.
    /// </summary>
    private SpeItemsInsertData GetSpeItemsData(IOrderItem orderItem) {
        SpeItemsInsertData speItemsInsertData;

        if (orderItem.PackageItemPk > 0 && !orderItem.PackageItemIsExploded.GetValueOrDefault()) {
            speItemsInsertData = EquipmentPackageController.GetSpeItemsInsertData(orderItem.ItemPk);
            speItemsInsertData.WarehouseLocation = string.Empty;
        }
        else {
            EquipmentPropertyBag propertyBag = (orderItem.PropertyBag as EquipmentPropertyBag) ?? new EquipmentPropertyBag();
            speItemsInsertData = EquipmentController.GetSpeItemsInsertData(orderItem.ItemPk);
            speItemsInsertData.WarehouseLocation = EquipmentController.GetWarehouseLocation(orderItem.ItemPk, propertyBag.CostCenter ?? string.Empty);
        }

        return speItemsInsertData;
    }

    /// <summary>
    /// Builds and saves a new item row under department record spequipPk for the event, then copies
    /// the saved price, total, sequence, key and package-dependent flags back onto the order item.
    /// A save failure is logged and the order item is returned without those updates.
    /// </summary>
    private IOrderItem InsertSpeItemsRecord(int spequipPk, int eventId, IOrderItem orderItem) {
        // Replaces a missing or foreign property bag with an equipment bag at rental factor 1.0,
        // so the cast below can't fail.
        if (orderItem.PropertyBag == null || !(orderItem.PropertyBag is EquipmentPropertyBag)) {
            orderItem.PropertyBag = new EquipmentPropertyBag {
                RentalFactor = 1.0M
            };
        }
        var propertyBag = (EquipmentPropertyBag)orderItem.PropertyBag;

        if (propertyBag.CostCenter.IsEmpty()) {
            // Runs before GetSpeItemsData so that the warehouse location lookup uses the event's
            // cost centre when the item brought none.
            propertyBag.CostCenter = this.CurrentEvent.costcenter;
        }

        var speItemsInsertData = GetSpeItemsData(orderItem);

        bool printPhoto = orderItem.PrintPhoto;
        bool scalable = propertyBag.Scale;

        string assembly = propertyBag.Assembly;
        // Exploded package items take print-photo and scale from catalog data and carry no
        // assembly; other items keep the values from the order item and bag.
        if (orderItem.PackageItemPk > 0 && orderItem.PackageItemIsExploded.GetValueOrDefault()) {
            printPhoto = speItemsInsertData.PrintItem;
            scalable = speItemsInsertData.Scale;
            assembly = string.Empty;
        }

        bool overbooked = false;
        decimal overbookedqty = default(decimal);
        // Overbooking is checked only for inventory-tracked package items on events whose status
        // needs the check. With the app setting at "Yes" the bag's precomputed quantity is used;
        // otherwise a negative Available from the date-range view marks the item overbooked, e.g.
        // Available -3 stores -3.
        if (Equipment.ShouldCheckInventory(this.CurrentEvent.status)) {
            if (orderItem.PackageItemPk > 0 && speItemsInsertData.TrackInventory) {
                if (Utility.GetAppSetting("UseNewEquipmentPackageInventoryApproach").Equals("Yes", StringComparison.CurrentCultureIgnoreCase)) {
                    if (propertyBag.OverbookedQuantity != 0) {
                        overbooked = true;
                        overbookedqty = propertyBag.OverbookedQuantity;
                    }
                }
                else {
                    EquipmentInventoryByCostCenterView inventoryView = EquipmentController.GetEquipInventoryForDateRangeByDay(orderItem.ItemPk, eventId);
                    if (inventoryView.Available < 0) {
                        overbooked = true;
                        overbookedqty = inventoryView.Available;
                    }
                }
            }

        }

        bool allowPackageItemPriceChange = Utility.GetBooleanAppSetting("AllowEquipmentPackageItemPriceUpdates");

        bool priceChange = false;
        decimal newPrice;
        // Package items keep the price they came with, except exploded ones when
        // AllowEquipmentPackageItemPriceUpdates is on. Those, and items outside packages, follow
        // the same price order as UpdateExisting, with a price type taken from the event's
        // eveprt_fk.
        if (orderItem.PackageItemPk.HasValue && orderItem.PackageItemPk != 0 && !(orderItem.PackageItemIsExploded.GetValueOrDefault() && allowPackageItemPriceChange)) {
            newPrice = orderItem.Price;
        }
        else if (Setup.Values.editeqpric) {
            newPrice = orderItem.Price;
            priceChange = newPrice != speItemsInsertData.Rental;
        }
        else if (CurrentEvent.eveprt_fk.HasValue && (CurrentEvent.eveprt_fk.Value > 0)) {
            newPrice = EquipmentController.GetEquipmentPrice(orderItem.ItemPk, eventId) * propertyBag.RentalFactor;
        }
        else {
            newPrice = speItemsInsertData.Rental * propertyBag.RentalFactor;
        }

        // The subrental quantity is the whole order quantity when the bag marks the item as a
        // subrental, else 0.
        decimal subRentQy = propertyBag.IsSubrental ? orderItem.Quantity : 0;

        decimal crate;
        if (orderItem.PackageItemPk.HasValue && orderItem.PackageItemPk > 0) {
            // For package items the package quantity becomes the stored ratio; others store 1.0.
            crate = orderItem.PackageQuantity;
        }
        else {
            crate = 1.0M;
        }

        string notes = orderItem.Notes.TrimOrDefault();
        // For package items the order notes are dropped: exploded ones take the equipment's
        // primary description and unexploded ones store empty notes.
        if (orderItem.PackageItemPk > 0) {
            notes = orderItem.PackageItemIsExploded.GetValueOrDefault() ? EquipmentController.GetPrimaryDescription(orderItem.ItemPk) : string.Empty;
        }

        decimal sequence = orderItem.Sequence;
        if (sequence == 0) {
            // Unlike UpdateExisting, the next sequence here is asked for by event id.
            sequence = _eventEquipmentItemController.GetNextSequence(eventId);
        }

        EventEquipmentItemEntity entity = _eventEquipmentItemController.NewEntity();
        entity.equdesc = speItemsInsertData.Description;
        entity.page_break = propertyBag.MenuPage ?? string.Empty;
        entity.FinancialRollupFk = orderItem.FinancialRollupFk;
        entity.pei_qy = orderItem.Quantity;
        entity.adv_deliv = 0.0M;
        entity.pei_unit = speItemsInsertData.Munit;
        entity.pei_ucos = speItemsInsertData.Ucost;
        entity.pei_lcos = orderItem.Quantity * speItemsInsertData.Ucost;
        entity.pei_scale = scalable;
        // "Y" marks an unexploded package row and "N" any other. peicode below holds the package
        // key as text, which UpdateExisting later checks and parses.
        entity.pei_subpkg = orderItem.PackageItemPk > 0 ? (orderItem.PackageItemIsExploded.GetValueOrDefault() ? "N" : "Y") : "N";
        entity.peq_tsel = newPrice;
        entity.master_id = orderItem.ItemPk;
        entity.taxable = true;
        entity.print_prop = orderItem.PrintItem;
        entity.priority = 1;
        entity.pei_subrent = propertyBag.IsSubrental;
        entity.pei_purch = speItemsInsertData.Purchase;
        entity.pei_consum = speItemsInsertData.Consumable;
        entity.pei_linen = speItemsInsertData.Linen;
        entity.recequ_fk = propertyBag.SpfitemsPk;
        entity.spe_equgrp = speItemsInsertData.Group;
        entity.spe_equloc = speItemsInsertData.WarehouseLocation ?? string.Empty;
        entity.ven_code = speItemsInsertData.VendorCode;
        entity.descriptn = notes;
        entity.assembly = assembly;
        entity.spe_rplace = speItemsInsertData.Replace;
        entity.price_chng = priceChange;
        entity.newequip = speItemsInsertData.NewEquip;
        entity.rentfactor = propertyBag.RentalFactor;
        entity.spe_euser = _userLanId;
        entity.spe_edit = Utility.Now;
        entity.sellprice = orderItem.Quantity * newPrice;

        entity.pequid = eventId;
        entity.sei_spefk = spequipPk;
        entity.sequence = sequence;
        // Location, PropSection and PropGroup go through SynergyExtensions.Left with limits of 50
        // and 35, and a null result becomes an empty string.
        entity.location = SynergyExtensions.Left(orderItem.Location, 50) ?? string.Empty;
        entity.cont_notes = orderItem.ContractNotes.TrimOrDefault();
        entity.prod_notes = orderItem.ProductionNotes ?? String.Empty;
        entity.spe_cuser = _userLanId;
        entity.spe_create = Utility.Now;
        entity.add_date = Utility.Now;
        // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to the even
        // one, e.g. 2.5 becomes 2.
        entity.pei_subrnt = Convert.ToInt32(subRentQy);
        entity.PrintPhoto = printPhoto;
        entity.peicode = orderItem.PackageItemPk.GetValueOrDefault() != 0 ? orderItem.PackageItemPk.Value.ToString() : string.Empty;
        entity.pei_crat = crate;
        entity.pkg_num = orderItem.PackageNumber;
        entity.overbooked = overbooked;
        entity.pei_overbk = overbookedqty;
        entity.propsect = SynergyExtensions.Left(propertyBag.PropSection, 35) ?? string.Empty;
        entity.propgroup = SynergyExtensions.Left(propertyBag.PropGroup, 35) ?? string.Empty;
        entity.optpei_fk = propertyBag.OptionalItemPk;
        entity.costcenter = propertyBag.CostCenter.TrimOrDefault();

        if (SaveEventEquipmentItem(entity) == mmSaveDataResult.RulesPassed) {
            orderItem.PrintPhoto = printPhoto;
            propertyBag.Scale = scalable;
            propertyBag.Assembly = assembly;
            orderItem.Price = newPrice;
            orderItem.TotalPrice = orderItem.Quantity * orderItem.Price;
            orderItem.PriceChange = priceChange;
            orderItem.Sequence = sequence;
            // Stores the new row's key on the order item, so a later Update for the same item
            // takes the UpdateExisting path.
            orderItem.SpItemsPk = _eventEquipmentItemController.Entity.spe_pk;
        }
        else {
            LogError("Unable to save speitem record: " + _eventEquipmentItemController.SaveErrorMessage);
        }

        return orderItem;
    }

    /// <summary>
    /// Saves one item row. Only when rules pass does it call CreateEntityList on the shared event
    /// controller and take its Entity as CurrentEvent. The result is returned unchanged so callers
    /// can log SaveErrorMessage.
    /// </summary>
    private mmSaveDataResult SaveEventEquipmentItem(EventEquipmentItemEntity entity) {
        mmSaveDataResult result = _eventEquipmentItemController.SaveEntity(entity);
        if (result == mmSaveDataResult.RulesPassed) {
            _eventController.CreateEntityList();
            CurrentEvent = _eventController.Entity;
        }
        return result;
    }

    /// <summary>
    /// Appends a message to Error, starting a new line when text is already there. Example: "A"
    /// then "B" gives "A" and "B" on two lines.
    /// </summary>
    private void LogError(string err) {
        if (Error == null) {
            Error = string.Empty;
        }
        if (Error.IsNotEmpty()) {
            Error += Environment.NewLine;
        }
        Error += err;
    }
    #endregion
        }

/// <summary>
/// Catalog values for one equipment item, returned by the equipment and package controllers. Both
/// the insert and update paths copy its fields onto item rows and use Rental and Ucost for pricing
/// and cost. WarehouseLocation is filled afterwards by GetSpeItemsData.
/// </summary>
public class SpeItemsInsertData {
    public bool Consumable { get; set; }
    public string Description { get; set; }
    public string Group { get; set; }
    public bool Linen { get; set; }
    public string WarehouseLocation { get; set; }
    public string Munit { get; set; }
    public bool NewEquip { get; set; }
    public bool PrintItem { get; set; }
    public bool Purchase { get; set; }
    public decimal Rental { get; set; }
    public decimal Replace { get; set; }
    public bool Scale { get; set; }
    public bool SubRental { get; set; }
    public bool TrackInventory { get; set; }
    public decimal Ucost { get; set; }
    public int VendorCode { get; set; }
}

/// <summary>
/// Thrown by Update for any failure. The message includes the gathered Error text when there is
/// some, and the cause is kept as the inner exception.
/// </summary>
public class EventEquipmentItemUpdateProcessException : Exception {
    public EventEquipmentItemUpdateProcessException() { }

    public EventEquipmentItemUpdateProcessException(string message) : base(message) {}

    public EventEquipmentItemUpdateProcessException(string message, Exception inner) : base(message, inner) {}
}
    }
