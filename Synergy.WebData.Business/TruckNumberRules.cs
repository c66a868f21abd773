// ReSharper disable InconsistentNaming
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Provides business rule validation for the TruckNumbers Table.
    /// </summary>
    [Serializable]
    public class TruckNumberRules : ABusinessRule
    {
        #region Constructors

        /// <summary>
        /// Invokes base constructor
        /// </summary>
        /// <param name="hostObject">Host business object parent</param>
        public TruckNumberRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // EntityCentric is set before HookConstructor, so a hook sees it already true; Truck
            // uses the reverse order.
            EntityCentric = true;
            HookConstructor();
        }

        #endregion

        #region Validation methods

        /// <summary>
        /// Validates every member of the object
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Only rows in the Added or Modified state are validated; unchanged and deleted rows
            // are skipped. No check stops the loop, so broken rules from every field of every
            // entity accumulate together.
            foreach (EntityType iEntityList in entityList)
            {
                CurrentEntity = iEntityList as mmBusinessEntity; // when ValidatePerm is not triggered by the 
                // UI's CreateEntity method then CurrentEntity
                // will be null	

                if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added ||
                    CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                {
                    // Precondition: entityList holds TruckNumberEntity objects. The as-cast yields
                    // null for any other type, and the property reads below would then throw.
                    TruckNumberEntity itemToValidate = iEntityList as TruckNumberEntity;

                    // The order of these calls fixes the order in which broken rules are recorded.
                    Validateactive(itemToValidate.active);

                    ValidateColor(itemToValidate.Color);

                    ValidateGrossWeight(itemToValidate.GrossWeight);

                    ValidateHasGPS(itemToValidate.HasGPS);

                    ValidateHasLiftGate(itemToValidate.HasLiftGate);

                    ValidateHasLogo(itemToValidate.HasLogo);

                    ValidateHeight(itemToValidate.Height);

                    ValidateInsuranceCo(itemToValidate.InsuranceCo);

                    ValidateInsurancePolicyNo(itemToValidate.InsurancePolicyNo);

                    ValidateLicenseNo(itemToValidate.LicenseNo);

                    ValidateLicenseState(itemToValidate.LicenseState);

                    ValidateMake(itemToValidate.Make);

                    ValidateModel(itemToValidate.Model);

                    ValidateModelYear(itemToValidate.ModelYear);

                    ValidateOverallLength(itemToValidate.OverallLength);

                    Validatetrk_create(itemToValidate.trk_create);

                    Validatetrk_cuser(itemToValidate.trk_cuser);

                    Validatetrk_truckno(itemToValidate.trk_truckno);

                    ValidateVIN(itemToValidate.VIN);

                    // Runs once per validated entity after the built-in checks; the override in
                    // this class does nothing.
                    CheckExtendedRulesHook(iEntityList);

                }
            }

            // True when the broken-rule count is zero. If no row is added or modified, nothing is
            // recorded here, and the result depends only on the count already held.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        /// <summary>
        /// Default hook for centralized code placement.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

        /// <summary>
        /// Every Validate method follows this pattern. It returns null when the value passes. On
        /// failure it builds prefix + display name + suffix, records that message under the
        /// property key, and returns it. For example, a missing Color yields
        /// RequiredFieldMessagePrefix + "Color" + RequiredFieldMessageSuffix under key "Color".
        /// </summary>
        public string Validateactive(bool? active)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(active))
            {
                // EntityPropertyDisplayName is a shared member, so after CheckRulesHook it holds
                // the name of the last field that failed.
                EntityPropertyDisplayName = "active";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("active", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateColor(string color)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(color, true))
            {
                EntityPropertyDisplayName = "Color";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Color", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateGrossWeight(string grossWeight)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(grossWeight, true))
            {
                // The display name has a space for the message, while the error key "GrossWeight"
                // matches the property name.
                EntityPropertyDisplayName = "Gross Weight";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("GrossWeight", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateHasGPS(bool hasGPS)
        {
            string ruleViolation = null;

            // hasGPS is a non-nullable bool, unlike active, so null can never reach this check;
            // the same holds for HasLiftGate and HasLogo.
            if (mmType.IsEmpty(hasGPS))
            {
                EntityPropertyDisplayName = "Has GPS";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("HasGPS", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateHasLiftGate(bool hasLiftGate)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(hasLiftGate))
            {
                EntityPropertyDisplayName = "Has Lift Gate";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("HasLiftGate", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateHasLogo(bool hasLogo)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(hasLogo))
            {
                EntityPropertyDisplayName = "Has Logo";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("HasLogo", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateHeight(string height)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(height, true))
            {
                EntityPropertyDisplayName = "Height";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Height", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateInsuranceCo(string insuranceCo)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(insuranceCo, true))
            {
                // The message uses "Insurance Co", and the error is keyed by the property name
                // "InsuranceCo".
                EntityPropertyDisplayName = "Insurance Co";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("InsuranceCo", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateInsurancePolicyNo(string InsurancePolicyNo)
        {
            string ruleViolation = null;

            // The parameter name starts with a capital letter, unlike the other methods, and
            // matches the property it is passed from.
            if (mmType.IsEmpty(InsurancePolicyNo, true))
            {
                EntityPropertyDisplayName = "Insurance Policy No";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("InsurancePolicyNo", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateLicenseNo(string licenseNo)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(licenseNo, true))
            {
                EntityPropertyDisplayName = "License No";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("LicenseNo", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateLicenseState(string licenseState)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(licenseState, true))
            {
                EntityPropertyDisplayName = "License State";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("LicenseState", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateMake(string make)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(make, true))
            {
                EntityPropertyDisplayName = "Make";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Make", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateModel(string model)
        {
            string ruleViolation = null;

            if (mmType.IsEmpty(model, true))
            {
                EntityPropertyDisplayName = "Model";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Model", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateModelYear(string modelYear)
        {
            string ruleViolation = null;

            // ModelYear arrives as a string, so only emptiness is tested here, not the range or
            // format of the year.
            if (mmType.IsEmpty(modelYear, true))
            {
                EntityPropertyDisplayName = "Model Year";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ModelYear", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateOverallLength(string overallLength)
        {
            string ruleViolation = null;

            // OverallLength, like Height and GrossWeight, is checked only for emptiness and not as
            // a number.
            if (mmType.IsEmpty(overallLength, true))
            {
                EntityPropertyDisplayName = "Overall Length";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("OverallLength", ruleViolation);
            }

            return ruleViolation;
        }

        public string Validatetrk_create(DateTime? trk_create)
        {
            string ruleViolation = null;

            // Casting to object selects the object overload; a null DateTime? boxes to a null
            // reference.
            if (mmType.IsEmpty((object)trk_create))
            {
                // The display name drops the underscore, while the error key "trk_create" keeps
                // the property name.
                EntityPropertyDisplayName = "trkcreate";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("trk_create", ruleViolation);
            }

            return ruleViolation;
        }

        public string Validatetrk_cuser(string trk_cuser)
        {
            string ruleViolation = null;

            // The display name "trkcuser" drops the underscore; the key keeps "trk_cuser".
            if (mmType.IsEmpty(trk_cuser, true))
            {
                EntityPropertyDisplayName = "trkcuser";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("trk_cuser", ruleViolation);
            }

            return ruleViolation;
        }

        public string Validatetrk_truckno(string trk_truckno)
        {
            string ruleViolation = null;

            // Called without the second argument that the other string checks pass, so it uses
            // IsEmpty's one-argument form.
            if (mmType.IsEmpty(trk_truckno))
            {
                EntityPropertyDisplayName = "trktruckno";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("trk_truckno", ruleViolation);
            }

            return ruleViolation;
        }

        public string ValidateVIN(string vIN)
        {
            string ruleViolation = null;

            // The parameter vIN carries the VIN property; the display name and key are both "VIN".
            if (mmType.IsEmpty(vIN, true))
            {
                EntityPropertyDisplayName = "VIN";
                ruleViolation = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("VIN", ruleViolation);
            }

            return ruleViolation;
        }

        #endregion
    }
}
