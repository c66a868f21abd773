/*
 * Validates BeverageItemOptionEntity rows before they are saved by checking that each listed field
 * is filled in. CheckRulesHook walks a list of entities and skips any row that is not newly added
 * or modified. For each checked row it calls one validator per field, then the extended hook,
 * which is empty here. A validator that finds its field empty records a broken rule under the
 * column name, with a message built from the shared prefix, a display name and a suffix. The
 * overall result is true only when no broken rule has been recorded.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business {
    public class BeverageItemOptionRules : ABusinessRule {
    
    /// <summary>
    /// EntityCentric is set before HookConstructor so the hook sees that setting.
    /// </summary>
    public BeverageItemOptionRules(ImmBusinessRuleHost hostObject) : base(hostObject) {
	
        EntityCentric = true;
        HookConstructor();
    }

    /// <summary>
    /// Handles the creation of BrokenRules objects in the generic mmBusinessObject
    /// object that drive ErrorProvider user-interface behavior
    /// </summary>
    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
    	// This typed local is separate from the base CurrentEntity property set below, which holds
    	// the same entity as a plain mmBusinessEntity.
    	BeverageItemOptionEntity currentEntity;
    	foreach(EntityType entity in entityList) {
    		CurrentEntity = entity as mmBusinessEntity;
    		// Unchanged and deleted rows are skipped, so loaded data that the user never touched
    		// is not re-validated.
    		if ( CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added ||
    		     CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified ) {
    			currentEntity = entity as BeverageItemOptionEntity;

    				// Apply custom rules to BeverageItemOptionEntity
    				this.Validateadv_deliv(currentEntity.adv_deliv);
					// All validators run even after one fails, so every empty field of the row
					// gets its own broken rule in one pass.
					this.Validatebevdesc(currentEntity.bevdesc);
					this.ValidateIsActive(currentEntity.IsActive);
					this.Validatemaster_id(currentEntity.master_id);
					this.Validatepbe_tsel(currentEntity.pbe_tsel);
					this.Validatepbevid(currentEntity.pbevid);
					this.Validatepbi_crat(currentEntity.pbi_crat);
					this.Validatepbi_fk(currentEntity.pbi_fk);
					this.Validatepbi_lcos(currentEntity.pbi_lcos);
					this.Validatepbi_qy(currentEntity.pbi_qy);
					this.Validatepbi_scale(currentEntity.pbi_scale);
					this.Validatepbi_subpkg(currentEntity.pbi_subpkg);
					this.Validatepbi_ucos(currentEntity.pbi_ucos);
					this.Validatepbi_unit(currentEntity.pbi_unit);
					this.Validatepbicode(currentEntity.pbicode);
					this.Validatesequence(currentEntity.sequence);
					this.Validatetsel_delta(currentEntity.tsel_delta);

    				// The extended hook runs after the field checks, once for each added or
    				// modified entity.
    				CheckExtendedRulesHook(entity);

    		}  // end if  PRIMARY CHECK
    	}  // end foreach
    	// The count is read once after the loop, so a failure in any entity makes the whole list
    	// fail.
    	return (ErrorProviderBrokenRuleCount == 0);
    }  // -- END METHOD CheckRulesHook –-




	/// <summary>
	/// Each validator returns null when the field passes and the message when it fails, while also
	/// recording that message as a broken rule. Callers can use either the returned text or the
	/// rule count.
	/// </summary>
	public string Validateadv_deliv(decimal? adv_deliv) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(adv_deliv, true)) {

			// EntityPropertyDisplayName is shared state on the rule object and is overwritten by
			// each failing validator. It holds only the name from the last failure.
			EntityPropertyDisplayName = "advdeliv";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("adv_deliv",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validateadv_deliv –-
	

	/// <summary>
	/// The string checks call IsEmpty with one argument here, but pbi_subpkg, pbi_unit and pbicode
	/// pass true as a second argument.
	/// </summary>
	public string Validatebevdesc(string bevdesc) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(bevdesc)) {

			EntityPropertyDisplayName = "bevdesc";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("bevdesc",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatebevdesc –-
	

	/// <summary>
	/// The parameter is a non-nullable bool, so null cannot reach this check.
	/// </summary>
	public string ValidateIsActive(bool isActive) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(isActive)) {

			EntityPropertyDisplayName = "Is Active";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("IsActive",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD ValidateIsActive –-
	

	/// <summary>
	/// master_id is nullable, and IsEmpty is called without the second argument, unlike the
	/// nullable decimal checks.
	/// </summary>
	public string Validatemaster_id(int? master_id) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(master_id)) {

			EntityPropertyDisplayName = "masterid";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("master_id",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatemaster_id –-
	

	public string Validatepbe_tsel(decimal? pbe_tsel) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbe_tsel, true)) {

			EntityPropertyDisplayName = "pbetsel";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbe_tsel",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbe_tsel –-
	

	/// <summary>
	/// pbevid is a plain int, so a missing database value cannot arrive here as null.
	/// </summary>
	public string Validatepbevid(int pbevid) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbevid)) {

			EntityPropertyDisplayName = "pbevid";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbevid",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbevid –-
	

	public string Validatepbi_crat(decimal? pbi_crat) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbi_crat, true)) {

			EntityPropertyDisplayName = "pbicrat";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbi_crat",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbi_crat –-
	

	/// <summary>
	/// pbi_fk is checked here. It does not appear in the pbitems command parameters built in the
	/// data access class.
	/// </summary>
	public string Validatepbi_fk(int? pbi_fk) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbi_fk)) {

			EntityPropertyDisplayName = "pbifk";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbi_fk",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbi_fk –-
	

	public string Validatepbi_lcos(decimal? pbi_lcos) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbi_lcos, true)) {

			EntityPropertyDisplayName = "pbilcos";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbi_lcos",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbi_lcos –-
	

	public string Validatepbi_qy(decimal? pbi_qy) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbi_qy, true)) {

			EntityPropertyDisplayName = "pbiqy";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbi_qy",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbi_qy –-
	

	/// <summary>
	/// The nullable bool check uses the one-argument IsEmpty, the same as the non-nullable IsActive
	/// check.
	/// </summary>
	public string Validatepbi_scale(bool? pbi_scale) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbi_scale)) {

			EntityPropertyDisplayName = "pbiscale";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbi_scale",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbi_scale –-
	

	/// <summary>
	/// The broken rule is keyed by the column name pbi_subpkg, while the message uses the display
	/// name without the underscore.
	/// </summary>
	public string Validatepbi_subpkg(string pbi_subpkg) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbi_subpkg, true)) {

			EntityPropertyDisplayName = "pbisubpkg";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbi_subpkg",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbi_subpkg –-
	

	public string Validatepbi_ucos(decimal? pbi_ucos) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbi_ucos, true)) {

			EntityPropertyDisplayName = "pbiucos";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbi_ucos",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbi_ucos –-
	

	public string Validatepbi_unit(string pbi_unit) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbi_unit, true)) {

			EntityPropertyDisplayName = "pbiunit";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbi_unit",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbi_unit –-
	

	public string Validatepbicode(string pbicode) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(pbicode, true)) {

			EntityPropertyDisplayName = "pbicode";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("pbicode",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatepbicode –-
	

	/// <summary>
	/// sequence is a non-nullable decimal, so only IsEmpty's treatment of the value itself decides
	/// this result.
	/// </summary>
	public string Validatesequence(decimal sequence) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(sequence)) {

			EntityPropertyDisplayName = "sequence";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("sequence",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatesequence –-
	

	/// <summary>
	/// tsel_delta is the last field checked. A new field needs both a validator here and a call in
	/// CheckRulesHook.
	/// </summary>
	public string Validatetsel_delta(decimal? tsel_delta) {
	
		string errorMessage = null;
		
		if (mmType.IsEmpty(tsel_delta, true)) {

			EntityPropertyDisplayName = "tseldelta";

			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("tsel_delta",errorMessage);	
			
		}

		return errorMessage;

	}  // -- END METHOD Validatetsel_delta –-
	
	
	

    /// <summary>
    /// Hook Method providing the extension point to provide custom rules handling
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
    }  // END METHOD CheckExtendedRulesHook


    }  // -- END CLASS BeverageItemOptionRules --
}
