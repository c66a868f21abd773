using System;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Business Rules Class for the BillingEntity.
	/// </summary>
	public class BillingRules : ABusinessRule {
		
		/// <inheritdoc/>
		public BillingRules (ImmBusinessRuleHost hostObject) : base(hostObject) {
			this.EntityCentric = true;
			this.HookConstructor();
		}

        /// <summary>
		/// Called by CheckRules to Perform all Validation.
		/// </summary>
		/// <returns>True if rule check fails, otherwise false.</returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) 
		{
			// Each entity in the list is checked in turn, and broken rules from every entity pile
			// up in one error provider, so a single bad row makes the whole batch fail.
			foreach (EntityType entity in entityList) 
			{
				// CurrentEntity is set before any Validate call so that AddErrorProviderBrokenRule
				// can tie each broken rule to the row being checked now.
				this.CurrentEntity = entity as mmBusinessEntity;
				// The "as" cast gives null for an entity that is not a BillingEntity, and the next
				// property read would then throw a NullReferenceException.
				BillingEntity typedEntity = (entity as BillingEntity);
				
				//isEmpty core type checks
				this.ValidateCardNumberIsToken(typedEntity.CardNumberIsToken);
				// The order of these calls sets the order in which broken-rule messages appear.
				// Every check runs, so one entity can report several missing fields at once.
				this.Validatecccrypt(typedEntity.cccrypt);
				this.Validateevb_amount(typedEntity.evb_amount);
				this.Validateevb_art(typedEntity.evb_art);
				this.Validateevb_authnum(typedEntity.evb_authnum);
				this.Validateevb_bankname(typedEntity.evb_bankname);
				this.Validateevb_cardname(typedEntity.evb_cardname);
				this.Validateevb_cardnum(typedEntity.evb_cardnum);
				this.Validateevb_cardtype(typedEntity.evb_cardtype);
				this.Validateevb_carstr(typedEntity.evb_carstr);
				this.Validateevb_carzip(typedEntity.evb_carzip);
				this.Validateevb_checknum(typedEntity.evb_checknum);
				this.Validateevb_evefk(typedEntity.evb_evefk);
				this.Validateevb_invfk(typedEntity.evb_invfk);
				this.Validateevb_method(typedEntity.evb_method);
				this.Validateevb_order(typedEntity.evb_order);
				this.Validateevb_payfk(typedEntity.evb_payfk);
				this.Validateevb_receiptnum(typedEntity.evb_receiptnum);
				this.Validateevb_respcd(typedEntity.evb_respcd);
				this.Validateevb_rsvfk(typedEntity.evb_rsvfk);
				this.Validateevb_trancd(typedEntity.evb_trancd);
				this.Validateevb_type(typedEntity.evb_type);
				this.Validateevb_updated(typedEntity.evb_updated);
				this.Validateevb_usrfk(typedEntity.evb_usrfk);
				
				// The extended hook runs after the core empty checks on each entity, so any extra
				// rule added there sees the same CurrentEntity.
				this.CheckExtendedRulesHook<EntityType>(entity);
			}
			
			// Return true if there are no rule broken.
			return this.ErrorProviderBrokenRuleCount == 0;
		}
		
		/// <summary>
		/// Type bool core validation against a CardNumberIsToken is Empty test.
		/// </summary>
		public string ValidateCardNumberIsToken(bool CardNumberIsToken) 
		{
			string currentRule = null;
			
			// A bool can never be null, so whether this ever fires depends on how mmType.IsEmpty
			// treats a plain bool value.
			if (mmType.IsEmpty(CardNumberIsToken))
			{
				this.EntityPropertyDisplayName = "Card Number Is Token";
				// The message is prefix plus display name plus suffix, so a display name of "Card
				// Number Is Token" reads as, for example, "<prefix>Card Number Is Token<suffix>".
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				// The first argument must match the entity property name exactly, so the error
				// provider can point at the bound control.
				this.AddErrorProviderBrokenRule("CardNumberIsToken", currentRule);
			}
			
			// Returns null when the rule holds, and the message text when it breaks, so callers
			// can test for null.
			return currentRule;
		}

		/// <summary>
		/// Type byte core validation against a cccrypt is Empty test.
		/// </summary>
		public string Validatecccrypt(byte[] cccrypt) 
		{
			string currentRule = null;
			
			// The field is a byte array, so both a null array and one with no bytes count as empty
			// here only if mmType.IsEmpty treats them that way.
			if (mmType.IsEmpty(cccrypt))
			{
				this.EntityPropertyDisplayName = "Billing Credit Card Number";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("cccrypt", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type decimal core validation against a evb_amount is Empty test.
		/// </summary>
		public string Validateevb_amount(decimal? evb_amount) 
		{
			string currentRule = null;
			
			// IsEmpty is called with a second argument true here, unlike the evb_evefk and
			// evb_updated checks, so the emptiness test for this field differs from those that
			// pass a single argument.
			if (mmType.IsEmpty(evb_amount, true))
			{
				this.EntityPropertyDisplayName = "evbamount";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_amount", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_art is Empty test.
		/// </summary>
		public string Validateevb_art(string evb_art) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_art, true))
			{
				this.EntityPropertyDisplayName = "evbart";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_art", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_authnum is Empty test.
		/// </summary>
		public string Validateevb_authnum(string evb_authnum) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_authnum, true))
			{
				this.EntityPropertyDisplayName = "evbauthnum";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_authnum", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_bankname is Empty test.
		/// </summary>
		public string Validateevb_bankname(string evb_bankname) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_bankname, true))
			{
				this.EntityPropertyDisplayName = "evbbankname";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_bankname", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_cardname is Empty test.
		/// </summary>
		public string Validateevb_cardname(string evb_cardname) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_cardname, true))
			{
				this.EntityPropertyDisplayName = "evbcardname";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_cardname", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_cardnum is Empty test.
		/// </summary>
		public string Validateevb_cardnum(string evb_cardnum) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_cardnum, true))
			{
				this.EntityPropertyDisplayName = "evbcardnum";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_cardnum", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_cardtype is Empty test.
		/// </summary>
		public string Validateevb_cardtype(string evb_cardtype) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_cardtype, true))
			{
				this.EntityPropertyDisplayName = "evbcardtype";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_cardtype", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_carstr is Empty test.
		/// </summary>
		public string Validateevb_carstr(string evb_carstr) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_carstr, true))
			{
				this.EntityPropertyDisplayName = "evbcarstr";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_carstr", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_carzip is Empty test.
		/// </summary>
		public string Validateevb_carzip(string evb_carzip) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_carzip, true))
			{
				this.EntityPropertyDisplayName = "evbcarzip";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_carzip", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_checknum is Empty test.
		/// </summary>
		public string Validateevb_checknum(string evb_checknum) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_checknum, true))
			{
				this.EntityPropertyDisplayName = "evbchecknum";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_checknum", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type int core validation against a evb_evefk is Empty test.
		/// </summary>
		public string Validateevb_evefk(int? evb_evefk) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_evefk))
			{
				this.EntityPropertyDisplayName = "evbevefk";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_evefk", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_invfk is Empty test.
		/// </summary>
		public string Validateevb_invfk(string evb_invfk) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_invfk, true))
			{
				this.EntityPropertyDisplayName = "evbinvfk";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_invfk", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_method is Empty test.
		/// </summary>
		public string Validateevb_method(string evb_method) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_method, true))
			{
				this.EntityPropertyDisplayName = "evbmethod";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_method", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_order is Empty test.
		/// </summary>
		public string Validateevb_order(string evb_order) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_order, true))
			{
				this.EntityPropertyDisplayName = "evborder";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_order", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type int core validation against a evb_payfk is Empty test.
		/// </summary>
		public string Validateevb_payfk(int evb_payfk) 
		{
			string currentRule = null;
			
			// The non-nullable int is wrapped in int? so the nullable IsEmpty overload is used,
			// the same one used for evb_rsvfk.
			if (mmType.IsEmpty(new int?(evb_payfk), true))
			{
				this.EntityPropertyDisplayName = "evbpayfk";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_payfk", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_receiptnum is Empty test.
		/// </summary>
		public string Validateevb_receiptnum(string evb_receiptnum) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_receiptnum, true))
			{
				this.EntityPropertyDisplayName = "evbreceiptnum";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_receiptnum", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_respcd is Empty test.
		/// </summary>
		public string Validateevb_respcd(string evb_respcd) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_respcd, true))
			{
				this.EntityPropertyDisplayName = "evbrespcd";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_respcd", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type int core validation against a evb_rsvfk is Empty test.
		/// </summary>
		public string Validateevb_rsvfk(int? evb_rsvfk) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_rsvfk, true))
			{
				this.EntityPropertyDisplayName = "evbrsvfk";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_rsvfk", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_trancd is Empty test.
		/// </summary>
		public string Validateevb_trancd(string evb_trancd) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_trancd, true))
			{
				this.EntityPropertyDisplayName = "evbtrancd";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_trancd", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_type is Empty test.
		/// </summary>
		public string Validateevb_type(string evb_type) 
		{
			string currentRule = null;
			
			// Unlike the other string checks, this call passes no second argument, so the
			// emptiness test may differ from theirs.
			if (mmType.IsEmpty(evb_type))
			{
				this.EntityPropertyDisplayName = "evbtype";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_type", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type DateTime core validation against a evb_updated is Empty test.
		/// </summary>
		public string Validateevb_updated(DateTime? evb_updated) 
		{
			string currentRule = null;
			
			if (mmType.IsEmpty(evb_updated))
			{
				this.EntityPropertyDisplayName = "evbupdated";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_updated", currentRule);
			}
			
			return currentRule;
		}
		
		/// <summary>
		/// Type string core validation against a evb_usrfk is Empty test.
		/// </summary>
		public string Validateevb_usrfk(string evb_usrfk) 
		{
			string currentRule = null;
			
			// This string check also passes a single argument, the same as evb_type.
			if (mmType.IsEmpty(evb_usrfk))
			{
				this.EntityPropertyDisplayName = "evbusrfk";
				currentRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evb_usrfk", currentRule);
			}
			
			return currentRule;
		}

		/// <summary>
		/// Override this method to perform extended rule checks.
		/// </summary>
		/// <param name="currentEntity">Current Entity Being Validated.</param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}
}
