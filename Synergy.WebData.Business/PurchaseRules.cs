/*
 * Validates purchase entities by requiring a value in each of their fields. CheckRulesHook walks a
 * list of entities, points the inherited CurrentEntity at each one, calls one Validate method per
 * field and then CheckExtendedRulesHook. Every Validate method follows one pattern: it asks
 * mmType.IsEmpty about the value and, when that reports empty, writes a display name into the
 * shared EntityPropertyDisplayName, builds a required-field message and records it with
 * AddErrorProviderBrokenRule under the field's property name. The overall result is whether the
 * inherited broken-rule count is zero once every entity has been checked.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
  public class PurchaseRules : ABusinessRule
  {
  	/// <summary>
  	/// Passes the host whose entities these rules check to the base rule class. EntityCentric is
  	/// set before HookConstructor runs, so any code in that hook already sees it as true.
  	/// </summary>
  	public PurchaseRules(ImmBusinessRuleHost hostObject) : base(hostObject)
    {
      EntityCentric = true;
      HookConstructor();
    }
  
  	/// <summary>
  	/// Checks every entity in the list with no early exit: an entity with several empty fields
  	/// records one broken rule per field, and later entities are still checked after an earlier one
  	/// fails. An empty list records nothing, so the result then rests only on whatever the
  	/// broken-rule count already holds.
  	/// </summary>
  	public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
  	{
  		foreach (EntityType entity in entityList)
  		{
  			// Assigned before any check for this entity runs, so the field checks and
  			// CheckExtendedRulesHook below all run while CurrentEntity refers to this entity.
  			CurrentEntity = entity as mmBusinessEntity;
  			
  			// Precondition: each item must be a PurchaseEntity, since the as cast yields null for
  			// any other type and the property reads below dereference the result.
  			PurchaseEntity currentEntity = entity as PurchaseEntity;
  
  			// Check the validity of adr1_bill 
            Validateadr1_bill(currentEntity.adr1_bill);

  			// Check the validity of adr1_ship 
            Validateadr1_ship(currentEntity.adr1_ship);

  			// Check the validity of adr2_bill 
            Validateadr2_bill(currentEntity.adr2_bill);

  			// Check the validity of adr2_ship 
            Validateadr2_ship(currentEntity.adr2_ship);

  			// Check the validity of all_recvd 
            Validateall_recvd(currentEntity.all_recvd);

  			// Check the validity of city_bill 
            Validatecity_bill(currentEntity.city_bill);

  			// Check the validity of city_ship 
            Validatecity_ship(currentEntity.city_ship);

  			// Check the validity of costcenter 
            Validatecostcenter(currentEntity.costcenter);

  			// Check the validity of desc 
            Validatedesc(currentEntity.desc);

  			// Check the validity of IsActive 
            ValidateIsActive(currentEntity.IsActive);

  			// Check the validity of itemtype 
            Validateitemtype(currentEntity.itemtype);

  			// Check the validity of po_recvd 
            Validatepo_recvd(currentEntity.po_recvd);

  			// Check the validity of po_sent 
            Validatepo_sent(currentEntity.po_sent);

  			// Check the validity of prod_cstcn 
            Validateprod_cstcn(currentEntity.prod_cstcn);

  			// Check the validity of pur_arefno 
            Validatepur_arefno(currentEntity.pur_arefno);

  			// Check the validity of pur_create 
            Validatepur_create(currentEntity.pur_create);

  			// Check the validity of pur_cuser 
            Validatepur_cuser(currentEntity.pur_cuser);

  			// Check the validity of pur_date 
            Validatepur_date(currentEntity.pur_date);

  			// Check the validity of pur_desc 
            Validatepur_desc(currentEntity.pur_desc);

  			// Check the validity of spec_proc 
            Validatespec_proc(currentEntity.spec_proc);

  			// Check the validity of stat_bill 
            Validatestat_bill(currentEntity.stat_bill);

  			// Check the validity of stat_ship 
            Validatestat_ship(currentEntity.stat_ship);

  			// Check the validity of total_pur 
            Validatetotal_pur(currentEntity.total_pur);

  			// Check the validity of ven_code 
            Validateven_code(currentEntity.ven_code);

  			// Check the validity of veninvno 
            Validateveninvno(currentEntity.veninvno);

  			// Check the validity of zip_bill 
            Validatezip_bill(currentEntity.zip_bill);

  			// Check the validity of zip_ship 
            Validatezip_ship(currentEntity.zip_ship);
        
            // Runs after all field checks for this entity, so extra rules see the same
            // CurrentEntity and add to the same broken-rule count.
            CheckExtendedRulesHook(entity);
  		}
  
        // True only when no broken rule is counted; one empty field on any entity in the list
        // makes the whole call return false.
        return ErrorProviderBrokenRuleCount == 0;
  	  }
 

    /// <summary>
    /// Returns null when adr1_bill has a value and the built message when it is empty, besides
    /// recording the rule, so it can also be called on its own to check one field. How blank or
    /// whitespace text is judged is decided by mmType.IsEmpty and its second argument.
    /// </summary>
    public string Validateadr1_bill(string adr1_bill)
    {
      // Null is the pass result; only the empty branch below replaces it.
      string errorMessage = null;
      
      if (mmType.IsEmpty(adr1_bill, true))
      {
        // Writes the shared EntityPropertyDisplayName, so after a full run it holds the display
        // name of the last field that failed, not just this one.
        EntityPropertyDisplayName = "adr1bill";
        // For example, an empty adr1_bill gives RequiredFieldMessagePrefix, then adr1bill, then
        // RequiredFieldMessageSuffix, joined with no separator added here.
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        // Keyed by the property name with its underscore while the display name drops it, so the
        // rule targets the adr1_bill property but the message reads adr1bill.
        AddErrorProviderBrokenRule("adr1_bill", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// Same pattern for the first shipping address line, keyed adr1_ship and shown as adr1ship.
    /// </summary>
    public string Validateadr1_ship(string adr1_ship)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(adr1_ship, true))
      {
        EntityPropertyDisplayName = "adr1ship";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("adr1_ship", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// Same pattern for the second billing address line, keyed adr2_bill.
    /// </summary>
    public string Validateadr2_bill(string adr2_bill)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(adr2_bill, true))
      {
        EntityPropertyDisplayName = "adr2bill";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("adr2_bill", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validateadr2_ship(string adr2_ship)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(adr2_ship, true))
      {
        EntityPropertyDisplayName = "adr2ship";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("adr2_ship", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// Takes a nullable bool and uses the one-argument form of mmType.IsEmpty, which alone decides
    /// whether null, false or both make this field fail.
    /// </summary>
    public string Validateall_recvd(Nullable<bool> all_recvd)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(all_recvd))
      {
        EntityPropertyDisplayName = "allrecvd";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("all_recvd", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// Same required-value pattern as the address checks, keyed city_bill and shown as citybill.
    /// </summary>
    public string Validatecity_bill(string city_bill)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(city_bill, true))
      {
        EntityPropertyDisplayName = "citybill";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("city_bill", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatecity_ship(string city_ship)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(city_ship, true))
      {
        EntityPropertyDisplayName = "cityship";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("city_ship", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// Uses the one-argument IsEmpty for a string, where most string checks here pass true as a
    /// second argument; how blank text is judged for costcenter comes from that overload.
    /// </summary>
    public string Validatecostcenter(string costcenter)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(costcenter))
      {
        EntityPropertyDisplayName = "costcenter";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("costcenter", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatedesc(string desc)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(desc, true))
      {
        EntityPropertyDisplayName = "desc";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("desc", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// IsActive is a plain bool and so always holds a value; whether false counts as empty and
    /// fails is decided by mmType.IsEmpty. Its display name, Is Active, is the only one written
    /// with a space.
    /// </summary>
    public string ValidateIsActive(bool isActive)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(isActive))
      {
        EntityPropertyDisplayName = "Is Active";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("IsActive", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// Like costcenter, itemtype is checked with the one-argument IsEmpty.
    /// </summary>
    public string Validateitemtype(string itemtype)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(itemtype))
      {
        EntityPropertyDisplayName = "itemtype";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("itemtype", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatepo_recvd(string po_recvd)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(po_recvd, true))
      {
        EntityPropertyDisplayName = "porecvd";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("po_recvd", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatepo_sent(string po_sent)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(po_sent, true))
      {
        EntityPropertyDisplayName = "posent";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("po_sent", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validateprod_cstcn(string prod_cstcn)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(prod_cstcn, true))
      {
        EntityPropertyDisplayName = "prodcstcn";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("prod_cstcn", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatepur_arefno(string pur_arefno)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(pur_arefno, true))
      {
        EntityPropertyDisplayName = "purarefno";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pur_arefno", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// pur_create is a non-nullable DateTime, so it can never be null and the check depends
    /// entirely on which date values mmType.IsEmpty treats as empty.
    /// </summary>
    public string Validatepur_create(DateTime pur_create)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(pur_create))
      {
        EntityPropertyDisplayName = "purcreate";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pur_create", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatepur_cuser(string pur_cuser)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(pur_cuser, true))
      {
        EntityPropertyDisplayName = "purcuser";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pur_cuser", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// pur_date is a nullable DateTime, checked with the one-argument IsEmpty like pur_create.
    /// </summary>
    public string Validatepur_date(Nullable<DateTime> pur_date)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(pur_date))
      {
        EntityPropertyDisplayName = "purdate";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pur_date", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatepur_desc(string pur_desc)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(pur_desc, true))
      {
        EntityPropertyDisplayName = "purdesc";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pur_desc", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// Same required-value pattern, keyed spec_proc and shown as specproc.
    /// </summary>
    public string Validatespec_proc(string spec_proc)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(spec_proc, true))
      {
        EntityPropertyDisplayName = "specproc";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("spec_proc", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatestat_bill(string stat_bill)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(stat_bill, true))
      {
        EntityPropertyDisplayName = "statbill";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("stat_bill", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatestat_ship(string stat_ship)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(stat_ship, true))
      {
        EntityPropertyDisplayName = "statship";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("stat_ship", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// A nullable decimal checked with the true argument, as most string fields are; whether a zero
    /// total counts as empty is left to mmType.IsEmpty.
    /// </summary>
    public string Validatetotal_pur(Nullable<decimal> total_pur)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(total_pur, true))
      {
        EntityPropertyDisplayName = "totalpur";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("total_pur", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// ven_code is also a nullable decimal and uses the same two-argument check as total_pur.
    /// </summary>
    public string Validateven_code(Nullable<decimal> ven_code)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(ven_code, true))
      {
        EntityPropertyDisplayName = "vencode";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("ven_code", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// Same required-value pattern for veninvno, whose property name and display name are
    /// identical.
    /// </summary>
    public string Validateveninvno(string veninvno)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(veninvno, true))
      {
        EntityPropertyDisplayName = "veninvno";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("veninvno", errorMessage);
      }
  
      return errorMessage;
    }

    public string Validatezip_bill(string zip_bill)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(zip_bill, true))
      {
        EntityPropertyDisplayName = "zipbill";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("zip_bill", errorMessage);
      }
  
      return errorMessage;
    }

    /// <summary>
    /// Last field checked per entity before CheckExtendedRulesHook, keyed zip_ship and shown as
    /// zipship.
    /// </summary>
    public string Validatezip_ship(string zip_ship)
    {
      string errorMessage = null;
      
      if (mmType.IsEmpty(zip_ship, true))
      {
        EntityPropertyDisplayName = "zipship";
        errorMessage 
          = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("zip_ship", errorMessage);
      }
  
      return errorMessage;
    }
  
    /// <summary>
    /// Called once per entity at the end of CheckRulesHook with that same entity; its body is
    /// empty, so it adds no rules and the result rests on the field checks alone.
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
    {
    }
  }
  
}
