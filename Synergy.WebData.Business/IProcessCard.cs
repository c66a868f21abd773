/*
 * Two delegates map a report or rdlc name to a file name. IDeleteCard adds a card-delete
 * operation, returning bool, to IProcessCard.
 */
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    public delegate string GetReportFileName(string reportName);
    public delegate string GetRdlcFileName(string rdlcName);

    public interface IDeleteCard : IProcessCard
    {
        /// <summary>
        /// Takes a cost center together with the card info view to identify the card to delete.
        /// </summary>
        bool DeleteCard(string costCenter, CreditCardInfoView creditCardInfo);
    }
}
