/*
 * Validates recipe cost-center entities before they are saved. CheckRulesHook walks the list and
 * skips rows that are neither Added nor Modified. For each remaining row it runs a required-value
 * check per property, then the extended uniqueness check, and reports success only when no broken
 * rules were recorded. Each check records its failure through AddErrorProviderBrokenRule under the
 * property name and returns the message, or null when the value passes. EntityPropertyDisplayName
 * is shared base-class state that each failing check overwrites before building its message.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class RecipeCostCenterRules : ABusinessRule
	{
		/// <summary>
		/// HookConstructor runs after EntityCentric is set, so code placed in it sees
		/// entity-centric mode already on.
		/// </summary>
		public RecipeCostCenterRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{ 
			EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entity in entityList)
			{
				// Every list item must be an mmBusinessEntity, and below a RecipeCostCenterEntity,
				// because both casts are dereferenced without a null check.
				CurrentEntity = entity as mmBusinessEntity;
				// Unchanged, Deleted and Detached rows fall through, so deleting a record triggers
				// neither the required-field nor the uniqueness checks.
				if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
				{
					RecipeCostCenterEntity enterEntity = entity as RecipeCostCenterEntity;
					// All checks run even after one fails, so a single entity can record several
					// broken rules; rcs_edit, rcs_euser and rcs_pk have no check in this sequence.
					Validatecommissary(enterEntity.commissary);
					Validatecostcenter(enterEntity.costcenter);
					ValidateIsActive(enterEntity.IsActive);
					Validatelocate(enterEntity.locate);
					Validatercs_create(enterEntity.rcs_create);
					Validatercs_cuser(enterEntity.rcs_cuser);
					Validaterec_inve(enterEntity.rec_inve);
					Validaterec_order(enterEntity.rec_order);
					Validaterec_org_in(enterEntity.rec_org_in);
					Validaterec_par(enterEntity.rec_par);
					Validaterec_seq(enterEntity.rec_seq);
					Validaterecid(enterEntity.recid);
					// The uniqueness query runs even when recid, costcenter or locate already
					// failed as empty.
					CheckExtendedRulesHook(entity);
				}
			}
			// A broken rule recorded for any one entity makes the whole list report failure.
			return ErrorProviderBrokenRuleCount == 0;
		}

		#region Custom Rules

		#region Property Rules

		public string Validatecommissary(string commissary)
		{
			string brokenRuleMessage = null;
			// The true argument is passed for string and nullable values; the bool, DateTime and
			// int checks call IsEmpty without it.
			if (mmType.IsEmpty(commissary, true))
			{
				EntityPropertyDisplayName = "commissary";
				// The message is prefix, display name and suffix joined; the display name only
				// shapes the text, while the first argument to AddErrorProviderBrokenRule keys the
				// rule to the property.
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("commissary", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validatecostcenter(string costcenter)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(costcenter, true))
			{
				EntityPropertyDisplayName = "costcenter";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("costcenter", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string ValidateIsActive(bool isActive)
		{
			string brokenRuleMessage = null;
			// The getter always yields a bool, never null, so whether false counts as missing
			// depends solely on how IsEmpty treats a bool.
			if (mmType.IsEmpty(isActive))
			{
				// Display name "Is Active" differs from the key "IsActive" passed below; only the
				// key identifies the property.
				EntityPropertyDisplayName = "Is Active";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validatelocate(string locate)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(locate, true))
			{
				EntityPropertyDisplayName = "locate";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("locate", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validatercs_create(DateTime rcs_create)
		{
			string brokenRuleMessage = null;
			// A detached entity never given a creation time holds DateTime.MinValue, and whether
			// that fails depends on IsEmpty's DateTime rule.
			if (mmType.IsEmpty(rcs_create))
			{
				EntityPropertyDisplayName = "rcscreate";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rcs_create", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validatercs_cuser(string rcs_cuser)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(rcs_cuser, true))
			{
				EntityPropertyDisplayName = "rcscuser";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rcs_cuser", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validaterec_inve(decimal? rec_inve)
		{
			string brokenRuleMessage = null;
			// Null reaches IsEmpty directly here, since the entity returns decimal? for these
			// columns.
			if (mmType.IsEmpty(rec_inve, true))
			{
				EntityPropertyDisplayName = "recinve";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rec_inve", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validaterec_order(decimal? rec_order)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(rec_order, true))
			{
				EntityPropertyDisplayName = "recorder";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rec_order", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validaterec_org_in(decimal? rec_org_in)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(rec_org_in, true))
			{
				EntityPropertyDisplayName = "recorgin";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rec_org_in", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validaterec_par(decimal? rec_par)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(rec_par, true))
			{
				EntityPropertyDisplayName = "recpar";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rec_par", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validaterec_seq(decimal? rec_seq)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(rec_seq, true))
			{
				EntityPropertyDisplayName = "recseq";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rec_seq", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validaterecid(int recid)
		{
			string brokenRuleMessage = null;
			// recid is never null, so this check rests only on how IsEmpty judges the int value.
			if (mmType.IsEmpty(recid))
			{
				EntityPropertyDisplayName = "recid";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("recid", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		#endregion
		
		#region Extended rules
		/// <summary>
		/// Called once per Added or Modified entity from CheckRulesHook, after all property checks
		/// for that entity.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			RecipeCostCenterEntity entity = currentEntity as RecipeCostCenterEntity;
			ValidateUniqueIndex(entity);
		}

		public string ValidateUniqueIndex(RecipeCostCenterEntity entity)
		{
			string brokenRuleMessage = null;
			RecipeCostCenter recipeCostCenter = entity.GetBusinessObject() as RecipeCostCenter;
			// Only new rows are checked; a Modified row edited into an existing recid, costcenter
			// and locate combination is not caught here.
			if(entity.GetDataRow().RowState == DataRowState.Added) 
			{
				var dataAccessObject = recipeCostCenter.GetDataAccessObject();
				// The three values go in as parameters, not concatenated text; returning any row
				// means the combination already exists.
				string sqlStatement = "SELECT 'x' FROM [rcscost] WHERE [recid] = @recid AND [costcenter] = @costcenter AND [locate] = @locate";
				DataSet dataSet = new DataSet();
				// Results go into a fresh local DataSet, so the business object's own DataSet is
				// not touched. Null costcenter or locate is sent as an empty string, and in SQL an
				// equality against '' never matches a stored NULL.
				dataAccessObject.FillDataSet(dataSet, sqlStatement, "Check", CommandType.Text, new[] {
					dataAccessObject.CreateParameter("@recid", entity.recid),
					dataAccessObject.CreateParameter("@costcenter", entity.costcenter ?? string.Empty),
					dataAccessObject.CreateParameter("@locate", entity.locate ?? string.Empty)}, true);
				// Example: with recid 12, costcenter "A" and locate "B" already in rcscost, the
				// query returns one row and the rule breaks.
				if(dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0) 
				{
					// The duplicate is reported against recid alone, although the three columns
					// together form the key.
					EntityPropertyDisplayName = "recid";
					brokenRuleMessage = String.Format("Record already exists for Recipe ID: {0}, Costcenter: {1} and Location: {2}", entity.recid, entity.costcenter ?? string.Empty, entity.locate ?? string.Empty);
					AddErrorProviderBrokenRule(EntityPropertyDisplayName, brokenRuleMessage);
				}
			} 
			// Null when the row is not new or no duplicate was found.
			return brokenRuleMessage;
		}		
		#endregion
		
		#endregion
	}
}
