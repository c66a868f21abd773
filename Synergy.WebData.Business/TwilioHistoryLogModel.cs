/*
 * Holds one entry of Twilio message history as deserialized from the log service's JSON.
 */
using System;

namespace Synergy.WebData.Business
{
    public class TwilioHistoryLogModel
    {
        public string PhoneNumber { get; set; }
        public string Message { get; set; }
        public string Type { get; set; }
        public DateTime? MessageDate { get; set; }
        public string Sid { get; set; }
    }
}
