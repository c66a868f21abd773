namespace Synergy.WebData.Business
{
	/// <summary>
	/// An email to send through EmailHelper.SendEmail: addresses are separated lists as EmailHelper takes them,
	/// and AttachmentFilename holds file names separated by "|".
	/// </summary>
	public class EmailMessage
	{
		public string ToAddresses { get; set; }
		public string CcAddresses { get; set; }
		public string BccAddresses { get; set; }
		public string Subject { get; set; }
		public string MessageBody { get; set; }
		public string AttachmentFilename { get; set; }
	}
}
