/*
 * Holds one note on a survey response as read from the API JSON; SerializeNotes flattens an array
 * of these into a single string.
 */
namespace Synergy.WebData.Business
{
    public class DelightedNoteModel
    {
        public int id { get; set; }
        public string text { get; set; }
        public string user_email { get; set; }
        public int created_at { get; set; }
    }
}
