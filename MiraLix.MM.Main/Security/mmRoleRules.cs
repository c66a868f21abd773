/*
 * Validation rules for role records. The constructor marks the role's description column, or else
 * each of its description fields, as required. ValidateDescription reports an empty description as
 * a broken rule.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Security
{
    /// <summary>
    /// Role-specific business rules are implemented here.
    /// </summary>
    /// <remarks>
    /// History:
	/// Created   05/06/2007
    /// </remarks>
	public class mmRoleRules : mmBusinessRule
	{
        // ==================================== INIT, SHUTDOWN ===============================
        public mmRoleRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // The host must be an mmRole; any other host throws InvalidCastException here.
            mmRole role = (mmRole)hostObject;

            if (!mmString.Empty(role.DescriptionField))
            {
                this.AddRequiredField(role.DescriptionField);
            }
            else if (role.DescriptionFields != null && role.DescriptionFields.Length > 0)
            {
                foreach (string tableNameField in role.DescriptionFields)
                {
                    this.AddRequiredField(tableNameField);
                }
            }
        }

        public string ValidateDescription(string desc)
        {
            string message = null;

            // No check is made when there is no data set. Only the empty string is flagged; a null
            // description passes.
            if (this.DataSet != null)
            {
                if (desc == "")
                {
                    // When localization is on, the text comes from the message manager. The broken
                    // rule is always recorded under the literal "Description", whatever
                    // DescriptionField holds.
                    message = mmAppBase.Localize ? mmAppBase.MessageMgr.GetMessage("Must specify a description") : "Must specify a description";
                    this.AddErrorProviderBrokenRule("Description", message);
                }
            }
            // Null means the description is valid; otherwise the message shown to the user is
            // returned.
            return message;
        }
    }
}
