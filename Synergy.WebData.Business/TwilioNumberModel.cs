/*
 * Holds one phone number and its type from the log service.
 */
using System;

namespace Synergy.WebData.Business
{
    public class TwilioNumberModel
    {
		public	String	Type { get; set; }
		public	String	Number { get; set; }
    }
}
