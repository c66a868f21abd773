/*
 * Validates beverage cost center entities before they are saved. CheckRulesHook walks the entity
 * list and points CurrentEntity at each entity. It then runs one required-field validator per
 * checked property, followed by CheckExtendedRulesHook, which looks for an existing bevcost row
 * with the same bevid, costcenter and locate. Each validator works the same way: on an empty value
 * it sets EntityPropertyDisplayName, builds the message from the required-field prefix, that name
 * and the suffix, records a broken rule keyed by the property name and returns the message;
 * otherwise it returns null.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rule object for beverage cost center entities; the unique-index check casts the entity's
	/// business object to BeverageCostCenter to reach its data access object.
	/// </summary>
	public class BeverageCostCenterRules : ABusinessRule
	{
		/// <summary>
		/// EntityCentric is set to true before HookConstructor is called.
		/// </summary>
		public BeverageCostCenterRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;

			HookConstructor();
		}

		/// <summary>
		/// Returns true only if ErrorProviderBrokenRuleCount is zero when read once after the loop,
		/// so a broken rule on any entity fails the whole list. The entity is cast to
		/// mmBusinessEntity for CurrentEntity and to BeverageCostCenterEntity for the property
		/// values passed to the validators.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entity in entityList)
			{
				// CurrentEntity is assigned before the validators run, so it refers to the entity
				// being checked for the rest of this iteration.
				CurrentEntity = entity as mmBusinessEntity;
				var bev = entity as BeverageCostCenterEntity;

				Validatebev_cuser(bev.bev_cuser);
				Validatebev_inve(bev.bev_inve);
				Validatebev_order(bev.bev_order);
				Validatebev_org_in(bev.bev_org_in);
				Validatebev_par(bev.bev_par);
				ValidateBev_Primar(bev.Bev_Primar);
				Validatebev_seq(bev.bev_seq);
				Validatebevid(bev.bevid);
				Validatebin(bev.bin);
				Validatecommtd(bev.commtd);
				Validatecostcenter(bev.costcenter);
				Validatelocate(bev.locate);
				Validateon_order(bev.on_order);
				Validaterack(bev.rack);
				Validaterow(bev.row);
				Validateven_code(bev.ven_code);
				// Runs after the field checks, so a duplicate-key rule is added on top of any
				// required-field rules for the same entity.
				CheckExtendedRulesHook(entity);
			}

			return (ErrorProviderBrokenRuleCount == 0);
		}

		/// <summary>
		/// Checks a nullable date with the one-argument mmType.IsEmpty overload; the rule key is
		/// bev_create while the display name is bevcreate.
		/// </summary>
		public string Validatebev_create(DateTime? bev_create)
		{
			string message = null;

			if (mmType.IsEmpty((object)bev_create))
			{
				this.EntityPropertyDisplayName = "bevcreate";
				// The display name is set on the line above because the message concatenates it,
				// giving RequiredFieldMessagePrefix + "bevcreate" + RequiredFieldMessageSuffix.
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_create", message);
			}

			return message;
		}

		public string Validatebev_cuser(string bev_cuser)
		{
			string message = null;

			if (mmType.IsEmpty(bev_cuser, true))
			{
				this.EntityPropertyDisplayName = "bevcuser";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_cuser", message);
			}

			return message;
		}

		public string Validatebev_inve(decimal? bev_inve)
		{
			string message = null;

			if (mmType.IsEmpty(bev_inve, true))
			{
				this.EntityPropertyDisplayName = "bevinve";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_inve", message);
			}

			return message;
		}

		public string Validatebev_order(decimal? bev_order)
		{
			string message = null;

			if (mmType.IsEmpty(bev_order, true))
			{
				this.EntityPropertyDisplayName = "bevorder";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_order", message);
			}

			return message;
		}

		public string Validatebev_org_in(decimal? bev_org_in)
		{
			string message = null;

			if (mmType.IsEmpty(bev_org_in, true))
			{
				this.EntityPropertyDisplayName = "bevorgin";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_org_in", message);
			}

			return message;
		}

		public string Validatebev_par(decimal? bev_par)
		{
			string message = null;

			if (mmType.IsEmpty(bev_par, true))
			{
				this.EntityPropertyDisplayName = "bevpar";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_par", message);
			}

			return message;
		}

		/// <summary>
		/// The nullable bool uses the one-argument IsEmpty overload, and its display name keeps a
		/// space: "Bev Primar".
		/// </summary>
		public string ValidateBev_Primar(bool? bev_Primar)
		{
			string message = null;

			if (mmType.IsEmpty(bev_Primar))
			{
				this.EntityPropertyDisplayName = "Bev Primar";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Bev_Primar", message);
			}

			return message;
		}

		public string Validatebev_seq(decimal? bev_seq)
		{
			string message = null;

			if (mmType.IsEmpty(bev_seq, true))
			{
				this.EntityPropertyDisplayName = "bevseq";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_seq", message);
			}

			return message;
		}

		/// <summary>
		/// bevid is a non-nullable int, so emptiness here is decided entirely by mmType.IsEmpty on
		/// the int value.
		/// </summary>
		public string Validatebevid(int bevid)
		{
			string message = null;

			if (mmType.IsEmpty(bevid))
			{
				this.EntityPropertyDisplayName = "bevid";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bevid", message);
			}

			return message;
		}

		public string Validatebin(string bin)
		{
			string message = null;

			if (mmType.IsEmpty(bin, true))
			{
				this.EntityPropertyDisplayName = "bin";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bin", message);
			}

			return message;
		}

		public string Validatecommtd(decimal? commtd)
		{
			string message = null;

			if (mmType.IsEmpty(commtd, true))
			{
				this.EntityPropertyDisplayName = "commtd";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("commtd", message);
			}

			return message;
		}

		/// <summary>
		/// Unlike the other string checks, costcenter is passed to mmType.IsEmpty without the
		/// second true argument.
		/// </summary>
		public string Validatecostcenter(string costcenter)
		{
			string message = null;

			if (mmType.IsEmpty(costcenter))
			{
				this.EntityPropertyDisplayName = "costcenter";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("costcenter", message);
			}

			return message;
		}

		public string Validatelocate(string locate)
		{
			string message = null;

			if (mmType.IsEmpty(locate, true))
			{
				this.EntityPropertyDisplayName = "locate";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("locate", message);
			}

			return message;
		}

		public string Validateon_order(decimal? on_order)
		{
			string message = null;

			if (mmType.IsEmpty(on_order, true))
			{
				this.EntityPropertyDisplayName = "onorder";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("on_order", message);
			}

			return message;
		}

		public string Validaterack(string rack)
		{
			string message = null;

			if (mmType.IsEmpty(rack, true))
			{
				this.EntityPropertyDisplayName = "rack";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rack", message);
			}

			return message;
		}

		public string Validaterow(string row)
		{
			string message = null;

			if (mmType.IsEmpty(row, true))
			{
				this.EntityPropertyDisplayName = "row";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("row", message);
			}

			return message;
		}

		public string Validateven_code(decimal? ven_code)
		{
			string message = null;

			if (mmType.IsEmpty(ven_code, true))
			{
				this.EntityPropertyDisplayName = "vencode";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code", message);
			}

			return message;
		}

		/// <summary>
		/// Per-entity hook called from CheckRulesHook after the field checks; it casts the entity
		/// to BeverageCostCenterEntity before the unique-index check.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			var c = currentEntity as BeverageCostCenterEntity;

			// This is where you put code that can not be code-generated, for example to check a unique index...
			ValidateUniqueIndex(c);
		}

		/// <summary>
		/// Returns null when no duplicate is found or when the row is not in the Added state, so
		/// rows that were already saved and are now being edited are not checked here.
		/// </summary>
		public string ValidateUniqueIndex(BeverageCostCenterEntity entity)
		{
			string message = null;

			var bo = entity.GetBusinessObject() as BeverageCostCenter;
			if (entity.GetDataRow().RowState == DataRowState.Added)
			{
				var da = bo.GetDataAccessObject();
				// bevid is an int and is formatted into the SQL text, while costcenter and locate
				// go in as parameters. Null values become empty strings, so each parameter always
				// carries a value.
				string searchStatement = string.Format("SELECT 'x' FROM [bevcost] WHERE [bevid] = {0} AND [costcenter] = @costcenter AND [locate] = @locate", entity.bevid);
				DataSet ds = new DataSet();
				da.FillDataSet(ds, searchStatement, "Check", CommandType.Text, new[] {
					da.CreateParameter("@costcenter", entity.costcenter ?? string.Empty),
					da.CreateParameter("@locate", entity.locate ?? string.Empty)}, true);
				// Any returned row means the combination already exists, and the rule is attached
				// to bevid. For bevid 12, costcenter BAR and locate MAIN, the message reads Record
				// already exists for Beverage ID: 12, Costcenter: BAR and Location: MAIN.
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					this.EntityPropertyDisplayName = "bevid";
					message = string.Format("Record already exists for Beverage ID: {0}, Costcenter: {1} and Location: {2}", entity.bevid, entity.costcenter ?? string.Empty, entity.locate ?? string.Empty);
					AddErrorProviderBrokenRule("bevid", message);
				}
			}

			return message;
		}
	}
}
