/*
 * Checks an EventFoodItemEntity field by field and records a broken rule for each value that
 * mmType.IsEmpty reports as empty, plus one extra rule that rejects a Group of zero.
 * CheckRulesHook walks a list of entities and makes each one the CurrentEntity. It then runs a
 * fixed set of the Validate methods on that entity's properties, followed by
 * CheckExtendedRulesHook, and finally judges the whole list by the shared broken-rule count. Every
 * Validate method follows one pattern: it writes the shared EntityPropertyDisplayName, builds its
 * message from the required-field prefix and suffix, adds the rule under the column name, and
 * returns the message or null.
 */
namespace Synergy.WebData.Business
{
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main;

	/// <summary>
	/// All the validators report through the inherited error-provider state rather than throwing,
	/// so a caller learns of failures only from the return values and the broken-rule count.
	/// </summary>
	public class EventFoodItemRules : ABusinessRule
	{

		/// <summary>
		/// hostObject goes straight to the base class. EntityCentric is set before HookConstructor
		/// is called, so the hook runs with it already true.
		/// </summary>
		public EventFoodItemRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Validates every entity in entityList in list order and returns true only if the
		/// broken-rule count is zero afterwards. Each element must be an EventFoodItemEntity,
		/// because the as-cast otherwise yields null and the first property read throws a
		/// NullReferenceException. An empty list runs no validators, so the result then rests only
		/// on the count as it already stood.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach( EntityType currentEntity in entityList )
			{
				// CurrentEntity is assigned before any validator runs so that it refers to the
				// entity whose rules are being added below; the next pass overwrites it.
				CurrentEntity = currentEntity as mmBusinessEntity;
				EventFoodItemEntity  entity = currentEntity as EventFoodItemEntity;

				// Each check is independent and none stops the others, so an entity with three
				// empty fields gets three broken rules, not one. Their returned messages are
				// ignored here because the rules are already recorded.
				Validateadv_deliv(entity.adv_deliv);
				Validatechild(entity.child);
				Validatechildmenu(entity.childmenu);
				Validatecont_notes(entity.cont_notes);
				Validateinvoiced(entity.invoiced);
				Validatelocation(entity.location);
				Validatemaster_id( entity.master_id );
				// menid, newrecipe and taxrate2 are passed as non-nullable values, so null can
				// never reach those three checks.
				Validatemenid( entity.menid );
				Validatenewrecipe(entity.newrecipe);
				Validateordered(entity.ordered);
				Validatepage_break(entity.page_break);
				Validatepfi_crat(entity.pfi_crat);
				Validatepfi_port(entity.pfi_port);
				Validatepfi_qy(entity.pfi_qy);
				Validatepfi_rserv(entity.pfi_rserv);
				Validatepfi_runit(entity.pfi_runit);
				Validatepfi_ryield(entity.pfi_ryield);
				Validatepfi_serv(entity.pfi_serv);
				Validatepfi_subpkg(entity.pfi_subpkg);
				Validatepfi_ucos(entity.pfi_ucos);
				Validatepfi_unit(entity.pfi_unit);
				Validatepficode(entity.pficode);
				Validateprint_prop(entity.print_prop);
				Validaterec_note(entity.rec_note);
				Validaterec_tsel(entity.rec_tsel);
				Validaterecdesc(entity.recdesc);
				Validatesellprice(entity.sellprice);
				// Validatesequence, Validatesfi_smefk and the bool? checks call mmType.IsEmpty
				// with a single argument, while most other checks also pass true. Moving a field
				// from one form to the other changes which test it gets.
				Validatesequence(entity.sequence);
				Validatesfi_smefk(entity.sfi_smefk);
				Validatetaxable(entity.taxable);
				Validatetaxrate(entity.taxrate);
				Validatetaxrate2(entity.taxrate2);
				// The group-zero rule runs last for each entity, after all field checks, while the
				// same entity is still CurrentEntity.
				CheckExtendedRulesHook( currentEntity );
			}

			// One broken rule from any validator on any entity makes the whole list fail. For
			// example, ten entities with one empty location among them return false.
			return ErrorProviderBrokenRuleCount == 0;
		}


		/// <summary>
		/// Reports a required-field error when adv_deliv is empty by mmType.IsEmpty. The message
		/// uses the display name without the underscore, while the rule key keeps it. An empty
		/// value yields RequiredFieldMessagePrefix + "advdeliv" + RequiredFieldMessageSuffix, added
		/// under the key "adv_deliv".
		/// </summary>
		public string Validateadv_deliv( decimal? adv_deliv )
		{
			// errorMessage stays null when the value passes, and that null return is how a caller
			// tells success from failure.
			string errorMessage = null;
			
			if( mmType.IsEmpty(adv_deliv, true )) 
			{
				// EntityPropertyDisplayName is shared state on the base rule. It must be set
				// before the next line because the message is built from it, and it keeps this
				// value after the method returns until another validator overwrites it.
				EntityPropertyDisplayName="advdeliv";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("adv_deliv", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// Same pattern for a bool?, but mmType.IsEmpty is called with one argument here, unlike
		/// the decimal check above.
		/// </summary>
		public string Validatechild( bool? child )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(child )) 
			{
				EntityPropertyDisplayName="child";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("child", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatechildmenu( bool? childmenu )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(childmenu )) 
			{
				EntityPropertyDisplayName="childmenu";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("childmenu", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// Same pattern for a string. Here the display name and the rule key are both "commissary",
		/// so the message and the key read alike.
		/// </summary>
		public string Validatecommissary( string commissary )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(commissary, true )) 
			{
				EntityPropertyDisplayName="commissary";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("commissary", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatecont_notes( string cont_notes )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(cont_notes, true )) 
			{
				EntityPropertyDisplayName="contnotes";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cont_notes", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// The key "equ_qty" and the display name "equqty" differ only by the underscore, as with
		/// the other underscored fields.
		/// </summary>
		public string Validateequ_qty( decimal? equ_qty )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(equ_qty, true )) 
			{
				EntityPropertyDisplayName="equqty";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_qty", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validateequdesc( string equdesc )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(equdesc, true )) 
			{
				EntityPropertyDisplayName="equdesc";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equdesc", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validateinvoice_no( decimal? invoice_no )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(invoice_no, true )) 
			{
				EntityPropertyDisplayName="invoiceno";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("invoice_no", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validateinvoiced( bool? invoiced )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(invoiced )) 
			{
				EntityPropertyDisplayName="invoiced";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("invoiced", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatelocation( string location )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(location, true )) 
			{
				EntityPropertyDisplayName="location";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("location", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// master_id is int? and is checked with the true argument, whereas sfi_smefk, also int?,
		/// is checked with one argument.
		/// </summary>
		public string Validatemaster_id( int? master_id )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(master_id, true )) 
			{
				EntityPropertyDisplayName="masterid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("master_id", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// menid is a plain int, so it is never null; whether a given value counts as empty is
		/// decided by mmType.IsEmpty alone.
		/// </summary>
		public string Validatemenid( int menid )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(menid )) 
			{
				EntityPropertyDisplayName="menid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("menid", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// newrecipe is a plain bool and never null; whether false counts as empty is left to
		/// mmType.IsEmpty.
		/// </summary>
		public string Validatenewrecipe( bool newrecipe )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(newrecipe )) 
			{
				EntityPropertyDisplayName="newrecipe";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("newrecipe", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validateordered( bool? ordered )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(ordered )) 
			{
				EntityPropertyDisplayName="ordered";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ordered", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validateorg_serves( string org_serves )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(org_serves, true )) 
			{
				EntityPropertyDisplayName="orgserves";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("org_serves", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validateorig_serv( decimal? orig_serv )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(orig_serv, true )) 
			{
				EntityPropertyDisplayName="origserv";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("orig_serv", errorMessage );
			} 

			return errorMessage;
		}

		public string Validateorig_tsel( decimal? orig_tsel )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(orig_tsel, true )) 
			{
				EntityPropertyDisplayName="origtsel";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("orig_tsel", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepage_break( string page_break )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(page_break, true )) 
			{
				EntityPropertyDisplayName="pagebreak";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("page_break", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_crat( decimal? pfi_crat )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_crat, true )) 
			{
				EntityPropertyDisplayName="pficrat";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_crat", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_lcos( decimal? pfi_lcos )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_lcos, true )) 
			{
				EntityPropertyDisplayName="pfilcos";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_lcos", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_port( decimal? pfi_port )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_port, true )) 
			{
				EntityPropertyDisplayName="pfiport";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_port", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_qy( decimal? pfi_qy )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_qy, true )) 
			{
				EntityPropertyDisplayName="pfiqy";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_qy", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_rserv( decimal? pfi_rserv )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_rserv, true )) 
			{
				EntityPropertyDisplayName="pfirserv";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_rserv", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_runit( string pfi_runit )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_runit, true )) 
			{
				EntityPropertyDisplayName="pfirunit";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_runit", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_ryield( decimal? pfi_ryield )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_ryield, true )) 
			{
				EntityPropertyDisplayName="pfiryield";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_ryield", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_serv( decimal? pfi_serv )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_serv, true )) 
			{
				EntityPropertyDisplayName="pfiserv";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_serv", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_subpkg( string pfi_subpkg )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_subpkg, true )) 
			{
				EntityPropertyDisplayName="pfisubpkg";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_subpkg", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_ucos( decimal? pfi_ucos )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_ucos, true )) 
			{
				EntityPropertyDisplayName="pfiucos";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_ucos", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepfi_unit( string pfi_unit )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pfi_unit, true )) 
			{
				EntityPropertyDisplayName="pfiunit";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pfi_unit", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatepficode( string pficode )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(pficode, true )) 
			{
				EntityPropertyDisplayName="pficode";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pficode", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// print_prop is a bool? and uses the single-argument call, like the other bool? checks.
		/// </summary>
		public string Validateprint_prop( bool? print_prop )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(print_prop )) 
			{
				EntityPropertyDisplayName="printprop";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("print_prop", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validateprod_notes( string prod_notes )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(prod_notes, true )) 
			{
				EntityPropertyDisplayName="prodnotes";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prod_notes", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validateqty_rcvd( decimal? qty_rcvd )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(qty_rcvd, true )) 
			{
				EntityPropertyDisplayName="qtyrcvd";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("qty_rcvd", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validaterec_note( string rec_note )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(rec_note, true )) 
			{
				EntityPropertyDisplayName="recnote";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rec_note", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validaterec_tsel( decimal? rec_tsel )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(rec_tsel, true )) 
			{
				EntityPropertyDisplayName="rectsel";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rec_tsel", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validaterecalt( decimal? recalt )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(recalt, true )) 
			{
				EntityPropertyDisplayName="recalt";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("recalt", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validaterecdesc( string recdesc )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(recdesc, true )) 
			{
				EntityPropertyDisplayName="recdesc";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("recdesc", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatesellprice( decimal? sellprice )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(sellprice, true )) 
			{
				EntityPropertyDisplayName="sellprice";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sellprice", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// sequence is the only decimal? check in this class that omits the true argument.
		/// </summary>
		public string Validatesequence( decimal? sequence )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(sequence )) 
			{
				EntityPropertyDisplayName="sequence";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sequence", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatesfi_rsvfk( int? sfi_rsvfk )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(sfi_rsvfk, true )) 
			{
				EntityPropertyDisplayName="sfirsvfk";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sfi_rsvfk", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// sfi_smefk is the only int? check in this class that omits the true argument.
		/// </summary>
		public string Validatesfi_smefk( int? sfi_smefk )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(sfi_smefk )) 
			{
				EntityPropertyDisplayName="sfismefk";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sfi_smefk", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatespent( decimal? spent )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(spent, true )) 
			{
				EntityPropertyDisplayName="spent";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("spent", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatetaxable( bool? taxable )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(taxable )) 
			{
				EntityPropertyDisplayName="taxable";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("taxable", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validatetaxrate( decimal? taxrate )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(taxrate, true )) 
			{
				EntityPropertyDisplayName="taxrate";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("taxrate", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// taxrate2 takes a non-nullable decimal, unlike taxrate, yet it still uses the
		/// two-argument IsEmpty call.
		/// </summary>
		public string Validatetaxrate2( decimal taxrate2 )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(taxrate2, true )) 
			{
				EntityPropertyDisplayName="taxrate2";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("taxrate2", errorMessage );
			} 

			return errorMessage;
		}
	    
		public string Validateunitid( decimal? unitid )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(unitid, true )) 
			{
				EntityPropertyDisplayName="unitid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unitid", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// ven_code is checked as a decimal?, with key "ven_code" and display name "vencode".
		/// </summary>
		public string Validateven_code( decimal? ven_code )
		{
			string errorMessage = null;
			
			if( mmType.IsEmpty(ven_code, true )) 
			{
				EntityPropertyDisplayName="vencode";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code", errorMessage );
			} 

			return errorMessage;
		}
	    
		/// <summary>
		/// CheckRulesHook runs this once per entity after the field checks. It casts the entity
		/// again, so it carries the same EventFoodItemEntity precondition.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			EventFoodItemEntity entity  = currentEntity as EventFoodItemEntity;
			ValidateGroupNonZero(entity.Group);
		}

		/// <summary>
		/// Rejects only an explicit zero. Group = 0 adds a broken rule under "Group" and returns
		/// the message, while null or any other value, such as 5 or -1, returns null. The message
		/// joins RequiredFieldMessagePrefix with fixed text and no RequiredFieldMessageSuffix, so
		/// it reads differently from the required-field messages above.
		/// </summary>
		public string ValidateGroupNonZero(int? Group)
		{
			string msg = null;
			if (Group != null && Group == 0)
			{
				EntityPropertyDisplayName = "Group";
				msg = RequiredFieldMessagePrefix + "spfitems Group cannot be zero.";
				AddErrorProviderBrokenRule("Group", msg);
			}

			return msg;
		}
	}
}
