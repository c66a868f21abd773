/*
 * Gathers customer, delivery, event and salesperson details for a billing reminder as plain
 * auto-properties. Unlike the other views, it has no base class and raises no change
 * notifications.
 */
using System;

namespace Synergy.WebData.Business
{
	public class BillingReminderView
	{
		#region Public Properties
		/// <summary>
		/// Value-type members keep their defaults until assigned: BalanceDue is 0, the ids and
		/// GuestCount are 0, and both DateTime members are DateTime.MinValue.
		/// </summary>
		public decimal BalanceDue {get; set;}
		public string BillingContact {get; set;}
		public string	CustomerContact {get; set;}
		public int CustomerId {get; set;}
		public string	CustomerName {	get; set;}
		public string	CustomerTerms {	get; set;}
		public string	DeliveryAddress1 {get; set;}
		public string	DeliveryAddress2 {get; set;}
		public string	DeliveryCity {get; set;}
		public string	DeliveryPostalCode {get; set;}
		public string	DeliveryState {get; set;}
		public string	EmailAddress {get; set;}
		public DateTime	EventDate {get; set;}
		public DateTime EventDateLong {get; set;}
		public int EventId {get; set;}
		public string	EventName {get; set;}
		public int	GuestCount {get; set;}
		public string	InvoiceNumber {get; set;}
		public string	Location {get; set;}
		public string	MobileNumber {get; set;}
		public string	Salesperson {get; set;}
		public string	SalesPersonName {get; set;}
		public string	SalesPersonEmail {get; set;}
		public string	SalesPersonMobile {get; set;}
		public string	SalesPersonPhone {get; set;}
		#endregion
	}
}
