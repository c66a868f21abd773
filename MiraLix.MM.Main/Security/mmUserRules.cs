/*
 * Defines the business rules for a user host: seven user fields are registered as required, and
 * the extra-rules hook adds no further checks.
 */
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Security
{
	public class mmUserRules : mmBusinessRule
	{
		/// <summary>
		/// The host must be an mmUser, because the cast below throws InvalidCastException for any
		/// other host type.
		/// </summary>
		public mmUserRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// put add'l rules over-rides here
			mmUser hostObj = (mmUser)hostObject;
			AddRequiredField(hostObj.UserIDField);
			AddRequiredField(hostObj. FirstNameField);
			AddRequiredField(hostObj.LastNameField);
			AddRequiredField(hostObj.PasswordField);
			AddRequiredField(hostObj.SecurityQuestionField);
			AddRequiredField(hostObj.SecurityAnswerField);
			AddRequiredField(hostObj.EmailField);
		}
		
		public override bool CheckRulesHook(DataSet ds, string tableName)
		{
			// Returning true means that the required-field checks are the only rules applied.
			return true;
		}
		
		public string CheckDuplicateUser(DataRow dr)
		{
			string result = null;
			mmUser user = (mmUser)HostObject;

			string userIdVal = dr[user.UserIDField].ToString();
			if (!(mmString.Empty(userIdVal)))
			{
				DataView dv = new DataView(DataSet.Tables[TableName]);
			}
			return result;
		}
	}
}
