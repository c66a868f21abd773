/*
 * Validates report catalog entities. For each entity in a list, five text columns are checked for
 * emptiness. Each failure is recorded as a broken rule keyed by column name, with a message built
 * from the base's required-field prefix and suffix. The list passes only if the broken-rule count
 * is zero afterwards.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Security;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
public class ReportcatalogRules: ABusinessRule
{
    #region CTOR

    public ReportcatalogRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject): base(hostObject)
    {
        EntityCentric=true;
        HookConstructor();
    }

    #endregion

    #region Entity Validation

    public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
    {
        foreach( EntityType item in entityList )
        {
            CurrentEntity = item as MiraLix.MM.Main.Business.mmBusinessEntity;
            // An item that is not a ReportcatalogEntity gives null here, and the rep_class read
            // below then throws NullReferenceException.
            ReportcatalogEntity itemEntity = item as ReportcatalogEntity;
            Validaterep_class(itemEntity.rep_class);
            Validaterep_description(itemEntity.rep_description);
            Validaterep_file(itemEntity.rep_file);
            Validaterep_name(itemEntity.rep_name);
            Validaterep_pk(itemEntity.rep_pk);
            // Runs for every item after the five built-in checks. It is empty here, so extra rules
            // belong in its override.
            CheckExtendedRulesHook<EntityType>(item);
        }
        // The count covers every item checked, so one empty field in any entity fails the whole
        // list. rep_cuser, rep_euser, the two dates and rep_id are never checked.
        return ErrorProviderBrokenRuleCount==0;		
    }

    /// <summary>
    /// Returns null when the value passes and the message when it fails. For example, an empty
    /// rep_class gives RequiredFieldMessagePrefix + "repclass" + RequiredFieldMessageSuffix,
    /// recorded against the rep_class key.
    /// </summary>
    public string Validaterep_class(string rep_class)
    {
        string message=null;
        if(mmType.IsEmpty(rep_class))
        {
            // EntityPropertyDisplayName is shared, so each failing check overwrites it and it ends
            // up holding the last failing field's display name.
            EntityPropertyDisplayName="repclass";
            message=RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rep_class",message);
        }
        return message;	
    }

    public string Validaterep_description(string rep_description)
    {
        string message=null;
        if(mmType.IsEmpty(rep_description))
        {
            EntityPropertyDisplayName="repdescription";
            message=RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rep_description",message);
        }
        return message;	
    }

    public string Validaterep_file(string rep_file)
    {
        string message=null;
        if(mmType.IsEmpty(rep_file))
        {
            EntityPropertyDisplayName="repfile";
            message=RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rep_file",message);
        }
        return message;	
    }

    public string Validaterep_name(string rep_name)
    {
        string message=null;
        if(mmType.IsEmpty(rep_name))
        {
            EntityPropertyDisplayName="repname";
            message=RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rep_name",message);
        }
        return message;	
    }

    public string Validaterep_pk(string rep_pk)
    {
        string message=null;
        if(mmType.IsEmpty(rep_pk))
        {
            EntityPropertyDisplayName="reppk";
            message=RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rep_pk",message);
        }
        return message;	
    }

    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
    {
    }

    #endregion
}
}
