/*
 * Properties of an event shipping view: the event id, name and date, plus billing email and
 * customer details. EventDate is nullable, so it may have no date.
 */
using System;
using System.Data.Objects;

namespace Synergy.WebData.Business
{
    public interface IEventShippingView
    {
        int EventId { get; set; }
        string BillingEmail { get; set; }
        string EventName { get; set; }
        DateTime? EventDate { get; set; }
        string CustomerName { get; set; }
        string CustomerSalesperson { get; set; }
        string CustomerTerms { get; set; }
    }
}
