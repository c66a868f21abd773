using System.Web.UI;
using System.Net.Mail;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
  /// <summary>
  /// Implementation of the Guestthanks Business Rules
  /// </summary>
  public class GuestthanksRules : ABusinessRule
  {
    #region Constructor
    /// <summary>
    /// Creates a new instance of the Guestthanks rule object
    /// </summary>
    public GuestthanksRules(ImmBusinessRuleHost hostObject) : base(hostObject)
    {
      // Rules run per entity, so CurrentEntity must be set before each extended check.
      EntityCentric = true;
      HookConstructor();
    }
    #endregion

    #region CheckRules Method
		/// <summary>
		/// Check the business rulesHook for the Guestthanks object
		/// </summary>
    /// <returns>True false indicates valid state</returns>
    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
    {
      // An empty list checks nothing and returns true unless errors were already recorded.
      foreach (EntityType entity in entityList)
      {
        // The cast yields null for entities that are not mmBusinessEntity. Extended rules then see
        // a null CurrentEntity.
        CurrentEntity = entity as mmBusinessEntity;
        CheckExtendedRulesHook(entity);
      }
    
      // The result counts every broken rule across all entities, not only the last one.
      return ErrorProviderBrokenRuleCount == 0;
    }
    #endregion
    #region CheckExtendedRulesHook Partial Method
    /// <summary>
    /// Allows for adding additional business rules in the rules file
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
    {
    }
    #endregion

  }
}
