/*
 * Builds the list of events that need printing and have at least one food or beverage item. It
 * asks the Event controller for candidate events, checks each one against the food and beverage
 * controllers, and wraps the events that pass in EventPrintingView objects. The controllers are
 * created by the parameterless constructor or passed in, and stay fixed for the object's lifetime.
 */
namespace Synergy.WebData.Business {
    using System.Collections.Generic;
    using MiraLix.MM.Main.Business;

    public class EventsNeedingPrintingProcess : mmBusinessProcess {
        
        private readonly Event _eventController;
        
        private readonly EventBeverageItem _eventBeverageItemController;
        
        private readonly EventFoodItem _eventFoodItemController;
        
        public EventsNeedingPrintingProcess() {
            this._eventController = new Event();
            this._eventBeverageItemController = new EventBeverageItem();
            this._eventFoodItemController = new EventFoodItem();
            SetupBusinessObjects();
        }
        
        /// <summary>
        /// Stores the caller's controllers as given instead of creating new ones.
        /// </summary>
        public EventsNeedingPrintingProcess(Event eventController, EventBeverageItem eventBeverageItemController, EventFoodItem eventFoodItemController) {
            this._eventController = eventController;
            this._eventBeverageItemController = eventBeverageItemController;
            this._eventFoodItemController = eventFoodItemController;
            SetupBusinessObjects();
        }
        
        protected override void DefineParticipatingObjects() {
        }
        
        private void SetupBusinessObjects() {
        }
        
        /// <summary>
        /// Item1 is the event id used for both checks and for EventId; Item2 becomes CustomerPk.
        /// Both checks run for every candidate, even when the first is already true. An event with
        /// food only is kept with HasFood true and HasBeverage false, while one with neither is
        /// dropped. The list keeps source order and is empty, not null, when nothing qualifies.
        /// </summary>
        public List<EventPrintingView> GetEvents() {
            List<EventPrintingView> eventList = new List<EventPrintingView>();
            foreach (var element in this._eventController.GetEventsNeedingPrinting()) {
                bool hasFood = this._eventFoodItemController.HasItemsForEvent(element.Item1);
                bool hasBeverage = this._eventBeverageItemController.HasItemsForEvent(element.Item1);
                if ((hasBeverage || hasFood)) {
                    eventList.Add(new EventPrintingView {
                                CustomerPk = element.Item2, 
                                EventId = element.Item1, 
                                HasBeverage = hasBeverage, 
                                HasFood = hasFood});
                }
            }
            return eventList;
        }
    }
}
