using System;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Checks that every customer-to-room link carries both a customer id and a room code before it
    /// is saved.
    /// </summary>
    public class CustomersToRoomsRules : ABusinessRule
    {
        //Constructor
        public CustomersToRoomsRules(ImmBusinessRuleHost hostObject): base (hostObject)
        {
            EntityCentric = true;  //set this to true to allow for current entity reference in property functions.

            //always call the HookConstructor to wire up the MVC framework.
            HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) 
        {
            //validate each entity in the mmBindingList 
            //iterate through the mmBindingList one entity at a time and run all associated rules.
            //Even if there is only one entity in the mmBindingList, it is still iterated through
            //using this foreach() construct.
            foreach (EntityType item in entityList)
            {

                //assign the current mmBindingList entity to the CurrentEntity property.
              CurrentEntity = item as mmBusinessEntity;

              //create a reference to the CurrentEntity if the framework EntityCentric property is set to true.
              //The reference Type can be either <BusinessEntity> or <EntityDataEntity> depending
              //on preference or convention.  Note that once the reference is created, it is then called
              //for all associated property rules to validate.
              
                CustomersToRoomsEntity thisEntity = item as CustomersToRoomsEntity;


                    //call the property rules functions
                    Validatecus_id( thisEntity.cus_id);
                    // Both checks run for every entity, so one record missing both values reports
                    // two broken rules rather than stopping at the first.
                    Validaterom_code( thisEntity.rom_code);

                    //call the extended rules function to handle all other property rules
                    CheckExtendedRulesHook(item);
             }

             // The result depends only on the broken-rule count, so rules added to the extended
             // hook must register through AddErrorProviderBrokenRule to make validation fail.
             return ErrorProviderBrokenRuleCount == 0;
        }

        #region Property Rules

        /// <summary>
        /// Property Rule for <cus_id>
        /// </summary>
        public string Validatecus_id(System.Int32 cus_id)
        {
            string returnMessage = null;

 			// The parameter is an Int32, so it can never be null; emptiness is decided by
 			// mmType.IsEmpty on the integer value alone.
 			if (mmType.IsEmpty(cus_id))
			{
				EntityPropertyDisplayName = "cusid";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The first argument must match the entity property name exactly so the broken
				// rule attaches to that field.
				AddErrorProviderBrokenRule("cus_id", returnMessage);
			}

			// Returns null when the value is present, otherwise the same message that was recorded
			// as a broken rule.
			return returnMessage;
         }


        /// <summary>
        /// Property Rule for <rom_code>
        /// </summary>
        public string Validaterom_code(System.Int32 rom_code)
        {
            string returnMessage = null;

 			if (mmType.IsEmpty(rom_code))
			{
				// This display name is shared state on the rule object and is overwritten by each
				// failing check, so it must be set immediately before building the message.
				EntityPropertyDisplayName = "romcode";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rom_code", returnMessage);
			}

			return returnMessage;
         }


        /// <summary>
        /// Checks for extended rules -- validation checks not directly associated with a property or field.
        /// Typically used to enforce database constraints within a specific business context.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

        #endregion // Property Rules

    }//End of Rules Class
}
