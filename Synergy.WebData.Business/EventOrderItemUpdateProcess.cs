/*
 * Saves the changed order lines of one event department by department, then refreshes the event's
 * prices and, when enabled, its staff records. Process is the entry point: it loads the event,
 * drops blank lines, propagates dirtiness from package children to parents, and routes each dirty
 * line or dirty child to a per-department save helper. The helpers share the loaded event, the
 * Error text and a list of zero-quantity lines, which Process later strips from the caller's list.
 * A configuration switch picks between dedicated update-process classes and a direct
 * update-or-insert on the item entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class EventOrderItemUpdateProcess : mmBusinessProcess
	{
		/// <summary>
		/// Error
		/// </summary>
		public String Error { get; private set; } = string.Empty;

		/// <summary>
		/// Supplies GetByPk for the event and is passed to the equipment update process; the
		/// parameterless constructor creates its own instance.
		/// </summary>
		private readonly Event _eventController;

		private int _eventId;
		private List<IOrderItem> _orderItems;
		/// <summary>
		/// Loaded once per Process call; its cost center and id feed the inventory processes, and
		/// equipment saves replace it with the event their update process returns.
		/// </summary>
		private EventEntity _currentEvent;
		/// <summary>
		/// Seeded from the ref argument at the start of Process and set to false once the price
		/// update succeeds.
		/// </summary>
		private bool _needToRecalculateEventFinancials;

		private EventPriceUpdateProcess _eventPriceUpdateProcess;

		public EventOrderItemUpdateProcess()
		{
			_eventController = new Event();
			SetupBusinessObjects();
		}

		public EventOrderItemUpdateProcess(Event eventController)
		{
			_eventController = eventController;
			SetupBusinessObjects();
		}

		/// <summary>
		/// Left empty, so this process registers no participating business objects with the base
		/// class.
		/// </summary>
		protected override void DefineParticipatingObjects()
		{
		}

        private void SetupBusinessObjects()
        {
            _eventPriceUpdateProcess = new EventPriceUpdateProcess();
        }

        /// <summary>
        /// Returns the accumulated Error text, which is empty when nothing was recorded. Under the
        /// new save process, item save exceptions are caught and appended, so one bad line does not
        /// stop the others; the old path lets exceptions escape from this method.
        /// </summary>
        public string Process(int eventId, List<IOrderItem> orderItems, ref bool needToRecalculateFinancials, string userLanId=null)
		{
			_eventId = eventId;
			_orderItems = orderItems;
			_needToRecalculateEventFinancials = needToRecalculateFinancials;

			_currentEvent = _eventController.GetByPk(_eventId);
			// Error is reset after the event lookup, so messages from an earlier call on the same
			// instance do not carry over.
			this.Error = string.Empty;

			this.Log().WriteDebug(new LogPropertyBag { DataId = _eventId, DataType = _eventController, Message = () => "Entering" }, nameof(Process));

			// Remove records with no value or quantity
			_orderItems.RemoveAll(i => (!i.SpItemsPk.HasValue || i.SpItemsPk.Value == 0) && i.Quantity == 0M && i.PackageItems == null);

			// Becomes true as soon as any dirty line reaches the save switch, even one whose
			// department has no case, and it gates the price recalculation.
			var financialsNeedUpdating = false;
			// Only the setting value Yes, in any letter case, selects the newer update-process
			// classes; any other value uses UpdateOrInsertNewRecord.
			var useNewItemsSaveProcess = Utility.GetAppSetting("UseNewItemsSaveProcess").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);
			// Collects lines that the new process saved with quantity zero; they are removed from
			// the caller's list after the save loop.
			var toBeDeletedItems = new List<IOrderItem>();

			// Collect dirty packagecomponent parents, others will be processed in the foreach loop
			foreach (var item in _orderItems)
			{
				// A package parent with no edits of its own is marked dirty when any child is, so
				// the save loop below visits it; without this step, edited children of an
				// unchanged package would never be saved.
				if (!item.IsDirty && item.PackageItems != null)
				{
					item.IsDirty = item.PackageItems.Any(i => i.IsDirty);
				}
			}

			// Only process changed records, ordered by department
			// There are two drivers for different save processes, the original and the new process
			foreach (var item in _orderItems.Where(i => i.IsDirty).OrderBy(i => i.Department))
			{
				this.Log().WriteDebug(new LogPropertyBag { DataId = _eventId, DataType = _eventController, Message = () => $"Process Department: {item.Department}, Item: {item.ItemPk}, Qty: {item.Quantity}" }, nameof(Process));

				// For a package parent, only its dirty children are saved, each under the parent's
				// department, and the parent's flag is then cleared; a plain line is saved
				// directly.
				switch (item.Department)
				{
					case DepartmentType.Recipe:
						if (item.PackageItems == null || item.PackageItems.Count == 0)
						{
							this.SaveRecipeItem(item, useNewItemsSaveProcess, toBeDeletedItems, userLanId);
						}
						else
						{
							foreach (var packageItem in item.PackageItems)
							{
								if (packageItem.IsDirty)
								{
									this.SaveRecipeItem(packageItem, useNewItemsSaveProcess, toBeDeletedItems, userLanId);
								}
							}

							item.IsDirty = false;
						}
						break;

					case DepartmentType.Beverage:
						if (item.PackageItems == null || item.PackageItems.Count == 0)
						{
							this.SaveBeverageItem(item, useNewItemsSaveProcess, toBeDeletedItems, userLanId);
						}
						else
						{
							foreach (var packageItem in item.PackageItems)
							{
								if (packageItem.IsDirty)
								{
									this.SaveBeverageItem(packageItem, useNewItemsSaveProcess, toBeDeletedItems, userLanId);
								}
							}

							item.IsDirty = false;
						}
						break;

					case DepartmentType.Equipment:
						if (item.PackageItems == null || item.PackageItems.Count == 0)
						{
							this.SaveEquipmentItem(item, useNewItemsSaveProcess, toBeDeletedItems);
						}
						else
						{
							foreach (var packageItem in item.PackageItems)
							{
								if (packageItem.IsDirty)
								{
									this.SaveEquipmentItem(packageItem, useNewItemsSaveProcess, toBeDeletedItems);
								}
							}

							item.IsDirty = false;
						}
						break;

					case DepartmentType.Staff:
						if (item.PackageItems == null || item.PackageItems.Count == 0)
						{
							this.SaveStaffItem(item, useNewItemsSaveProcess, toBeDeletedItems, userLanId);
						}
						else
						{
							foreach (var packageItem in item.PackageItems)
							{
								if (packageItem.IsDirty)
								{
									this.SaveStaffItem(packageItem, useNewItemsSaveProcess, toBeDeletedItems, userLanId);
								}
							}

							item.IsDirty = false;
						}
						break;

					case DepartmentType.Miscellaneous:
						if (item.PackageItems == null || item.PackageItems.Count == 0)
						{
							this.SaveMiscellaneousItem(item, useNewItemsSaveProcess, toBeDeletedItems, userLanId);
						}
						else
						{
							foreach (var packageItem in item.PackageItems)
							{
								if (packageItem.IsDirty)
								{
									this.SaveMiscellaneousItem(packageItem, useNewItemsSaveProcess, toBeDeletedItems, userLanId);
								}
							}

							item.IsDirty = false;
						}
						break;
				}
				financialsNeedUpdating = true;
			}

			this.Log().WriteDebug(new LogPropertyBag { DataId = _eventId, DataType = _eventController, Message = () => $"remove {toBeDeletedItems.Count} Items from OrderItems collection" }, nameof(Process));
			// remove the items from the orderItems collection that were deleted
			for (var index = 0; index < toBeDeletedItems.Count; index++)
			{
				// Matching is by department and item key, so every line sharing both with a
				// deleted entry is removed, not only the same instance; RemoveAll runs the lambda
				// immediately, so index is read within the current iteration.
				_orderItems.RemoveAll(item => item.Department == toBeDeletedItems[index].Department && item.ItemPk == toBeDeletedItems[index].ItemPk);
			}

			if (financialsNeedUpdating)
			{
				// A successful price update clears the recalculation flag. A failure is logged,
				// appended to Error and published as an ApplicationException, but Process keeps
				// going.
				if (_eventPriceUpdateProcess.Process(_eventId))
				{
					_needToRecalculateEventFinancials = false;
				}
				else
				{
					this.Log().WriteWarn(new LogPropertyBag { DataId = _eventId, DataType = _eventController, Message = () => "Error updating financials: " + _eventPriceUpdateProcess.Error }, nameof(Process));

					var message = "Error updating financials: " + _eventPriceUpdateProcess.Error;

                    Error = Error + message + Environment.NewLine;

					var exception = new ApplicationException(message);

					ExceptionManager.Publish(exception, Synergy.WebData.Business.ExceptionCommon.AdditionalInfomation("Form", "EventEditWindow", "Method", "EventPriceUpdateProcess.Process"));
				}
			}

			// Staff records are synced only when this setup flag is true and some line left after
			// the deletions belongs to Staff.
			if (Setup.Values.autostfpkg == true)
			{
				if (_orderItems.Any(i => i.Department == DepartmentType.Staff))
				{
					var controller = new EventStaff();
					controller.GetByEventId(_eventId);
					// With no staff rows yet, the event's staff is inserted from its items.
					// Otherwise the existing rows are updated, and the returned message is added
					// to Error only if the DisplayStaffMessageOnEventSave setting is on and the
					// text is not the no-changes notice.
					if (controller.EntityList.Count == 0)
					{
						controller.InsertFromSpsitems(_eventId);
					}
					else
					{
						string errorMessage = controller.UpdateFromEventStaffItems(_eventId);
						if (errorMessage.IsNotEmpty() && Utility.GetBooleanAppSetting("DisplayStaffMessageOnEventSave"))
						{
							if (!errorMessage.Equals("No \"Event Staff\" changes required."))
							{
								Error = Error + "Error UpdateFromEventStaffItems: " + errorMessage + Environment.NewLine;
							}
						}
					}
				}
			}

			return Error;
		}

		/// <summary>
		/// Adjusts inventory for sell items before saving. A nonzero line quantity is passed to
		/// Sell in full, while a zeroed line with a stored record sells back the negative of its
		/// stored quantity: a stored 5 changed to 0 calls Sell(-5).
		/// </summary>
		private void SaveMiscellaneousItem(IOrderItem item, bool useNewSaveProcess, List<IOrderItem> toBeDeletedItems, string userLanId = null)
		{
			// Check for and process inventory item
			var miscellaneous = new Miscellaneous();
			if (miscellaneous.IsSellItem(item.ItemPk))
			{
				var inventoryProcess = new MiscellaneousSellItemInventoryProcess(item.ItemPk, _currentEvent.costcenter, _currentEvent.eveid, userLanId);

				if (item.Quantity != 0)
				{
					if (!inventoryProcess.Sell(item.Quantity))
					{
						this.Error = this.Error + "Error updating inventory for " + item.Description + ": " + inventoryProcess.Error + Environment.NewLine;
					}
				}
				else if (item.SpItemsPk.HasValue)
				{
					if (item.SpItemsPk.Value != 0)
					{
						var eventMiscellaneousItem = new EventMiscellaneousItem();
						var existingRecord = eventMiscellaneousItem.GetByPk(item.SpItemsPk.Value);
						if (existingRecord.HasValues)
						{
							// Negation binds before ??, so a null stored quantity negates to null
							// and Sell receives 0; the Sell result is not checked on this path.
							inventoryProcess.Sell(-existingRecord.pmi_qy ?? 0);
						}
					}
				}
			}

			// Under the new process, an exception is logged and appended to Error, and the line is
			// not queued for removal; the old path calls UpdateOrInsertNewRecord without a catch.
			if (useNewSaveProcess)
			{
				try
				{
					var updateProcess = new EventMiscellaneousItemUpdateProcess(userLanId);
					updateProcess.Update(this._eventId, item);

					if (item.Quantity == 0)
					{
						toBeDeletedItems.Add(item);
					}
				}
				catch (Exception exception)
				{
					this.Log().WriteWarn(new LogPropertyBag { DataId = _eventId, DataType = _eventController, Message = () => "Exception saving " + item.Description, Exception = exception }, nameof(SaveMiscellaneousItem));

					var exceptionMessage = $"Exception saving {item.Description}: {exception}";
					this.Error = this.Error + "Error SaveMiscellaneousItem: " + exceptionMessage + Environment.NewLine;
				}
			}
			else
			{
				var eventMiscellaneousItem = new EventMiscellaneousItem();
				eventMiscellaneousItem.UpdateOrInsertNewRecord(this._eventId, item);
			}
		}

		/// <summary>
		/// Staff has no inventory step. The user id goes to the update process constructor, whereas
		/// food and beverage pass it to Update.
		/// </summary>
		private void SaveStaffItem(IOrderItem item, bool useNewSaveProcess, List<IOrderItem> toBeDeletedItems, string userLanId = null)
		{
			if (useNewSaveProcess)
			{
				try
				{
					var updateProcess = new EventStaffItemUpdateProcess(userLanId);
					updateProcess.Update(_eventId, item);

					if (item.Quantity == 0)
					{
						toBeDeletedItems.Add(item);
					}
				}
				catch (Exception exception)
				{
					this.Log().WriteWarn(new LogPropertyBag { DataId = _eventId, DataType = _eventController, Message = () => "Exception saving " + item.Description, Exception = exception }, nameof(SaveStaffItem));

					var exceptionMessage = $"Exception saving {item.Description}: {exception}";
					this.Error = this.Error + "Error SaveStaffItem: " + exceptionMessage + Environment.NewLine;
				}
			}
			else
			{
				var eventStaffItem = new EventStaffItem();
				eventStaffItem.UpdateOrInsertNewRecord(this._eventId, item);
			}
		}

		/// <summary>
		/// The line is queued for removal only after Update returns with quantity zero, so a failed
		/// delete leaves the line in the caller's list.
		/// </summary>
		private void SaveRecipeItem(IOrderItem item, bool useNewSaveProcess, List<IOrderItem> toBeDeletedItems, string userLanId = null)
		{
			if (useNewSaveProcess)
			{
				try
				{
					var updateProcess = new EventFoodItemUpdateProcess();
					updateProcess.Update(this._eventId, item, userLanId);

					if (item.Quantity == 0)
					{
						toBeDeletedItems.Add(item);
					}
				}
				catch (Exception exception)
				{
					this.Log().WriteWarn(new LogPropertyBag { DataId = _eventId, DataType = _eventController, Message = () => "Exception saving " + item.Description, Exception = exception }, nameof(SaveRecipeItem));

					Error += $"Exception SaveRecipeItem {item.Description}: {exception}{Environment.NewLine}";
				}
			}
			else
			{
				var eventFoodItem = new EventFoodItem();
				eventFoodItem.UpdateOrInsertNewRecord(this._eventId, item);
			}
		}

		private void SaveBeverageItem(IOrderItem item, bool useNewSaveProcess, List<IOrderItem> toBeDeletedItems, string userLanId = null)
		{
			if (useNewSaveProcess)
			{
				try
				{
					var updateProcess = new EventBeverageItemUpdateProcess();
					updateProcess.Update(this._eventId, item, userLanId);

					if (item.Quantity == 0)
					{
						toBeDeletedItems.Add(item);
					}
				}
				catch (Exception exception)
				{
					this.Log().WriteWarn(new LogPropertyBag { DataId = _eventId, DataType = _eventController, Message = () => "Exception saving " + item.Description, Exception = exception }, nameof(SaveBeverageItem));

					Error += $"Error SaveBeverageItem {item.Description}: {exception}{Environment.NewLine}";
				}
			}
			else
			{
				var eventBeverageItem = new EventBeverageItem();
				eventBeverageItem.UpdateOrInsertNewRecord(this._eventId, item);
			}
		}

		/// <summary>
		/// Process calls this without a user id, so userLanId reaches the equipment update process
		/// as null.
		/// </summary>
		private void SaveEquipmentItem(IOrderItem item, bool useNewSaveProcess, List<IOrderItem> toBeDeletedItems, string userLanId = null)
		{
			// Check for and process inventory item
			var equipment = new Equipment();
			if (equipment.IsSellItem(item.ItemPk))
			{
				var inventoryProcess = new EquipmentSellItemInventoryProcess(item.ItemPk, _currentEvent.costcenter, _currentEvent.eveid);

				if (item.Quantity != 0)
				{
					// The decimal quantity is cast to int, which truncates toward zero: 2.7 sells
					// 2 and -1.5 sells -1.
					if (!inventoryProcess.Sell((int)item.Quantity))
					{
						this.Error = this.Error + "Error updating inventory for " + item.Description + ": " + inventoryProcess.Error + Environment.NewLine;
					}
				}
				else if (item.SpItemsPk.HasValue)
				{
					if (item.SpItemsPk.Value != 0)
					{
						var eventEquipmentItem = new EventEquipmentItem();
						var existingRecord = eventEquipmentItem.GetByPk(item.SpItemsPk.Value);
						if (existingRecord.HasValues)
						{
							// Reverses the stored quantity, treating a missing value as 0, so a
							// stored 3 becomes Sell(-3); the outcome is not checked.
							inventoryProcess.Sell(-(int)existingRecord.pei_qy.GetValueOrDefault());
						}
					}
				}
			}

			if (useNewSaveProcess)
			{
				try
				{
					var updateProcess = new EventEquipmentItemUpdateProcess(_eventController, userLanId);
					updateProcess.Update(_currentEvent, item);
					// Keeping the returned event means later equipment lines in the same run, and
					// their inventory calls, use the updated event data.
					_currentEvent = updateProcess.CurrentEvent;

					if (item.Quantity == 0)
					{
						toBeDeletedItems.Add(item);
					}
				}
				catch (Exception exception)
				{
					this.Log().WriteWarn(new LogPropertyBag { DataId = _eventId, DataType = _eventController, Message = () => "Exception saving " + item.Description, Exception = exception }, nameof(SaveEquipmentItem));

					Error += $"Error SaveEquipmentItem {item.Description}: {exception}{Environment.NewLine}";
				}
			}
			else
			{
				var eventEquipmentItem = new EventEquipmentItem();
				eventEquipmentItem.UpdateOrInsertNewRecord(this._eventId, item);
			}
		}
	}
}
