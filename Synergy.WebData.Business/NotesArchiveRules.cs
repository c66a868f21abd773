using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using System.Data;
using MiraLix.MM.Main.Collections;
using System.Windows.Forms;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Class containing business rules for a Mpj Business Object.
	/// </summary>
	public class NotesArchiveRules : ABusinessRule
	{
		//***********************************
		// Mpj Constructors
		//***********************************

		/// <summary>
		/// NotesArchiveRules constructor that 
		/// inits the host object and BizRule flags.
		/// </summary>
        public NotesArchiveRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			// Indicates EntityCentric Status
			this.EntityCentric = true;

			// Hook method for any self defined constructor settings
			this.HookConstructor();
		}

       
        //***********************************
		// Generic Business Rule Methods
		//***********************************

        /// <summary>
        /// Checks the business rules for the overall host object.
        /// <para>(1) Checks standard required and FK rules for properties.</para>
        /// <para>(2) Checks broken property rules per host object.</para>
        /// </summary>
        /// <param name="entityList">Entity list to check.</param>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // A null list skips all checks, and the result then depends only on broken rules
            // already recorded.
            if (entityList != null)
            {
                // Check for required fields
                foreach (EntityType entity in entityList)
                {
                    // If an entity does not cast to mmBusinessEntity, CurrentEntity becomes null
                    // and the next line throws.
                    this.CurrentEntity = entity as mmBusinessEntity;

                    // Only added or modified rows are checked. Unchanged and deleted rows are
                    // never validated.
                    if (this.CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
                        this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        // Check all of the 'broken' properties 
                        NotesArchiveEntity notesArchive = entity as NotesArchiveEntity;
                        // The message this returns is discarded here. The rule is instead recorded
                        // through AddErrorProviderBrokenRule inside the validator.
                        this.Validatearc_fk(notesArchive.arc_fk);

                        // Call this hook method so the user can add
                        // more extended rule functionality (other than the rules created here)
                        this.CheckExtendedRulesHook(entity);
                    }
                }
            }

            // The result is true only when no broken rule has been recorded, counting rules from
            // any earlier source as well as this pass.
            return this.ErrorProviderBrokenRuleCount == 0;
        }

        //***********************************
        // Property Validation Methods
        //***********************************

		/// <summary>
		/// Method Validates the arcfk property value.
		/// </summary>
		/// <return>
		/// Error message string if problem else empty string.
		/// </return>
		public string Validatearc_fk(int arc_fk)
		{
			String returnString = null;
            // The default value of 0 set in HookSetDefaultValues is checked by mmType.IsEmpty, so
            // an entity left at that default may fail here unless arc_fk is set.
            if (mmType.IsEmpty(arc_fk))
            {
				this.EntityPropertyDisplayName = "arcfk";
                // The display name is set before the message is built, because the message text
                // uses it.
                returnString = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("arc_fk",returnString);
			}

			// Returns null when the value passes, even though the doc comment says an empty
			// string.
			return returnString;
		}
		//***********************************
		// Shared Business Rule Methods
		//***********************************

		/// <summary>
		/// Method that checks extended rules (from the Template rule file).
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
	}
}
