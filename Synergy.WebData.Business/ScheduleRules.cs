/*
 * Checks ScheduleEntity objects against their rules. CheckRulesHook walks a list, points
 * CurrentEntity at each entity, runs one required-field validator per checked property and then
 * the extended hook, which adds the rule that the end may not fall before the start. Each
 * validator returns null when its value passes; otherwise it builds a message, records it with
 * AddErrorProviderBrokenRule under the property name and returns the message. The list passes only
 * when the broken-rule count is zero after every entity has been checked.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{	
	/// <summary>
	/// The host is the business object that owns these rules; Schedule passes itself when it
	/// creates them.
	/// </summary>
	public  class ScheduleRules : ABusinessRule 
	{
		#region Constructors ..............

        public ScheduleRules(ImmBusinessRuleHost hostObject) : base(hostObject) 
		{
			// Set before HookConstructor runs, so the hook already sees entity-centric mode.
			EntityCentric = true;

            HookConstructor();
		}
		#endregion

		#region Validation Methods .................

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) 
		{			
			// The loop does not stop at the first failing entity, so one pass collects broken
			// rules from every entity in the list.
			foreach (EntityType entity in entityList)
			{
				// CurrentEntity must point at this entity while its validators below add their
				// rules.
				this.CurrentEntity = entity as mmBusinessEntity;
				
				// The as cast yields null when the list holds another type, and the first property
				// read below would then throw NullReferenceException, so the list must hold
				// ScheduleEntity items.
				var typedEntity = entity as ScheduleEntity;
			
                // sch_edit, sch_euser and ScheduleID have no validator in this sequence.
                Validatecostcenter( typedEntity.costcenter);
				Validateevt_code_game( typedEntity.evt_code_game);
				Validateevt_code_pre( typedEntity.evt_code_pre);
				ValidateIsActive( typedEntity.IsActive);
				ValidateLastGameTimeOrderDate(typedEntity.LastGameTimeOrderDate);
				ValidateLastOrderDate(typedEntity.LastOrderDate);
				ValidateLastRegularOrderDate(typedEntity.LastRegularOrderDate);
				Validatesch_create( typedEntity.sch_create);
				Validatesch_cuser( typedEntity.sch_cuser);
				ValidateScheduleDate(typedEntity.ScheduleDate);
				ValidateScheduleEnd(typedEntity.ScheduleEnd);
				ValidateScheduleInfo( typedEntity.ScheduleInfo);
				ValidateScheduleTime( typedEntity.ScheduleTime);
				this.CheckExtendedRulesHook<EntityType>(entity);
			}
		
			// A single broken rule anywhere in the list makes the whole call return false.
			return this.ErrorProviderBrokenRuleCount == 0;
		}
		
                     
        public string Validatecostcenter(string costcenter)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(costcenter))
            {
			    // EntityPropertyDisplayName is shared state that each failing validator
			    // overwrites, so after a run it holds the name set by the last failing one.
			    EntityPropertyDisplayName = "costcenter";
			    // For example, an empty costcenter gives RequiredFieldMessagePrefix + "costcenter"
			    // + RequiredFieldMessageSuffix, recorded under the key "costcenter".
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("costcenter", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string Validateevt_code_game(string evt_code_game)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(evt_code_game))
            {
			    // The name shown in the message differs from the property name: the message shows
			    // "evtcodegame" while the rule key stays "evt_code_game".
			    EntityPropertyDisplayName = "evtcodegame";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("evt_code_game", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string Validateevt_code_pre(string evt_code_pre)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(evt_code_pre))
            {
			    EntityPropertyDisplayName = "evtcodepre";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("evt_code_pre", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string ValidateIsActive(bool isActive)
        {
             string errorMessage = null;

            // The bool is passed to mmType.IsEmpty like every other value, and that method decides
            // whether false counts as empty.
            if (mmType.IsEmpty(isActive))
            {
			    EntityPropertyDisplayName = "Is Active";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("IsActive", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string ValidateLastGameTimeOrderDate(DateTime? lastGameTimeOrderDate)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(lastGameTimeOrderDate))
            {
			    EntityPropertyDisplayName = "Last Game Time Order Date";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("LastGameTimeOrderDate", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string ValidateLastOrderDate(DateTime? lastOrderDate)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(lastOrderDate))
            {
			    EntityPropertyDisplayName = "Last Order Date";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("LastOrderDate", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string ValidateLastRegularOrderDate(DateTime? lastRegularOrderDate)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(lastRegularOrderDate))
            {
			    EntityPropertyDisplayName = "Last Regular Order Date";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("LastRegularOrderDate", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string Validatesch_create(DateTime sch_create)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(sch_create))
            {
			    EntityPropertyDisplayName = "schcreate";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("sch_create", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string Validatesch_cuser(string sch_cuser)
        {
             string errorMessage = null;

            // This is the only check that passes a second argument to mmType.IsEmpty, so sch_cuser
            // can be judged differently from the other strings.
            if (mmType.IsEmpty(sch_cuser, true))
            {
			    EntityPropertyDisplayName = "schcuser";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("sch_cuser", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string ValidateScheduleDate(DateTime? scheduleDate)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(scheduleDate))
            {
			    EntityPropertyDisplayName = "Schedule Date";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("ScheduleDate", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string ValidateScheduleEnd(DateTime? scheduleEnd)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(scheduleEnd))
            {
			    EntityPropertyDisplayName = "Schedule End";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("ScheduleEnd", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string ValidateScheduleInfo(string scheduleInfo)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(scheduleInfo))
            {
			    EntityPropertyDisplayName = "Schedule Info";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("ScheduleInfo", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
        public string ValidateScheduleTime(string scheduleTime)
        {
             string errorMessage = null;

            if (mmType.IsEmpty(scheduleTime))
            {
			    EntityPropertyDisplayName = "Schedule Time";
			    errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;										
                AddErrorProviderBrokenRule("ScheduleTime", errorMessage);
            }	
		
		    return errorMessage;
        }
                     
		#endregion
			
		#region Extended Rules ...............

		public override void CheckExtendedRulesHook<TEntityType>(TEntityType currentEntity) 
		{	
			// Same cast as in CheckRulesHook: for any other entity type it yields null, and the
			// validator below then throws.
			var typedEntity = currentEntity as ScheduleEntity;

				ValidateScheduleEndAfterScheduleStart(typedEntity);
		}

		#endregion

        #region CustomValidators
		public string ValidateScheduleEndAfterScheduleStart(ScheduleEntity entity)
        {
            string errorMessage = null;

            // A missing ScheduleDate is replaced by DateTime.MaxValue before it is combined with
            // ScheduleTime, so the start value is never null.
            var scheduleTime = Utility.CombineDateAndTime(entity.ScheduleDate ?? DateTime.MaxValue, entity.ScheduleTime);

            // This is a lifted comparison, so a null ScheduleEnd gives false and no rule is added
            // here; ValidateScheduleEnd reports the missing value instead. An end equal to the
            // start passes, because only a strictly earlier end breaks the rule.
            if (entity.ScheduleEnd < scheduleTime)
            {				
                EntityPropertyDisplayName = "Schedule end must be later than start";
				// Unlike the required-field checks, the message is the display text alone, with no
				// prefix or suffix.
				errorMessage = EntityPropertyDisplayName;										
                // The rule is recorded under ScheduleEnd, the same key the required-field check
                // uses, so both problems land on that property.
                AddErrorProviderBrokenRule("ScheduleEnd", errorMessage);
            }								

            return errorMessage;
        }
        #endregion CustomValidators
    }
 
}
