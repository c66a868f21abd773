using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business rules for EventMiscellaneousItem entities.
	/// </summary>
	public class EventMiscellaneousItemRules : ABusinessRule
	{
		/// <summary>
		/// Rule set for event miscellaneous items. Each ValidateX method reports a required-field
		/// error when its value counts as empty, and CheckRulesHook runs them all for every entity
		/// in the list.
		/// </summary>
		public EventMiscellaneousItemRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// Set before HookConstructor so any code hooked there already sees the rules working
			// on entities.
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Checks for business rules encountered. 
		/// </summary>
		/// <returns><c>True</c> if no broken rule encountered.</returns>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
			// All entities are checked in one pass and broken rules pile up across them. One bad
			// entity does not stop the check of the next.
			foreach (EntityType entity in entityList)
			{
				// CurrentEntity is set before the validators run, so the broken rules they add are
				// tied to this entity.
				CurrentEntity = entity as MiraLix.MM.Main.Business.mmBusinessEntity;
				// Cast with "as", so an entity of another type gives null here and the property
				// reads below throw NullReferenceException.
				var currEntity = entity as EventMiscellaneousItemEntity;

                // The call order below is the order in which messages are added, so moving a call
                // changes the order the user sees them in.
                Validateadv_deliv(currEntity.adv_deliv);

                Validateall_rcvd(currEntity.all_rcvd);

                Validatecont_notes(currEntity.cont_notes);

                Validatedesalt(currEntity.desalt);

                Validatedescriptn(currEntity.descriptn);

                Validatelocation(currEntity.location);

                Validatemaster_id(currEntity.master_id);

                Validatemisdesc(currEntity.misdesc);

                Validateordered(currEntity.ordered);

                Validatepage_break(currEntity.page_break);

                Validatepmi_crat(currEntity.pmi_crat);

                Validatepmi_lcos(currEntity.pmi_lcos);

                Validatepmi_qy(currEntity.pmi_qy);

                Validatepmi_scale(currEntity.pmi_scale);

                Validatepmi_subpkg(currEntity.pmi_subpkg);

                Validatepmi_tsel(currEntity.pmi_tsel);

                Validatepmi_ucos(currEntity.pmi_ucos);

                Validatepmi_unit(currEntity.pmi_unit);

                Validatepmicode(currEntity.pmicode);

                Validatepmisid(currEntity.pmisid);

                Validateprint_prop(currEntity.print_prop);

                Validateprod_notes(currEntity.prod_notes);

                Validatepropgroup(currEntity.propgroup);

                Validatepropsect(currEntity.propsect);

                Validateqty_rcvd(currEntity.qty_rcvd);

                Validaterev_code(currEntity.rev_code);

                Validatesel_price(currEntity.sel_price);

                Validatesellprice(currEntity.sellprice);

                Validatesequence(currEntity.sequence);

                Validatesmi_spmfk(currEntity.smi_spmfk);

                Validatespent(currEntity.spent);

                Validatestandard(currEntity.standard);

                Validatetaxable(currEntity.taxable);

                Validatetaxrate(currEntity.taxrate);

                Validatetaxrate2(currEntity.taxrate2);

                Validateunitid(currEntity.unitid);

                Validateven_code(currEntity.ven_code);

                Validatevendor(currEntity.vendor);

				// Runs after the field checks for the same entity, so extended rules are added
				// after its required-field messages.
				CheckExtendedRulesHook(entity);
			}

			// Uses the total over the whole list, so a single broken field in any entity makes the
			// result false.
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string Validateadv_deliv(decimal? adv_deliv)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			// The second argument true is passed for most decimals and strings but not for the
			// bool, int and a few other checks. Removing it or adding it changes what counts as
			// empty for that field.
			if (mmType.IsEmpty(adv_deliv, true))
			{
				// The display name is shared state on the rule object and gets overwritten by each
				// failing check, so read it right after the call that set it.
				EntityPropertyDisplayName = "advdeliv";
				// The message is prefix plus display name plus suffix. For example, with prefix
				// "The " and suffix " is required", this gives "The advdeliv is required".
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The key is the entity property name with its underscore, while the display name
				// drops it. Binding of the error to the field uses this key.
				AddErrorProviderBrokenRule("adv_deliv", errorMessage);
			}

			// Null means the value passed. The same string goes to the error provider and is
			// returned, so callers can run one check on its own and get the message.
			return errorMessage;
		}

		public string Validateall_rcvd(bool? all_rcvd)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			// No true flag is passed here, unlike the decimal and string checks, so the empty test
			// for this bool? uses the single-argument overload.
			if (mmType.IsEmpty(all_rcvd))
			{
				EntityPropertyDisplayName = "allrcvd";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("all_rcvd", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecont_notes(string cont_notes)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(cont_notes, true))
			{
				EntityPropertyDisplayName = "contnotes";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cont_notes", errorMessage);
			}

			return errorMessage;
		}

		public string Validatedesalt(decimal? desalt)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(desalt, true))
			{
				EntityPropertyDisplayName = "desalt";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("desalt", errorMessage);
			}

			return errorMessage;
		}

		public string Validatedescriptn(string descriptn)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(descriptn, true))
			{
				EntityPropertyDisplayName = "descriptn";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("descriptn", errorMessage);
			}

			return errorMessage;
		}

		public string Validatelocation(string location)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(location, true))
			{
				EntityPropertyDisplayName = "location";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("location", errorMessage);
			}

			return errorMessage;
		}

		public string Validatemaster_id(int? master_id)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(master_id, true))
			{
				EntityPropertyDisplayName = "masterid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("master_id", errorMessage);
			}

			return errorMessage;
		}

		public string Validatemisdesc(string misdesc)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			// Unlike the other string fields, misdesc is checked without the true flag, so its
			// empty test can differ from descriptn or vendor.
			if (mmType.IsEmpty(misdesc))
			{
				EntityPropertyDisplayName = "misdesc";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("misdesc", errorMessage);
			}

			return errorMessage;
		}

		public string Validateordered(bool? ordered)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			// Single-argument empty test for a bool?, the same as all_rcvd, pmi_scale, print_prop
			// and taxable.
			if (mmType.IsEmpty(ordered))
			{
				EntityPropertyDisplayName = "ordered";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ordered", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepage_break(string page_break)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(page_break, true))
			{
				EntityPropertyDisplayName = "pagebreak";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("page_break", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmi_crat(decimal? pmi_crat)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(pmi_crat, true))
			{
				EntityPropertyDisplayName = "pmicrat";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmi_crat", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmi_lcos(decimal? pmi_lcos)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(pmi_lcos, true))
			{
				EntityPropertyDisplayName = "pmilcos";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmi_lcos", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmi_qy(decimal? pmi_qy)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(pmi_qy, true))
			{
				EntityPropertyDisplayName = "pmiqy";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmi_qy", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmi_scale(bool? pmi_scale)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(pmi_scale))
			{
				EntityPropertyDisplayName = "pmiscale";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmi_scale", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmi_subpkg(string pmi_subpkg)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(pmi_subpkg, true))
			{
				EntityPropertyDisplayName = "pmisubpkg";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmi_subpkg", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmi_tsel(decimal? pmi_tsel)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(pmi_tsel, true))
			{
				EntityPropertyDisplayName = "pmitsel";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmi_tsel", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmi_ucos(decimal? pmi_ucos)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(pmi_ucos, true))
			{
				EntityPropertyDisplayName = "pmiucos";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmi_ucos", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmi_unit(string pmi_unit)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(pmi_unit, true))
			{
				EntityPropertyDisplayName = "pmiunit";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmi_unit", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmicode(string pmicode)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(pmicode, true))
			{
				EntityPropertyDisplayName = "pmicode";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmicode", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepmisid(int pmisid)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			// The parameter is a non-nullable int, so it can never be null. Only the empty test on
			// the int value itself can fail it.
			if (mmType.IsEmpty(pmisid))
			{
				EntityPropertyDisplayName = "pmisid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmisid", errorMessage);
			}

			return errorMessage;
		}

		public string Validateprint_prop(bool? print_prop)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(print_prop))
			{
				EntityPropertyDisplayName = "printprop";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("print_prop", errorMessage);
			}

			return errorMessage;
		}

		public string Validateprod_notes(string prod_notes)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(prod_notes, true))
			{
				EntityPropertyDisplayName = "prodnotes";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prod_notes", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepropgroup(string propgroup)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(propgroup, true))
			{
				EntityPropertyDisplayName = "propgroup";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("propgroup", errorMessage);
			}

			return errorMessage;
		}

		public string Validatepropsect(string propsect)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(propsect, true))
			{
				EntityPropertyDisplayName = "propsect";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("propsect", errorMessage);
			}

			return errorMessage;
		}

		public string Validateqty_rcvd(decimal? qty_rcvd)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(qty_rcvd, true))
			{
				EntityPropertyDisplayName = "qtyrcvd";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("qty_rcvd", errorMessage);
			}

			return errorMessage;
		}

		public string Validaterev_code(string rev_code)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(rev_code, true))
			{
				EntityPropertyDisplayName = "revcode";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_code", errorMessage);
			}

			return errorMessage;
		}

		public string Validatesel_price(decimal? sel_price)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(sel_price, true))
			{
				EntityPropertyDisplayName = "selprice";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sel_price", errorMessage);
			}

			return errorMessage;
		}

		public string Validatesellprice(decimal? sellprice)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(sellprice, true))
			{
				EntityPropertyDisplayName = "sellprice";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sellprice", errorMessage);
			}

			return errorMessage;
		}

		public string Validatesequence(decimal? sequence)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			// Unlike the other decimal? fields, sequence is checked without the true flag.
			if (mmType.IsEmpty(sequence))
			{
				EntityPropertyDisplayName = "sequence";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sequence", errorMessage);
			}

			return errorMessage;
		}

		public string Validatesmi_spmfk(int? smi_spmfk)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			// Nullable int checked without the true flag, whereas master_id passes true.
			if (mmType.IsEmpty(smi_spmfk))
			{
				EntityPropertyDisplayName = "smispmfk";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("smi_spmfk", errorMessage);
			}

			return errorMessage;
		}

		public string Validatespent(decimal? spent)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(spent, true))
			{
				EntityPropertyDisplayName = "spent";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("spent", errorMessage);
			}

			return errorMessage;
		}

		public string Validatestandard(string standard)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(standard, true))
			{
				EntityPropertyDisplayName = "standard";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("standard", errorMessage);
			}

			return errorMessage;
		}

		public string Validatetaxable(bool? taxable)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(taxable))
			{
				EntityPropertyDisplayName = "taxable";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("taxable", errorMessage);
			}

			return errorMessage;
		}

		public string Validatetaxrate(decimal? taxrate)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(taxrate, true))
			{
				EntityPropertyDisplayName = "taxrate";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("taxrate", errorMessage);
			}

			return errorMessage;
		}

		public string Validatetaxrate2(decimal taxrate2)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			// The only non-nullable decimal here, passed with the true flag, so it can never be
			// null and only its value can be judged empty.
			if (mmType.IsEmpty(taxrate2, true))
			{
				EntityPropertyDisplayName = "taxrate2";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("taxrate2", errorMessage);
			}

			return errorMessage;
		}

		public string Validateunitid(decimal? unitid)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(unitid, true))
			{
				EntityPropertyDisplayName = "unitid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unitid", errorMessage);
			}

			return errorMessage;
		}

		public string Validateven_code(decimal? ven_code)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(ven_code, true))
			{
				EntityPropertyDisplayName = "vencode";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code", errorMessage);
			}

			return errorMessage;
		}

		public string Validatevendor(string vendor)
		{
			// Even though this method could be a single line of code to only pass the property
			// we keep all methods uniform and expose this method to give client code the ability
			// to simulate a rule check and get messages when desired.
			string errorMessage = null;

			if (mmType.IsEmpty(vendor, true))
			{
				EntityPropertyDisplayName = "vendor";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("vendor", errorMessage);
			}

			return errorMessage;
		}
		/// <summary>
		/// Left empty on purpose, as the point where entity-specific rules beyond required fields
		/// can be added. It is called once per entity after the field checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}
}
