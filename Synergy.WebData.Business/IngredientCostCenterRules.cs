/*
 * Runs save-time validation for ingredient cost center entities and gathers each failure as a
 * broken rule keyed by column name. CheckRulesHook walks the entity list, sets CurrentEntity, runs
 * one required-field check per column, and then runs the extended hook. That hook rejects a newly
 * added row when the ingcost table already holds the same ingid, costcenter and locate. Each check
 * writes the shared EntityPropertyDisplayName before it builds its message. The save passes only
 * when ErrorProviderBrokenRuleCount is zero after every entity has been checked.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {

	public class IngredientCostCenterRules : ABusinessRule {

		public IngredientCostCenterRules( ImmBusinessRuleHost hostObject ) : base( hostObject ) {

			// Entity centric rules are checked once each new entity is created or loaded, and before saving entity data back to the database.
			EntityCentric = true;

			HookConstructor();
		}

		/// <summary>
		/// Errors pile up across the whole list, so one bad entity makes the whole call return
		/// false; this method never resets the broken-rule count itself.
		/// </summary>
		public override bool CheckRulesHook<EntityType>( MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList ) {

			foreach ( EntityType obj in entityList ) {

				// Assign the current entity object to the base class property.
				CurrentEntity = obj as mmBusinessEntity;

				// The list must hold IngredientCostCenterEntity objects; any other type gives a
				// null entity here, and the first property read below then throws
				// NullReferenceException.
				IngredientCostCenterEntity entity = obj as IngredientCostCenterEntity;

				// Every validator runs even after an earlier one fails, so one pass reports every
				// missing field, in this order.
				Validatebin( entity.bin );
				Validatecommtd( entity.commtd );
				Validatecostcenter( entity.costcenter );
				Validateing_cuser( entity.ing_cuser );
				Validateing_inve( entity.ing_inve );
				Validateing_order( entity.ing_order );
				Validateing_org_in( entity.ing_org_in );
				Validateing_par( entity.ing_par );
				Validateing_seq( entity.ing_seq );
				Validateingid( entity.ingid );
				Validatelocate( entity.locate );
				Validateobjcode( entity.objcode );
				Validateon_order( entity.on_order );
				Validaterack( entity.rack );
				Validaterow( entity.row );
				Validateven_code( entity.ven_code );
				// The uniqueness check runs after the column checks for each entity, so a
				// duplicate key is reported alongside any missing fields.
				this.CheckExtendedRulesHook<EntityType>( obj );
			}

			// True only when no check for any entity in the list added a broken rule.
			return ( ErrorProviderBrokenRuleCount == 0 );
		}

		#region *** Column Rules ***

		/// <summary>
		/// Returns null when the value is present; otherwise it returns RequiredFieldMessagePrefix
		/// + "bin" + RequiredFieldMessageSuffix and also records that text against "bin", so a
		/// caller can check one field alone and show the returned text.
		/// </summary>
		public string Validatebin( string bin ) {
			string message = null;

			if ( mmType.IsEmpty( bin, true ) ) {
				EntityPropertyDisplayName = "bin";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "bin", message );
			}

			return message;
		}

		/// <summary>
		/// Nullable decimal columns such as commtd go through the same two-argument IsEmpty call as
		/// the string columns.
		/// </summary>
		public string Validatecommtd( System.Nullable<Decimal> commtd ) {
			string message = null;

			if ( mmType.IsEmpty( commtd, true ) ) {
				EntityPropertyDisplayName = "commtd";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "commtd", message );
			}

			return message;
		}

		public string Validatecostcenter( string costcenter ) {
			string message = null;

			// costcenter, locate and ingid use the one-argument IsEmpty overload, unlike bin or
			// rack, so their emptiness test may not match the others.
			if ( mmType.IsEmpty( costcenter ) ) {
				EntityPropertyDisplayName = "costcenter";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "costcenter", message );
			}

			return message;
		}

		public string Validateing_create( System.Nullable<DateTime> ing_create ) {
			string message = null;

			if ( mmType.IsEmpty( ing_create ) ) {
				EntityPropertyDisplayName = "ingcreate";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "ing_create", message );
			}

			return message;
		}

		public string Validateing_cuser( string ing_cuser ) {
			string message = null;

			if ( mmType.IsEmpty( ing_cuser, true ) ) {
				// The display name drops the underscore ("ingcuser") while the rule key keeps the
				// column name "ing_cuser"; the error provider is keyed by the latter.
				EntityPropertyDisplayName = "ingcuser";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "ing_cuser", message );
			}

			return message;
		}

		public string Validateing_inve( System.Nullable<Decimal> ing_inve ) {
			string message = null;

			if ( mmType.IsEmpty( ing_inve, true ) ) {
				EntityPropertyDisplayName = "inginve";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "ing_inve", message );
			}

			return message;
		}

		public string Validateing_order( System.Nullable<Decimal> ing_order ) {
			string message = null;

			if ( mmType.IsEmpty( ing_order, true ) ) {
				EntityPropertyDisplayName = "ingorder";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "ing_order", message );
			}

			return message;
		}

		public string Validateing_org_in( System.Nullable<Decimal> ing_org_in ) {
			string message = null;

			if ( mmType.IsEmpty( ing_org_in, true ) ) {
				EntityPropertyDisplayName = "ingorgin";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "ing_org_in", message );
			}

			return message;
		}

		public string Validateing_par( System.Nullable<Decimal> ing_par ) {
			string message = null;

			if ( mmType.IsEmpty( ing_par, true ) ) {
				EntityPropertyDisplayName = "ingpar";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "ing_par", message );
			}

			return message;
		}

		public string Validateing_seq( System.Nullable<Decimal> ing_seq ) {
			string message = null;

			if ( mmType.IsEmpty( ing_seq, true ) ) {
				EntityPropertyDisplayName = "ingseq";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "ing_seq", message );
			}

			return message;
		}

		/// <summary>
		/// ingid is a non-nullable Int32, so it is never null here; whether a value such as 0
		/// counts as empty depends on mmType.IsEmpty.
		/// </summary>
		public string Validateingid( Int32 ingid ) {
			string message = null;

			if ( mmType.IsEmpty( ingid ) ) {
				EntityPropertyDisplayName = "ingid";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "ingid", message );
			}

			return message;
		}

		public string Validatelocate( string locate ) {
			string message = null;

			if ( mmType.IsEmpty( locate ) ) {
				EntityPropertyDisplayName = "locate";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "locate", message );
			}

			return message;
		}

		public string Validateobjcode( string objcode ) {
			string message = null;

			if ( mmType.IsEmpty( objcode, true ) ) {
				EntityPropertyDisplayName = "objcode";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "objcode", message );
			}

			return message;
		}

		public string Validateon_order( System.Nullable<Decimal> on_order ) {
			string message = null;

			if ( mmType.IsEmpty( on_order, true ) ) {
				EntityPropertyDisplayName = "onorder";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "on_order", message );
			}

			return message;
		}

		public string Validaterack( string rack ) {
			string message = null;

			if ( mmType.IsEmpty( rack, true ) ) {
				EntityPropertyDisplayName = "rack";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "rack", message );
			}

			return message;
		}

		public string Validaterow( string row ) {
			string message = null;

			if ( mmType.IsEmpty( row, true ) ) {
				EntityPropertyDisplayName = "row";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "row", message );
			}

			return message;
		}

		public string Validateven_code( System.Nullable<Decimal> ven_code ) {
			string message = null;

			if ( mmType.IsEmpty( ven_code, true ) ) {
				EntityPropertyDisplayName = "vencode";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "ven_code", message );
			}

			return message;
		}
		#endregion

		/// <summary>
		/// Called once per entity from the loop in CheckRulesHook, after that entity's column
		/// checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
			IngredientCostCenterEntity entity = currentEntity as IngredientCostCenterEntity;
			ValidateUniqueIndex(entity);
		}

		#region *** Index Rules ***
		/// <summary>
		/// Returns null when no clash is found or the row is not new; otherwise it returns the
		/// duplicate message and records it against ingid.
		/// </summary>
		public string ValidateUniqueIndex(IngredientCostCenterEntity entity) {
			string message = null;
			IngredientCostCenter businessObject = entity.GetBusinessObject() as IngredientCostCenter;

			// Only Added rows are checked. The query does not exclude the row's own record, so an
			// existing row being edited would always match itself.
			if (entity.GetDataRow().RowState == System.Data.DataRowState.Added) {
				mmDataAccessBase dao = businessObject.GetDataAccessObject();
				// The query only tests for existence, so it selects a constant. The values go in
				// as parameters rather than being joined into the SQL text.
				string sqlCommand = "SELECT 'x' FROM [ingcost] WHERE [ingid] = @ingid AND [costcenter] = @costcenter AND [locate] = @locate";

				System.Data.DataSet checkDataSet = new System.Data.DataSet();
				// A null costcenter or locate is sent as an empty string, so it matches stored ''
				// values. For example, costcenter null gives @costcenter = '', which finds rows
				// whose costcenter is ''.
				dao.FillDataSet(checkDataSet, sqlCommand, "Check", System.Data.CommandType.Text, new System.Data.IDbDataParameter[] {
					dao.CreateParameter("@ingid", entity.ingid),
					dao.CreateParameter("@costcenter", entity.costcenter ?? string.Empty),
					dao.CreateParameter("@locate", entity.locate ?? string.Empty) }, true);

				// Any returned row means the key triple is already taken.
				if (checkDataSet != null && checkDataSet.Tables.Count > 0 && checkDataSet.Tables[0].Rows.Count > 0) {
					EntityPropertyDisplayName = "ingid";
					// For example, ingid 12, costcenter "A1" and locate "MAIN" give "Record
					// already exists for Ingredient ID: 12, Costcenter: A1 and Location: MAIN".
					message = string.Format("Record already exists for Ingredient ID: {0}, Costcenter: {1} and Location: {2}", entity.ingid, entity.costcenter ?? string.Empty, entity.locate ?? string.Empty);
					AddErrorProviderBrokenRule("ingid", message);
				}
			}

			return message;
		}
		#endregion
	}
}
