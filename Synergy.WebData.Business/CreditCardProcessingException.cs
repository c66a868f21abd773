/*
 * Declares the exception type that the card payment code throws, with constructors for no message,
 * a message, or a message plus inner exception.
 */
namespace Synergy.WebData.Business
{
    public class CreditCardProcessingException : System.Exception
    {
        public CreditCardProcessingException()
        {
        }

        public CreditCardProcessingException(string message) : base(message)
        {
        }

        public CreditCardProcessingException(string message, System.Exception innerException) : base(message, innerException)
        {
        }
    }
}
