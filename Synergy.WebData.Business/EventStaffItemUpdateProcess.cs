using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Adds, updates or deletes one staff order item (spsitems) of an event. A quantity of zero deletes
	/// the item; any other quantity goes through EventStaffItem.UpdateOrInsertNewRecord, which inserts or
	/// updates the row in one procedure.
	/// </summary>
	public class EventStaffItemUpdateProcess : ABusinessProcess
	{
		private readonly string _userLanId;
		private readonly EventStaffItem _eventStaffItemController;

		public EventStaffItemUpdateProcess(string userLanId = null)
		{
			// When no user is given, the user id from the application's user manager is stamped on edits.
			_userLanId = userLanId ?? MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId();
			_eventStaffItemController = new EventStaffItem();
		}

		public IOrderItem Update(int eventId, IOrderItem orderItem)
		{
			if (orderItem.Quantity == 0)
			{
				var itemEntity = _eventStaffItemController.GetByPk(orderItem.SpItemsPk.GetValueOrDefault());
				if (itemEntity != null && itemEntity.HasValues)
				{
					// Saved first so the deleting user and time are recorded before the row is removed.
					itemEntity.sps_euser = _userLanId;
					itemEntity.sps_edit = Utility.Now;
					_eventStaffItemController.SaveEntity(itemEntity);
					if (!_eventStaffItemController.DeleteEntity(itemEntity))
						throw new Exception("Error deleting spsitems record: " + _eventStaffItemController.SaveErrorMessage);
				}
				return orderItem;
			}

			_eventStaffItemController.UpdateOrInsertNewRecord(orderItem.ItemPk, eventId, orderItem.Quantity, _userLanId,
				orderItem.ContractNotes, orderItem.ProductionNotes, orderItem.Sequence, orderItem.PrintItem,
				orderItem.PropertyBag as StaffPropertyBag, orderItem.SpItemsPk, orderItem.Notes);

			orderItem.TotalPrice = orderItem.Quantity * orderItem.Price;
			orderItem.IsDirty = false;
			return orderItem;
		}
	}
}
