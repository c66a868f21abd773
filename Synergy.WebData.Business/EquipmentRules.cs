/*
 * Checks that every listed field of every equipment entity in a list has a value, and records a
 * broken rule for each field it finds empty. CheckRulesHook walks the list, points CurrentEntity
 * at each item, and calls one Validate method per field in a fixed order. It then calls the
 * extended-rules hook and reports success only if the inherited broken-rule count is zero. Each
 * Validate method follows one pattern: ask mmType.IsEmpty about the value, and if it is empty, set
 * the shared EntityPropertyDisplayName, build a message from the required-field prefix, that name
 * and the suffix, and file it under the field's key. The class keeps no fields of its own. All
 * state it reads or writes is inherited, so the last failing field leaves its display name behind
 * in EntityPropertyDisplayName.
 */
#region Using Directives

using System;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

#endregion Using Directives

namespace Synergy.WebData.Business {

	/// <summary>
	/// Holds no fields of its own. Everything it touches (CurrentEntity, EntityPropertyDisplayName,
	/// the message prefix and suffix, the broken-rule list and its count) comes from ABusinessRule.
	/// Each Validate method can be called on its own with a single value, or all of them can be
	/// driven together through CheckRulesHook.
	/// </summary>
	public class EquipmentRules : ABusinessRule {

		#region constructors and destructors

		/// <summary>
		/// Hands the host straight to the base constructor, then sets EntityCentric before calling
		/// HookConstructor. Anything HookConstructor runs therefore already sees the flag as true.
		/// Swapping the two statements would let HookConstructor run before the flag is set.
		/// </summary>
		public EquipmentRules(ImmBusinessRuleHost hostObject) : base (hostObject) {
/* DEVELOPER NOTE
 * Change the following flag if your business object class does not subclass mmBusinessEntity or if 
 * your business object class is not entity centric.
 * For more information, see mmBusinessEntity class and mmBusinessCentric interface 
 * in MiraLix.MM2013.Framework assembly.
 */
			EntityCentric = true;
			HookConstructor();
		}
		#endregion constructors and destructors

		#region public methods

		/// <summary>
		/// Every item in entityList is checked, and the loop never stops early at a failing entity
		/// or field, so one call can record many broken rules across many entities. For an empty
		/// list the loop body never runs, and the result depends only on whatever broken-rule count
		/// the base class already holds.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
			foreach (EntityType obj in entityList) {
				// CurrentEntity is reassigned on each pass before any validator runs. While an
				// entity is being checked it points at that entity, and after the loop it is left
				// on the last item in the list.
				CurrentEntity = obj as mmBusinessEntity;
				// Both casts use as, so a list item that is not an EquipmentEntity gives null
				// here, and the first property read on the next line then throws. The list must
				// therefore hold only EquipmentEntity objects.
				EquipmentEntity currentEntity = obj as EquipmentEntity;

				// The validators run in this fixed order, and each one is independent of the
				// others. Their return values are discarded here: only the broken rule a failing
				// validator registers counts toward the result of CheckRulesHook.
				Validatealtdesc(currentEntity.altdesc);
				Validatealttext(currentEntity.alttext);
				Validateassembly(currentEntity.assembly);
				Validatecommtd(currentEntity.commtd);
				Validateconsumable(currentEntity.consumable);
				Validatedescriptn(currentEntity.descriptn);
				Validateegp_code(currentEntity.egp_code);
				Validateeqelink(currentEntity.eqelink);
				Validateequ_actual(currentEntity.equ_actual);
				Validateequ_adjt(currentEntity.equ_adjt);
				Validateequ_ccos(currentEntity.equ_ccos);
				Validateequ_code2(currentEntity.equ_code2);
				Validateequ_crat(currentEntity.equ_crat);
				Validateequ_create(currentEntity.equ_create);
				Validateequ_cuser(currentEntity.equ_cuser);
				Validateequ_hand(currentEntity.equ_hand);
				Validateequ_hcos(currentEntity.equ_hcos);
				Validateequ_id(currentEntity.equ_id);
				Validateequ_inve(currentEntity.equ_inve);
				Validateequ_lcos(currentEntity.equ_lcos);
				Validateequ_note(currentEntity.equ_note);
				Validateequ_par(currentEntity.equ_par);
				Validateequ_pict(currentEntity.equ_pict);
				Validateequ_pos(currentEntity.equ_pos);
				Validateequ_qty(currentEntity.equ_qty);
				Validateequ_rental(currentEntity.equ_rental);
				Validateequ_rplace(currentEntity.equ_rplace);
				Validateequ_scale(currentEntity.equ_scale);
				Validateequ_setup(currentEntity.equ_setup);
				Validateequ_size(currentEntity.equ_size);
				Validateequ_takedo(currentEntity.equ_takedo);
				Validateequ_turnar(currentEntity.equ_turnar);
				Validateequ_ucos(currentEntity.equ_ucos);
				Validateequ_web(currentEntity.equ_web);
				Validateequdesc(currentEntity.equdesc);
				Validateequegpde(currentEntity.equegpde);
				Validateheight(currentEntity.height);
				Validateinv_count(currentEntity.inv_count);
				ValidateIsActive(currentEntity.IsActive);
				Validateitems_pack(currentEntity.items_pack);
				Validateiunit(currentEntity.iunit);
				Validatekitchen(currentEntity.kitchen);
				Validatelength(currentEntity.length);
				Validatelinen(currentEntity.linen);
				Validateloc_code(currentEntity.loc_code);
				Validatelocation(currentEntity.location);
				Validatelst_maint(currentEntity.lst_maint);
				Validatemaster(currentEntity.master);
				ValidateMaxOrder(currentEntity.MaxOrder);
				ValidateMinOrder(currentEntity.MinOrder);
				Validatemunit(currentEntity.munit);
				Validatenew_cost(currentEntity.new_cost);
				Validatenewequip(currentEntity.newequip);
				Validatenxt_maint(currentEntity.nxt_maint);
				Validateon_order(currentEntity.on_order);
				Validatepack_size(currentEntity.pack_size);
				Validateprice_bk(currentEntity.price_bk);
				Validateprint_prop(currentEntity.print_prop);
				Validateprintcatalog(currentEntity.printcatalog);
				Validatepunit(currentEntity.punit);
				Validatepurchase(currentEntity.purchase);
				Validaterent_life(currentEntity.rent_life);
				ValidateSellItem(currentEntity.SellItem);
				Validateserial_no(currentEntity.serial_no);
				Validatesubrental(currentEntity.subrental);
				Validatetrack_inv(currentEntity.track_inv);
				Validateturn_cost(currentEntity.turn_cost);
				Validateupc_code(currentEntity.upc_code);
				// The entity's ven_code is cast to decimal only when it is not null. A null is
				// passed on as a null decimal?, so the null reaches mmType.IsEmpty inside
				// Validateven_code instead of the cast. For example, a stored value of 12 arrives
				// as 12m, and null arrives as null.
				Validateven_code(currentEntity.ven_code == null ? null : new Nullable<decimal>((decimal)currentEntity.ven_code));
				Validateven_last(currentEntity.ven_last);
				Validateven_pref1(currentEntity.ven_pref1);
				Validateven_pref2(currentEntity.ven_pref2);
				Validateven_pref3(currentEntity.ven_pref3);
				Validateven_pref4(currentEntity.ven_pref4);
				Validateven_pref5(currentEntity.ven_pref5);
				Validateven_pric1(currentEntity.ven_pric1);
				Validateven_pric2(currentEntity.ven_pric2);
				Validateven_pric3(currentEntity.ven_pric3);
				Validateven_pric4(currentEntity.ven_pric4);
				Validateven_pric5(currentEntity.ven_pric5);
				Validateven_stk1(currentEntity.ven_stk1);
				Validateven_stk2(currentEntity.ven_stk2);
				Validateven_stk3(currentEntity.ven_stk3);
				Validateven_stk4(currentEntity.ven_stk4);
				Validateven_stk5(currentEntity.ven_stk5);
				Validateweb_code(currentEntity.web_code);
				Validateweb_email(currentEntity.web_email);
				Validateweb_group(currentEntity.web_group);
				Validateweight(currentEntity.weight);
				Validatewidth(currentEntity.width);
				// Runs after all field checks for this entity and before the next entity is taken.
				// Any broken rules an extended check adds land in the same count that the return
				// statement reads. The override in this class has an empty body, so it adds
				// nothing.
				CheckExtendedRulesHook(obj);
			}
			// True only when the inherited broken-rule count is zero after every entity has been
			// checked. A single empty field on any one entity makes the whole list fail. With
			// three entities each missing one field, for instance, three rules are recorded and
			// the result is false.
			return ErrorProviderBrokenRuleCount == 0;
		}

		#endregion public methods

		#region Validations

		/// <summary>
		/// Every validator in this class follows this shape. message starts as null and is returned
		/// unchanged when the value passes, so a null return means no rule was added. Otherwise the
		/// message is built from the prefix, display name and suffix, then registered. The second
		/// argument true is passed here, as it is in most string checks in this class.
		/// </summary>
		public string Validatealtdesc(string altdesc) {
			string message = null;
			if (mmType.IsEmpty(altdesc, true)) {
				// The display name must be set before the next line, because the message is built
				// by reading this inherited property back. It also stays set after the method
				// returns, holding the name of the most recent empty field.
				EntityPropertyDisplayName = "altdesc";
				// The message is the prefix, the display name and the suffix joined in that order
				// with nothing added between them. Any spacing or punctuation has to come from the
				// prefix and suffix themselves.
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The first argument is the key the broken rule is filed under, and it is separate
				// from the display name. In this method the two are the same text, but in many
				// methods below the key keeps an underscore or lacks a space that the display name
				// has.
				AddErrorProviderBrokenRule("altdesc", message);
			}
			// Returns the built message, or null when the field passed. Callers that want the text
			// must use this return value. The rule filed on the previous line is what affects the
			// broken-rule count.
			return message;
		}

		/// <summary>
		/// Same string check as Validatealtdesc, with true as the second argument. The key and the
		/// display name are both alttext.
		/// </summary>
		public string Validatealttext(string alttext) {
			string message = null;
			if (mmType.IsEmpty(alttext, true)) {
				EntityPropertyDisplayName = "alttext";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("alttext", message);
			}
			return message;
		}

		/// <summary>
		/// Checks a plain string field whose name happens to be assembly. The key and the display
		/// name both match the parameter name exactly.
		/// </summary>
		public string Validateassembly(string assembly) {
			string message = null;
			if (mmType.IsEmpty(assembly, true)) {
				EntityPropertyDisplayName = "assembly";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("assembly", message);
			}
			return message;
		}

		/// <summary>
		/// First of the nullable decimal checks. All of them call mmType.IsEmpty with true as the
		/// second argument, except Validateitems_pack.
		/// </summary>
		public string Validatecommtd(decimal? commtd) {
			string message = null;
			if (mmType.IsEmpty(commtd, true)) {
				EntityPropertyDisplayName = "commtd";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("commtd", message);
			}
			return message;
		}

		/// <summary>
		/// Checks a nullable bool. Every bool? validator in this class calls mmType.IsEmpty with
		/// the value alone and no second argument.
		/// </summary>
		public string Validateconsumable(bool? consumable) {
			string message = null;
			if (mmType.IsEmpty(consumable)) {
				EntityPropertyDisplayName = "consumable";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("consumable", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true as the second argument, filed under descriptn with the same
		/// display name.
		/// </summary>
		public string Validatedescriptn(string descriptn) {
			string message = null;
			if (mmType.IsEmpty(descriptn, true)) {
				EntityPropertyDisplayName = "descriptn";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("descriptn", message);
			}
			return message;
		}

		/// <summary>
		/// One of the few string checks that call mmType.IsEmpty without true. The display name
		/// drops the underscore (egpcode) while the key keeps it (egp_code), so the message a user
		/// reads and the key a binding looks up differ.
		/// </summary>
		public string Validateegp_code(string egp_code) {
			string message = null;
			if (mmType.IsEmpty(egp_code)) {
				EntityPropertyDisplayName = "egpcode";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("egp_code", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true as the second argument, key and display name both eqelink.
		/// </summary>
		public string Validateeqelink(string eqelink) {
			string message = null;
			if (mmType.IsEmpty(eqelink, true)) {
				EntityPropertyDisplayName = "eqelink";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("eqelink", message);
			}
			return message;
		}

		/// <summary>
		/// From here on, most display names drop the underscore of the field name. For example,
		/// equ_actual appears as equactual in the message but is filed under the key equ_actual.
		/// </summary>
		public string Validateequ_actual(decimal? equ_actual) {
			string message = null;
			if (mmType.IsEmpty(equ_actual, true)) {
				EntityPropertyDisplayName = "equactual";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_actual", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equadjt and filed under equ_adjt.
		/// </summary>
		public string Validateequ_adjt(decimal? equ_adjt) {
			string message = null;
			if (mmType.IsEmpty(equ_adjt, true)) {
				EntityPropertyDisplayName = "equadjt";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_adjt", message);
			}
			return message;
		}

		/// <summary>
		/// Uses the display name The cost, which Validateequ_ucos uses as well, so the two messages
		/// read identically. Only the key (equ_ccos versus equ_ucos) tells them apart.
		/// </summary>
		public string Validateequ_ccos(decimal? equ_ccos) {
			string message = null;
			if (mmType.IsEmpty(equ_ccos, true)) {
				EntityPropertyDisplayName = "The cost";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_ccos", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, shown as equcode2 and filed under equ_code2.
		/// </summary>
		public string Validateequ_code2(string equ_code2) {
			string message = null;
			if (mmType.IsEmpty(equ_code2, true)) {
				EntityPropertyDisplayName = "equcode2";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_code2", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equcrat and filed under equ_crat.
		/// </summary>
		public string Validateequ_crat(decimal? equ_crat) {
			string message = null;
			if (mmType.IsEmpty(equ_crat, true)) {
				EntityPropertyDisplayName = "equcrat";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_crat", message);
			}
			return message;
		}

		/// <summary>
		/// Checks a nullable DateTime, calling mmType.IsEmpty with one argument, the same form used
		/// by Validateequ_date.
		/// </summary>
		public string Validateequ_create(DateTime? equ_create) {
			string message = null;
			if (mmType.IsEmpty(equ_create)) {
				EntityPropertyDisplayName = "equcreate";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_create", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, shown as equcuser and filed under equ_cuser.
		/// </summary>
		public string Validateequ_cuser(string equ_cuser) {
			string message = null;
			if (mmType.IsEmpty(equ_cuser, true)) {
				EntityPropertyDisplayName = "equcuser";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_cuser", message);
			}
			return message;
		}

		/// <summary>
		/// Same one-argument DateTime? form as Validateequ_create. It is shown as equdate and filed
		/// under equ_date.
		/// </summary>
		public string Validateequ_date(DateTime? equ_date) {
			string message = null;
			if (mmType.IsEmpty(equ_date)) {
				EntityPropertyDisplayName = "equdate";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_date", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equhand and filed under equ_hand.
		/// </summary>
		public string Validateequ_hand(decimal? equ_hand) {
			string message = null;
			if (mmType.IsEmpty(equ_hand, true)) {
				EntityPropertyDisplayName = "equhand";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_hand", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equhcos and filed under equ_hcos.
		/// </summary>
		public string Validateequ_hcos(decimal? equ_hcos) {
			string message = null;
			if (mmType.IsEmpty(equ_hcos, true)) {
				EntityPropertyDisplayName = "equhcos";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_hcos", message);
			}
			return message;
		}

		/// <summary>
		/// Checks a nullable int with true as the second argument, as the decimal checks do. The
		/// plain int checks for MaxOrder and MinOrder leave that argument out.
		/// </summary>
		public string Validateequ_id(int? equ_id) {
			string message = null;
			if (mmType.IsEmpty(equ_id, true)) {
				EntityPropertyDisplayName = "equid";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_id", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equinve and filed under equ_inve.
		/// </summary>
		public string Validateequ_inve(decimal? equ_inve) {
			string message = null;
			if (mmType.IsEmpty(equ_inve, true)) {
				EntityPropertyDisplayName = "equinve";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_inve", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equlcos and filed under equ_lcos.
		/// </summary>
		public string Validateequ_lcos(decimal? equ_lcos) {
			string message = null;
			if (mmType.IsEmpty(equ_lcos, true)) {
				EntityPropertyDisplayName = "equlcos";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_lcos", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, shown as equnote and filed under equ_note.
		/// </summary>
		public string Validateequ_note(string equ_note) {
			string message = null;
			if (mmType.IsEmpty(equ_note, true)) {
				EntityPropertyDisplayName = "equnote";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_note", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equpar and filed under equ_par.
		/// </summary>
		public string Validateequ_par(decimal? equ_par) {
			string message = null;
			if (mmType.IsEmpty(equ_par, true)) {
				EntityPropertyDisplayName = "equpar";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_par", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, shown as equpict and filed under equ_pict.
		/// </summary>
		public string Validateequ_pict(string equ_pict) {
			string message = null;
			if (mmType.IsEmpty(equ_pict, true)) {
				EntityPropertyDisplayName = "equpict";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_pict", message);
			}
			return message;
		}

		/// <summary>
		/// equ_pos is a string here rather than a number, so it gets the string form of the check
		/// with true.
		/// </summary>
		public string Validateequ_pos(string equ_pos) {
			string message = null;
			if (mmType.IsEmpty(equ_pos, true)) {
				EntityPropertyDisplayName = "equpos";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_pos", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equqty and filed under equ_qty.
		/// </summary>
		public string Validateequ_qty(decimal? equ_qty) {
			string message = null;
			if (mmType.IsEmpty(equ_qty, true)) {
				EntityPropertyDisplayName = "equqty";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_qty", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equrental and filed under equ_rental.
		/// </summary>
		public string Validateequ_rental(decimal? equ_rental) {
			string message = null;
			if (mmType.IsEmpty(equ_rental, true)) {
				EntityPropertyDisplayName = "equrental";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_rental", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equrplace and filed under equ_rplace.
		/// </summary>
		public string Validateequ_rplace(decimal? equ_rplace) {
			string message = null;
			if (mmType.IsEmpty(equ_rplace, true)) {
				EntityPropertyDisplayName = "equrplace";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_rplace", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, shown as equscale and filed under equ_scale.
		/// </summary>
		public string Validateequ_scale(bool? equ_scale) {
			string message = null;
			if (mmType.IsEmpty(equ_scale)) {
				EntityPropertyDisplayName = "equscale";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_scale", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equsetup and filed under equ_setup.
		/// </summary>
		public string Validateequ_setup(decimal? equ_setup) {
			string message = null;
			if (mmType.IsEmpty(equ_setup, true)) {
				EntityPropertyDisplayName = "equsetup";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_setup", message);
			}
			return message;
		}

		/// <summary>
		/// equ_size is a string, so it gets the string form of the check with true.
		/// </summary>
		public string Validateequ_size(string equ_size) {
			string message = null;
			if (mmType.IsEmpty(equ_size, true)) {
				EntityPropertyDisplayName = "equsize";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_size", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equtakedo and filed under equ_takedo.
		/// </summary>
		public string Validateequ_takedo(decimal? equ_takedo) {
			string message = null;
			if (mmType.IsEmpty(equ_takedo, true)) {
				EntityPropertyDisplayName = "equtakedo";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_takedo", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as equturnar and filed under equ_turnar.
		/// </summary>
		public string Validateequ_turnar(decimal? equ_turnar) {
			string message = null;
			if (mmType.IsEmpty(equ_turnar, true)) {
				EntityPropertyDisplayName = "equturnar";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_turnar", message);
			}
			return message;
		}

		/// <summary>
		/// Shares the display name The cost with Validateequ_ccos. If one of the two display names
		/// is changed and the other is not, the messages for the two fields become distinguishable.
		/// </summary>
		public string Validateequ_ucos(decimal? equ_ucos) {
			string message = null;
			if (mmType.IsEmpty(equ_ucos, true)) {
				EntityPropertyDisplayName = "The cost";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_ucos", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, shown as equweb and filed under equ_web.
		/// </summary>
		public string Validateequ_web(bool? equ_web) {
			string message = null;
			if (mmType.IsEmpty(equ_web)) {
				EntityPropertyDisplayName = "equweb";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_web", message);
			}
			return message;
		}

		/// <summary>
		/// String check without true, like the checks for egp_code, iunit, master, munit, pack_size
		/// and punit. Every other string check in this class passes true.
		/// </summary>
		public string Validateequdesc(string equdesc) {
			string message = null;
			if (mmType.IsEmpty(equdesc)) {
				EntityPropertyDisplayName = "equdesc";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equdesc", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, with key and display name both equegpde.
		/// </summary>
		public string Validateequegpde(string equegpde) {
			string message = null;
			if (mmType.IsEmpty(equegpde, true)) {
				EntityPropertyDisplayName = "equegpde";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equegpde", message);
			}
			return message;
		}

		/// <summary>
		/// The dimension fields height, length, weight and width are strings here. The check is
		/// only on whether text is present; no numeric range is tested.
		/// </summary>
		public string Validateheight(string height) {
			string message = null;
			if (mmType.IsEmpty(height, true)) {
				EntityPropertyDisplayName = "height";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("height", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable int check with true, shown as invcount and filed under inv_count.
		/// </summary>
		public string Validateinv_count(int? inv_count) {
			string message = null;
			if (mmType.IsEmpty(inv_count, true)) {
				EntityPropertyDisplayName = "invcount";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("inv_count", message);
			}
			return message;
		}

		/// <summary>
		/// Takes a non-nullable bool, so the value passed can never be null. The display name Is
		/// Active contains a space that the key IsActive does not.
		/// </summary>
		public string ValidateIsActive(bool isActive) {
			string message = null;
			if (mmType.IsEmpty(isActive)) {
				EntityPropertyDisplayName = "Is Active";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", message);
			}
			return message;
		}

		/// <summary>
		/// The only nullable decimal check that calls mmType.IsEmpty without true.
		/// </summary>
		public string Validateitems_pack(decimal? items_pack) {
			string message = null;
			if (mmType.IsEmpty(items_pack)) {
				EntityPropertyDisplayName = "itemspack";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("items_pack", message);
			}
			return message;
		}

		/// <summary>
		/// String check without true, with key and display name both iunit.
		/// </summary>
		public string Validateiunit(string iunit) {
			string message = null;
			if (mmType.IsEmpty(iunit)) {
				EntityPropertyDisplayName = "iunit";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("iunit", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, with key and display name both kitchen.
		/// </summary>
		public string Validatekitchen(bool? kitchen) {
			string message = null;
			if (mmType.IsEmpty(kitchen)) {
				EntityPropertyDisplayName = "kitchen";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("kitchen", message);
			}
			return message;
		}

		/// <summary>
		/// Text-only check with true, like the other dimension fields.
		/// </summary>
		public string Validatelength(string length) {
			string message = null;
			if (mmType.IsEmpty(length, true)) {
				EntityPropertyDisplayName = "length";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("length", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, with key and display name both linen.
		/// </summary>
		public string Validatelinen(bool? linen) {
			string message = null;
			if (mmType.IsEmpty(linen)) {
				EntityPropertyDisplayName = "linen";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("linen", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, shown as loccode and filed under loc_code.
		/// </summary>
		public string Validateloc_code(string loc_code) {
			string message = null;
			if (mmType.IsEmpty(loc_code, true)) {
				EntityPropertyDisplayName = "loccode";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("loc_code", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, with key and display name both location.
		/// </summary>
		public string Validatelocation(string location) {
			string message = null;
			if (mmType.IsEmpty(location, true)) {
				EntityPropertyDisplayName = "location";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("location", message);
			}
			return message;
		}

		/// <summary>
		/// lst_maint and nxt_maint are strings, not DateTime?, so they get the string form of the
		/// check with true rather than the one-argument date form.
		/// </summary>
		public string Validatelst_maint(string lst_maint) {
			string message = null;
			if (mmType.IsEmpty(lst_maint, true)) {
				EntityPropertyDisplayName = "lstmaint";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("lst_maint", message);
			}
			return message;
		}

		/// <summary>
		/// String check without true, with key and display name both master.
		/// </summary>
		public string Validatemaster(string master) {
			string message = null;
			if (mmType.IsEmpty(master)) {
				EntityPropertyDisplayName = "master";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("master", message);
			}
			return message;
		}

		/// <summary>
		/// Takes a plain int, so the value passed is never null. It is shown as Max Order and filed
		/// under MaxOrder.
		/// </summary>
		public string ValidateMaxOrder(int maxOrder) {
			string message = null;
			if (mmType.IsEmpty(maxOrder)) {
				EntityPropertyDisplayName = "Max Order";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("MaxOrder", message);
			}
			return message;
		}

		/// <summary>
		/// Tests MinOrder on its own. No check in this class compares it with MaxOrder.
		/// </summary>
		public string ValidateMinOrder(int minOrder) {
			string message = null;
			if (mmType.IsEmpty(minOrder)) {
				EntityPropertyDisplayName = "Min Order";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("MinOrder", message);
			}
			return message;
		}

		/// <summary>
		/// String check without true, with key and display name both munit.
		/// </summary>
		public string Validatemunit(string munit) {
			string message = null;
			if (mmType.IsEmpty(munit)) {
				EntityPropertyDisplayName = "munit";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("munit", message);
			}
			return message;
		}

		/// <summary>
		/// Checks a bool? with the value alone, in the same way as the other nullable flags. It is
		/// shown as newcost and filed under new_cost.
		/// </summary>
		public string Validatenew_cost(bool? new_cost) {
			string message = null;
			if (mmType.IsEmpty(new_cost)) {
				EntityPropertyDisplayName = "newcost";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("new_cost", message);
			}
			return message;
		}

		/// <summary>
		/// Non-nullable bool, like the ones passed to ValidateIsActive and ValidateSellItem, so the
		/// value is never null. The key and display name are both newequip.
		/// </summary>
		public string Validatenewequip(bool newequip) {
			string message = null;
			if (mmType.IsEmpty(newequip)) {
				EntityPropertyDisplayName = "newequip";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("newequip", message);
			}
			return message;
		}

		/// <summary>
		/// String form of the check with true, matching Validatelst_maint.
		/// </summary>
		public string Validatenxt_maint(string nxt_maint) {
			string message = null;
			if (mmType.IsEmpty(nxt_maint, true)) {
				EntityPropertyDisplayName = "nxtmaint";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("nxt_maint", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as onorder and filed under on_order.
		/// </summary>
		public string Validateon_order(decimal? on_order) {
			string message = null;
			if (mmType.IsEmpty(on_order, true)) {
				EntityPropertyDisplayName = "onorder";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("on_order", message);
			}
			return message;
		}

		/// <summary>
		/// pack_size is a string while items_pack is a decimal?. Each gets the check for its own
		/// type, and both omit the second argument.
		/// </summary>
		public string Validatepack_size(string pack_size) {
			string message = null;
			if (mmType.IsEmpty(pack_size)) {
				EntityPropertyDisplayName = "packsize";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pack_size", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, shown as pricebk and filed under price_bk.
		/// </summary>
		public string Validateprice_bk(bool? price_bk) {
			string message = null;
			if (mmType.IsEmpty(price_bk)) {
				EntityPropertyDisplayName = "pricebk";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("price_bk", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, shown as printprop and filed under print_prop.
		/// </summary>
		public string Validateprint_prop(bool? print_prop) {
			string message = null;
			if (mmType.IsEmpty(print_prop)) {
				EntityPropertyDisplayName = "printprop";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("print_prop", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, with key and display name both printcatalog.
		/// </summary>
		public string Validateprintcatalog(bool? printcatalog) {
			string message = null;
			if (mmType.IsEmpty(printcatalog)) {
				EntityPropertyDisplayName = "printcatalog";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("printcatalog", message);
			}
			return message;
		}

		/// <summary>
		/// String check without true, with key and display name both punit.
		/// </summary>
		public string Validatepunit(string punit) {
			string message = null;
			if (mmType.IsEmpty(punit)) {
				EntityPropertyDisplayName = "punit";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("punit", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, with key and display name both purchase.
		/// </summary>
		public string Validatepurchase(bool? purchase) {
			string message = null;
			if (mmType.IsEmpty(purchase)) {
				EntityPropertyDisplayName = "purchase";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("purchase", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as rentlife and filed under rent_life.
		/// </summary>
		public string Validaterent_life(decimal? rent_life) {
			string message = null;
			if (mmType.IsEmpty(rent_life, true)) {
				EntityPropertyDisplayName = "rentlife";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rent_life", message);
			}
			return message;
		}

		/// <summary>
		/// Non-nullable bool, shown as Sell Item with a space and filed under SellItem without one.
		/// </summary>
		public string ValidateSellItem(bool sellItem) {
			string message = null;
			if (mmType.IsEmpty(sellItem)) {
				EntityPropertyDisplayName = "Sell Item";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("SellItem", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, shown as serialno and filed under serial_no.
		/// </summary>
		public string Validateserial_no(string serial_no) {
			string message = null;
			if (mmType.IsEmpty(serial_no, true)) {
				EntityPropertyDisplayName = "serialno";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("serial_no", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, with key and display name both subrental.
		/// </summary>
		public string Validatesubrental(bool? subrental) {
			string message = null;
			if (mmType.IsEmpty(subrental)) {
				EntityPropertyDisplayName = "subrental";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("subrental", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, shown as trackinv and filed under track_inv.
		/// </summary>
		public string Validatetrack_inv(bool? track_inv) {
			string message = null;
			if (mmType.IsEmpty(track_inv)) {
				EntityPropertyDisplayName = "trackinv";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("track_inv", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as turncost and filed under turn_cost.
		/// </summary>
		public string Validateturn_cost(decimal? turn_cost) {
			string message = null;
			if (mmType.IsEmpty(turn_cost, true)) {
				EntityPropertyDisplayName = "turncost";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("turn_cost", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, shown as upccode and filed under upc_code.
		/// </summary>
		public string Validateupc_code(string upc_code) {
			string message = null;
			if (mmType.IsEmpty(upc_code, true)) {
				EntityPropertyDisplayName = "upccode";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("upc_code", message);
			}
			return message;
		}

		/// <summary>
		/// Receives the decimal? that CheckRulesHook builds from the entity's ven_code by casting,
		/// or null when the entity's value is null.
		/// </summary>
		public string Validateven_code(decimal? ven_code) {
			string message = null;
			if (mmType.IsEmpty(ven_code, true)) {
				EntityPropertyDisplayName = "vencode";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code", message);
			}
			return message;
		}

		/// <summary>
		/// Same decimal? form as Validateven_code, shown as vencode1 and filed under ven_code1. The
		/// methods for ven_code2 to ven_code5 repeat it with only the number changed.
		/// </summary>
		public string Validateven_code1(decimal? ven_code1) {
			string message = null;
			if (mmType.IsEmpty(ven_code1, true)) {
				EntityPropertyDisplayName = "vencode1";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code1", message);
			}
			return message;
		}

		public string Validateven_code2(decimal? ven_code2) {
			string message = null;
			if (mmType.IsEmpty(ven_code2, true)) {
				EntityPropertyDisplayName = "vencode2";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code2", message);
			}
			return message;
		}

		public string Validateven_code3(decimal? ven_code3) {
			string message = null;
			if (mmType.IsEmpty(ven_code3, true)) {
				EntityPropertyDisplayName = "vencode3";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code3", message);
			}
			return message;
		}

		public string Validateven_code4(decimal? ven_code4) {
			string message = null;
			if (mmType.IsEmpty(ven_code4, true)) {
				EntityPropertyDisplayName = "vencode4";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code4", message);
			}
			return message;
		}

		public string Validateven_code5(decimal? ven_code5) {
			string message = null;
			if (mmType.IsEmpty(ven_code5, true)) {
				EntityPropertyDisplayName = "vencode5";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code5", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable decimal check with true, shown as venlast and filed under ven_last.
		/// </summary>
		public string Validateven_last(decimal? ven_last) {
			string message = null;
			if (mmType.IsEmpty(ven_last, true)) {
				EntityPropertyDisplayName = "venlast";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_last", message);
			}
			return message;
		}

		/// <summary>
		/// The five ven_pref fields are checked one at a time with identical string logic. A record
		/// missing all five gets five separate broken rules, not one.
		/// </summary>
		public string Validateven_pref1(string ven_pref1) {
			string message = null;
			if (mmType.IsEmpty(ven_pref1, true)) {
				EntityPropertyDisplayName = "venpref1";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pref1", message);
			}
			return message;
		}

		public string Validateven_pref2(string ven_pref2) {
			string message = null;
			if (mmType.IsEmpty(ven_pref2, true)) {
				EntityPropertyDisplayName = "venpref2";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pref2", message);
			}
			return message;
		}

		public string Validateven_pref3(string ven_pref3) {
			string message = null;
			if (mmType.IsEmpty(ven_pref3, true)) {
				EntityPropertyDisplayName = "venpref3";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pref3", message);
			}
			return message;
		}

		public string Validateven_pref4(string ven_pref4) {
			string message = null;
			if (mmType.IsEmpty(ven_pref4, true)) {
				EntityPropertyDisplayName = "venpref4";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pref4", message);
			}
			return message;
		}

		public string Validateven_pref5(string ven_pref5) {
			string message = null;
			if (mmType.IsEmpty(ven_pref5, true)) {
				EntityPropertyDisplayName = "venpref5";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pref5", message);
			}
			return message;
		}

		/// <summary>
		/// First of the ven_pric checks. ven_pric1 to ven_pric4 take a decimal?, and each passes
		/// true.
		/// </summary>
		public string Validateven_pric1(decimal? ven_pric1) {
			string message = null;
			if (mmType.IsEmpty(ven_pric1, true)) {
				EntityPropertyDisplayName = "venpric1";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pric1", message);
			}
			return message;
		}

		public string Validateven_pric2(decimal? ven_pric2) {
			string message = null;
			if (mmType.IsEmpty(ven_pric2, true)) {
				EntityPropertyDisplayName = "venpric2";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pric2", message);
			}
			return message;
		}

		public string Validateven_pric3(decimal? ven_pric3) {
			string message = null;
			if (mmType.IsEmpty(ven_pric3, true)) {
				EntityPropertyDisplayName = "venpric3";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pric3", message);
			}
			return message;
		}

		public string Validateven_pric4(decimal? ven_pric4) {
			string message = null;
			if (mmType.IsEmpty(ven_pric4, true)) {
				EntityPropertyDisplayName = "venpric4";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pric4", message);
			}
			return message;
		}

		/// <summary>
		/// Takes a double? while ven_pric1 to ven_pric4 take a decimal?. mmType.IsEmpty is still
		/// called with true, in the same way as for the others.
		/// </summary>
		public string Validateven_pric5(double? ven_pric5) {
			string message = null;
			if (mmType.IsEmpty(ven_pric5, true)) {
				EntityPropertyDisplayName = "venpric5";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_pric5", message);
			}
			return message;
		}

		/// <summary>
		/// The five ven_stk fields are strings, checked one at a time with true, each filed under
		/// its own key such as ven_stk1.
		/// </summary>
		public string Validateven_stk1(string ven_stk1) {
			string message = null;
			if (mmType.IsEmpty(ven_stk1, true)) {
				EntityPropertyDisplayName = "venstk1";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_stk1", message);
			}
			return message;
		}

		public string Validateven_stk2(string ven_stk2) {
			string message = null;
			if (mmType.IsEmpty(ven_stk2, true)) {
				EntityPropertyDisplayName = "venstk2";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_stk2", message);
			}
			return message;
		}

		public string Validateven_stk3(string ven_stk3) {
			string message = null;
			if (mmType.IsEmpty(ven_stk3, true)) {
				EntityPropertyDisplayName = "venstk3";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_stk3", message);
			}
			return message;
		}

		public string Validateven_stk4(string ven_stk4) {
			string message = null;
			if (mmType.IsEmpty(ven_stk4, true)) {
				EntityPropertyDisplayName = "venstk4";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_stk4", message);
			}
			return message;
		}

		public string Validateven_stk5(string ven_stk5) {
			string message = null;
			if (mmType.IsEmpty(ven_stk5, true)) {
				EntityPropertyDisplayName = "venstk5";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_stk5", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, shown as webcode and filed under web_code.
		/// </summary>
		public string Validateweb_code(string web_code) {
			string message = null;
			if (mmType.IsEmpty(web_code, true)) {
				EntityPropertyDisplayName = "webcode";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("web_code", message);
			}
			return message;
		}

		/// <summary>
		/// Nullable bool check with the value alone, shown as webemail and filed under web_email.
		/// </summary>
		public string Validateweb_email(bool? web_email) {
			string message = null;
			if (mmType.IsEmpty(web_email)) {
				EntityPropertyDisplayName = "webemail";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("web_email", message);
			}
			return message;
		}

		/// <summary>
		/// String check with true, shown as webgroup and filed under web_group.
		/// </summary>
		public string Validateweb_group(string web_group) {
			string message = null;
			if (mmType.IsEmpty(web_group, true)) {
				EntityPropertyDisplayName = "webgroup";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("web_group", message);
			}
			return message;
		}

		/// <summary>
		/// Text-only check with true, like the other dimension fields. The value is not parsed as a
		/// number.
		/// </summary>
		public string Validateweight(string weight) {
			string message = null;
			if (mmType.IsEmpty(weight, true)) {
				EntityPropertyDisplayName = "weight";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("weight", message);
			}
			return message;
		}

		/// <summary>
		/// Last field validator that CheckRulesHook calls for each entity before it runs the
		/// extended-rules hook.
		/// </summary>
		public string Validatewidth(string width) {
			string message = null;
			if (mmType.IsEmpty(width, true)) {
				EntityPropertyDisplayName = "width";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("width", message);
			}
			return message;
		}

		#endregion Validations

		#region Default Business Rule Code

		#region busines rule hooks
/*DEVELOPER NOTE
 * This method is for extended business rules. If there are rules that are not captured by this file's 
 * the 1:1 relationship between the db table and business rule code,  the system will call 
 * this method with every entity being saved.
 */
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
		}
		#endregion busines rule hooks

		#endregion Default Business Rule Code

	}
}
