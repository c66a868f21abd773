/*
 * Checks the current row of a named table in a DataSet and requires its addr1 and staid values.
 * CheckRulesHook takes the row at CurrentRow, skips it if it is deleted, wraps it in a
 * StaffTestEntity and runs both validators. Each validator records a broken rule, keyed by the
 * field name, when the value counts as empty. The hook returns true only when the broken-rule
 * count is zero.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business Rules class.
    /// </summary>
    public class StaffTestRules : ABusinessRule
    {
		#region Constructors

        public StaffTestRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
        }
        #endregion

        #region CheckRulesHook

        public override bool CheckRulesHook(DataSet ds, string tableName)
        {
            // An empty table is not validated, so the result depends only on rules already
            // recorded.
            if (ds.Tables[tableName].Rows.Count > 0)
            {
                var dataRow = ds.Tables[tableName].Rows[CurrentRow];
                // Deleted rows are not validated.
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    var entity = new StaffTestEntity();
                    entity.SetDataRow(dataRow);
    				Validateaddr1(entity.addr1);
						// Both validators always run, so one call can record two broken rules.
						Validatestaid(entity.staid);
}
            }

            return (ErrorProviderBrokenRuleCount == 0);
        }

        #endregion

		#region Validators

		public string Validateaddr1(string addr1)
		{
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(addr1))
            {
				EntityPropertyDisplayName = "addr1";
				// The message is prefix plus display name plus suffix, and the same text is also
				// returned to the caller.
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("addr1", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validatestaid(int staid)
		{
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(staid))
            {
				EntityPropertyDisplayName = "staid";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("staid", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

        #endregion

    }
}
