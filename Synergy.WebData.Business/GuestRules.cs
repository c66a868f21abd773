using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rules for Guest.
	/// </summary>
	public class GuestRules : ABusinessRule
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="GuestRules"/>
		/// </summary>
		/// <param name="hostObject">The host object.</param>
		public GuestRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			// Entity-centric mode makes the framework validate the entity list through
			// CheckRulesHook instead of a single DataRow.
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Should implement entity-centric validation.
		/// </summary>
		/// <returns>
		/// <b>true</b> for success
		/// </returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// CurrentEntity is set before each check so broken-rule messages are recorded against
			// the entity being validated.
			foreach (EntityType entity in entityList)
			{
				CurrentEntity = entity as mmBusinessEntity;
				this.CheckExtendedRulesHook<EntityType>(entity);
			}
			// Passes only when no rule on any entity in the list was broken; an empty list always
			// passes.
			return (ErrorProviderBrokenRuleCount == 0);
		}

		/// <summary>
		/// Check Rules Extended plugin hook.
		/// </summary>
		/// <param name="currentEntity">
		/// <see cref="GuestEntity"/>
		/// </param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}
}
