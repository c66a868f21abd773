/*
 * Saves one beverage order line for an event. Update loads the event and makes sure it is linked
 * to a beverage department record. It then rewrites or deletes the existing item row, or inserts a
 * new one. Costs and selling prices come from beverage or package master data, depending on
 * whether the line is a standalone beverage, an unexploded package or a component of an exploded
 * package. Failures inside these steps are collected in Error instead of being thrown, and Update
 * turns a non-empty Error into an EventBeverageItemUpdateProcessException.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
   public sealed class EventBeverageItemUpdateProcess : ABusinessProcess
   {
      /// <summary>
      /// Created on first use by the matching private properties below. The injecting constructor
      /// may supply them, and a null argument there falls back to this lazy creation.
      /// </summary>
      private Beverage _beverageController;
      private BeverageItem _beverageItemController;
      private BeveragePackage _beveragePackageController;
      private EventBeverageDepartment _eventBeverageDepartmentController;
      /// <summary>
      /// These two readonly controllers are used directly and are the ones registered in
      /// SetupBusinessObjects, with the item controller as the primary business object.
      /// </summary>
      private readonly Event _eventController;
      private readonly EventBeverageItem _eventBeverageItemController;

      /// <summary>
      /// Holds the messages from LogError, one per line. Update checks it after the work and throws
      /// when it holds text.
      /// </summary>
      public string Error { get; private set; }

      private bool _suppressTransaction;

      /// <summary>
      /// True keeps the event out of the item's saves, and so out of their transaction.
      /// </summary>
      public bool SuppressTransaction
      {
         get { return _suppressTransaction; }
         set
         {
            _suppressTransaction = value;
            // Only the autosave flag changes here, overriding the true set in
            // SetupBusinessObjects. Registration as a child controller is left as it was.
            _eventController.AutoSaveOnParentSaved = !value;
         }
      }

      private Beverage BeverageController
      {
         get
         {
            if (_beverageController == null)
            {
               _beverageController = new Beverage();
            }
            return _beverageController;
         }
      }

      private BeverageItem BeverageItemController
      {
         get
         {
            if (_beverageItemController == null)
            {
               _beverageItemController = new BeverageItem();
            }
            return _beverageItemController;
         }
      }

      private BeveragePackage BeveragePackageController
      {
         get
         {
            if (_beveragePackageController == null)
            {
               _beveragePackageController = new BeveragePackage();
            }
            return _beveragePackageController;
         }
      }

      private EventBeverageDepartment EventBeverageDepartmentController
      {
         get
         {
            if (_eventBeverageDepartmentController == null)
            {
               _eventBeverageDepartmentController = new EventBeverageDepartment();
            }
            return _eventBeverageDepartmentController;
         }
      }

      /// <summary>
      /// Set by Update and then read and changed by UpdateExisting and InsertSpbevRecord
      /// (evx_spbfk, bevrpkg), so those helpers depend on Update running first.
      /// </summary>
      private EventEntity CurrentEvent { get; set; }

      public EventBeverageItemUpdateProcess()
      {
         _eventBeverageItemController = new EventBeverageItem();
         _eventController = new Event();
         SetupBusinessObjects();
      }

      /// <summary>
      /// Lets callers supply every controller. SetupBusinessObjects then registers the event and
      /// item controllers exactly as the default constructor does.
      /// </summary>
      public EventBeverageItemUpdateProcess(Beverage beverageController,
         BeverageItem beverageItemController,
         BeveragePackage beveragePackageController,
         Event eventController,
         EventBeverageDepartment eventBeverageDepartmentController,
         EventBeverageItem eventBeverageItemController)
      {
         _beverageController = beverageController;
         _beverageItemController = beverageItemController;
         _beveragePackageController = beveragePackageController;
         _eventController = eventController;
         _eventBeverageDepartmentController = eventBeverageDepartmentController;
         _eventBeverageItemController = eventBeverageItemController;
         SetupBusinessObjects();
      }

      /// <summary>
      /// SuppressTransaction is still false here, at construction time, so the event is registered
      /// as a child controller; setting it afterwards stops the event saving with its parent.
      /// </summary>
      private void SetupBusinessObjects()
      {
         // Setup Primary Business Object
         PrimaryBusinessObject = RegisterBizObj(_eventBeverageItemController);

         // Setup Child Controllers
         if (!SuppressTransaction)
         {
            SetupChildController(_eventController);
         }
         _eventController.AutoSaveOnParentSaved = true;
      }

      /// <summary>
      /// userLanId defaults to the signed-in user's id. When the event's evx_spbfk is zero, a
      /// department record is found or created first. A null SpItemsPk is looked up as key 0, and a
      /// missing or empty entity sends the line to the insert path.
      /// </summary>
      public IOrderItem Update(int eventId, IOrderItem orderItem, string userLanId = null)
      {
         IOrderItem retvalOrderItem;
         try
         {
            if (userLanId == null)
            {
               userLanId = mmAppBase.UserMgr.GetUserLanId();
            }
            CurrentEvent = _eventController.GetByPk(eventId);
            if (CurrentEvent.evx_spbfk == 0)
            {
               CurrentEvent.evx_spbfk = InsertSpbevRecord(eventId, orderItem, userLanId);
            }
            EventBeverageItemEntity itemEntity = _eventBeverageItemController.GetByPk(orderItem.SpItemsPk ?? 0);
            if (itemEntity != null && itemEntity.HasValues)
            {
               retvalOrderItem = UpdateExisting(itemEntity, eventId, orderItem, CurrentEvent.evx_spbfk, userLanId);
            }
            else
            {
               retvalOrderItem = InsertSpbitemsRecord(CurrentEvent.evx_spbfk, eventId, orderItem, userLanId);
            }
         }
         catch (Exception ex1)
         {
            // Any exception, including one from a failed lookup, is wrapped, and text already
            // gathered in Error is added to the message.
            if (Error.IsEmpty())
            {
               throw new EventBeverageItemUpdateProcessException("Exception during update", ex1);
            }
            throw new EventBeverageItemUpdateProcessException("Exception and Error: " + Error, ex1);
         }
         if (Error.IsEmpty())
         {
            // TotalPrice uses the price the helpers wrote back. For example, Quantity 3 at Price
            // 4.50 gives 13.50, and a deleted line with Quantity 0 gives 0.
            retvalOrderItem.TotalPrice = retvalOrderItem.Quantity * retvalOrderItem.Price;
            retvalOrderItem.IsDirty = false;
            return retvalOrderItem;
         }
         throw new EventBeverageItemUpdateProcessException(Error);
      }

      private IOrderItem UpdateExisting(EventBeverageItemEntity itemEntity, int eventId, IOrderItem orderItem, int spbevPk, string userLanId)
      {
         // A quantity of exactly zero removes the line: the row is first saved with the editing
         // user and time, then deleted.
         if (orderItem.Quantity == 0.0M)
         {
            itemEntity.spb_euser = userLanId;
            itemEntity.spb_edit = Utility.Now;
            _eventBeverageItemController.SaveEntity(itemEntity);
            //
            if (!_eventBeverageItemController.DeleteEntity(itemEntity))
            {
               LogError("Error deleting spbitems record");
            }
            //
            if (!_eventBeverageItemController.RecordsExistForEvent(eventId))
            {
               // Reached only when the deleted row was the event's last item. The trace entry is
               // written only when event tracing is on.
               if (Utility.Trace(TraceType.Event))
               {
                  Utility.LogTrace(new TraceBag
                  {
                     Container = "EventBeverageItemUpdateProcess",
                     Method = "UpdateExisting",
                     Notes = $"Setting evx_spbfk to zero for event id {eventId}",
                     TraceType = TraceType.Event,
                     TypePk = eventId,
                     User = userLanId,
                     When = Utility.Now
                  });
               }
               // Clearing the link and deleting the department record means the next Update sees
               // zero and goes through InsertSpbevRecord again.
               CurrentEvent.evx_spbfk = 0;
               var saveResult = _eventController.SaveEntity(CurrentEvent);
               if (saveResult != mmSaveDataResult.RulesPassed)
               {
                  LogError("Unable to update event: " + _eventController.SaveErrorMessage);
               }
               //
               var eventBeverageDepartmentEntity = EventBeverageDepartmentController.GetByEvent(eventId);
               if (eventBeverageDepartmentEntity != null && eventBeverageDepartmentEntity.HasValues)
               {
                  if (!EventBeverageDepartmentController.DeleteEntity(eventBeverageDepartmentEntity))
                  {
                     LogError("Error deleting spbev record");
                  }
               }
            }
         }
         else // Update spbitems
         {
            // An unexploded package line takes its cost from the package, and also its price
            // unless PriceChange is set. An exploded package component takes the beverage cost but
            // keeps the order's price. A standalone beverage takes the beverage cost, and takes
            // the beverage selling price unless the edtbevpric setting is on or PriceChange is
            // set.
            var subPackaged = orderItem.PackageItemPk > 0 && !(orderItem.PackageItemIsExploded ?? false);
            decimal cost;
            decimal price = orderItem.Price;
            if (subPackaged)
            {
               cost = BeveragePackageController.GetPbeTcosByPk(itemEntity.master_id ?? 0);
               if (!orderItem.PriceChange)
               {
                  price = BeveragePackageController.GetPbeTselByPk(itemEntity.master_id ?? 0);
               }
            }
            else if (orderItem.PackageItemPk > 0)
            {
               cost = BeverageController.GetBevUcosByPk(itemEntity.master_id ?? 0);
               price = orderItem.Price;
            }
            else
            {
               cost = BeverageController.GetBevUcosByPk(itemEntity.master_id ?? 0);
               if ((!Setup.Values.edtbevpric.IsTrue() && !orderItem.PriceChange))
               {
                  price = BeverageController.GetBevSelPrcByPk(itemEntity.master_id ?? 0);
               }
            }
            // A sequence of 0 means unassigned, so the next sequence for the department record is
            // taken.
            if (orderItem.Sequence == 0.0M)
            {
               orderItem.Sequence = _eventBeverageItemController.GetNextSequence(spbevPk);
            }
            // Line amounts are quantity times unit values. For example, Quantity 2, cost 1.25 and
            // price 4.00 give consum_amt and pbi_lcos of 2.50 and sellprice of 8.00.
            itemEntity.consumed = orderItem.Quantity;
            itemEntity.consum_amt = orderItem.Quantity * cost;
            itemEntity.cont_notes = orderItem.ContractNotes.TrimTrailingSpaces() ?? string.Empty;
            itemEntity.descriptn = orderItem.Notes.TrimTrailingSpaces() ?? string.Empty;
            itemEntity.FinancialRollupFk = orderItem.FinancialRollupFk;
            itemEntity.location = orderItem.Location ?? string.Empty;
            var propertyBag = orderItem.PropertyBag as BeveragePropertyBag;
            itemEntity.page_break = propertyBag?.MenuPage ?? string.Empty;
            itemEntity.pbe_tsel = price;
            itemEntity.pbi_lcos = orderItem.Quantity * cost;
            itemEntity.pbi_qy = orderItem.Quantity;
            itemEntity.pkg_num = orderItem.PackageNumber;
            itemEntity.price_chng = orderItem.PriceChange;
            itemEntity.print_prop = orderItem.PrintItem;
            itemEntity.prod_notes = orderItem.ProductionNotes ?? string.Empty;
            itemEntity.sellprice = orderItem.Quantity * price;
            itemEntity.spb_edit = Utility.Now;
            itemEntity.spb_euser = userLanId;
            itemEntity.sequence = orderItem.Sequence;
            itemEntity.Qty_orderd = orderItem.Quantity;
            var saveDataResult = _eventBeverageItemController.SaveEntity(itemEntity);
            if (saveDataResult == mmSaveDataResult.RulesPassed)
            {
               // Writing the resolved price back lets Update compute TotalPrice from it. On
               // failure the caller's price stays and the error is collected.
               orderItem.Price = price;
            }
            else
            {
               LogError("Error updating spbitems record: " + _eventBeverageItemController.SaveErrorMessage);
            }
         }
         return orderItem;
      }

      /// <summary>
      /// Returns the event's department record key, reusing an existing one or creating a new one,
      /// and returns 0 when creation fails. It also sets bevrpkg and evx_spbfk on CurrentEvent
      /// without saving the event itself.
      /// </summary>
      private int InsertSpbevRecord(int eventId, IOrderItem orderItem, string userLanId)
      {
         int? spbevPk = EventBeverageDepartmentController.GetSpbevPkByEvent(eventId);
         if (!spbevPk.HasValue || spbevPk.Value <= 0)
         {
            var pbeNote = BeveragePackageController.GetPbeNoteByPk(orderItem.PackageItemPk ?? 0);
            // The consumption default is on only when the app setting equals "1" exactly.
            var pbeConsumed = Utility.GetAppSetting("BeverageReturnsConsumptionDefault").Equals("1");
            EventBeverageDepartmentEntity eventBeverageDepartmentEntity = EventBeverageDepartmentController.NewEntity();
            eventBeverageDepartmentEntity.pbevid = eventId;
            eventBeverageDepartmentEntity.pbedesc = CurrentEvent.eve_text;
            eventBeverageDepartmentEntity.pbe_consum = pbeConsumed;
            // Package description and note are copied only when the triggering item is a package
            // item; otherwise they stay empty.
            eventBeverageDepartmentEntity.pbe_desc = orderItem.IsPackageItem ? orderItem.Notes : string.Empty;
            eventBeverageDepartmentEntity.pbe_note = orderItem.IsPackageItem ? pbeNote : string.Empty;

            var saveResult = EventBeverageDepartmentController.SaveEntity(eventBeverageDepartmentEntity);
            if (saveResult != mmSaveDataResult.RulesPassed)
            {
               LogError("Unable to save spbev record: " + EventBeverageDepartmentController.SaveErrorMessage);
            }
            else
            {
               spbevPk = EventBeverageDepartmentController.Entity.spb_pk;
            }
         }
         // Update the bevrpkg field.
         CurrentEvent.bevrpkg = "YES";
         CurrentEvent.evx_spbfk = spbevPk ?? 0;
         // A zero key is traced, when tracing is on, because it leaves the event without a
         // department link.
         if ((spbevPk ?? 0) == 0 && Utility.Trace(TraceType.Event))
         {
            Utility.LogTrace(new TraceBag
            {
               Container = "EventBeverageItemUpdateProcess",
               Method = "InsertSpbevRecord",
               Notes = $"Setting evx_spbfk to zero for event id {eventId}",
               TraceType = TraceType.Event,
               TypePk = eventId,
               User = userLanId,
               When = Utility.Now
            });
         }
         return spbevPk ?? 0;
      }

      /// <summary>
      /// Reads the master data for a new line from the package when the line is an unexploded
      /// package, otherwise from the beverage. That choice is recorded in PbiSubPkg as Y or N.
      /// </summary>
      private SpbitemsInsertData GetSpbitemsData(IOrderItem orderItem)
      {
         SpbitemsInsertData retval;
         bool subPackaged = orderItem.PackageItemPk > 0 && !(orderItem.PackageItemIsExploded ?? false);
         if (subPackaged)
         {
            retval = BeveragePackageController.GetSpbitemsData(orderItem.ItemPk);
         }
         else
         {
            retval = BeverageController.GetSpbitemsData(orderItem.ItemPk);
         }
         retval.PbiSubPkg = subPackaged ? "Y" : "N";
         return retval;
      }

      /// <summary>
      /// Builds and saves a new item row under the department record. Package lines keep the
      /// order's price, take the scale from the package and beverage pair, and store the package
      /// quantity (at least 1) in pbi_crat. Standalone lines take the master selling price unless
      /// PriceChange is set, and store 0 in pbi_crat.
      /// </summary>
      private IOrderItem InsertSpbitemsRecord(int spbevPk, int eventId, IOrderItem orderItem, string userLanId)
      {
         SpbitemsInsertData beverageData = GetSpbitemsData(orderItem);
         decimal quantity;
         decimal price = orderItem.Price;
         string notes = orderItem.Notes.TrimTrailingSpaces() ?? string.Empty;
         decimal sequence;
         if (orderItem.PackageItemPk != null && orderItem.PackageItemPk > 0)
         {
            beverageData.Scale = BeverageItemController.GetPbiScaleByPackageAndBeveragePk(orderItem.PackageItemPk ?? 0, orderItem.ItemPk);
            quantity = Math.Max(orderItem.PackageQuantity, 1);
         }
         else
         {
            if ((orderItem.PriceChange == false))
            {
               price = beverageData.SellPrice;
            }
            quantity = 0.0M;
         }
         sequence = orderItem.Sequence;
         if (orderItem.Sequence == 0.0M)
         {
            sequence = _eventBeverageItemController.GetNextSequence(spbevPk);
         }
         // The line inherits the department's consumption flag, or false when none is found.
         bool pbeConsumed = EventBeverageDepartmentController.GetPbeConsumedByPk(spbevPk) ?? false;
         var itemEntity = _eventBeverageItemController.NewEntity();
         itemEntity.bevdesc = beverageData.Description;
         itemEntity.pbi_qy = orderItem.Quantity;
         itemEntity.adv_deliv = 0.0M;
         itemEntity.FinancialRollupFk = orderItem.FinancialRollupFk;
         var propertyBag = orderItem.PropertyBag as BeveragePropertyBag;
         itemEntity.page_break = propertyBag?.MenuPage ?? string.Empty;
         itemEntity.pbi_unit = beverageData.Munit;
         itemEntity.pbi_ucos = beverageData.Ucost;
         itemEntity.pbi_lcos = orderItem.Quantity * beverageData.Ucost;
         itemEntity.pbi_scale = beverageData.Scale;
         itemEntity.pbi_subpkg = beverageData.PbiSubPkg;
         itemEntity.pbe_tsel = price;
         itemEntity.master_id = orderItem.ItemPk;
         itemEntity.taxable = true;
         itemEntity.print_prop = orderItem.PrintItem;
         itemEntity.returns = 0;
         itemEntity.consumed = orderItem.Quantity;
         itemEntity.consum_amt = orderItem.Quantity * beverageData.Ucost;
         itemEntity.pbi_consum = pbeConsumed;
         itemEntity.Qty_orderd = orderItem.Quantity;
         itemEntity.spb_BevLoc = beverageData.Location;
         itemEntity.CostCenter = beverageData.CostCenter;
         itemEntity.ven_code = beverageData.VendorCode;
         itemEntity.descriptn = notes;
         itemEntity.spb_euser = userLanId;
         itemEntity.spb_edit = Utility.Now;
         itemEntity.sellprice = orderItem.Quantity * price;
         itemEntity.pbevid = eventId;
         itemEntity.sbi_spbfk = spbevPk;
         itemEntity.sequence = sequence;
         itemEntity.spb_cuser = userLanId;
         itemEntity.spb_create = Utility.Now;
         itemEntity.cont_notes = orderItem.ContractNotes.TrimTrailingSpaces() ?? string.Empty;
         itemEntity.prod_notes = orderItem.ProductionNotes ?? string.Empty;
         itemEntity.location = orderItem.Location ?? string.Empty;
         itemEntity.pkg_num = orderItem.PackageNumber;
         // A null PackageItemPk also passes the != 0 test, and ToString of an empty nullable gives
         // an empty string. So 17 becomes "17", while both null and 0 become empty.
         itemEntity.pbicode = orderItem.PackageItemPk != 0 ? orderItem.PackageItemPk.ToString() : string.Empty;
         itemEntity.pbi_crat = quantity;
         itemEntity.price_chng = orderItem.PriceChange;
         var saveResult = _eventBeverageItemController.SaveEntity(itemEntity);
         if (saveResult == mmSaveDataResult.RulesPassed)
         {
            orderItem.Price = price;
            orderItem.Description = beverageData.Description;
            orderItem.Sequence = sequence;
            // Storing the new key means a later Update of the same line finds the row and takes
            // the update path.
            orderItem.SpItemsPk = _eventBeverageItemController.Entity.sbi_pk;
         }
         else
         {
            LogError("Unable to save spbitem record: " + _eventBeverageItemController.SaveErrorMessage);
         }
         return orderItem;
      }

      /// <summary>
      /// Appends a message, putting a newline between messages: logging "a" then "b" leaves Error
      /// as "a", a newline, then "b".
      /// </summary>
      private void LogError(string err)
      {
         if (Error == null)
         {
            Error = string.Empty;
         }
         if (Error.IsNotEmpty())
         {
            Error += Environment.NewLine;
         }
         Error += err;
      }
   }

   /// <summary>
   /// Master data for a new item row, filled by the package or beverage controller. Scale and
   /// PbiSubPkg are set afterwards by the update process.
   /// </summary>
   public class SpbitemsInsertData
   {
      public string Description { get; set; }
      public string Munit { get; set; }
      public decimal Ucost { get; set; }
      public bool Scale { get; set; }
      public decimal SellPrice { get; set; }
      public string Location { get; set; }
      public int VendorCode { get; set; }
      public string CostCenter { get; set; }
      public string PbiSubPkg { get; set; }
   }
}
