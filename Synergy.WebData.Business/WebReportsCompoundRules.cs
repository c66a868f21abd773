using System;
using System.ComponentModel;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
  /// <summary>
  /// No Schema Description
  /// </summary>
  public class WebReportsCompoundRules : ABusinessRule
  {
    public WebReportsCompoundRules(ImmBusinessRuleHost hostObject) : base(hostObject)
    {
      EntityCentric = true;
      HookConstructor();
    }

    /// <summary>
    /// Checks rules to determine if entity is valid/invalid using entityList as the collection of items
    /// </summary>
    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
    {
      if (entityList != null)
      {
        foreach (EntityType item in (mmBindingList<EntityType>)entityList)
        {
          // Rules read the row state of each item, so every entity must have a DataRow attached.
          CurrentEntity = item as mmBusinessEntity;
          
          // Unchanged and deleted rows are skipped; only added or modified rows are validated.
          if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
          {
            WebReportsCompoundEntity entity = item as WebReportsCompoundEntity;
            // Every validator runs even after one fails, so all broken rules are collected in one
            // pass.
            ValidateMasterReportFk(entity.MasterReportFk);
            ValidateComponentReportFk(entity.ComponentReportFk);
            ValidateCopies(entity.Copies);
            ValidateSequence(entity.Sequence);
            ValidateIsActive(entity.IsActive);
            ValidateCreatedBy(entity.CreatedBy);
            ValidateCreated(entity.Created);
              
            // Extended rules run only for rows that passed through the checks above.
            CheckExtendedRulesHook(item);
          }
        }
      }

      // Valid only when no rule in the whole list was broken.
      return (ErrorProviderBrokenRuleCount == 0);
    }

  
    /// <summary>
    /// Validate MasterReportFk whenever the CheckRules method is called
    /// </summary>
    public string ValidateMasterReportFk(int masterReportFk)
    {
      string message = null;
            
      // A zero key counts as empty, so a record with no master report is rejected.
      if (mmType.IsEmpty(masterReportFk))
            {
        EntityPropertyDisplayName = "Master Report Fk";
        message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("MasterReportFk", message);
      }
      
      return message;
    }
    
    /// <summary>
    /// Validate ComponentReportFk whenever the CheckRules method is called
    /// </summary>
    public string ValidateComponentReportFk(int componentReportFk)
    {
      string message = null;
            
      if (mmType.IsEmpty(componentReportFk))
            {
        EntityPropertyDisplayName = "Component Report Fk";
        message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("ComponentReportFk", message);
      }
      
      return message;
    }
    
    /// <summary>
    /// Validate Copies whenever the CheckRules method is called
    /// </summary>
    public string ValidateCopies(int copies)
    {
      string message = null;
            
      // Zero copies counts as empty and is rejected; the new-record default of 1 passes.
      if (mmType.IsEmpty(copies))
            {
        EntityPropertyDisplayName = "Copies";
        message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("Copies", message);
      }
      
      return message;
    }
    
    /// <summary>
    /// Validate Sequence whenever the CheckRules method is called
    /// </summary>
    public string ValidateSequence(int sequence)
    {
      string message = null;
            
      // The extra argument makes zero acceptable here, so the default sequence of 0 passes.
      if (mmType.IsEmpty(sequence, true))
            {
        EntityPropertyDisplayName = "Sequence";
        message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("Sequence", message);
      }
      
      return message;
    }
    
    /// <summary>
    /// Validate IsActive whenever the CheckRules method is called
    /// </summary>
    public string ValidateIsActive(bool isActive)
    {
      string message = null;
            
      // Whether false counts as empty depends on mmType.IsEmpty; if it does, inactive records
      // cannot be saved.
      if (mmType.IsEmpty(isActive))
            {
        EntityPropertyDisplayName = "Is Active";
        message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("IsActive", message);
      }
      
      return message;
    }
    
    /// <summary>
    /// Validate CreatedBy whenever the CheckRules method is called
    /// </summary>
    public string ValidateCreatedBy(string createdBy)
    {
      string message = null;
            
      // Treats a null string as empty; CreatedBy has no default, so the caller must supply it.
      if (mmType.IsEmpty(createdBy))
            {
        EntityPropertyDisplayName = "Created By";
        message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("CreatedBy", message);
      }
      
      return message;
    }
    
    /// <summary>
    /// Validate Created whenever the CheckRules method is called
    /// </summary>
    public string ValidateCreated(DateTime created)
    {
      string message = null;
            
      // Created defaults to the current time on new records, so this fails only when it is never
      // set.
      if (mmType.IsEmpty(created))
            {
        EntityPropertyDisplayName = "Created";
        message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("Created", message);
      }
      
      return message;
    }


    /// <summary>
    /// Should be overridden with extended rules
    /// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
    {
    
    }
   }
}
