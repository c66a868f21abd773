using System;
using System.Data;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// This class implements the business rules for GuestGift.
	/// </summary>
	public partial class GuestGiftRules : ABusinessRule
	{

		#region Constructor
		/// <summary>
		/// GuestGiftRules Constructor.
		/// </summary>
		/// <param name="hostObject">The business object using this rule.</param>
		public GuestGiftRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(hostObject) 
		{
			EntityCentric = true; 
			HookConstructor();
		}
		#endregion

		#region Business Rules
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList) {
			foreach (EntityType entity in entityList) {
				CurrentEntity = entity as MiraLix.MM.Main.Business.mmBusinessEntity;
				if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified) {
					GuestGiftEntity entityInst = entity as GuestGiftEntity;
					Validategtg_create(entityInst.gtg_create);
					Validategtg_cuser(entityInst.gtg_cuser);
					Validategtg_description(entityInst.gtg_description);
					Validategtg_gifttype(entityInst.gtg_gifttype);
					Validategtg_points(entityInst.gtg_points);
					Validategtg_qty(entityInst.gtg_qty);
					ValidateIsActive(entityInst.IsActive);

					//	Check extended rules.
					CheckExtendedRulesHook<EntityType>(entity);
					
				}
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string Validategtg_create(System.DateTime gtg_create) {
			string message = null;
			if (mmType.IsEmpty(gtg_create)) {
				EntityPropertyDisplayName = "gtgcreate";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("gtg_create", message);
			}
			return message;
		}

		public string Validategtg_cuser(string gtg_cuser) {
			string message = null;
			if (mmType.IsEmpty(gtg_cuser, true)) {
				EntityPropertyDisplayName = "gtgcuser";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("gtg_cuser", message);
			}
			return message;
		}

		public string Validategtg_description(string gtg_description) {
			string message = null;
			if (mmType.IsEmpty(gtg_description)) {
				EntityPropertyDisplayName = "gtgdescription";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("gtg_description", message);
			}
			return message;
		}

		public string Validategtg_gifttype(int? gtg_gifttype) {
			string message = null;
			if (mmType.IsEmpty(gtg_gifttype)) {
				EntityPropertyDisplayName = "gtggifttype";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("gtg_gifttype", message);
			}
			return message;
		}

		public string Validategtg_points(decimal gtg_points) {
			string message = null;
			if (mmType.IsEmpty(gtg_points, true)) {
				EntityPropertyDisplayName = "gtgpoints";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("gtg_points", message);
			}
			return message;
		}

		public string Validategtg_qty(decimal? gtg_qty) {
			string message = null;
			if (mmType.IsEmpty(gtg_qty, true)) {
				EntityPropertyDisplayName = "gtgqty";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("gtg_qty", message);
			}
			return message;
		}

		public string ValidateIsActive(bool isActive) {
			string message = null;
			if (mmType.IsEmpty(isActive)) {
				EntityPropertyDisplayName = "Is Active";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", message);
			}
			return message;
		}

		#endregion
		
		#region Extended Rules
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
			GuestGiftEntity entityInst = currentEntity as GuestGiftEntity;
			
			//	Extended business rule checking from CheckRulesHook. If any of these rules fail,
			//	they should return a message.
			ValidateCustomerProspect(entityInst.cusid, entityInst.pro_id);			
		}

		public string ValidateCustomerProspect(int? cusid, int? pro_id)
        {
            string message = null; //  will stay null if no problem

            if (mmType.IsEmpty(cusid) && mmType.IsEmpty(pro_id))
            {
                message = "The customer Id or the prospect ID must be present.";
                AddErrorProviderBrokenRule("cusid", message);
            }
            return message;
        }
        
        #endregion
	}
}
