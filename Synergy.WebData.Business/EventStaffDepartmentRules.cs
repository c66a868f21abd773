using MiraLix.MM.Main.Business;
using System.ComponentModel;
using System.Data;
using MiraLix.MM.Main; 
using MiraLix.MM.Main.Collections;
namespace Synergy.WebData.Business
{
	/// <remarks>
	/// Business rules for EventStaffDepartmentEntity.
	/// </remarks>
	public class EventStaffDepartmentRules : ABusinessRule
	{
		#region Constructors

		#region EventStaffDepartmentRules()
		/// <summary>
		/// Constructor used to call back to the business rules host (who has instantiated this rule) and 
		/// ask them to check the business rules for a specific entity.
		/// </summary>
		/// <param name="hostObject"></param>
		public EventStaffDepartmentRules(ImmBusinessRuleHost hostObject) 
			: base(hostObject)
		{
			// We are inspecting the entity, not the table, so entity centric is true.
			EntityCentric = true;

			// raise the constructor hook....
			HookConstructor();
		} 
		#endregion

		#region CheckRulesHook()
		/// <summary>
		/// Helper function for CheckRules.  Iterates all entities in the BindingList and 
		/// checks the rules for each of them.
		/// </summary>
		/// <typeparam name="EntityType"></typeparam>
		/// <param name="entityList"></param>
		/// <returns></returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// Every item in the list is cast to EventStaffDepartmentEntity with "as", so the list
			// must hold only that type. Any other type yields null here, and the first property
			// read below then throws NullReferenceException.
			foreach (EntityType entity in entityList)
			{
				// CurrentEntity is set before any Validate call so that each broken rule added
				// below is recorded against this entity and not the previous one in the loop.
				CurrentEntity = entity as mmBusinessEntity;
				EventStaffDepartmentEntity currentEntity = entity as EventStaffDepartmentEntity;
				// The checks run in a fixed order and none returns early. Every empty field on the
				// entity is reported in one pass, not just the first. timestamp_column and sps_pk
				// are never validated, so they may be empty.
				Validatedef_actbud(currentEntity.def_actbud);
				Validateevt_code(currentEntity.evt_code);
				Validatepst_bap(currentEntity.pst_bap);
				Validatepst_bmin(currentEntity.pst_bmin);
				Validatepst_desc(currentEntity.pst_desc);
				Validatepst_eap(currentEntity.pst_eap);
				Validatepst_ehr(currentEntity.pst_ehr);
				Validatepst_emin(currentEntity.pst_emin);
				Validatepst_fixed(currentEntity.pst_fixed);
				Validatepst_gcos(currentEntity.pst_gcos);
				Validatepst_ggrs(currentEntity.pst_ggrs);
				Validatepst_gpct(currentEntity.pst_gpct);
				Validatepst_gsel(currentEntity.pst_gsel);
				Validatepst_length(currentEntity.pst_length);
				Validatepst_note(currentEntity.pst_note);
				Validatepst_serv(currentEntity.pst_serv);
				Validatepst_tcos(currentEntity.pst_tcos);
				Validatepst_tgrs(currentEntity.pst_tgrs);
				Validatepst_tpct(currentEntity.pst_tpct);
				Validatepst_tsel(currentEntity.pst_tsel);
				Validatepstaid(currentEntity.pstaid);
				Validatepstdesc(currentEntity.pstdesc);
				Validateunitid(currentEntity.unitid);
				// Runs after all the column checks for the same entity. Rules added in an override
				// can therefore see, and add to, the broken rules already recorded for it.
				CheckExtendedRulesHook(entity);
			}
			// The broken-rule count builds up across every entity in the list, so one failing
			// entity makes the whole call return false. An empty list adds no rules, and the
			// result then depends only on the count already held when the loop starts.
			return (ErrorProviderBrokenRuleCount == 0);
		} 
		#endregion

		#endregion // End of Constructors

		#region Validation

		#region Validatedef_actbud
		/// <summary>
		/// Called to check the business rules for the def_actbud member variable.
		/// </summary>
		/// <param name="def_actbud"></param>
		/// <returns>Error message or null</returns>
		public string Validatedef_actbud(bool? def_actbud)
		{
			string message = null;

			// Rule: Required Field - The def_actbud column is of type bit and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(def_actbud))
			{ 
				// The display name must be set before the message is built, because the message is
				// assembled from it. It drops the underscore, for example "def_actbud" becomes
				// "defactbud". The broken rule itself stays keyed by the real column name.
				EntityPropertyDisplayName = "defactbud";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The rule is keyed by the column name so the error shows against the matching
				// bound property.
				AddErrorProviderBrokenRule("def_actbud", message);
			}

			// Returns null when the value passes. A caller can also use the return value alone,
			// but the broken rule is recorded either way.
			return message;

		} 
		#endregion

		#region Validateevt_code
		/// <summary>
		/// Called to check the business rules for the evt_code member variable.
		/// </summary>
		/// <param name="evt_code"></param>
		/// <returns>Error message or null</returns>
		public string Validateevt_code(string evt_code)
		{
			string message = null;

			// Rule: Required Field - The evt_code column is of type char and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(evt_code, true))
			{ 
				EntityPropertyDisplayName = "evtcode";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("evt_code", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_bap
		/// <summary>
		/// Called to check the business rules for the pst_bap member variable.
		/// </summary>
		/// <param name="pst_bap"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_bap(string pst_bap)
		{
			string message = null;

			// Rule: Required Field - The pst_bap column is of type char and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_bap, true))
			{ 
				EntityPropertyDisplayName = "pstbap";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_bap", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_bmin
		/// <summary>
		/// Called to check the business rules for the pst_bmin member variable.
		/// </summary>
		/// <param name="pst_bmin"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_bmin(string pst_bmin)
		{
			string message = null;

			// Rule: Required Field - The pst_bmin column is of type char and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_bmin, true))
			{ 
				EntityPropertyDisplayName = "pstbmin";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_bmin", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_desc
		/// <summary>
		/// Called to check the business rules for the pst_desc member variable.
		/// </summary>
		/// <param name="pst_desc"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_desc(string pst_desc)
		{
			string message = null;

			// Rule: Required Field - The pst_desc column is of type char and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_desc, true))
			{ 
				// This display name equals the one used for the separate pstdesc column, so a
				// message alone cannot tell the two fields apart. The rule keys "pst_desc" and
				// "pstdesc" still differ.
				EntityPropertyDisplayName = "pstdesc";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_desc", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_eap
		/// <summary>
		/// Called to check the business rules for the pst_eap member variable.
		/// </summary>
		/// <param name="pst_eap"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_eap(string pst_eap)
		{
			string message = null;

			// Rule: Required Field - The pst_eap column is of type char and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_eap, true))
			{ 
				EntityPropertyDisplayName = "psteap";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_eap", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_ehr
		/// <summary>
		/// Called to check the business rules for the pst_ehr member variable.
		/// </summary>
		/// <param name="pst_ehr"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_ehr(string pst_ehr)
		{
			string message = null;

			// Rule: Required Field - The pst_ehr column is of type char and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_ehr, true))
			{ 
				EntityPropertyDisplayName = "pstehr";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_ehr", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_emin
		/// <summary>
		/// Called to check the business rules for the pst_emin member variable.
		/// </summary>
		/// <param name="pst_emin"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_emin(string pst_emin)
		{
			string message = null;

			// Rule: Required Field - The pst_emin column is of type char and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_emin, true))
			{ 
				EntityPropertyDisplayName = "pstemin";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_emin", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_fixed
		/// <summary>
		/// Called to check the business rules for the pst_fixed member variable.
		/// </summary>
		/// <param name="pst_fixed"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_fixed(decimal? pst_fixed)
		{
			string message = null;

			// Rule: Required Field - The pst_fixed column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_fixed, true))
			{ 
				// pst_fixed is nullable on the entity, so null is reported here as a missing value
				// and is not turned into zero.
				EntityPropertyDisplayName = "pstfixed";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_fixed", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_gcos
		/// <summary>
		/// Called to check the business rules for the pst_gcos member variable.
		/// </summary>
		/// <param name="pst_gcos"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_gcos(decimal pst_gcos)
		{
			string message = null;

			// Rule: Required Field - The pst_gcos column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(new decimal?(pst_gcos), true))
			{ 
				EntityPropertyDisplayName = "pstgcos";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_gcos", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_ggrs
		/// <summary>
		/// Called to check the business rules for the pst_ggrs member variable.
		/// </summary>
		/// <param name="pst_ggrs"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_ggrs(decimal pst_ggrs)
		{
			string message = null;

			// Rule: Required Field - The pst_ggrs column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(new decimal?(pst_ggrs), true))
			{ 
				EntityPropertyDisplayName = "pstggrs";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_ggrs", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_gpct
		/// <summary>
		/// Called to check the business rules for the pst_gpct member variable.
		/// </summary>
		/// <param name="pst_gpct"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_gpct(decimal pst_gpct)
		{
			string message = null;

			// Rule: Required Field - The pst_gpct column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(new decimal?(pst_gpct), true))
			{ 
				EntityPropertyDisplayName = "pstgpct";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_gpct", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_gsel
		/// <summary>
		/// Called to check the business rules for the pst_gsel member variable.
		/// </summary>
		/// <param name="pst_gsel"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_gsel(decimal pst_gsel)
		{
			string message = null;

			// Rule: Required Field - The pst_gsel column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(new decimal?(pst_gsel), true))
			{ 
				EntityPropertyDisplayName = "pstgsel";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_gsel", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_length
		/// <summary>
		/// Called to check the business rules for the pst_length member variable.
		/// </summary>
		/// <param name="pst_length"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_length(string pst_length)
		{
			string message = null;

			// Rule: Required Field - The pst_length column is of type nvarchar and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_length, true))
			{ 
				EntityPropertyDisplayName = "pstlength";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_length", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_note
		/// <summary>
		/// Called to check the business rules for the pst_note member variable.
		/// </summary>
		/// <param name="pst_note"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_note(string pst_note)
		{
			string message = null;

			// Rule: Required Field - The pst_note column is of type text and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_note, true))
			{ 
				EntityPropertyDisplayName = "pstnote";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_note", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_serv
		/// <summary>
		/// Called to check the business rules for the pst_serv member variable.
		/// </summary>
		/// <param name="pst_serv"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_serv(decimal? pst_serv)
		{
			string message = null;

			// Rule: Required Field - The pst_serv column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pst_serv, true))
			{ 
				// pst_serv is nullable, so a row holding DBNull reaches this check as null and
				// fails it.
				EntityPropertyDisplayName = "pstserv";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_serv", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_tcos
		/// <summary>
		/// Called to check the business rules for the pst_tcos member variable.
		/// </summary>
		/// <param name="pst_tcos"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_tcos(decimal pst_tcos)
		{
			string message = null;

			// Rule: Required Field - The pst_tcos column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(new decimal?(pst_tcos), true))
			{ 
				EntityPropertyDisplayName = "psttcos";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_tcos", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_tgrs
		/// <summary>
		/// Called to check the business rules for the pst_tgrs member variable.
		/// </summary>
		/// <param name="pst_tgrs"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_tgrs(decimal pst_tgrs)
		{
			string message = null;

			// Rule: Required Field - The pst_tgrs column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(new decimal?(pst_tgrs), true))
			{ 
				EntityPropertyDisplayName = "psttgrs";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_tgrs", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_tpct
		/// <summary>
		/// Called to check the business rules for the pst_tpct member variable.
		/// </summary>
		/// <param name="pst_tpct"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_tpct(decimal pst_tpct)
		{
			string message = null;

			// Rule: Required Field - The pst_tpct column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(new decimal?(pst_tpct), true))
			{ 
				EntityPropertyDisplayName = "psttpct";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_tpct", message);
			}

			return message;

		} 
		#endregion

		#region Validatepst_tsel
		/// <summary>
		/// Called to check the business rules for the pst_tsel member variable.
		/// </summary>
		/// <param name="pst_tsel"></param>
		/// <returns>Error message or null</returns>
		public string Validatepst_tsel(decimal pst_tsel)
		{
			string message = null;

			// Rule: Required Field - The pst_tsel column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(new decimal?(pst_tsel), true))
			{ 
				EntityPropertyDisplayName = "psttsel";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pst_tsel", message);
			}

			return message;

		} 
		#endregion

		#region Validatepstaid
		/// <summary>
		/// Called to check the business rules for the pstaid member variable.
		/// </summary>
		/// <param name="pstaid"></param>
		/// <returns>Error message or null</returns>
		public string Validatepstaid(int pstaid)
		{
			string message = null;

			// Rule: Required Field - The pstaid column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(new int?(pstaid), true))
			{ 
				EntityPropertyDisplayName = "pstaid";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pstaid", message);
			}

			return message;

		} 
		#endregion

		#region Validatepstdesc
		/// <summary>
		/// Called to check the business rules for the pstdesc member variable.
		/// </summary>
		/// <param name="pstdesc"></param>
		/// <returns>Error message or null</returns>
		public string Validatepstdesc(string pstdesc)
		{
			string message = null;

			// Rule: Required Field - The pstdesc column is of type char and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(pstdesc))
			{ 
				// Same display text as pst_desc. Only the key "pstdesc" tells the two broken rules
				// apart.
				EntityPropertyDisplayName = "pstdesc";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pstdesc", message);
			}

			return message;

		} 
		#endregion

		#region Validateunitid
		/// <summary>
		/// Called to check the business rules for the unitid member variable.
		/// </summary>
		/// <param name="unitid"></param>
		/// <returns>Error message or null</returns>
		public string Validateunitid(decimal? unitid)
		{
			string message = null;

			// Rule: Required Field - The unitid column is of type numeric and is required.
			if (MiraLix.MM.Main.mmType.IsEmpty(unitid, true))
			{ 
				// unitid is a nullable decimal, so null here means the row has no unit value and
				// the rule breaks.
				EntityPropertyDisplayName = "unitid";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unitid", message);
			}

			return message;

		} 
		#endregion

		#region CheckExtendedRulesHook
		/// <summary>
		/// Hook for perform extended/overridden rule checking.
		/// </summary>
		/// <see cref="MiraLix.MM.Main.Business.ABusinessRule"/>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		} 
		#endregion
		#endregion
	}
}
