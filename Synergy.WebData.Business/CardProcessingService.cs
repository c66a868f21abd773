/*
 * Turns processor names into card-processor choices. A read-only property maps the
 * "CreditCardProcessor" app setting to a processor-type value, and a factory returns a new
 * card-processor object for a name string. The two accept different sets of names, so a value that
 * works in one can throw in the other.
 */
using System;

namespace Synergy.WebData.Business
{
    public static class CardProcessingService
    {
        public static CreditCardProcessorType CreditCardProcessorType
        {
            get
            {
                // The setting is read again on every access and is not cached. Matching is exact
                // and case-sensitive, so a missing or null setting, or a different spelling, falls
                // to default and throws.
                switch (Utility.GetAppSetting("CreditCardProcessor"))
                {
                    case "PrivalinToken":
                        return CreditCardProcessorType.PrivalinToken;
                    case "FirstData":
                        return CreditCardProcessorType.FirstData;
                    case "FirstDataRest":
                        return CreditCardProcessorType.FirstDataRest;
                    case "OpenEdge":
                        return CreditCardProcessorType.OpenEdge;
                    case "FakeIProcessCard":
                        return CreditCardProcessorType.FakeIProcessCard;
                    case "None":
                        return CreditCardProcessorType.None;
                    default:
                        throw new ArgumentException("Invalid CreditCardProcessorType");
                }
            }
        }

        public static IProcessCard GetProcessor(string serviceName, Utility utility = null, Costcenter costCenter = null)
        {
            // "PRIVALIN" is accepted here but not by the property above, and "None" is accepted by
            // the property but throws here. Only the OpenEdge branch uses costCenter and utility;
            // the other branches ignore them, so their null defaults matter only there.
            switch (serviceName)
            {
                case "PRIVALIN":
                    return new PrivalinCorpCreditCard();
                case "FirstData":
                    return new FirstDataCreditCard();
                case "PrivalinToken":
                    return new PrivalinCorpTokenCreditCard();
                case "OpenEdge":
                    return new OpenEdgeCreditCard(costCenter, utility);
                case "FirstDataRest":
                    return new FirstDataCreditCardRest();
                case "FakeIProcessCard":
                    return new FakeIProcessCard();
                default:
                    throw new ArgumentException("Invalid processor name: " + serviceName, "serviceName");
            }
        }
    }
}
