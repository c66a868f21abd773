/*
 * Exception thrown by EventBeverageItemUpdateProcess.Update, carrying either the collected Error
 * text or a wrapped inner exception with a message.
 */
using System;

namespace Synergy.WebData.Business
{
   public class EventBeverageItemUpdateProcessException : Exception
   {
      public EventBeverageItemUpdateProcessException()
      {
      }
      public EventBeverageItemUpdateProcessException(string message) : base(message)
      {
      }
      public EventBeverageItemUpdateProcessException(string message, Exception inner) : base(message, inner)
      {
      }
   }
}
