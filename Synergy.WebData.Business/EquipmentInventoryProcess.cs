/*
 * Answers inventory questions for one event's equipment order entry. The constructor records the
 * event and whether its status calls for inventory checks. GetInventory must run first: it loads
 * the equipment record and its availability into fields that InventoryIsOk,
 * SubRentalRecordIsRequired and GetSubRentalOrderItem all read. InventoryIsOk decides whether a
 * requested quantity fits, according to the setup's equip_inv mode. When a quantity exceeds
 * availability, the other two methods cap the primary item and return a new sub-rental item for
 * the excess. Each step writes a debug log entry keyed by the event id.
 */
using System;
using System.Linq;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class EquipmentInventoryProcess : mmBusinessProcess
	{
		/// <summary>
		/// Loads equipment records and cost-center inventory; it is either created by the first
		/// constructor or passed in by the caller.
		/// </summary>
		private readonly Equipment _equipmentController;
		private EventEntity _eventEntity;
		/// <summary>
		/// Set once, from the event status, when the object is built.
		/// </summary>
		private bool _shouldCheckInventory;
		/// <summary>
		/// Filled by GetInventory; InventoryIsOk and both sub-rental methods dereference it, so
		/// they must only be called after GetInventory.
		/// </summary>
		private EquipmentInventoryByCostCenterView _inventory;
		/// <summary>
		/// Also filled by GetInventory, and read by the same later methods.
		/// </summary>
		private EquipmentEntity _equipment;

		public EquipmentInventoryProcess(EventEntity eventEntity)
		{
			_equipmentController = new Equipment();
			CommonConstructor(eventEntity);
		}

		/// <summary>
		/// Lets the caller supply its own Equipment controller instead of a new one.
		/// </summary>
		public EquipmentInventoryProcess(EventEntity eventEntity, Equipment equipmentController)
		{
			_equipmentController = equipmentController;
			CommonConstructor(eventEntity);
		}

		/// <summary>
		/// Shared by both constructors, and called after _equipmentController is assigned.
		/// </summary>
		private void CommonConstructor(EventEntity eventEntity)
		{
			this.Log().WriteDebug(new LogPropertyBag
			                            	{
			                            		DataId = eventEntity.eveid,
			                            		DataType = typeof (Event),
			                            		Message = () => "Entering"
			                            	});
			_eventEntity = eventEntity;
			_shouldCheckInventory = Equipment.ShouldCheckInventory(eventEntity.status);
		}

		public EquipmentInventoryByCostCenterView GetInventory(int equipmentPk)
		{
			_equipment = _equipmentController.GetByPk(equipmentPk);
			// The app setting, compared to "Yes" without regard to case, forces a real lookup even
			// when the status does not. Otherwise a placeholder view is built with Available and
			// Inventory at 999999, so the later quantity checks pass for any realistic quantity.
			if (_shouldCheckInventory || Utility.GetAppSetting("AlwaysShowInventoryOnEquipmentOrderEntry").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
				_inventory = _equipmentController.GetEquipmentInventoryByCostCenterView(_eventEntity, equipmentPk);
			else
				_inventory = new EquipmentInventoryByCostCenterView
				{
					Available = 999999,
					Confirmed = 0,
					CostCenter = _eventEntity.costcenter,
					Inventory = 999999,
					Pending = 0
				};
			this.Log().WriteDebug(new LogPropertyBag
			                            	{
			                            		DataId = _eventEntity.eveid,
			                            		DataType = typeof (Event),
			                            		Message = () => string.Format("Equipment = {0} ({1}), Available = {2}", _equipment.equdesc.TrimOrDefault(), equipmentPk, _inventory.Available)
			                            	});
			return _inventory;
		}

		/// <summary>
		/// originalQuantity is added back to Available so a line is measured against what remains
		/// plus what it already holds. For example, Available 3 and original 5 lets a new quantity
		/// of 8 pass (8 &lt;= 8), but 9 fails.
		/// </summary>
		public bool InventoryIsOk(int newQuantity, int originalQuantity)
		{
			bool result;
			// Upper-cased so a lower-case setup value still matches; any mode other than C, B or N
			// falls to the default and passes.
			switch (Setup.Values.equip_inv.ToUpper())
			{
				// For status C, tracked items that are not sub-rental, purchase or consumable are
				// checked against Available plus original. Status P with AllowSubRentalOnPending
				// compares against the equipment's equ_inve plus original instead; that comparison
				// is case-sensitive. Any other status checks only track_inv, against equ_inve
				// without adding the original.
				case "C":
					// Track Creates - Equipment inventory is checked against availability on Create (C) Events
					if (_eventEntity.status == "C")
						result = (_equipment.track_inv.IsTrue() && !_equipment.subrental.IsTrue() && !_equipment.purchase.IsTrue() && !_equipment.consumable.IsTrue())
						         	? newQuantity <= (_inventory.Available + originalQuantity)
						         	: true;
					else if (_eventEntity.status.Equals("P") && Utility.GetAppSetting("AllowSubRentalOnPending").Equals("Yes", StringComparison.CurrentCulture))
						result = (_equipment.track_inv.IsTrue() && !_equipment.subrental.IsTrue() && !_equipment.purchase.IsTrue() && !_equipment.consumable.IsTrue())
						         	? newQuantity <= (Convert.ToInt32(_equipment.equ_inve) + originalQuantity)
						         	: true;
					else
						result = _equipment.track_inv.IsTrue()
						         	? newQuantity <= Convert.ToInt32(_equipment.equ_inve)
						         	: true;
					break;

				// "CP".Contains matches status C or P, and also an empty status, since every
				// string contains the empty string.
				case "B":
					// Both - Equipment inventory everywhere
					result = ("CP".Contains(_eventEntity.status) && _equipment.track_inv.IsTrue() && !_equipment.subrental.IsTrue() && !_equipment.purchase.IsTrue() && !_equipment.consumable.IsTrue())
					         	? newQuantity <= (_inventory.Available + originalQuantity)
					         	: true;
					break;

				case "N":
					// Track Nothing - no inventory control
					result = true;
					break;
				default:
					result = true;
					break;
			}
			// Built before logging so the log line records every input that drove the decision.
			var values = string.Format("Original Qty: {0}, New Qty: {1}, Available: {2}, equip_inv:{3}, track_inv: {4}, subrental: {5}, purchase: {6}, consumable: {7}"
				, originalQuantity, newQuantity, _inventory.Available, Setup.Values.equip_inv, _equipment.track_inv, _equipment.subrental, _equipment.purchase, _equipment.consumable);
			this.Log().WriteDebug(new LogPropertyBag
			                            	{
			                            		DataId = _eventEntity.eveid,
			                            		DataType = typeof (Event),
			                            		Message = () => string.Format("Equipment = {0} ({1}), Result = {2}, {3}", _equipment.equdesc.TrimOrDefault(), _equipment.equid, result, values)
			                            	});
			return result;
		}

		/// <summary>
		/// Returns true only if all of these hold: the item is not already a sub-rental, the mode
		/// and status pair matches the one InventoryIsOk checks, the equipment is both sub-rental
		/// and tracked, and the increase exceeds Available. Example: quantity 10, original 4 and
		/// Available 5 give 6 &gt; 5, so true.
		/// </summary>
		public bool SubRentalRecordIsRequired(IOrderItem orderItem, decimal originalQuantity)
		{
			if (!((EquipmentPropertyBag)orderItem.PropertyBag).IsSubrental)
			{
				if ((Setup.Values.equip_inv == "C" && _eventEntity.status == "C") || Setup.Values.equip_inv == "B" && "CP".Contains(_eventEntity.status))
				{
					if (_equipment.subrental.IsTrue() && _equipment.track_inv.IsTrue())
					{
						return orderItem.Quantity - originalQuantity > _inventory.Available;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Example: quantity 10, original 0 and Available 4 give an excess of 6; the primary item
		/// drops to 4 and the returned item carries 6. When Available is -2, Math.Max counts it as
		/// 0, so the excess is 10 and the primary item becomes 0.
		/// </summary>
		public OrderItem GetSubRentalOrderItem(IOrderItem orderItem, decimal originalQuantity)
		{
			// SubRental excess = new quantity - original quantity - positive inventory
			// Positive inventory could be 0 or negative
			var excess = orderItem.Quantity - originalQuantity - Math.Max(_inventory.Available, 0);
			// Only change the quantity of the primary order item if the original quantity is 0 - new order
			orderItem.Quantity = (originalQuantity == 0) ? Math.Max(0, _inventory.Available) : Math.Min(originalQuantity, orderItem.Quantity);
			// Marks the primary item as changed because its quantity may have just been reduced.
			orderItem.IsDirty = true;

			// Create new item to send back that's equal to excess
			var result = new OrderItem();
			result.Copy(orderItem);
			var propertyBag = (EquipmentPropertyBag)result.PropertyBag;
			// The key and sequence are cleared so the copy does not carry the source item's
			// identity or position.
			result.SpItemsPk = 0;
			result.Sequence = 0.0m;
			result.Quantity = excess;
			// The total is recomputed from the copied unit price times the excess, replacing the
			// copied total.
			result.TotalPrice = result.Price * excess;
			// The color comes from the app setting, with "Red" as the fallback.
			result.DisplayColor = Utility.GetAppSetting("SubRentalEquipmentItemColor", "Red");
			propertyBag.IsSubrental = true;
			// Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to the
			// even one.
			propertyBag.SubRentalQuantity = Convert.ToInt32(excess);
			propertyBag.CostCenter = _eventEntity.costcenter;

			// Return it
			this.Log().WriteDebug(new LogPropertyBag
			                            	{
			                            		DataId = _eventEntity.eveid,
			                            		DataType = typeof (Event),
			                            		Message = () => string.Format("Equipment = {0} ({1}), Creating Subrental record: Original Quantity = {2}, Excess = {3}", _equipment.equdesc.TrimOrDefault(), _equipment.equid, originalQuantity, excess)
			                            	});
			return result;
		}
	}
}
