namespace Synergy.WebData.Business
{
    /// <summary>
    /// The stored card a card processor is asked to delete (IDeleteCard.DeleteCard).
    /// </summary>
    public class CreditCardInfoView : SynergyViewBase
    {
    }
}
