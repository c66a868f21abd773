/*
 * Adds equipment order items to an event for a recipe order item, and removes the equipment tied
 * to a recipe item from an event. AddNonContract loads the event and skips contract rooms when the
 * UseRoomRecipeEquipment setting is on. It then asks RecipeEquipment which equipment and
 * quantities the recipe needs, and saves one equipment order item per entry through
 * EventEquipmentItemUpdateProcess. RemoveRecipeEquipment deletes each event equipment record
 * matched by event and recipe item key. The helper objects are either created by the parameterless
 * constructor or passed in.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using System;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
  public class RecipeEquipmentProcess : mmBusinessProcess 
  {
    #region [  Fields  ]

    private Event _event;
    private readonly RecipeEquipment _recipeEquipment;
    private readonly Equipment _equipment;
    private readonly Room _room;
    private readonly EventEquipmentItem _eventEquipmentItem;

    #endregion

    #region [  Construct  ]

    public RecipeEquipmentProcess()
    {
      _event = new Event();
      _recipeEquipment = new RecipeEquipment();
      _equipment = new Equipment();
      _room = new Room();
      _eventEquipmentItem = new EventEquipmentItem();
    }

    public RecipeEquipmentProcess(Event eventController
      , RecipeEquipment recipeEquip
      , Equipment equipment
      , Room room
      , EventEquipmentItem eventEquipmentItem)
    {
      _event = eventController;
      _recipeEquipment = recipeEquip;
      _equipment = equipment;
      _room = room;
      _eventEquipmentItem = eventEquipmentItem;
    }
    #endregion

    #region [  Methods  ]

    /// <summary>
    /// Add any recipe equipements to non-contract rooms.
    /// </summary>
    /// <param name="recipeOrderItem"></param>
    /// <param name="eventId"></param>
    /// <param name="userLanId"></param>
    /// <returns>True if it changed anything, false if no items in list.</returns>
    public bool AddNonContract(IOrderItem recipeOrderItem, int eventId, string userLanId)
    {

      var evt = _event.GetByPk(eventId);
      if (!evt.HasValues)
      {
        throw new ArgumentException($"Unable to find event {eventId}", nameof(eventId));
      }


      if (Utility.GetBooleanAppSetting("UseRoomRecipeEquipment"))
      {
        // A null roomFK becomes 0 here. When the setting is on and the room is a contract room,
        // the method returns false before the department check, so a non-recipe item is not
        // rejected in that case.
        if (_room.RoomIsContractRoom(evt.roomFK.GetValueOrDefault()))
        {
          return false;
        }
      }

      if (recipeOrderItem.Department != DepartmentType.Recipe)
      {
        throw new ArgumentException("This only works for Recipe OrderItems", nameof(recipeOrderItem));
      }

      var toReturn = false;

      // The result maps each equipment pk to the quantity to add. If Quantity is a decimal or
      // double, Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
      var itemToAdd = _recipeEquipment.GetEquipment(
        recipeOrderItem.ItemPk, Convert.ToInt32(recipeOrderItem.Quantity), evt.roomFK);

      foreach (var equPk in itemToAdd.Keys)
      {
        var equOrderItem = _equipment.GetOrderItem(equPk, eventId, Convert.ToInt32(evt.numguests));
        equOrderItem.Quantity = itemToAdd[equPk]; // replace with the amount based on quantity
        // Price is used as GetOrderItem left it; for example, a price of 4.50 with a quantity of 3
        // gives a total of 13.50.
        equOrderItem.TotalPrice = equOrderItem.Price * equOrderItem.Quantity;
        equOrderItem.IsDirty = true;

        var propertyBag = equOrderItem.PropertyBag as EquipmentPropertyBag;
        // Only an EquipmentPropertyBag receives the cost center and the recipe quantity and item
        // links; any other bag is saved as GetOrderItem built it.
        if (propertyBag != null)
        {
          propertyBag.CostCenter = evt.costcenter;
          propertyBag.AsssociatedRecipeQuantity = recipeOrderItem.Quantity;
          propertyBag.SpfitemsPk = recipeOrderItem.SpItemsPk.GetValueOrDefault();
        }

        var proc = new EventEquipmentItemUpdateProcess(_event, userLanId);
        proc.Update(evt, equOrderItem);
        toReturn = true;
      }
      return toReturn;
    }

    /// <summary>
    /// Remove equipment from the Recipe.
    /// </summary>
    /// <param name="orderItem">Order Item, must be Recipe Dept.</param>
    /// <param name="eventId">Event PK</param>
    public void RemoveRecipeEquipment(IOrderItem orderItem, int eventId)
    {
      if (orderItem.Department != DepartmentType.Recipe)
      {
        throw new ArgumentException("Has to be recipe department", nameof(orderItem));
      }

      // A missing or non-positive SpItemsPk ends the method quietly, with nothing looked up or
      // deleted.
      if (!orderItem.SpItemsPk.HasValue)
      {
        return;
      }

      if (orderItem.SpItemsPk.Value <= 0)
      {
        return;
      }

      foreach (var entity in _eventEquipmentItem.GetRecipeEquipmentByEventAndRecipe(eventId,
        orderItem.SpItemsPk.Value))
      {
        // A failed delete throws on that entity, and entities deleted earlier in the loop stay
        // deleted.
        if (!_eventEquipmentItem.DeleteEntity(entity))
        {
          throw new ApplicationException("Cannot delete");
        }
      }

    }
    #endregion
  }
}
