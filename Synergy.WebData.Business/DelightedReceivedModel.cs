/*
 * Holds one survey response as read from the survey_responses endpoint. GetSurveys reads a page of
 * these as an array and copies the fields into a received-log entity; the integer timestamps are
 * Unix seconds.
 */
namespace Synergy.WebData.Business
{
    public class DelightedReceivedModel
    {
        public int id { get; set; }	
        public int person { get; set; }	
        public int score { get; set; }	
        public string comment	 { get; set; }
        public string permalink	 { get; set; }
        public int created_at	 { get; set; }
        public int updated_at	 { get; set; }
        /// <summary>
        /// May be null; GetSurveys then stores zero for both CustomerPk and EventId.
        /// </summary>
        public DelightedPropertiesModel person_properties { get; set; }	
        public DelightedNoteModel[] notes	 { get; set; }
        public string[] tags { get; set; }
    }
}
