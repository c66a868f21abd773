/*
 * Validates event revenue entities before they are saved, recording a broken rule for each
 * required field it finds empty. CheckRulesHook walks the entity list, skips rows that are neither
 * added nor modified, and passes each property of the EventRevenueEntity to its matching Validate
 * method. Each Validate method tests its value with mmType.IsEmpty. On failure it sets the shared
 * EntityPropertyDisplayName, builds a message from the inherited prefix and suffix, and registers
 * it under the property name. After the field checks and the extended-rules hook have run for
 * every entity, the result is whether the broken-rule count is zero.
 */
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business rules for event revenue entities.
	/// </summary>
	public class EventRevenueRules : ABusinessRule
	{
		/// <summary>
		/// Sets EntityCentric before calling HookConstructor, so the flag is already in place for
		/// whatever the hook does.
		/// </summary>
		public EventRevenueRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Broken rules from all entities accumulate in one count, so one empty field in any single
		/// entity makes the whole call return false.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entity in entityList)
			{
				// CurrentEntity is reassigned on every pass, so inherited members that read it
				// refer to the entity being checked at this point.
				this.CurrentEntity = (object)entity as mmBusinessEntity;
				DataRow row = this.CurrentEntity.GetDataRow();
				// An entity with no backing DataRow is skipped and adds no broken rules.
				if (row != null)
				{
					// Only new or changed rows are validated; unchanged, deleted and detached rows
					// pass without any check.
					if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
					{
						// Each entity in the list must be an EventRevenueEntity, because the
						// as-cast gives null for any other type and the property reads below
						// depend on it.
						EventRevenueEntity revenue = (object)entity as EventRevenueEntity;
						// Every field is checked even after one fails, so a single call can report
						// several broken rules. The returned messages are discarded here because
						// each method also registers its own rule.
						Validateact_amt(revenue.act_amt);
						Validateact_stax2(revenue.act_stax2);
						Validateactbud(revenue.actbud);
						Validatebll_amt(revenue.bll_amt);
						Validatebll_stax2(revenue.bll_stax2);
						Validatebud_amt(revenue.bud_amt);
						Validatebud_stax2(revenue.bud_stax2);
						Validatecost_goods(revenue.cost_goods);
						Validatedef_pkg(revenue.def_pkg);
						Validateeveid(revenue.eveid);
						Validateevr_damt(revenue.evr_damt);
						Validateevr_dpct(revenue.evr_dpct);
						Validatefuel_amt(revenue.fuel_amt);
						Validategrat_amt(revenue.grat_amt);
						Validaterev_code(revenue.rev_code);
						ValidateRewardsFactor(revenue.RewardsFactor);
						Validateserv_amt(revenue.serv_amt);
						Validateserv_empl(revenue.serv_empl);
						Validateserv_hous(revenue.serv_hous);
						Validateserv_tot(revenue.serv_tot);
						Validatestate(revenue.state);
						Validatetax_pct2(revenue.tax_pct2);
						Validatewaiv_amt(revenue.waiv_amt);
						// Runs after the built-in field checks for the same entity, so any extra
						// rules see the broken rules already recorded for it.
						this.CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}
			return this.ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Returns null when the value passes. Otherwise it returns RequiredFieldMessagePrefix +
		/// "actamt" + RequiredFieldMessageSuffix and records that text as a broken rule keyed by
		/// "act_amt". The other Validate methods follow the same pattern with their own names.
		/// </summary>
		public string Validateact_amt(decimal? act_amt)
		{
			string message = null;
			if (mmType.IsEmpty(act_amt, true))
			{
				// EntityPropertyDisplayName is shared instance state and each failing check
				// overwrites it, so after a full pass it holds the display name of the last field
				// that failed.
				this.EntityPropertyDisplayName = "actamt";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				// The rule key keeps the underscore of the property name while the display text
				// drops it, so the key and the message spell the field differently.
				AddErrorProviderBrokenRule("act_amt", message);
			}
			return message;
		}

		public string Validateact_stax2(decimal act_stax2)
		{
			string message = null;
			// The non-nullable decimal is wrapped in decimal? so the same IsEmpty call used for
			// the nullable fields applies. The wrapped value can never be null, so any failure
			// here depends only on how IsEmpty treats the value itself.
			if (mmType.IsEmpty(new decimal?(act_stax2), true))
			{
				this.EntityPropertyDisplayName = "actstax2";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("act_stax2", message);
			}
			return message;
		}

		public string Validateactbud(string actbud)
		{
			string message = null;
			if (mmType.IsEmpty(actbud, true))
			{
				this.EntityPropertyDisplayName = "actbud";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("actbud", message);
			}
			return message;
		}

		public string Validatebll_amt(decimal? bll_amt)
		{
			string message = null;
			if (mmType.IsEmpty(bll_amt, true))
			{
				this.EntityPropertyDisplayName = "bllamt";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bll_amt", message);
			}
			return message;
		}

		public string Validatebll_stax2(decimal bll_stax2)
		{
			string message = null;
			if (mmType.IsEmpty(new decimal?(bll_stax2), true))
			{
				this.EntityPropertyDisplayName = "bllstax2";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bll_stax2", message);
			}
			return message;
		}

		public string Validatebud_amt(decimal? bud_amt)
		{
			string message = null;
			if (mmType.IsEmpty(bud_amt, true))
			{
				this.EntityPropertyDisplayName = "budamt";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bud_amt", message);
			}
			return message;
		}

		public string Validatebud_stax2(decimal bud_stax2)
		{
			string message = null;
			if (mmType.IsEmpty(new decimal?(bud_stax2), true))
			{
				this.EntityPropertyDisplayName = "budstax2";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bud_stax2", message);
			}
			return message;
		}

		public string Validatecost_goods(decimal? cost_goods)
		{
			string message = null;
			if (mmType.IsEmpty(cost_goods, true))
			{
				this.EntityPropertyDisplayName = "costgoods";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cost_goods", message);
			}
			return message;
		}

		public string Validatedef_pkg(string def_pkg)
		{
			string message = null;
			// Unlike the other string checks, this method and Validateeveid call the one-argument
			// form of mmType.IsEmpty.
			if (mmType.IsEmpty(def_pkg))
			{
				this.EntityPropertyDisplayName = "defpkg";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("def_pkg", message);
			}
			return message;
		}

		public string Validateeveid(int? eveid)
		{
			string message = null;
			if (mmType.IsEmpty(eveid))
			{
				this.EntityPropertyDisplayName = "eveid";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("eveid", message);
			}
			return message;
		}

		public string Validateevr_damt(decimal? evr_damt)
		{
			string message = null;
			if (mmType.IsEmpty(evr_damt, true))
			{
				this.EntityPropertyDisplayName = "evrdamt";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("evr_damt", message);
			}
			return message;
		}

		public string Validateevr_dpct(decimal? evr_dpct)
		{
			string message = null;
			if (mmType.IsEmpty(evr_dpct, true))
			{
				this.EntityPropertyDisplayName = "evrdpct";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("evr_dpct", message);
			}
			return message;
		}

		public string Validatefuel_amt(decimal? fuel_amt)
		{
			string message = null;
			if (mmType.IsEmpty(fuel_amt, true))
			{
				this.EntityPropertyDisplayName = "fuelamt";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("fuel_amt", message);
			}
			return message;
		}

		public string Validategrat_amt(decimal? grat_amt)
		{
			string message = null;
			if (mmType.IsEmpty(grat_amt, true))
			{
				this.EntityPropertyDisplayName = "gratamt";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("grat_amt", message);
			}
			return message;
		}

		public string Validaterev_code(string rev_code)
		{
			string message = null;
			if (mmType.IsEmpty(rev_code, true))
			{
				this.EntityPropertyDisplayName = "revcode";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_code", message);
			}
			return message;
		}

		public string ValidateRewardsFactor(decimal rewardsFactor)
		{
			string message = null;
			if (mmType.IsEmpty(new decimal?(rewardsFactor), true))
			{
				// The display name here is spaced words rather than the underscore-stripped field
				// name that the other checks use.
				this.EntityPropertyDisplayName = "Rewards Factor";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("RewardsFactor", message);
			}
			return message;
		}

		public string Validateserv_amt(decimal? serv_amt)
		{
			string message = null;
			if (mmType.IsEmpty(serv_amt, true))
			{
				this.EntityPropertyDisplayName = "servamt";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("serv_amt", message);
			}
			return message;
		}

		public string Validateserv_empl(decimal? serv_empl)
		{
			string message = null;
			if (mmType.IsEmpty(serv_empl, true))
			{
				this.EntityPropertyDisplayName = "servempl";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("serv_empl", message);
			}
			return message;
		}

		public string Validateserv_hous(decimal? serv_hous)
		{
			string message = null;
			if (mmType.IsEmpty(serv_hous, true))
			{
				this.EntityPropertyDisplayName = "servhous";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("serv_hous", message);
			}
			return message;
		}

		public string Validateserv_tot(decimal? serv_tot)
		{
			string message = null;
			if (mmType.IsEmpty(serv_tot, true))
			{
				this.EntityPropertyDisplayName = "servtot";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("serv_tot", message);
			}
			return message;
		}

		public string Validatestate(string state)
		{
			string message = null;
			if (mmType.IsEmpty(state, true))
			{
				this.EntityPropertyDisplayName = "state";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("state", message);
			}
			return message;
		}

		public string Validatetax_pct2(decimal tax_pct2)
		{
			string message = null;
			if (mmType.IsEmpty(new decimal?(tax_pct2), true))
			{
				this.EntityPropertyDisplayName = "taxpct2";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("tax_pct2", message);
			}
			return message;
		}

		public string Validatewaiv_amt(decimal? waiv_amt)
		{
			string message = null;
			if (mmType.IsEmpty(waiv_amt, true))
			{
				this.EntityPropertyDisplayName = "waivamt";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("waiv_amt", message);
			}
			return message;
		}

		/// <summary>
		/// CheckRulesHook calls this once for each added or modified entity; the body is empty, so
		/// it adds no rules.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	} // END class
} // END namespace
