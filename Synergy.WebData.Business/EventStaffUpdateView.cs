/*
 * Carries, for one required skill, its item key, hours, scheduled times, skill type, place, date,
 * notes, dress code, and the counts of rows to add and delete.
 */
using System;

namespace Synergy.WebData.Business
{
    public class EventStaffUpdateView
    {
        public int SpItemsPk { get; set; }
        public decimal Hours { get; set; }
        public string SchedStart { get; set; }
        public string SchedEnd { get; set; }
        public string SkillType { get; set; }
        public string Location { get; set; }
        public DateTime? EventDate { get; set; }
        public string ProductionNotes { get; set; }
        public string DressCode { get; set; }
        public decimal QuantityToAdd { get; set; }
        public decimal QuantityToDelete { get; set; }
    }
}
