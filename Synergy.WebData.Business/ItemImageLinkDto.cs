/*
 * Plain property bag that AutoMapper fills from entities in GetDtosByDepartmentAndItemPk. Unlike
 * the display view, it has no change tracking and no photograph or creation fields.
 */
using System;

namespace Synergy.WebData.Business
{
    public class ItemImageLinkDto
    {
        public string AltText { get; set; }
        public string Department { get; set; }
        public string Description { get; set; }
        public DateTime? Edited { get; set; }
        public bool IsActive { get; set; }
        public int ItemFk { get; set; }
        public int ItemImageLinkPk { get; set; }
        public int Sequence { get; set; }
        public int StoredFileFk { get; set; }
        public string Title { get; set; }
        public bool WebEnabled { get; set; }
    }
}
