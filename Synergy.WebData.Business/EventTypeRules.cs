/*
 * Checks event-type entities for required field values before they are saved or updated.
 * CheckRulesHook walks the list, makes each item the base class's current entity, then calls every
 * Validate method on that item's fields. Each validator records a broken rule through the base
 * class when its value is empty and returns the message, or null if the value passes. The
 * validators share the inherited EntityPropertyDisplayName, which each one overwrites just before
 * building its message. The list passes only when the inherited broken-rule count is zero after
 * all items and the extended hook have run.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;

namespace  Synergy.WebData.Business
{
	#region EventTypeRules

	#region Business Rule Validation Handling

	/// <summary>
	/// This is the business rule class for <see cref="EventTypeEntity"/>.  Use this
	/// class to validate new and authored entities prior to data submittal/update.
	/// </summary>
	public class EventTypeRules : ABusinessRule
	{
		#region Constructors

		/// <summary>
		/// This routine is the public business rule constructor and is required
		/// to initialize the <see cref="EntityCentric" /> property to
		/// <c>true</c>.  By default the mm2013 Designer sets this to
		/// <c>false</c> which means the business rule does not run in
		/// entity-centric mode.
		/// </summary>
		/// <param name="hostObject"> A reference to a fully initialized instance
		/// of an <see cref="ImmBusinessRuleHost">ImmBusinessRuleHost</see> object.
		/// </param>
		public EventTypeRules( ImmBusinessRuleHost hostObject ) : base( hostObject )
		{
			// Set before HookConstructor runs, so that call already sees entity-centric mode
			// switched on.
			this.EntityCentric = true;
			HookConstructor();
		}

		#endregion  // Constructors

		#region Methods

		#region Entity-centric Method

		/// <summary>
		/// The CheckRulesHook checks all rules against each object in the
		/// <c>entityList</c> container.
		/// </summary>
		/// <typeparam name="EntityType">
		/// An <see cref="EventTypeEntity"/> object type.
		/// </typeparam>
		/// <param name="entityList"> The list of <see cref="EventTypeEntity"/> objects
		/// to validate.
		/// </param>
		/// <returns> <c>true</c> if the entity list has zero broken rules, <c>false</c>
		/// otherwise.
		/// </returns>
		public override bool CheckRulesHook<EntityType>( mmBindingList<EntityType> entityList )
		{
			// Broken rules pile up across every item; nothing here clears the count between items.
			// With an empty list no validator runs, and the result depends only on the count as it
			// already stands.
			foreach( EntityType item in entityList )
			{
				// Set before any validator runs, so every broken rule recorded below is raised
				// while this item is the current entity.
				base.CurrentEntity = item as mmBusinessEntity;
				// Each item must be an EventTypeEntity: the `as` cast yields null for any other
				// type, and the first property read below would then throw.
				EventTypeEntity entity = item as EventTypeEntity;

				#region Validate Calls

                // Each validator runs even after an earlier one fails, so one pass reports every
                // missing field of every item rather than stopping at the first.
                Validateallowcomm( entity.allowcomm );
                Validateallowgrat( entity.allowgrat );
                Validateallowserv( entity.allowserv );
                Validateallowwaiv( entity.allowwaiv );
                Validatecost_pct( entity.cost_pct );
                Validatecostcntr( entity.costcntr );
                Validatedisable_rd( entity.disable_rd );
                Validatedispatch( entity.dispatch );
                Validateevt_code( entity.evt_code );
                Validateevt_create( entity.evt_create );
                Validateevt_cuser( entity.evt_cuser );
                Validateevt_master( entity.evt_master );
                Validateevt_text( entity.evt_text );
                ValidateIncludeOnEventManagement( entity.IncludeOnEventManagement );
                ValidateIsActive( entity.IsActive );
                ValidateIsWebEnabled( entity.IsWebEnabled );
                Validatelock_sellp( entity.lock_sellp );
                Validatemultiselec( entity.multiselec );
                Validateold_cstpct( entity.old_cstpct );
                Validateoldecstpct( entity.oldecstpct );
                Validateperguest( entity.perguest );
                ValidateUPS_Logistics( entity.UPS_Logistics );
                ValidateUPS_Worldship( entity.UPS_Worldship );
                Validateuse_retail( entity.use_retail );
			    // Called last for each item with the uncast item, while CurrentEntity still points
			    // to it, so added rules attach to the same entity.
			    CheckExtendedRulesHook<EntityType>( item );
				#endregion  // Validate Calls
			}

			// For example, with two entities where the first lacks evt_code and costcntr and the
			// second is complete, two broken rules are recorded, the count is 2 and the method
			// returns false.
			return ErrorProviderBrokenRuleCount == 0;
		}
		#endregion  // Entity-centric Method

		#region Validate Methods

        /// <summary>
        /// Every validator below follows this pattern. msg stays null when the value passes. On
        /// failure it sets the shared display name, builds prefix + name + suffix, registers the
        /// rule under the property's own name, and returns the message, so a caller can also use
        /// one validator alone to test a single field.
        /// </summary>
        public string Validateallowcomm( bool? allowcomm )
        {
            string msg = null;

            if( mmType.IsEmpty( allowcomm ) )
            {
                EntityPropertyDisplayName = "allowcomm";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "allowcomm", msg );
            }

            return msg;
        }
        /// <summary>
        /// The display name here matches the rule key exactly. Some validators below drop the
        /// underscore from the display name while the rule key keeps it.
        /// </summary>
        public string Validateallowgrat( bool? allowgrat )
        {
            string msg = null;

            if( mmType.IsEmpty( allowgrat ) )
            {
                EntityPropertyDisplayName = "allowgrat";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "allowgrat", msg );
            }

            return msg;
        }
        public string Validateallowserv( bool? allowserv )
        {
            string msg = null;

            if( mmType.IsEmpty( allowserv ) )
            {
                EntityPropertyDisplayName = "allowserv";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "allowserv", msg );
            }

            return msg;
        }
        public string Validateallowwaiv( bool? allowwaiv )
        {
            string msg = null;

            if( mmType.IsEmpty( allowwaiv ) )
            {
                EntityPropertyDisplayName = "allowwaiv";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "allowwaiv", msg );
            }

            return msg;
        }
        /// <summary>
        /// Unlike the boolean checks, IsEmpty is called here with a second argument of true. The
        /// same form is used for the other percentage fields and for evt_cuser.
        /// </summary>
        public string Validatecost_pct( decimal? cost_pct )
        {
            string msg = null;

            if( mmType.IsEmpty( cost_pct, true ) )
            {
                // The display text "costpct" differs from the rule key "cost_pct". Code that looks
                // up this error must use the key passed to AddErrorProviderBrokenRule, not the
                // display text.
                EntityPropertyDisplayName = "costpct";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "cost_pct", msg );
            }

            return msg;
        }
        /// <summary>
        /// For strings, what counts as empty is decided entirely by mmType.IsEmpty. This call
        /// passes no second argument, unlike Validateevt_cuser.
        /// </summary>
        public string Validatecostcntr( string costcntr )
        {
            string msg = null;

            if( mmType.IsEmpty( costcntr ) )
            {
                EntityPropertyDisplayName = "costcntr";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "costcntr", msg );
            }

            return msg;
        }
        /// <summary>
        /// The display name "disablerd" drops the underscore, while the rule key "disable_rd" keeps
        /// the property name.
        /// </summary>
        public string Validatedisable_rd( bool? disable_rd )
        {
            string msg = null;

            if( mmType.IsEmpty( disable_rd ) )
            {
                EntityPropertyDisplayName = "disablerd";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "disable_rd", msg );
            }

            return msg;
        }
        public string Validatedispatch( bool? dispatch )
        {
            string msg = null;

            if( mmType.IsEmpty( dispatch ) )
            {
                EntityPropertyDisplayName = "dispatch";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "dispatch", msg );
            }

            return msg;
        }
        /// <summary>
        /// Same required-field check on a string. The message shows "evtcode" and the rule is keyed
        /// "evt_code".
        /// </summary>
        public string Validateevt_code( string evt_code )
        {
            string msg = null;

            if( mmType.IsEmpty( evt_code ) )
            {
                EntityPropertyDisplayName = "evtcode";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "evt_code", msg );
            }

            return msg;
        }
        /// <summary>
        /// DateTime is not nullable here, so this check can never see null. Whether a default date
        /// counts as missing is left to mmType.IsEmpty.
        /// </summary>
        public string Validateevt_create( DateTime evt_create )
        {
            string msg = null;

            if( mmType.IsEmpty( evt_create ) )
            {
                EntityPropertyDisplayName = "evtcreate";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "evt_create", msg );
            }

            return msg;
        }
        public string Validateevt_cuser( string evt_cuser )
        {
            string msg = null;

            // Differs from the other string validators only in passing true to IsEmpty, so
            // evt_cuser may be judged empty by a different rule than evt_code or evt_text.
            if( mmType.IsEmpty( evt_cuser, true ) )
            {
                EntityPropertyDisplayName = "evtcuser";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "evt_cuser", msg );
            }

            return msg;
        }
        /// <summary>
        /// Required-field check on evt_master. The display text is "evtmaster" and the rule key is
        /// "evt_master".
        /// </summary>
        public string Validateevt_master( string evt_master )
        {
            string msg = null;

            if( mmType.IsEmpty( evt_master ) )
            {
                EntityPropertyDisplayName = "evtmaster";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "evt_master", msg );
            }

            return msg;
        }
        /// <summary>
        /// Required-field check on evt_text. The display text is "evttext" and the rule key is
        /// "evt_text".
        /// </summary>
        public string Validateevt_text( string evt_text )
        {
            string msg = null;

            if( mmType.IsEmpty( evt_text ) )
            {
                EntityPropertyDisplayName = "evttext";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "evt_text", msg );
            }

            return msg;
        }
        /// <summary>
        /// The parameter is a plain bool, so there is no null case. Whether false is treated as
        /// empty is decided by mmType.IsEmpty. This validator and the two after it use spaced
        /// display names rather than the raw field name.
        /// </summary>
        public string ValidateIncludeOnEventManagement( bool includeOnEventManagement )
        {
            string msg = null;

            if( mmType.IsEmpty( includeOnEventManagement ) )
            {
                EntityPropertyDisplayName = "Include On Event Management";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "IncludeOnEventManagement", msg );
            }

            return msg;
        }
        /// <summary>
        /// Plain bool like the one above. The rule is keyed "IsActive" and the message shows "Is
        /// Active".
        /// </summary>
        public string ValidateIsActive( bool isActive )
        {
            string msg = null;

            if( mmType.IsEmpty( isActive ) )
            {
                EntityPropertyDisplayName = "Is Active";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "IsActive", msg );
            }

            return msg;
        }
        /// <summary>
        /// Plain bool. The display text is "Is WebEnabled" and the rule key is "IsWebEnabled".
        /// </summary>
        public string ValidateIsWebEnabled( bool isWebEnabled )
        {
            string msg = null;

            if( mmType.IsEmpty( isWebEnabled ) )
            {
                EntityPropertyDisplayName = "Is WebEnabled";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "IsWebEnabled", msg );
            }

            return msg;
        }
        /// <summary>
        /// Nullable bool. A null value is passed to IsEmpty just like any other value of this type.
        /// </summary>
        public string Validatelock_sellp( bool? lock_sellp )
        {
            string msg = null;

            if( mmType.IsEmpty( lock_sellp ) )
            {
                EntityPropertyDisplayName = "locksellp";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "lock_sellp", msg );
            }

            return msg;
        }
        /// <summary>
        /// Nullable bool check. Both the display name and the rule key are "multiselec".
        /// </summary>
        public string Validatemultiselec( bool? multiselec )
        {
            string msg = null;

            if( mmType.IsEmpty( multiselec ) )
            {
                EntityPropertyDisplayName = "multiselec";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "multiselec", msg );
            }

            return msg;
        }
        /// <summary>
        /// Decimal check using the same two-argument IsEmpty form as Validatecost_pct. The display
        /// text drops the underscore ("oldcstpct").
        /// </summary>
        public string Validateold_cstpct( decimal? old_cstpct )
        {
            string msg = null;

            if( mmType.IsEmpty( old_cstpct, true ) )
            {
                EntityPropertyDisplayName = "oldcstpct";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "old_cstpct", msg );
            }

            return msg;
        }
        /// <summary>
        /// Same decimal check as above for the separate oldecstpct field. Its display text and rule
        /// key are identical.
        /// </summary>
        public string Validateoldecstpct( decimal? oldecstpct )
        {
            string msg = null;

            if( mmType.IsEmpty( oldecstpct, true ) )
            {
                EntityPropertyDisplayName = "oldecstpct";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "oldecstpct", msg );
            }

            return msg;
        }
        /// <summary>
        /// Nullable bool check with matching display name and rule key.
        /// </summary>
        public string Validateperguest( bool? perguest )
        {
            string msg = null;

            if( mmType.IsEmpty( perguest ) )
            {
                EntityPropertyDisplayName = "perguest";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "perguest", msg );
            }

            return msg;
        }
        /// <summary>
        /// The display text replaces the underscore with a space ("UPS Logistics"), while the rule
        /// key keeps "UPS_Logistics".
        /// </summary>
        public string ValidateUPS_Logistics( bool? uPS_Logistics )
        {
            string msg = null;

            if( mmType.IsEmpty( uPS_Logistics ) )
            {
                EntityPropertyDisplayName = "UPS Logistics";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "UPS_Logistics", msg );
            }

            return msg;
        }
        /// <summary>
        /// Same pattern as ValidateUPS_Logistics, for the UPS_Worldship field.
        /// </summary>
        public string ValidateUPS_Worldship( bool? uPS_Worldship )
        {
            string msg = null;

            if( mmType.IsEmpty( uPS_Worldship ) )
            {
                EntityPropertyDisplayName = "UPS Worldship";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "UPS_Worldship", msg );
            }

            return msg;
        }
        /// <summary>
        /// Last of the field validators called from CheckRulesHook. The display text is "useretail"
        /// and the rule key is "use_retail".
        /// </summary>
        public string Validateuse_retail( bool? use_retail )
        {
            string msg = null;

            if( mmType.IsEmpty( use_retail ) )
            {
                EntityPropertyDisplayName = "useretail";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule( "use_retail", msg );
            }

            return msg;
        }
		#endregion  // Validate Methods

		#region Extended Hooks

		/// <summary>
		/// Entity-specific rules beyond the required-field checks belong here. CheckRulesHook calls
		/// this once per item after that item's field validators. As written it adds no rules, so
		/// only the field checks above affect the result.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

		#endregion  // Extended Hooks

		#endregion  // Methods
	}
	#endregion  // Business Rule Validation Handling

	#endregion  // EventTypeRules
}
