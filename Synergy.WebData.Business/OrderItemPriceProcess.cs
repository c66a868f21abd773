/*
 * Re-prices each existing order item of one event that matches a department code and a revenue
 * code, passing each item to that department's update process. Process loads the items through the
 * Event controller, picks the updater from the code (BEV, EQU, MEN, MIS or STA), and updates the
 * items one at a time. A failure on one item is caught and written to the returned text, so the
 * remaining items are still processed. An unknown code throws ArgumentException after the items
 * have been loaded but before any update.
 */
using System;
using System.Text;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Class OrderItemPriceProcess
    /// </summary>
    public class OrderItemPriceProcess : ABusinessProcess
    {
        /// <summary>
        /// Event controller used to load the order items and, for equipment, the event record. The
        /// second constructor lets callers supply it.
        /// </summary>
        private readonly Event _eventController;

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderItemPriceProcess"/> class.
        /// </summary>
        public OrderItemPriceProcess()
        {
            _eventController = new Event();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderItemPriceProcess" /> class.
        /// </summary>
        /// <param name="eventController">The event controller.</param>
        public OrderItemPriceProcess(Event eventController)
        {
            _eventController = eventController;
        }

        /// <summary>
        /// Processes the specified event identifier.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <param name="department">The department.</param>
        /// <param name="revCode">The revenue code.</param>
        /// <returns>System.String.</returns>
        public string Process(int eventId, string department, string revCode)
        {
            var sb = new StringBuilder();
            var existingOrderItems = _eventController.GetOrderItemsByEventDepartmentAndRevCode(eventId, department, revCode);

            switch (department)
            {
                case "BEV":
                    var beverageController = new EventBeverageItemUpdateProcess();
                    foreach (var oi in existingOrderItems)
                    {
                        try
                        {
                            // Do not need to save record; that is accomplished
                            // per caller
                            beverageController.Update(eventId, oi);
                        }
                        catch (Exception ex)
                        {
                            // Each line names the item's description and the full exception text
                            // from ToString, including the stack trace.
                            sb.AppendLine(string.Format("Exception updating {0}: {1}", oi.Description, ex));
                        }
                    }
                    break;

                case "EQU":
                    // Equipment is the only updater that receives the shared event controller and
                    // the event entity instead of its id. The entity is loaded again for each item
                    // inside the try, so a failed load is recorded against that item.
                    var equipmentController = new EventEquipmentItemUpdateProcess(_eventController);
                    foreach (var oi in existingOrderItems)
                    {
                        try
                        {
                            var eventEntity = _eventController.GetByPk(eventId);
                            equipmentController.Update(eventEntity, oi);
                        }
                        catch (Exception ex)
                        {
                            sb.AppendLine(string.Format("Exception updating {0}: {1}", oi.Description, ex));
                        }
                    }
                    break;

                case "MEN":
                    var foodController = new EventFoodItemUpdateProcess();
                    foreach (var oi in existingOrderItems)
                    {
                        try
                        {
                            foodController.Update(eventId, oi);
                        }
                        catch (Exception ex)
                        {
                            sb.AppendLine(string.Format("Exception updating {0}: {1}", oi.Description, ex));
                        }
                    }
                    break;

                case "MIS":
                    var miscController = new EventMiscellaneousItemUpdateProcess();
                    foreach (var oi in existingOrderItems)
                    {
                        try
                        {
                            miscController.Update(eventId, oi);
                        }
                        catch (Exception ex)
                        {
                            sb.AppendLine(string.Format("Exception updating {0}: {1}", oi.Description, ex));
                        }
                    }
                    break;

                case "STA":
                    var staffController = new EventStaffItemUpdateProcess();
                    foreach (var oi in existingOrderItems)
                    {
                        try
                        {
                            staffController.Update(eventId, oi);
                        }
                        catch (Exception ex)
                        {
                            sb.AppendLine(string.Format("Exception updating {0}: {1}", oi.Description, ex));
                        }
                    }
                    break;

                default:
                    // Codes are matched exactly and case-sensitively, so a lowercase code ends up
                    // here.
                    throw new ArgumentException("Invalid department", "department");
            }

            // The text is empty when every update succeeded or when no items matched.
            return sb.ToString();
        }
    }
}
