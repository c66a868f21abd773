/*
 * Holds one row of menu item display data as plain auto-properties with no logic. Nullable types
 * mark values that may be missing, while pfi_pk and print_prop are non-nullable and default to 0
 * and false when never set.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One recipe of a menu (MenuItem.GetDisplayViewsByMenu).
    /// </summary>
    public class MenuItemDisplayView : SynergyViewBase
    {
        public string cont_notes { get; set; }
        public string DisplayColor { get; set; }
        public int? master_id { get; set; }
        public DateTime? pfi_create { get; set; }
        public string pfi_cuser { get; set; }
        public DateTime? pfi_edit { get; set; }
        public string pfi_euser { get; set; }
        public decimal? pfi_lcos { get; set; }
        public int pfi_pk { get; set; }
        public decimal? pfi_port { get; set; }
        public string pfi_runit { get; set; }
        public bool? pfi_scale { get; set; }
        public decimal? pfi_serv { get; set; }
        public string pfi_subpkg { get; set; }
        public bool print_prop { get; set; }
        public decimal? rec_tsel { get; set; }
        public string recdesc { get; set; }
    }
}
