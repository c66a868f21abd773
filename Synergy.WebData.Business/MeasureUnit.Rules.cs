using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Contains validation methods for the business rules for MeasureUnitEntity objects.
    /// </summary>
    public class MeasureUnitRules : ABusinessRule
    {
        /// <summary>
        /// Parameterized constructor for the MeasureUnitRules object.
        /// </summary>
        /// <param name="hostObject">Reference to the host MeasureUnit object</param>
        public MeasureUnitRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            //makes the default entity be the current entity
            this.EntityCentric = true;

            // HookConstructor runs after EntityCentric has been set.
            HookConstructor();
        }

        /// <summary>
        /// Calls validation methods for a list of entity objects
        /// </summary>
        /// <param name="entityList">Collection of entities to validate</param>
        /// <returns>True if object is valid or false the of object is invalid</returns>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entityObj in entityList)
            {
                // Broken rules from the checks below are attributed to this entity.
                CurrentEntity = entityObj as mmBusinessEntity;

                // Any other entity type casts to null and throws on the next line.
                MeasureUnitEntity entity = entityObj as MeasureUnitEntity;
					ValidateIsActive(entity.IsActive);
					Validatemea_create(entity.mea_create);
					Validatemea_cuser(entity.mea_cuser);
					// Only the first unit slot is required; GetUnitsByUnit and the zero
					// default factors allow the later slots to stay empty.
					Validateunit1(entity.unit1);
					if (!mmType.IsEmpty(entity.unit2)) Validateunit2(entity.unit2);
					if (!mmType.IsEmpty(entity.unit3)) Validateunit3(entity.unit3);
					if (!mmType.IsEmpty(entity.unit4)) Validateunit4(entity.unit4);
					if (!mmType.IsEmpty(entity.unit5)) Validateunit5(entity.unit5);
					if (!mmType.IsEmpty(entity.unit6)) Validateunit6(entity.unit6);
					if (!mmType.IsEmpty(entity.unit7)) Validateunit7(entity.unit7);
					if (!mmType.IsEmpty(entity.unit8)) Validateunit8(entity.unit8);

                    // The extended hook is empty, so no duplicate check is made on mes_code or on
                    // the units.
                    CheckExtendedRulesHook(entityObj);
            }

            //returns true if no rules failed
            return ErrorProviderBrokenRuleCount == 0;
        }

		#region RULE VALIDATIONS

		/// <summary>
        /// Validates the isActive of MeasureUnitEntity
        /// </summary>
        /// <param name="isActive">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string ValidateIsActive(bool isActive)
        {
            string errMsg = null;
            // Whether a false IsActive is reported depends on mmType.IsEmpty.
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// Validates the meacreate of MeasureUnitEntity
        /// </summary>
        /// <param name="mea_create">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validatemea_create(DateTime mea_create)
        {
            string errMsg = null;
            // mea_create is set from Utility.Now by the defaults, so this fails only when the
            // value is cleared.
            if (mmType.IsEmpty(mea_create))
            {
                EntityPropertyDisplayName = "meacreate";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mea_create", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the meacuser of MeasureUnitEntity
        /// </summary>
        /// <param name="mea_cuser">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validatemea_cuser(string mea_cuser)
        {
            string errMsg = null;
            // This is the only check here that passes true to IsEmpty; mea_cuser defaults to "",
            // so it must be set before a save.
            if (mmType.IsEmpty(mea_cuser, true))
            {
                EntityPropertyDisplayName = "meacuser";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mea_cuser", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the unit1 of MeasureUnitEntity
        /// </summary>
        /// <param name="unit1">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateunit1(string unit1)
        {
            string errMsg = null;
            // The defaults leave unit1 empty, so a new row fails this check until a unit is
            // entered.
            if (mmType.IsEmpty(unit1))
            {
                EntityPropertyDisplayName = "unit1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("unit1", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the unit2 of MeasureUnitEntity
        /// </summary>
        /// <param name="unit2">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateunit2(string unit2)
        {
            string errMsg = null;
            // This is the same required rule for slot 2, and the remaining slots repeat it; the
            // conversion factors are never validated.
            if (mmType.IsEmpty(unit2))
            {
                EntityPropertyDisplayName = "unit2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("unit2", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the unit3 of MeasureUnitEntity
        /// </summary>
        /// <param name="unit3">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateunit3(string unit3)
        {
            string errMsg = null;
            if (mmType.IsEmpty(unit3))
            {
                EntityPropertyDisplayName = "unit3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("unit3", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the unit4 of MeasureUnitEntity
        /// </summary>
        /// <param name="unit4">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateunit4(string unit4)
        {
            string errMsg = null;
            if (mmType.IsEmpty(unit4))
            {
                EntityPropertyDisplayName = "unit4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("unit4", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the unit5 of MeasureUnitEntity
        /// </summary>
        /// <param name="unit5">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateunit5(string unit5)
        {
            string errMsg = null;
            if (mmType.IsEmpty(unit5))
            {
                EntityPropertyDisplayName = "unit5";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("unit5", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the unit6 of MeasureUnitEntity
        /// </summary>
        /// <param name="unit6">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateunit6(string unit6)
        {
            string errMsg = null;
            if (mmType.IsEmpty(unit6))
            {
                EntityPropertyDisplayName = "unit6";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("unit6", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the unit7 of MeasureUnitEntity
        /// </summary>
        /// <param name="unit7">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateunit7(string unit7)
        {
            string errMsg = null;
            if (mmType.IsEmpty(unit7))
            {
                EntityPropertyDisplayName = "unit7";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("unit7", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the unit8 of MeasureUnitEntity
        /// </summary>
        /// <param name="unit8">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateunit8(string unit8)
        {
            string errMsg = null;
            // unit8 has to be filled as well, so a row that uses fewer units cannot pass
            // validation.
            if (mmType.IsEmpty(unit8))
            {
                EntityPropertyDisplayName = "unit8";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("unit8", errMsg);
            }

            return errMsg;
        }


        #endregion

        #region UNIQUE INDEX RULE VALIDATION

  		//unique indexes on biz rules obj allows for ValidateUniqueIndex to be extended and or overridden in partial class so we don't overwrite the code in custom extentions
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
 		}
		#endregion
	}
}
