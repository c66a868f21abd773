/*
 * Carries what one log call needs; Message is a delegate, so the text is only built when something
 * invokes it.
 */
using System;

namespace Synergy.WebData.Business
{
    public class LogPropertyBag
    {
        public Func<string> Message { get; set; }
        public object DataType { get; set; }
        public int DataId { get; set; }
        public Exception Exception { get; set; }

        /// <summary>
        /// Copies Message, DataType and DataId but not Exception, so the copy's Exception is null.
        /// </summary>
        public LogPropertyBag(LogPropertyBag bag)
        {
            this.Message = bag.Message;
            this.DataType = bag.DataType;
            this.DataId = bag.DataId;
        }

        public LogPropertyBag(Func<string> message, Exception ex = null)
        {
            this.Message = message;
            this.Exception = ex;
        }

        public LogPropertyBag()
        {

        }
    }
}
