/*
 * Carries a success flag and a list of messages for an operation. Update merges another result
 * into this one.
 */
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
    public class OperationResult
    {
        public bool Success { get; set; }

        public List<string> MessageList { get; private set; }

        /// <summary>
        /// The default is successful with no messages.
        /// </summary>
        public OperationResult()
            : this(true, null)
        {
        }
        public OperationResult(bool success, string message)
        {
            this.Success = success;

            this.MessageList = new List<string>();

            // A null message is skipped, so the constructor never adds null to the list.
            if (message != null)
            {
                this.MessageList.Add(message);
            }
        }

        public void AddMessage(string message)
        {
            this.MessageList.Add(message);
        }

        public void AddMessageList(IEnumerable<string> messageList)
        {
            this.MessageList.AddRange(messageList);
        }

        public void Update(OperationResult operationResult)
        {
            // Success stays true only when both results succeeded, and the other result's messages
            // are appended.
            this.Success = this.Success && operationResult.Success;

            this.AddMessageList(operationResult.MessageList);
        }
    }
}
