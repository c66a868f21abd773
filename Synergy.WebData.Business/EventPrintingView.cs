/*
 * Event and customer keys plus food and beverage flags, held as plain properties whose setters
 * raise no change notifications.
 */
using System.Linq.Expressions;

namespace Synergy.WebData.Business
{
	public class EventPrintingView : SynergyViewBase
	{
		public int EventId { get; set; }

		public int CustomerPk { get; set; }

		public bool HasFood { get; set; }

		public bool HasBeverage { get; set; }
	}
}
