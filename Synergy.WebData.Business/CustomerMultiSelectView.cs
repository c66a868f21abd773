/*
 * Plain data holder for one customer in a multi-select list: id, two name fields, contact, office
 * and mobile phone, and email, with no change notification.
 */
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class CustomerMultiSelectView
    {
        public int Cusid { get; set; }
        
        public string CustomerName { get; set; }
        
        public string CustomerName2 { get; set; }
        
        public string Contact { get; set; }
        
        public string OfficePhone { get; set; }
        
        public string MobilPhone { get; set; }
        
        public string Email { get; set; }
    }
}
