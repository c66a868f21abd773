/*
 * Stands in for a real card processor. ProcessTransaction copies the input and overwrites its
 * result fields with the settable Output properties. It can also mask the account number as a
 * token, or throw when asked to. The async method runs the same work on the thread pool.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.Threading.Tasks;

	public class FakeIProcessCard : IProcessCard
	{
		public string OutputApprovalCode { get; set; } = "Test OK";
		/// <summary>
		/// Captured once, when the instance is created, as Utility.Now in the long time pattern.
		/// </summary>
		public string OutputResponseCode { get; set; } = Utility.Now.ToString("T");
		public string OutputResponseText { get; set; } = "Test Success";
		public bool OutputSuccess { get; set; } = true;
		public string OutputSeqNumber { get; set; } = "Test";
		public bool OutputSetToken { get; set; }
		public bool ThrowException { get; set; }

		public DTCConnReturnValues ProcessTransaction( EventEntity eventEntity, DTCConnReturnValues inputValues )
		{
			if ( ThrowException )
			{
				throw new Exception( "Error" );
			}

			var result = DTCConnReturnValues.Clone( inputValues );

			if ( OutputSetToken )
			{
				if ( inputValues.AccountNumber.IsNotEmpty() && inputValues.AccountNumber.Length > 4 )
				{
					// A 16-character number becomes twelve '9' characters followed by Right(4) of
					// the input. Numbers of four or fewer characters stay as cloned, but are still
					// flagged as a token.
					result.AccountNumber = new string('9', inputValues.AccountNumber.Length-4) + inputValues.AccountNumber.Right( 4 );
				}

				result.AccountNumberIsToken = true;
			}
			
			result.ApprovalCode = OutputApprovalCode;
			result.ResponseCode = OutputResponseCode;
			result.ResponseText = OutputResponseText;
			result.TransactionSequenceNumber = OutputSeqNumber;
			result.Success = OutputSuccess;

			return result;
		}

		public async Task<DTCConnReturnValues> ProcessTransactionAsync( EventEntity eventEntity, DTCConnReturnValues inputValues )
		{
			return await Task.Run( () => ProcessTransaction( eventEntity, inputValues ) );
		}
	}
}
