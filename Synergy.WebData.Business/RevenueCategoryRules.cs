/*
 * Validates revenue category entities. CheckRulesHook walks each entity in the list and runs one
 * required-field check per column, then CheckExtendedRulesHook, which adds range checks for the
 * two sequence columns. Every check follows the same pattern. When the value fails, it sets the
 * shared EntityPropertyDisplayName, builds a message, records it through
 * AddErrorProviderBrokenRule under the column name and returns the message; a passing value
 * returns null. Broken rules add up across all entities and checks, and the overall result is true
 * only when the broken-rule count is zero at the end.
 */
using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    [svServerTypeDesc("Revenue Category", mmServerTypes.Domain, isHighRisk: true)]
	[svDomainCategory("Property Settings", mmDomainCategories.Application)]
	public class RevenueCategoryRules : ABusinessRule
    {
        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so the hook already sees it as true.
        /// </summary>
        public RevenueCategoryRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
            this.HookConstructor();
        }
		#region CheckRulesHook
	    /// <summary>
	    /// Runs every check for each entity in a fixed column order, then the extended checks. A
	    /// failure does not stop the loop, so one call collects every broken rule from every
	    /// entity. The result reads ErrorProviderBrokenRuleCount after the loop, and this method
	    /// does not reset that count. With an empty list the result therefore reflects only the
	    /// count already held.
	    /// </summary>
	    [svMethod("Check Rules", mmParameterDirection.InOut, isHighRisk: true)]
		[svRestMethod("PUT", responseType: svRestResponseType.None)]
		[svMethodDisplay(mmLevelOfDetail.None)]
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            foreach(EntityType currentEntity in entityList)
            {
                // CurrentEntity follows the entity whose checks are about to run, and is left
                // pointing at the last entity when the loop ends.
                CurrentEntity = currentEntity as MiraLix.MM.Main.Business.mmBusinessEntity;
                // Each entity must be a RevenueCategoryEntity. For any other type the as cast
                // gives null, and the first property read below throws NullReferenceException.
                RevenueCategoryEntity rev = currentEntity as RevenueCategoryEntity;
				this.Validatecomm_pct(rev.comm_pct);
				this.Validatedef_pkg(rev.def_pkg);
				this.Validatefuel_pct(rev.fuel_pct);
				this.Validategrat_pct(rev.grat_pct);
				this.Validateinv_brkdn(rev.inv_brkdn);
				this.ValidateIsActive(rev.IsActive);
				this.Validatenon_appl(rev.non_appl);
				this.Validatenon_subtot(rev.non_subtot);
				this.Validatenon_totals(rev.non_totals);
				this.Validateprop_name(rev.prop_name);
				// prop_seq is checked here for presence and again in CheckExtendedRulesHook for
				// its range. A null prop_seq therefore adds two broken rules under the same column
				// name; rpt_seq behaves the same way.
				this.Validateprop_seq(rev.prop_seq);
				this.Validaterev_code(rev.rev_code);
				this.Validaterev_create(rev.rev_create);
				this.Validaterev_cuser(rev.rev_cuser);
				this.Validaterev_name(rev.rev_name);
				this.ValidateRewardFactor(rev.RewardFactor);
				this.ValidateRewards(rev.Rewards);
				this.Validaterpt_seq(rev.rpt_seq);
				this.Validateserv_pct(rev.serv_pct);
				this.Validateshort_name(rev.short_name);
				this.Validatespec_order(rev.spec_order);
				this.Validatewaiv_pct(rev.waiv_pct);
				// Called once per entity, after all of that entity's required-field checks.
				CheckExtendedRulesHook(currentEntity);

            }
            // True only when no broken rule is held. For example, three entities each missing
            // rev_code leave a count of three, and the method returns false.
            return (this.ErrorProviderBrokenRuleCount == 0);
        }
#endregion

		#region Validatecomm_pct
				/// <summary>
				/// Required check for comm_pct. The second argument true is also passed for
				/// fuel_pct, grat_pct, inv_brkdn, non_subtot, rev_cuser, RewardFactor, serv_pct,
				/// short_name, spec_order and waiv_pct, while the other checks use the one-argument
				/// form. What that argument changes is decided inside mmType.IsEmpty.
				/// </summary>
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validatecomm_pct(decimal? comm_pct)
		{
			// Null means the value passed; only a failure replaces it with a message.
			string resultString = null;
		if (mmType.IsEmpty(comm_pct, true))
			{
				// EntityPropertyDisplayName is shared state on the rule object. Every failing
				// check overwrites it, so after a full run it holds the name from the last
				// failure.
				this.EntityPropertyDisplayName = "commpct";
				// The message is the prefix, the display name and the suffix joined, e.g. prefix +
				// "commpct" + suffix. The leading empty string only starts the concatenation.
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The broken rule is keyed by the raw column name, not by the display name set
				// above.
				AddErrorProviderBrokenRule("comm_pct", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validatedef_pkg
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validatedef_pkg(string def_pkg)
		{
			string resultString = null;
		if (mmType.IsEmpty(def_pkg))
			{
				this.EntityPropertyDisplayName = "defpkg";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("def_pkg", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validatefuel_pct
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validatefuel_pct(decimal? fuel_pct)
		{
			string resultString = null;
		if (mmType.IsEmpty(fuel_pct, true))
			{
				this.EntityPropertyDisplayName = "fuelpct";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("fuel_pct", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validategrat_pct
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validategrat_pct(decimal? grat_pct)
		{
			string resultString = null;
		if (mmType.IsEmpty(grat_pct, true))
			{
				this.EntityPropertyDisplayName = "gratpct";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("grat_pct", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validateinv_brkdn
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validateinv_brkdn(string inv_brkdn)
		{
			string resultString = null;
		if (mmType.IsEmpty(inv_brkdn, true))
			{
				this.EntityPropertyDisplayName = "invbrkdn";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("inv_brkdn", resultString);
			}

			return resultString;
		}
		#endregion

		#region ValidateIsActive
				/// <summary>
				/// Takes a non-nullable bool, so whether any value can fail depends on how
				/// mmType.IsEmpty treats a bool. The same holds for ValidateRewards.
				/// </summary>
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string ValidateIsActive(bool isActive)
		{
			string resultString = null;
		if (mmType.IsEmpty(isActive))
			{
				this.EntityPropertyDisplayName = "Is Active";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validatenon_appl
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validatenon_appl(bool? non_appl)
		{
			string resultString = null;
		if (mmType.IsEmpty(non_appl))
			{
				this.EntityPropertyDisplayName = "nonappl";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("non_appl", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validatenon_subtot
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validatenon_subtot(decimal? non_subtot)
		{
			string resultString = null;
		if (mmType.IsEmpty(non_subtot, true))
			{
				this.EntityPropertyDisplayName = "nonsubtot";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("non_subtot", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validatenon_totals
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validatenon_totals(bool? non_totals)
		{
			string resultString = null;
		if (mmType.IsEmpty(non_totals))
			{
				this.EntityPropertyDisplayName = "nontotals";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("non_totals", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validateprop_name
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validateprop_name(string prop_name)
		{
			string resultString = null;
		if (mmType.IsEmpty(prop_name))
			{
				this.EntityPropertyDisplayName = "propname";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prop_name", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validateprop_seq
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validateprop_seq(decimal? prop_seq)
		{
			string resultString = null;
		if (mmType.IsEmpty(prop_seq))
			{
				this.EntityPropertyDisplayName = "propseq";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prop_seq", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validaterev_code
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validaterev_code(string rev_code)
		{
			string resultString = null;
		if (mmType.IsEmpty(rev_code))
			{
				this.EntityPropertyDisplayName = "revcode";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_code", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validaterev_create
				/// <summary>
				/// DateTime is non-nullable, so an unset value reaches mmType.IsEmpty as
				/// default(DateTime) rather than as null.
				/// </summary>
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validaterev_create(DateTime rev_create)
		{
			string resultString = null;
		if (mmType.IsEmpty(rev_create))
			{
				this.EntityPropertyDisplayName = "revcreate";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_create", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validaterev_cuser
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validaterev_cuser(string rev_cuser)
		{
			string resultString = null;
		if (mmType.IsEmpty(rev_cuser, true))
			{
				this.EntityPropertyDisplayName = "revcuser";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_cuser", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validaterev_name
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validaterev_name(string rev_name)
		{
			string resultString = null;
		if (mmType.IsEmpty(rev_name))
			{
				this.EntityPropertyDisplayName = "revname";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_name", resultString);
			}

			return resultString;
		}
		#endregion

		#region ValidateRewardFactor
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string ValidateRewardFactor(decimal rewardFactor)
		{
			string resultString = null;
		// The non-nullable decimal is cast to decimal? so the call matches the two-argument form
		// used for the other decimal? columns.
		if (mmType.IsEmpty((decimal?)rewardFactor, true))
			{
				this.EntityPropertyDisplayName = "Reward Factor";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("RewardFactor", resultString);
			}

			return resultString;
		}
		#endregion

		#region ValidateRewards
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string ValidateRewards(bool rewards)
		{
			string resultString = null;
		if (mmType.IsEmpty(rewards))
			{
				this.EntityPropertyDisplayName = "Rewards";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Rewards", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validaterpt_seq
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validaterpt_seq(decimal? rpt_seq)
		{
			string resultString = null;
		if (mmType.IsEmpty(rpt_seq))
			{
				this.EntityPropertyDisplayName = "rptseq";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rpt_seq", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validateserv_pct
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validateserv_pct(decimal? serv_pct)
		{
			string resultString = null;
		if (mmType.IsEmpty(serv_pct, true))
			{
				this.EntityPropertyDisplayName = "servpct";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("serv_pct", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validateshort_name
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validateshort_name(string short_name)
		{
			string resultString = null;
		if (mmType.IsEmpty(short_name, true))
			{
				this.EntityPropertyDisplayName = "shortname";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("short_name", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validatespec_order
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validatespec_order(string spec_order)
		{
			string resultString = null;
		if (mmType.IsEmpty(spec_order, true))
			{
				this.EntityPropertyDisplayName = "specorder";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("spec_order", resultString);
			}

			return resultString;
		}
		#endregion

		#region Validatewaiv_pct
				[svMethodDisplay(mmLevelOfDetail.None)]
		public string Validatewaiv_pct(decimal? waiv_pct)
		{
			string resultString = null;
		if (mmType.IsEmpty(waiv_pct, true))
			{
				this.EntityPropertyDisplayName = "waivpct";
				resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("waiv_pct", resultString);
			}

			return resultString;
		}
		#endregion


#region CheckExtendedRulesHook
		/// <summary>
		/// Range checks beyond presence: prop_seq and rpt_seq must each fall in an allowed sequence
		/// band. As in CheckRulesHook, the entity must be a RevenueCategoryEntity, otherwise the
		/// cast gives null and the property read throws.
		/// </summary>
		[svMethod("CheckExtendedRules", mmParameterDirection.InOut, isHighRisk: true)]
		[svRestMethod("PUT", responseType: svRestResponseType.JsonObject)]
		[svMethodDisplay(mmLevelOfDetail.None)]
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
			RevenueCategoryEntity rev = currentEntity as RevenueCategoryEntity;
			// prop_seq is checked before rpt_seq. When both fail, EntityPropertyDisplayName ends
			// as "rptseq".
			this.Validateprop_seqValue(rev.prop_seq);
			this.Validaterpt_seqValue(rev.rpt_seq);
        }
#endregion

		/// <summary>
		/// Uses a fixed message instead of the required-field format when the value is outside both
		/// bands. Null also counts as outside: IsSequenceValid(null) is false, so a missing
		/// prop_seq fails both here and in Validateprop_seq.
		/// </summary>
		public string Validateprop_seqValue(decimal? prop_seq)
		{
			string resultString = null;
			if (!IsSequenceValid(prop_seq))
			{
				this.EntityPropertyDisplayName = "propseq";
				resultString = "Proposal Sequence must be 1 to 83 or 91 to 93";
				AddErrorProviderBrokenRule("prop_seq", resultString);
			}

			return resultString;
		}

		/// <summary>
		/// Same rule as Validateprop_seqValue, applied to rpt_seq and recorded under the rpt_seq
		/// column.
		/// </summary>
		public string Validaterpt_seqValue(decimal? rpt_seq)
		{
			string resultString = null;
			if (!IsSequenceValid(rpt_seq))
			{
				this.EntityPropertyDisplayName = "rptseq";
				resultString = "Report Sequence must be 1 to 83 or 91 to 93";
				AddErrorProviderBrokenRule("rpt_seq", resultString);
			}

			return resultString;
		}

		/// <summary>
		/// Accepts a sequence in 1 to 83 or 91 to 93. Worked cases: 50 passes the first range and
		/// 92 passes the second. 0, 84, 90 and 94 fail. 83.5 fails because the decimal is compared
		/// as is, without rounding, and sits between the bands. Null skips the comparison and
		/// returns false.
		/// </summary>
		private bool IsSequenceValid(decimal? sequence)
		{
			// All four bounds are inclusive.
			int firstRangeMin = 1;
			int firstRangeMax = 83;
			int secondRangeMin = 91;
			int secondRangeMax = 93;
			// Stays false; it is returned only when sequence is null.
			bool isValidSeq = false;

			if (sequence != null)
				return ((sequence >= firstRangeMin && sequence <= firstRangeMax) ||
					(sequence >= secondRangeMin && sequence <= secondRangeMax));

			return isValidSeq;
		}

        #region ValidateAllowRounding
        /// <summary>
        /// Neither CheckRulesHook nor CheckExtendedRulesHook calls this check. When it is run, it
        /// records under the AllowRounding column.
        /// </summary>
        [svMethodDisplay(mmLevelOfDetail.None)]
        public string ValidateAllowRounding(bool allowRounding)
        {
            string resultString = null;
            if (mmType.IsEmpty(allowRounding))
            {
                this.EntityPropertyDisplayName = "Is Active";
                resultString = "" + RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("AllowRounding", resultString);
            }

            return resultString;
        }
        #endregion
    }	
}
