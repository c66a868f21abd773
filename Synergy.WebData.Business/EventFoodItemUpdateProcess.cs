/*
 * Saves one order item into an event's food items. Update loads the event and makes sure it links
 * to a food department record: when the link is zero it reuses the event's record or creates one,
 * then stores that pk on the event. Update then either rewrites the existing item row or inserts a
 * new one. On the update path, a zero quantity deletes the row, and removing the event's last item
 * clears the event's link and deletes its department record. Save failures don't throw at once.
 * LogError gathers them in Error, and Update throws after all steps have run if anything was
 * gathered. The recipe, menu item, menu and department controllers are created on first use unless
 * the second constructor supplies them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public sealed class EventFoodItemUpdateProcess : ABusinessProcess
	{
		private Recipe _recipeController;
		/// <summary>
		/// Lazy creation. A null passed to the second constructor is also replaced by a new
		/// instance on first access. The same applies to the three properties below.
		/// </summary>
		private Recipe RecipeController => _recipeController ?? (_recipeController = new Recipe());

		private MenuItem _menuItemController;
		private MenuItem MenuItemController => _menuItemController ?? (_menuItemController = new MenuItem());

		private Menu _menuController;
		private Menu MenuController => _menuController ?? (_menuController = new Menu());

		private EventFoodDepartment _eventFoodDepartmentController;
		private EventFoodDepartment EventFoodDepartmentController => _eventFoodDepartmentController
		                                                             ?? (_eventFoodDepartmentController = new EventFoodDepartment());

		/// <summary>
		/// Both readonly controllers are dereferenced during construction and later, so the second
		/// constructor must receive non-null instances.
		/// </summary>
		private readonly Event _eventController;
		private readonly EventFoodItem _eventFoodItemController;

		/// <summary>
		/// Null until LogError first runs. After that it holds every logged message, separated by
		/// newlines.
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
				// Setting the flag after construction overrides the true value that
				// SetupBusinessObjects assigned.
				_eventController.AutoSaveOnParentSaved = !value;
			}
		}

		/// <summary>
		/// Set by Update before either helper runs. InsertSmenusRecord and UpdateExisting both read
		/// and change it, so they depend on Update's call order.
		/// </summary>
		private EventEntity CurrentEvent { get; set; }

		public EventFoodItemUpdateProcess()
		{
			_eventFoodItemController = new EventFoodItem();
			_eventController = new Event();
			// Must run after both controllers exist, because it registers them.
			SetupBusinessObjects();
		}

		public EventFoodItemUpdateProcess(Recipe recipeController,
		                                  MenuItem menuItemController,
		                                  Menu menuController,
		                                  Event eventController,
		                                  EventFoodDepartment eventFoodDepartmentController,
                                          EventFoodItem eventFoodItemController)
		{
			_recipeController = recipeController;
			_menuItemController = menuItemController;
			_menuController = menuController;
			_eventController = eventController;
			_eventFoodDepartmentController = eventFoodDepartmentController;
			_eventFoodItemController = eventFoodItemController;
			SetupBusinessObjects();
		}

		private void SetupBusinessObjects()
		{
			// The food item controller is the primary object; the event controller rides on it and
			// saves when its parent saves until SuppressTransaction is set.
			PrimaryBusinessObject = RegisterBizObj(_eventFoodItemController);

			// Only constructors call this, and the flag is still at its default of false then, so
			// the event controller is registered as a child every time.
			if (!SuppressTransaction)
			{
				SetupChildController(_eventController);
			}

			// Set unconditionally. Only the SuppressTransaction setter turns it off later.
			_eventController.AutoSaveOnParentSaved = true;
		}

		/// <summary>
		/// Returns the caller's orderItem, changed in place. When userLanId is null, the current
		/// user's id from the app's user manager is used.
		/// </summary>
		public IOrderItem Update(int eventId, IOrderItem orderItem, string userLanId = null)
		{
			IOrderItem item;

			try
			{
                if (userLanId == null)
                {
                    userLanId = MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId();
                }

				CurrentEvent = _eventController.GetByPk(eventId);

				// Zero means the event has no linked department record yet. The pk returned is
				// written to the in-memory event, and is 0 if no record could be saved.
				if (CurrentEvent.evx_smefk == 0)
				{
					CurrentEvent.evx_smefk = InsertSmenusRecord(eventId, orderItem, userLanId);
				}

				// A null SpItemsPk is looked up as 0. A result that is null or has no values sends
				// the item down the insert path.
				var itemEntity = _eventFoodItemController.GetByPk(orderItem.SpItemsPk ?? 0);

				if (itemEntity != null && itemEntity.HasValues)
				{
					item = UpdateExisting(itemEntity, eventId, orderItem, CurrentEvent.evx_smefk, userLanId);
				}
				else
				{
					item = InsertSpfitemsRecord(CurrentEvent.evx_smefk, eventId, orderItem, userLanId);
				}
			}
			catch (Exception exception)
			{
				// Messages logged before the exception go into the new message. The original
				// exception is kept as the inner exception.
				if (Error.IsEmpty())
				{
					throw new EventFoodItemUpdateProcessException("Exception during update", exception);
				}

				throw new EventFoodItemUpdateProcessException("Exception and Error: " + Error, exception);
			}

			// Logged errors surface only here, after every save has been attempted, so some rows
			// may already be written when this throws.
			if (Error.IsEmpty())
			{
				// Recomputed on the returned item. For example, Quantity 3 at Price 4.50 gives
				// 13.50, and a zero-quantity delete gives 0.
				item.TotalPrice = item.Quantity * item.Price;
				item.IsDirty = false;
			    return item;
			}

			throw new EventFoodItemUpdateProcessException(Error);
		}

		private IOrderItem UpdateExisting(EventFoodItemEntity itemEntity, int eventId, IOrderItem orderItem, int smenusPk, string userLanId)
		{
			// Throws before anything is written if the bag isn't a RecipePropertyBag. Update's
			// catch then wraps this exception again.
			var propertyBag = orderItem.PropertyBag as RecipePropertyBag;
			if (propertyBag == null)
			{
				throw new EventFoodItemUpdateProcessException("Invalid PropertyBag");
			}

			// A zero quantity removes the item. The edit user and time are saved first, so the row
			// records its last editor before it is deleted.
			if (orderItem.Quantity == decimal.Zero)
			{
				itemEntity.spf_euser = userLanId;
				itemEntity.spf_edit = Utility.Now;
				_eventFoodItemController.SaveEntity(itemEntity);

				if (!_eventFoodItemController.DeleteEntity(itemEntity))
				{
					LogError("Error deleting spfitems record");
				}

				// With no items left, the event's link is reset to 0. The next Update then goes
				// back through InsertSmenusRecord.
				if (!_eventFoodItemController.RecordsExistForEvent(eventId))
				{
					CurrentEvent.evx_smefk = 0;

					if (_eventController.SaveEntity(CurrentEvent) != mmSaveDataResult.RulesPassed)
					{
						LogError("Unable to update event: " + _eventController.SaveErrorMessage);
					}

					var eventFoodDepartmentEntity = EventFoodDepartmentController.GetByEvent(eventId);
					if (eventFoodDepartmentEntity != null
					    && eventFoodDepartmentEntity.HasValues
					    && !EventFoodDepartmentController.DeleteEntity(eventFoodDepartmentEntity))
					{
						LogError("Error deleting smenus record");
					}
				}
			}
			else
			{
				decimal unitPrice;
				// An optional item takes its data from the option and keeps the caller's price.
				// Any other item gets both from GetSpfitemsData and GetUnitPrice, with isUpdate
				// true.
				var recipeAlt = propertyBag.RecipeAlt;
				SpfitemsInsertData data;

				if (propertyBag.OptionalItemPk > 0)
				{
					var menuItemOption = new MenuItemOption();
					data = menuItemOption.GetSpfitemsInsertData(propertyBag.OptionalItemPk);
					unitPrice = orderItem.Price;
				}
				else
				{
					data = GetSpfitemsData(orderItem);
					unitPrice = GetUnitPrice(orderItem, eventId, true);
				}

				// A zero sequence means the item has no position yet, so the next one for the
				// department record is used. An existing nonzero sequence is kept without checking
				// for duplicates, unlike on insert.
				if (orderItem.Sequence == decimal.Zero)
				{
					orderItem.Sequence = _eventFoodItemController.GetNextSequence(smenusPk);
				}

				itemEntity.allowprcch = data.AllowPurchase;
				itemEntity.cont_notes = orderItem.ContractNotes == null ? string.Empty : orderItem.ContractNotes.TrimTrailingSpaces();
				itemEntity.equ_qty = propertyBag.EquipmentQuantity;
				itemEntity.equdesc = propertyBag.EquipmentDescription.TrimOrDefault();
				itemEntity.FinancialRollupFk = orderItem.FinancialRollupFk;
				itemEntity.Group = propertyBag.Group;
				itemEntity.location = orderItem.Location.TrimOrDefault();
				itemEntity.master_id = data.MasterId;
				itemEntity.newrecipe = data.NewRecipe;
				itemEntity.opt_fk = propertyBag.OptionalItemPk;
				itemEntity.page_break = propertyBag.MenuPage.Left(1) ?? string.Empty;
				itemEntity.PastryDescription = propertyBag.PastryDescription;
				// pfi_qy is the number of recipe batches and pfi_lcos their cost. For example,
				// Quantity 25 with Serves 10 gives 2.5 batches at 2.5 × Tcost. Serves 0 uses the
				// quantity unchanged to avoid dividing by zero.
				itemEntity.pfi_lcos = (data.Serves == decimal.Zero ? orderItem.Quantity : orderItem.Quantity / data.Serves) * data.Tcost;
				itemEntity.pfi_port = data.Portions;
				itemEntity.pfi_qy = data.Serves == decimal.Zero ? orderItem.Quantity : orderItem.Quantity / data.Serves;
				itemEntity.pfi_runit = data.Runit;
				itemEntity.pfi_serv = orderItem.Quantity;
				itemEntity.pfi_rserv = data.Serves;
				itemEntity.pfi_ryield = data.Yield;
				itemEntity.pfi_scale = data.Scale;
				itemEntity.pfi_serv = orderItem.Quantity;
				itemEntity.pfi_ucos = data.Tcost;
				itemEntity.pfi_unit = data.RtUnit;
				itemEntity.print_prop = orderItem.PrintItem;
				itemEntity.PrintPhoto = orderItem.PrintPhoto;
				itemEntity.price_chng = orderItem.PriceChange;
				itemEntity.prod_notes = orderItem.ProductionNotes.TrimOrDefault();
				itemEntity.rec_note = orderItem.Notes.TrimOrDefault();
				itemEntity.rec_tsel = unitPrice;
				itemEntity.recalt = recipeAlt;
				itemEntity.recdesc = data.Description.TrimOrDefault();
				// Priced on the quantity served, not on batches: 25 at a unit price of 4.00 gives
				// 100.00.
				itemEntity.sellprice = orderItem.Quantity * unitPrice;
				itemEntity.sequence = orderItem.Sequence;
				itemEntity.spf_euser = userLanId;
				itemEntity.spf_edit = Utility.Now;
				
				// The caller's price changes only when the save passes. On failure the error is
				// logged and orderItem is returned unchanged.
				if (_eventFoodItemController.SaveEntity(itemEntity) == mmSaveDataResult.RulesPassed)
				{
					orderItem.Price = unitPrice;
				}
				else
				{
					LogError("Error updating spfitems record: " + _eventFoodItemController.SaveErrorMessage);
				}
			}

			return orderItem;
		}

		private int InsertSmenusRecord(int eventId, IOrderItem orderItem, string userLanId)
		{
			// Reuses the event's department record when it has a positive pk. Otherwise a new
			// record is built, taking its notes from the order item and the package only when the
			// item is a package item.
			var eventFoodDepartmentPk = EventFoodDepartmentController.GetPkByEvent(eventId);
			if (!eventFoodDepartmentPk.HasValue || eventFoodDepartmentPk.Value <= 0)
			{
				var packageNote = MenuController.GetMenNoteByPk(orderItem.PackageItemPk ?? 0);
				var eventFoodDepartmentEntity = EventFoodDepartmentController.NewEntity();
				eventFoodDepartmentEntity.menid = eventId;
				eventFoodDepartmentEntity.mendesc = CurrentEvent.eve_text;
				eventFoodDepartmentEntity.men_desc = orderItem.IsPackageItem ? orderItem.Notes : string.Empty;
				eventFoodDepartmentEntity.men_note = orderItem.IsPackageItem ? packageNote.TrimOrDefault() : string.Empty;

				if (EventFoodDepartmentController.SaveEntity(eventFoodDepartmentEntity) == mmSaveDataResult.RulesPassed)
				{
					// If the save fails, eventFoodDepartmentPk keeps whatever the lookup returned.
					eventFoodDepartmentPk = EventFoodDepartmentController.Entity.sme_pk;
				}
				else
				{
					LogError("Unable to save smenus record: " + EventFoodDepartmentController.SaveErrorMessage);
				}
			}

			// The event is saved only when foodpkg isn't already "yes" in any case, or when its
			// link differs. The flag is then stored as upper-case YES.
			if (!CurrentEvent.foodpkg.Equals("Yes", StringComparison.CurrentCultureIgnoreCase)
				|| CurrentEvent.evx_smefk != (eventFoodDepartmentPk ?? 0))
			{
				CurrentEvent.foodpkg = "YES";
				CurrentEvent.evx_smefk = eventFoodDepartmentPk ?? 0;

				if (_eventController.SaveEntity(CurrentEvent) != mmSaveDataResult.RulesPassed)
				{
					LogError("Unable to update event: " + _eventController.SaveErrorMessage);
				}
				// A zero link is traced when Event tracing is on, because the event is left with
				// no department record.
				if ((eventFoodDepartmentPk ?? 0) == 0)
				{
					if (Utility.Trace(TraceType.Event))
					{
						Utility.LogTrace(new TraceBag
						{
							Container = "EventRecipeItemUpdateProcess",
                            Method = "InsertSmenusRecord",
							Notes = $"Setting evx_smefk to zero for event id {eventId}",
							TraceType = TraceType.Event,
							TypePk = eventId,
							User = userLanId,
							When = Utility.Now
						});
					}
				}
			}

			return eventFoodDepartmentPk ?? 0;
		}

		private decimal GetUnitPrice(IOrderItem orderItem, int eventId, bool isUpdate)
		{
			// An unexploded package is priced as a whole, using the package sell price lookup,
			// which is selected by passing true.
			if (orderItem.PackageItemPk > 0 && !orderItem.PackageItemIsExploded.GetValueOrDefault())
			{	// Selected item is a packaged item - not exploded.
				return RecipeController.GetFoodSellPrice(orderItem.ItemPk, eventId, true);
			}

			// isUpdate matters only here. On updates, a true men_recalc setup value makes the
			// passed price win over the lookup.
			if (orderItem.PriceChange || orderItem.PackageItemPk > 0 || (isUpdate && Setup.Values.men_recalc.IsTrue()))
			{	// Selected item has a price change, is a sub-item of a package,
				// or is a recipe being updated with the menus program default to not automatically
				// populate the package sell price - use the price passed in.
				return orderItem.Price;
			}

			// All other cases use the recipe's sell price for this event.
			return RecipeController.GetFoodSellPrice(orderItem.ItemPk, eventId, false);
		}

		private SpfitemsInsertData GetSpfitemsData(IOrderItem orderItem)
		{
			SpfitemsInsertData data;

			// Uses the same unexploded-package test as GetUnitPrice, so a package's data comes
			// from the menu controller and a recipe's from the recipe controller.
			if (orderItem.PackageItemPk > 0 && !orderItem.PackageItemIsExploded.GetValueOrDefault())
			{
				data = MenuController.GetSpfitemsData(orderItem.ItemPk); // Packaged item
			}
			else
			{
				data = RecipeController.GetSpfitemsData(orderItem.ItemPk); // Recipe
			}

			return data;
		}

		private IOrderItem InsertSpfitemsRecord(int smenusPk, int eventId, IOrderItem orderItem, string userLanId)
		{
			var propertyBag = orderItem.PropertyBag as RecipePropertyBag;
			if (propertyBag == null)
			{
				throw new EventFoodItemUpdateProcessException("Invalid PropertyBag");
			}
			decimal unitPrice;
			SpfitemsInsertData data;

			if (propertyBag.OptionalItemPk > 0)
			{
				var menuItemOption = new MenuItemOption();
				data = menuItemOption.GetSpfitemsInsertData(propertyBag.OptionalItemPk);
				unitPrice = orderItem.Price;
			}
			else
			{
				data = GetSpfitemsData(orderItem);
				unitPrice = GetUnitPrice(orderItem, eventId, false);
			}

			if (orderItem.PackageItemPk > 0)
			{	// Update the allow purchase flag if part of a package - Related to incident
				// WO-6201 so it is possible to remove an item from a package that is not allowed
				// to be purchased individually.
				data.AllowPurchase = false;
			}

			// Package sub-items take their notes from the recipe. Other items keep the caller's
			// notes, trimmed.
			var notes = orderItem.PackageItemPk.GetValueOrDefault() != 0
				? RecipeController.GetRecNote(orderItem.ItemPk)
				: orderItem.Notes.TrimOrDefault();
			decimal? invoiceNo = null;
			decimal quantity;
			Tuple<decimal, decimal, decimal?> itemServAndQy;
			decimal scale;

			if (data.IsSubPkg)
			{	// Copied from job MEMENU_ITEM_EXPLODE / AFTER / TRIGGER_VAR_SCALE
				// Sub-packages use whole batches, with a minimum of 1. Math.Round on a decimal
				// rounds half to even, so 25 / 10 = 2.5 becomes 2, and 5 / 10 = 0.5 becomes 0,
				// which is then raised to 1.
				scale = data.Serves == decimal.Zero ? decimal.One : Math.Round(orderItem.Quantity / data.Serves, 0);
				quantity = scale < decimal.One ? decimal.One : scale;
			}
			else if (orderItem.PackageItemPk > 0) 
			{
				if (propertyBag.OptionalItemPk > 0)
				{	// Leave quantity alone if subitem is an optional item - Related to incident WO-6200
					// A Serves of 0 gives a quantity of 0 here.
					quantity = data.Serves == decimal.Zero ? decimal.Zero : orderItem.Quantity / data.Serves;
				}
				else
				{	// Copied from job MEMENU_ITEM_EXPLODE / AFTER / TRIGGER_LOCK1
					itemServAndQy = MenuItemController.GetPfiServAndPfiQy(propertyBag.PackageItemPk);
					var pfiServ = itemServAndQy.Item1;

					// A pfi_serv of 0 is treated as 1 to avoid dividing by zero.
					if (pfiServ == decimal.Zero)
					{
						pfiServ = decimal.One;
					}

					// Below one serving, the package item's quantity is used per serving.
					// Otherwise it scales: Item2 4, pfiServ 2 and Quantity 3 give 4 × 3 / 2 = 6.
					quantity = orderItem.Quantity < decimal.One
						? itemServAndQy.Item2 / pfiServ
						: itemServAndQy.Item2 * orderItem.Quantity / pfiServ;

					// invoice_no is filled only on this path. Every other path leaves it null.
					invoiceNo = itemServAndQy.Item3;
				}
			}
			else
			{
				quantity = data.Serves == decimal.Zero ? 9 : orderItem.Quantity / data.Serves;
			}

			decimal costPerPortion;
			if (data.IsSubPkg)
			{	// Copied from "G001" job
				// This time scale keeps 2 decimal places. Below 1, the cost is set to 1 instead of
				// being scaled: 25 / 10 = 2.5 gives 2.5 × Tcost, while 5 / 10 = 0.5 gives 1.
				scale = data.Serves == decimal.Zero ? decimal.One : Math.Round(orderItem.Quantity / data.Serves, 2);

				costPerPortion = scale < decimal.One
					? decimal.One
					: scale * data.Tcost;
			}
			else
			{	// Copied from "E001" job
				// A Serves of 0 gives zero cost.
				costPerPortion = (data.Serves == decimal.Zero ? decimal.Zero : orderItem.Quantity / data.Serves) * data.Tcost;
			}

			decimal sellPrice;
			if (data.IsSubPkg)
			{ 	// Copied from "G002" job 
				// Sub-packages charge per batch (2 × 40.00 = 80.00). Other items charge per
				// quantity served (25 × 4.00 = 100.00).
				sellPrice = quantity
					* unitPrice;

			}
			else
			{ 	// Copied from "E002" job
				sellPrice = orderItem.Quantity
					* unitPrice;
			}

			var sequence = orderItem.Sequence;

			// A zero sequence, or one already used in the event, is replaced by the next sequence
			// for the department record.
			if (orderItem.Sequence == decimal.Zero || _eventFoodItemController.SequenceExists(orderItem.Sequence, eventId))
			{
				sequence = _eventFoodItemController.GetNextSequence(smenusPk);
			}

			var entity = _eventFoodItemController.NewEntity();
			entity.adv_deliv = 0;
			entity.allowprcch = data.AllowPurchase;
			entity.cont_notes = orderItem.ContractNotes == null ? string.Empty : orderItem.ContractNotes.TrimTrailingSpaces();
			entity.equ_qty = propertyBag.EquipmentQuantity;
			entity.equdesc = propertyBag.EquipmentDescription.TrimOrDefault();
			entity.FinancialRollupFk = orderItem.FinancialRollupFk;
			entity.Group = propertyBag.Group;
			entity.invoice_no = invoiceNo;
			entity.location = orderItem.Location.TrimOrDefault();
			entity.master_id = orderItem.ItemPk;
			entity.menid = eventId;
			entity.newrecipe = data.NewRecipe;
			entity.opt_fk = propertyBag.OptionalItemPk;
			entity.orig_tsel = unitPrice;
			entity.page_break = propertyBag.MenuPage.Left(1) ?? string.Empty;
			entity.PastryDescription = propertyBag.PastryDescription.TrimOrDefault();
			entity.pfi_crat = orderItem.PackageItemPk > 0 ? orderItem.PackageQuantity : 0;
			entity.pfi_lcos = costPerPortion;
			entity.pfi_port = data.Portions;
			entity.pfi_qy = quantity;
			entity.pfi_runit = data.Runit;
			entity.pfi_rserv = data.Serves;
			entity.pfi_ryield = data.Yield;
			entity.pfi_scale = data.Scale;
			entity.pfi_serv = orderItem.Quantity;
			entity.pfi_subpkg = data.IsSubPkg ? "Y" : "N";
			entity.pfi_ucos = data.Tcost;
			entity.pfi_unit = data.RtUnit;
			// Holds the package pk as text. It is empty when PackageItemPk equals 0, and a null
			// PackageItemPk also converts to an empty string.
			entity.pficode = orderItem.PackageItemPk == 0 ? string.Empty : orderItem.PackageItemPk.ToString();
			entity.pkg_num = orderItem.PackageNumber;
			entity.print_prop = orderItem.PrintItem;
			entity.PrintPhoto = orderItem.PrintPhoto;
			entity.price_chng = orderItem.PriceChange;
			entity.prod_notes = orderItem.ProductionNotes.TrimOrDefault();
			entity.rec_note = notes.TrimOrDefault();
			entity.rec_tsel = unitPrice;
			entity.recalt = propertyBag.RecipeAlt ?? 0;
			entity.recdesc = data.Description;
			entity.sellprice = sellPrice;
			entity.sequence = sequence;
			entity.sfi_smefk = smenusPk;
            entity.spf_create = Utility.Now;
            entity.spf_cuser = userLanId;
            entity.spf_euser = userLanId;
            entity.spf_edit = Utility.Now;
            // New rows are created taxable with a tax rate of 0.
            entity.taxable = true;
			entity.taxrate = 0;

			// On success, the caller's item receives the stored values and the new pk.
			// DisplayColor comes from the ItemPriceChangeColor setting, default Yellow, and only
			// when the price changed.
			if (_eventFoodItemController.SaveEntity(entity) == mmSaveDataResult.RulesPassed)
			{
				var priceChangeColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");
				orderItem.DisplayColor = orderItem.PriceChange ? priceChangeColor : null;
				orderItem.Description = data.Description;
				orderItem.Notes = notes;
				orderItem.Price = unitPrice;
				orderItem.Sequence = sequence;
				orderItem.SpItemsPk = _eventFoodItemController.Entity.sfi_pk;
			}
			else
			{
				LogError("Unable to save spfitem record: " + _eventFoodItemController.SaveErrorMessage);
			}

			return orderItem;
		}

		private void LogError(string err)
		{
			// The first call turns null into empty. Later calls put a newline before each added
			// message.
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
	/// Update throws this both for wrapped exceptions and for errors gathered by LogError.
	/// </summary>
	public class EventFoodItemUpdateProcessException : Exception
	{
		public EventFoodItemUpdateProcessException()
		{
		}

		public EventFoodItemUpdateProcessException(string message)
			: base(message)
		{
		}

		public EventFoodItemUpdateProcessException(string message, Exception inner)
			: base(message, inner)
		{
		}
	}
}
