/*
 * JSON shapes used when creating a person. SendSurvey deserializes the API's response into
 * DelightedSentModel and logs its id, email, schedule and properties. DelightedPropertiesModel
 * carries the event's custom properties and is also used for person_properties on received survey
 * responses.
 */
namespace Synergy.WebData.Business
{
    public class DelightedSentModel
    {
        public int id { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public DelightedPropertiesModel properties { get; set; }
        /// <summary>
        /// Unix seconds, converted to local time for the log's Scheduled column.
        /// </summary>
        public int survey_scheduled_at { get; set; }
    }

    public class DelightedPropertiesModel
    {
        /// <summary>
        /// Property names match the properties[...] keys in SendSurvey's request URL, so the echoed
        /// properties deserialize into these members.
        /// </summary>
        public int EventId { get; set; }
        public int CustomerId { get; set; }
        public string EventDate { get; set; }
        public string EventName { get; set; }
        public string EventType { get; set; }
        public string Salesperson { get; set; }
        public string EquipDriver { get; set; }
        public string FoodDriver { get; set; }
        public string Customer { get; set; }
        public string Contact { get; set; }
        public string CustomerType { get; set; }
        public string Location { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Email { get; set; }
    }

}
