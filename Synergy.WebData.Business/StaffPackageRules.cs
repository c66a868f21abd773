/*
 * Checks staff package entities before they are saved by testing that each required property has a
 * value. CheckRulesHook walks the list, skips rows that are neither added nor modified, and calls
 * one Validate method per property. Each method that finds an empty value builds a message from
 * the shared prefix, the property's display name and the suffix, and records it as a broken rule
 * keyed by the column name. CheckExtendedRulesHook then runs for the same entity, and the result
 * is true only when the broken rule count is zero. The Validate methods are public and return the
 * message, or null when the value passes, so they can also check a single field.
 */
using System;
using System.Data;
using System.Web;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class StaffPackageRules : ABusinessRule
	{
		//Checks the business rules for the current row
		//--In this function you can perform rule checks and leverge the error provider manager for trapping custom rule this.ErrorMessage

		//Constructors
			#region Constructors

		//Details: Use this constructor any time you want to use this class as a type specific class
		public StaffPackageRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// EntityCentric is set before HookConstructor runs, so hook code sees the
			// entity-centric mode already on.
			this.EntityCentric = true;
			HookConstructor();
		}

		#endregion

	#region Methods

		/// <summary>
		/// Entities must be StaffPackageEntity instances: both as-casts yield null for any other
		/// type, and the property calls that follow would then throw. A null list skips every
		/// check, and the result then depends only on broken rules already counted.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if(entityList != null)
			{
				foreach(EntityType entity in entityList)
				{
					// CurrentEntity is kept on the rule object; after the loop it still points at
					// the last entity in the list.
					this.CurrentEntity = entity as mmBusinessEntity;

					// Only new or edited rows are checked; unchanged and deleted rows pass through
					// without validation.
					if(this.CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
					   this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						StaffPackageEntity typedEntity = entity as StaffPackageEntity;

						// Every listed check runs even after one fails, so one entity can add
						// several broken rules. Validatemaster and Validatepst_master exist but
						// are not part of this sequence.
						Validateevt_code(typedEntity.evt_code);
						Validategratuitypt(typedEntity.gratuitypt);
						ValidateIsActive(typedEntity.IsActive);
						Validatepst_bap(typedEntity.pst_bap);
						Validatepst_bmin(typedEntity.pst_bmin);
						Validatepst_cuser(typedEntity.pst_cuser);
						Validatepst_desc(typedEntity.pst_desc);
						Validatepst_eap(typedEntity.pst_eap);
						Validatepst_ehr(typedEntity.pst_ehr);
						Validatepst_emin(typedEntity.pst_emin);
						Validatepst_fixed(typedEntity.pst_fixed);
						Validatepst_gcos(typedEntity.pst_gcos);
						Validatepst_ggrs(typedEntity.pst_ggrs);
						Validatepst_gpct(typedEntity.pst_gpct);
						Validatepst_gsel(typedEntity.pst_gsel);
						Validatepst_length(typedEntity.pst_length);
						Validatepst_note(typedEntity.pst_note);
						Validatepst_serv(typedEntity.pst_serv);
						Validatepst_tcos(typedEntity.pst_tcos);
						Validatepst_tgrs(typedEntity.pst_tgrs);
						Validatepst_tpct(typedEntity.pst_tpct);
						Validatepst_tsel(typedEntity.pst_tsel);
						Validatepstdesc(typedEntity.pstdesc);
						Validateservicechg(typedEntity.servicechg);
						Validateuse_billing(typedEntity.use_billing);

						// Runs after the per-property checks for the same entity; any rule it adds
						// counts toward the return value below.
						this.CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}
			// The count covers rules from all entities checked in this pass, so one invalid row
			// makes the whole list fail.
			return this.ErrorProviderBrokenRuleCount == 0;
		}


		/// <summary>
		/// Uses the one-argument IsEmpty form, while most checks here pass true as a second
		/// argument; each field keeps its own form. Example: a null evt_code sets the display name
		/// to evtcode, returns prefix + evtcode + suffix, and records it under the key evt_code.
		/// </summary>
		public string Validateevt_code(string evt_code)
		{
			string result = null;

			if (mmType.IsEmpty(evt_code))
			{
				// EntityPropertyDisplayName is shared state: it keeps the name of the last failed
				// field after the method returns.
				this.EntityPropertyDisplayName = "evtcode";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("evt_code", result);
			}
			return result;
		}

		/// <summary>
		/// gratuitypt is nullable; a null value goes to IsEmpty as is rather than being unwrapped
		/// here.
		/// </summary>
		public string Validategratuitypt(decimal? gratuitypt)
		{
			string result = null;

			if (mmType.IsEmpty(gratuitypt, true))
			{
				this.EntityPropertyDisplayName = "gratuitypt";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("gratuitypt", result);
			}
			return result;
		}

		/// <summary>
		/// isActive is a non-nullable Boolean, so it always has a value; whether false counts as
		/// empty is decided inside IsEmpty.
		/// </summary>
		public string ValidateIsActive(Boolean isActive)
		{
			string result = null;

			if (mmType.IsEmpty(isActive))
			{
				this.EntityPropertyDisplayName = "Is Active";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("IsActive", result);
			}
			return result;
		}

		/// <summary>
		/// Not called from CheckRulesHook; it runs only when called directly.
		/// </summary>
		public string Validatemaster(string master)
		{
			string result = null;

			if (mmType.IsEmpty(master, true))
			{
				this.EntityPropertyDisplayName = "master";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("master", result);
			}
			return result;
		}

		public string Validatepst_bap(string pst_bap)
		{
			string result = null;

			if (mmType.IsEmpty(pst_bap, true))
			{
				this.EntityPropertyDisplayName = "pstbap";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_bap", result);
			}
			return result;
		}

		public string Validatepst_bmin(string pst_bmin)
		{
			string result = null;

			if (mmType.IsEmpty(pst_bmin, true))
			{
				this.EntityPropertyDisplayName = "pstbmin";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_bmin", result);
			}
			return result;
		}

		public string Validatepst_cuser(string pst_cuser)
		{
			string result = null;

			if (mmType.IsEmpty(pst_cuser, true))
			{
				this.EntityPropertyDisplayName = "pstcuser";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_cuser", result);
			}
			return result;
		}

		/// <summary>
		/// Shares the display name pstdesc with Validatepstdesc, so both can produce the same
		/// message text while recording it under different keys, pst_desc and pstdesc.
		/// </summary>
		public string Validatepst_desc(string pst_desc)
		{
			string result = null;

			if (mmType.IsEmpty(pst_desc, true))
			{
				this.EntityPropertyDisplayName = "pstdesc";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_desc", result);
			}
			return result;
		}

		public string Validatepst_eap(string pst_eap)
		{
			string result = null;

			if (mmType.IsEmpty(pst_eap, true))
			{
				this.EntityPropertyDisplayName = "psteap";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_eap", result);
			}
			return result;
		}

		public string Validatepst_ehr(string pst_ehr)
		{
			string result = null;

			if (mmType.IsEmpty(pst_ehr, true))
			{
				this.EntityPropertyDisplayName = "pstehr";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_ehr", result);
			}
			return result;
		}

		public string Validatepst_emin(string pst_emin)
		{
			string result = null;

			if (mmType.IsEmpty(pst_emin, true))
			{
				this.EntityPropertyDisplayName = "pstemin";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_emin", result);
			}
			return result;
		}

		public string Validatepst_fixed(decimal? pst_fixed)
		{
			string result = null;

			if (mmType.IsEmpty(pst_fixed, true))
			{
				this.EntityPropertyDisplayName = "pstfixed";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_fixed", result);
			}
			return result;
		}

		/// <summary>
		/// pst_gcos is a non-nullable decimal, unlike pst_fixed, so this check never receives null.
		/// </summary>
		public string Validatepst_gcos(decimal pst_gcos)
		{
			string result = null;

			if (mmType.IsEmpty(pst_gcos, true))
			{
				this.EntityPropertyDisplayName = "pstgcos";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_gcos", result);
			}
			return result;
		}

		public string Validatepst_ggrs(decimal pst_ggrs)
		{
			string result = null;

			if (mmType.IsEmpty(pst_ggrs, true))
			{
				this.EntityPropertyDisplayName = "pstggrs";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_ggrs", result);
			}
			return result;
		}

		public string Validatepst_gpct(decimal pst_gpct)
		{
			string result = null;

			if (mmType.IsEmpty(pst_gpct, true))
			{
				this.EntityPropertyDisplayName = "pstgpct";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_gpct", result);
			}
			return result;
		}

		public string Validatepst_gsel(decimal pst_gsel)
		{
			string result = null;

			if (mmType.IsEmpty(pst_gsel, true))
			{
				this.EntityPropertyDisplayName = "pstgsel";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_gsel", result);
			}
			return result;
		}

		public string Validatepst_length(string pst_length)
		{
			string result = null;

			if (mmType.IsEmpty(pst_length, true))
			{
				this.EntityPropertyDisplayName = "pstlength";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_length", result);
			}
			return result;
		}

		/// <summary>
		/// Like Validatemaster, this is not part of CheckRulesHook's sequence, and it uses the
		/// one-argument IsEmpty form.
		/// </summary>
		public string Validatepst_master(string pst_master)
		{
			string result = null;

			if (mmType.IsEmpty(pst_master))
			{
				this.EntityPropertyDisplayName = "pstmaster";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_master", result);
			}
			return result;
		}

		public string Validatepst_note(string pst_note)
		{
			string result = null;

			if (mmType.IsEmpty(pst_note, true))
			{
				this.EntityPropertyDisplayName = "pstnote";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_note", result);
			}
			return result;
		}

		/// <summary>
		/// pst_serv is nullable yet uses the one-argument IsEmpty form, unlike the other nullable
		/// decimals here.
		/// </summary>
		public string Validatepst_serv(decimal? pst_serv)
		{
			string result = null;

			if (mmType.IsEmpty(pst_serv))
			{
				this.EntityPropertyDisplayName = "pstserv";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_serv", result);
			}
			return result;
		}

		public string Validatepst_tcos(decimal pst_tcos)
		{
			string result = null;

			if (mmType.IsEmpty(pst_tcos, true))
			{
				this.EntityPropertyDisplayName = "psttcos";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_tcos", result);
			}
			return result;
		}

		public string Validatepst_tgrs(decimal pst_tgrs)
		{
			string result = null;

			if (mmType.IsEmpty(pst_tgrs, true))
			{
				this.EntityPropertyDisplayName = "psttgrs";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_tgrs", result);
			}
			return result;
		}

		public string Validatepst_tpct(decimal pst_tpct)
		{
			string result = null;

			if (mmType.IsEmpty(pst_tpct, true))
			{
				this.EntityPropertyDisplayName = "psttpct";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_tpct", result);
			}
			return result;
		}

		public string Validatepst_tsel(decimal pst_tsel)
		{
			string result = null;

			if (mmType.IsEmpty(pst_tsel, true))
			{
				this.EntityPropertyDisplayName = "psttsel";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pst_tsel", result);
			}
			return result;
		}

		/// <summary>
		/// Uses the one-argument IsEmpty form; its message text matches the one from
		/// Validatepst_desc.
		/// </summary>
		public string Validatepstdesc(string pstdesc)
		{
			string result = null;

			if (mmType.IsEmpty(pstdesc))
			{
				this.EntityPropertyDisplayName = "pstdesc";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pstdesc", result);
			}
			return result;
		}

		public string Validateservicechg(decimal? servicechg)
		{
			string result = null;

			if (mmType.IsEmpty(servicechg, true))
			{
				this.EntityPropertyDisplayName = "servicechg";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("servicechg", result);
			}
			return result;
		}

		/// <summary>
		/// use_billing is a nullable Boolean checked with the one-argument IsEmpty form, while
		/// IsActive is non-nullable.
		/// </summary>
		public string Validateuse_billing(Boolean? use_billing)
		{
			string result = null;

			if (mmType.IsEmpty(use_billing))
			{
				this.EntityPropertyDisplayName = "usebilling";
				result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("use_billing", result);
			}
			return result;
		}

		#endregion

		#region Extended Rules Hook

		/// <summary>
		/// Empty by default. Type-specific rules go here and must report problems through
		/// AddErrorProviderBrokenRule for CheckRulesHook's return value to reflect them.
		/// </summary>
		override public void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
			//--- Do any type specific rules here
		}

		#endregion
	}
}
