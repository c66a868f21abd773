namespace Synergy.WebData.Business
{
	using System.Threading.Tasks;

	/// <summary>
	/// Stand-in for the card processor of the OpenEdge card gateway (CardProcessingService, setting
	/// "CreditCardProcessor"). No gateway is reached from this build: every transaction comes back
	/// declined, with the input copied and nothing charged.
	/// </summary>
	public class OpenEdgeCreditCard : IProcessCard
	{
		public OpenEdgeCreditCard(Costcenter costCenter, Utility utility)
		{
		}

		public DTCConnReturnValues ProcessTransaction(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			var result = DTCConnReturnValues.Clone(inputValues);
			result.Success = false;
			result.ResponseCode = "DECLINED";
			result.ResponseText = "Declined: the OpenEdge card gateway is not available.";
			return result;
		}

		public Task<DTCConnReturnValues> ProcessTransactionAsync(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			return Task.FromResult(ProcessTransaction(eventEntity, inputValues));
		}
	}
}
