/*
 * Carries whether an operation succeeded plus an accompanying message.
 */
namespace Synergy.WebData.Business
{
    public class ProcessResult
    {
        public bool Success { get; set; }

        public string Message { get; set; }
    }
}
