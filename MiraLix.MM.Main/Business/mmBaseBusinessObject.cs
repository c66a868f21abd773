using System;
using System.ComponentModel;


namespace MiraLix.MM.Main.Business
{
   /// <summary>
   /// Root of the business-object hierarchy. It derives from MarshalByRefObject so it can be called
   /// across application domain boundaries.
   /// </summary>
   public abstract class mmBaseBusinessObject : MarshalByRefObject
   {
      /// <summary>
      /// Holds any exception that occurs within the data access objects.
      /// </summary>
      public Exception Exception;

      /// <summary>
      /// Object that handled the exception.
      /// </summary>
      public mmBusinessObject ExceptionObject;

      /// <summary>When this property is set to true, rules are checked whenever a business
      /// object saves data.</summary>
      [Category("Rules"), DefaultValue(true), Description("Specifies if business rules are automatically checked when saving data.")]
      public virtual bool AutoCheckRules
      {
         get { return this._autoCheckRules; }
         set { this._autoCheckRules = value; }
      }
      private bool _autoCheckRules = true;

      public mmBaseBusinessObject()
      {
      }
      
      /// <summary>
      /// Determines if the data source of this business object has changed.
      /// </summary>
      /// <remarks>
      /// Developers may want to override this method in their derived business classes
      /// to add code to detect when data has changed.
      /// </remarks>
      /// <returns>Returns true if the data source of this business object has changed, otherwise it returns false.</returns>
      public virtual bool IsChanged()
      {
         // The default always reports no change, so SaveData in the helper skips saving unless a
         // subclass overrides this.
         return false;
      }
   }
}
