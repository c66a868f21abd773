/*
 * Plain data holder linking a customer to a room by key, with customer name and rep.
 */
namespace Synergy.WebData.Business
{
    public class CustomerRoomView
    {
        public int Pk { get; set; }
        
        public int RoomPk { get; set; }
        
        public int CustomerId { get; set; }
        
        public string CustomerName { get; set; }
       
        public string CustomerRep { get; set; }
    }
}
