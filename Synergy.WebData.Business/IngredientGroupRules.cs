namespace Synergy.WebData.Business
{
	/// <summary>Business rules for the IngredientGroup table.</summary>
	public class IngredientGroupRules : ABusinessRule
	{
		/// <summary>Creates the rules for the given host.</summary>
		/// <param name="hostObject">Business rule host.</param>
		public IngredientGroupRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		} // end constructor
				
		///<summary>Checks the rules of every entity in the list, then the extended rules.</summary>
		/// <param name="entityList">Entities to check.</param>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
			// loop through the entities and check broken rules
			foreach (EntityType entity in entityList)
			{
				// Set the current entity before the validators run, because
				// AddErrorProviderBrokenRule records each broken rule against the entity held
				// here.
				base.CurrentEntity = entity as MiraLix.MM.Main.Business.mmBusinessEntity;
				// This cast and the CurrentEntity cast above both use "as", so an entity of
				// another type gives null here, and the first validator call below then throws a
				// NullReferenceException.
				IngredientGroupEntity ingredientgroup = (IngredientGroupEntity)(entity as IngredientGroupEntity);
				
				// table properties

								Validateigp_code(ingredientgroup.igp_code);
								// A DateTime can never be null, so whether a default, unset date
								// counts as empty is left to mmType.IsEmpty.
								Validateigp_create(ingredientgroup.igp_create);
								// Unlike igp_code, igp_master and ingr_group, this check passes
								// true as the second argument to IsEmpty, the same as the ven
								// amounts.
								Validateigp_cuser(ingredientgroup.igp_cuser);
								Validateigp_master(ingredientgroup.igp_master);
								Validateingr_group(ingredientgroup.ingr_group);
								// A bool has only two values, so this check can fail only when
								// IsEmpty treats false as empty, and in that case an inactive
								// group could never be saved.
								ValidateIsActive(ingredientgroup.IsActive);
								// The five vendor amounts are checked on their own, so an entity
								// missing all five gets five separate broken rules.
								Validateven1(ingredientgroup.ven1);
								Validateven2(ingredientgroup.ven2);
								Validateven3(ingredientgroup.ven3);
								Validateven4(ingredientgroup.ven4);
								Validateven5(ingredientgroup.ven5);
								// end table properties

				// Extended rules hook.
				CheckExtendedRulesHook<EntityType>(entity);
			} // end foreach EntityType entity

			// Pass or fail depends on the broken-rule count held by the base class, not on the
			// messages the validators return. Every failing field of every entity in the list adds
			// to that count, so one bad entity fails the whole list.
			return (ErrorProviderBrokenRuleCount == 0);
		} // end method CheckRulesHook

				#region property validators
		// entity property validator methods. Each returns the error message, or null when the property is valid.

		/// <summary>
		/// Validate igp_code property is not empty.
		/// </summary>
		/// <param name="igp_code">igp_code property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateigp_code(string igp_code)
		{
			// Stays null when the value is present, so callers can tell a valid field from an
			// invalid one.
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(igp_code))
			{
			
					// EntityPropertyDisplayName is state on the base class, and each failing
					// validator overwrites it. After a full check it holds the name of the last
					// field that failed, not the first.
					EntityPropertyDisplayName = "igpcode";
					// The display name is placed between the base-class prefix and suffix. For
					// this field the message is RequiredFieldMessagePrefix followed by "igpcode"
					// and then RequiredFieldMessageSuffix.
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					// The first argument must match the entity property name exactly, because it
					// is the key the error provider uses to find the property. The display name
					// can be reworded without changing it.
					AddErrorProviderBrokenRule("igp_code", message);
			} // end if required string Textbox required		

			return message;
		} // end Validateigp_code 
					

		/// <summary>
		/// Validate igp_create property is not empty.
		/// </summary>
		/// <param name="igp_create">igp_create property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateigp_create(System.DateTime igp_create)
		{
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(igp_create))
			{
			
					EntityPropertyDisplayName = "igpcreate";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("igp_create", message);
			} // end if required date required		

			return message;
		} // end Validateigp_create 
					

		/// <summary>
		/// Validate igp_cuser property is not empty.
		/// </summary>
		/// <param name="igp_cuser">igp_cuser property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateigp_cuser(string igp_cuser)
		{
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(igp_cuser,true))
			{
			
					// The display name leaves out the underscore, while the rule key "igp_cuser"
					// keeps it.
					EntityPropertyDisplayName = "igpcuser";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("igp_cuser", message);
			} // end if required string Textbox required		

			return message;
		} // end Validateigp_cuser 
					

		/// <summary>
		/// Validate igp_master property is not empty.
		/// </summary>
		/// <param name="igp_master">igp_master property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateigp_master(string igp_master)
		{
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(igp_master))
			{
			
					EntityPropertyDisplayName = "igpmaster";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("igp_master", message);
			} // end if required string Textbox required		

			return message;
		} // end Validateigp_master 
					

		/// <summary>
		/// Validate ingr_group property is not empty.
		/// </summary>
		/// <param name="ingr_group">ingr_group property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateingr_group(string ingr_group)
		{
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(ingr_group))
			{
			
					EntityPropertyDisplayName = "ingrgroup";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("ingr_group", message);
			} // end if required string Textbox required		

			return message;
		} // end Validateingr_group 
					

		/// <summary>
		/// Validate IsActive property is not empty.
		/// </summary>
		/// <param name="isActive">IsActive property</param>
		/// <returns>Returns error message in a string</returns>
		public string ValidateIsActive(bool isActive)
		{
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(isActive))
			{
			
					// This is the only display name with a space, so it reads "Is Active" while
					// the key stays "IsActive".
					EntityPropertyDisplayName = "Is Active";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("IsActive", message);
			} // end if required bool Checkbox required		

			return message;
		} // end ValidateIsActive 
					

		/// <summary>
		/// Validate ven1 property is not empty.
		/// </summary>
		/// <param name="ven1">ven1 property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateven1(System.Nullable<decimal> ven1)
		{
			string message = null;


			// A null amount is checked here alongside any other empty value. What counts as empty
			// is decided by IsEmpty and the flag passed to it.
			if (MiraLix.MM.Main.mmType.IsEmpty(ven1,true))
			{
			
					EntityPropertyDisplayName = "ven1";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("ven1", message);
			} // end if required decimal required		

			return message;
		} // end Validateven1 
					

		/// <summary>
		/// Validate ven2 property is not empty.
		/// </summary>
		/// <param name="ven2">ven2 property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateven2(System.Nullable<decimal> ven2)
		{
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(ven2,true))
			{
			
					EntityPropertyDisplayName = "ven2";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("ven2", message);
			} // end if required decimal required		

			return message;
		} // end Validateven2 
					

		/// <summary>
		/// Validate ven3 property is not empty.
		/// </summary>
		/// <param name="ven3">ven3 property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateven3(System.Nullable<decimal> ven3)
		{
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(ven3,true))
			{
			
					EntityPropertyDisplayName = "ven3";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("ven3", message);
			} // end if required decimal required		

			return message;
		} // end Validateven3 
					

		/// <summary>
		/// Validate ven4 property is not empty.
		/// </summary>
		/// <param name="ven4">ven4 property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateven4(System.Nullable<decimal> ven4)
		{
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(ven4,true))
			{
			
					EntityPropertyDisplayName = "ven4";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("ven4", message);
			} // end if required decimal required		

			return message;
		} // end Validateven4 
					

		/// <summary>
		/// Validate ven5 property is not empty.
		/// </summary>
		/// <param name="ven5">ven5 property</param>
		/// <returns>Returns error message in a string</returns>
		public string Validateven5(System.Nullable<decimal> ven5)
		{
			string message = null;


			if (MiraLix.MM.Main.mmType.IsEmpty(ven5,true))
			{
			
					EntityPropertyDisplayName = "ven5";
					message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("ven5", message);
			} // end if required decimal required		

			return message;
		} // end Validateven5 
					
		#endregion

		/// <summary>
		/// Hook for additional rules on the current entity.
		/// </summary>
		/// <typeparam name="EntityType">Entity type.</typeparam>
		/// <param name="currentEntity">Entity being checked.</param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{

		} // end method CheckExtendedRulesHook	

	} // end class
} // end namespace
