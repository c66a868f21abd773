/*
 * Validates a list of user entities one field at a time, and records a broken rule when a user
 * being deleted is found by a salesperson lookup. CheckRulesHook walks each entity, points the
 * inherited CurrentEntity at it, calls one Validate method per listed property in a fixed order,
 * and then calls the per-entity extended hook. Each Validate method asks mmType.IsEmpty about its
 * value. On a hit it sets the shared EntityPropertyDisplayName, builds a message from the
 * inherited prefix and suffix, records a broken rule under the property's name and returns the
 * message; otherwise it returns null. The list passes only if the inherited broken-rule count is
 * zero afterwards. Delete checks run through CheckExtendedDeleteRulesHook, which calls the base
 * hook and then the salesperson lookup.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Every validator here reads and writes inherited state (EntityPropertyDisplayName, the
	/// broken-rule list, CurrentEntity), so calls made on one instance affect each other through
	/// that state.
	/// </summary>
	public class UserRules : ABusinessRule
	{
		/// <summary>
		/// The host object goes straight to the base constructor; this class stores nothing else.
		/// </summary>
		public UserRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// Set before HookConstructor runs, so anything that call reads from EntityCentric
			// already sees true.
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Returns true only if ErrorProviderBrokenRuleCount is zero once every entity has been
		/// checked, so one empty field in any entity fails the whole list. An empty list skips the
		/// loop, and the result then rests on the count as it stood on entry.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
           	foreach (EntityType entity in entityList)
			{
			   // CurrentEntity is reassigned before any validator runs. Inherited members that
			   // read it during this pass therefore see the entity now being checked, not the
			   // previous one.
			   CurrentEntity = entity as mmBusinessEntity;
			   // The cast result is dereferenced on every following line, so each item in the list
			   // is expected to be a UserEntity.
			   UserEntity userEntity = entity as UserEntity;
               // Validators run in this fixed order and none of them stops the loop. A user
               // missing both e_mail and usr_password gets two broken rules, keyed "e_mail" and
               // "usr_password". Each failing call overwrites EntityPropertyDisplayName, so after
               // the loop that property holds the display name of the last failing check.
               Validateallow_savepopup(userEntity.allow_savepopup);
               Validateallow_scan(userEntity.allow_scan);
               Validateallowbevin(userEntity.allowbevin);
               Validateallowdedit(userEntity.allowdedit);
               Validateallowdelet(userEntity.allowdelet);
               Validateallowinvoi(userEntity.allowinvoi);
               Validateallowuse_creditcards(userEntity.allowuse_creditcards);
               Validateallowuse_discounts(userEntity.allowuse_discounts);
               Validateallowuse_payments(userEntity.allowuse_payments);
               Validateallowuse_taxexempt(userEntity.allowuse_taxexempt);
               Validateallowwebcomm(userEntity.allowwebcomm);
               Validatec_id(userEntity.c_id);
               Validatechnglist(userEntity.chnglist);
               Validatecompu_name(userEntity.compu_name);
               Validatee_mail(userEntity.e_mail);
               Validateid(userEntity.id);
               Validateimage(userEntity.image);
               // IsActive is checked here, after image, even though its method is declared among
               // the usr_* checks; only this call order decides the order of the checks.
               ValidateIsActive(userEntity.IsActive);
               Validatelog_in(userEntity.log_in);
               ValidateLogonExit(userEntity.LogonExit);
               Validatename(userEntity.name);
               Validateout_color(userEntity.out_color);
               Validateoutlookbar(userEntity.outlookbar);
               Validateshowweb(userEntity.showweb);
               Validateusr_devtbrdockposition(userEntity.usr_devtbrdockposition);
               Validateusr_create(userEntity.usr_create);
               Validateusr_cuser(userEntity.usr_cuser);
               Validateusr_firstname(userEntity.usr_firstname);
               Validateusr_lanid(userEntity.usr_lanid);
               Validateusr_lastname(userEntity.usr_lastname);
               Validateusr_middleinitial(userEntity.usr_middleinitial);
               Validateusr_notes(userEntity.usr_notes);
               Validateusr_password(userEntity.usr_password);
               Validateusr_phone(userEntity.usr_phone);
               Validateusr_pk(userEntity.usr_pk);
               Validateusr_rights(userEntity.usr_rights);
               Validateusr_screenheight(userEntity.usr_screenheight);
               Validateusr_screenleft(userEntity.usr_screenleft);
               Validateusr_screentop(userEntity.usr_screentop);
               Validateusr_screenwidth(userEntity.usr_screenwidth);
               Validateusr_screenwindowstate(userEntity.usr_screenwindowstate);
               Validateusr_Theme(userEntity.usr_Theme);
               Validateusr_web(userEntity.usr_web);
               Validateview(userEntity.view);
               Validateviewlist(userEntity.viewlist);
               // Runs after all field checks for this entity and receives the original generic
               // entity, not the cast UserEntity.
               CheckExtendedRulesHook(entity);
			}
			// Earlier entities in the list add to this same inherited count, so a broken rule from
			// the first user still makes the result false after the last user.
			return (ErrorProviderBrokenRuleCount.Equals(0));
		}

        /// <summary>
        /// Shared pattern for every Validate method below: msg stays null unless mmType.IsEmpty
        /// reports the value empty. The display name is set first because the message is
        /// concatenated from it, and the rule is then recorded under the property's own name. A
        /// caller can test the return for null to learn whether this one field passed.
        /// </summary>
        public string Validateallow_savepopup(bool allow_savepopup)
        {
            string msg = null;
            // The parameter is a non-nullable bool, so null cannot reach this check; what counts
            // as empty for a bool is left to mmType.IsEmpty.
            if (mmType.IsEmpty(allow_savepopup))
            {
                 // The display name drops the underscore while the rule key keeps it. For this
                 // field the message is RequiredFieldMessagePrefix + "allowsavepopup" +
                 // RequiredFieldMessageSuffix.
                 EntityPropertyDisplayName  = "allowsavepopup";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // Keyed by "allow_savepopup", the entity property name, not by the display name.
                AddErrorProviderBrokenRule("allow_savepopup",msg);
            }
            return msg;
        }

        /// <summary>
        /// Takes bool? unlike Validateallow_savepopup, so a null value reaches mmType.IsEmpty here;
        /// allowbevin, allowdedit, allowdelet and allowinvoi use the same nullable form.
        /// </summary>
        public string Validateallow_scan(bool? allow_scan)
        {
            string msg = null;
            if (mmType.IsEmpty(allow_scan))
            {
                 EntityPropertyDisplayName  = "allowscan";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allow_scan",msg);
            }
            return msg;
        }

        public string Validateallowbevin(bool? allowbevin)
        {
            string msg = null;
            if (mmType.IsEmpty(allowbevin))
            {
                 EntityPropertyDisplayName  = "allowbevin";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allowbevin",msg);
            }
            return msg;
        }

        public string Validateallowdedit(bool? allowdedit)
        {
            string msg = null;
            if (mmType.IsEmpty(allowdedit))
            {
                 EntityPropertyDisplayName  = "allowdedit";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allowdedit",msg);
            }
            return msg;
        }

        public string Validateallowdelet(bool? allowdelet)
        {
            string msg = null;
            if (mmType.IsEmpty(allowdelet))
            {
                 EntityPropertyDisplayName  = "allowdelet";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allowdelet",msg);
            }
            return msg;
        }

        public string Validateallowinvoi(bool? allowinvoi)
        {
            string msg = null;
            if (mmType.IsEmpty(allowinvoi))
            {
                 EntityPropertyDisplayName  = "allowinvoi";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allowinvoi",msg);
            }
            return msg;
        }

        /// <summary>
        /// Same plain-bool form as Validateallow_savepopup. The allowuse_* checks and allowwebcomm
        /// all take non-nullable bools.
        /// </summary>
        public string Validateallowuse_creditcards(bool allowuse_creditcards)
        {
            string msg = null;
            if (mmType.IsEmpty(allowuse_creditcards))
            {
                 // The underscore is removed in the display name, giving
                 // RequiredFieldMessagePrefix + "allowusecreditcards" + RequiredFieldMessageSuffix
                 // under the key "allowuse_creditcards".
                 EntityPropertyDisplayName  = "allowusecreditcards";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allowuse_creditcards",msg);
            }
            return msg;
        }

        public string Validateallowuse_discounts(bool allowuse_discounts)
        {
            string msg = null;
            if (mmType.IsEmpty(allowuse_discounts))
            {
                 EntityPropertyDisplayName  = "allowusediscounts";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allowuse_discounts",msg);
            }
            return msg;
        }

        public string Validateallowuse_payments(bool allowuse_payments)
        {
            string msg = null;
            if (mmType.IsEmpty(allowuse_payments))
            {
                 EntityPropertyDisplayName  = "allowusepayments";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allowuse_payments",msg);
            }
            return msg;
        }

        public string Validateallowuse_taxexempt(bool allowuse_taxexempt)
        {
            string msg = null;
            if (mmType.IsEmpty(allowuse_taxexempt))
            {
                 EntityPropertyDisplayName  = "allowusetaxexempt";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allowuse_taxexempt",msg);
            }
            return msg;
        }

        public string Validateallowwebcomm(bool allowwebcomm)
        {
            string msg = null;
            if (mmType.IsEmpty(allowwebcomm))
            {
                 EntityPropertyDisplayName  = "allowwebcomm";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("allowwebcomm",msg);
            }
            return msg;
        }

        /// <summary>
        /// Passes true as the second argument to mmType.IsEmpty, as do most string checks and the
        /// int, int?, decimal and double checks. The one-argument form is kept for name, usr_lanid,
        /// usr_password, usr_pk, the bool checks and usr_create.
        /// </summary>
        public string Validatec_id(string c_id)
        {
            string msg = null;
            if (mmType.IsEmpty(c_id, true))
            {
                 // Worked example: a c_id that mmType.IsEmpty rejects yields
                 // RequiredFieldMessagePrefix + "cid" + RequiredFieldMessageSuffix, recorded under
                 // "c_id".
                 EntityPropertyDisplayName  = "cid";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("c_id",msg);
            }
            return msg;
        }

        public string Validatechnglist(string chnglist)
        {
            string msg = null;
            if (mmType.IsEmpty(chnglist, true))
            {
                 EntityPropertyDisplayName  = "chnglist";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chnglist",msg);
            }
            return msg;
        }

        public string Validatecompu_name(string compu_name)
        {
            string msg = null;
            if (mmType.IsEmpty(compu_name, true))
            {
                 EntityPropertyDisplayName  = "compuname";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("compu_name",msg);
            }
            return msg;
        }

        /// <summary>
        /// Only presence is tested here through mmType.IsEmpty; the code applies no format rule to
        /// the address.
        /// </summary>
        public string Validatee_mail(string e_mail)
        {
            string msg = null;
            if (mmType.IsEmpty(e_mail, true))
            {
                 EntityPropertyDisplayName  = "email";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("e_mail",msg);
            }
            return msg;
        }

        /// <summary>
        /// id is a decimal, passed with true; whether zero counts as empty is decided by
        /// mmType.IsEmpty, not here.
        /// </summary>
        public string Validateid(decimal id)
        {
            string msg = null;
            if (mmType.IsEmpty(id, true))
            {
                 EntityPropertyDisplayName  = "id";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("id",msg);
            }
            return msg;
        }

        /// <summary>
        /// image is typed as a double and goes through the same numeric form of the check as id.
        /// </summary>
        public string Validateimage(double image)
        {
            string msg = null;
            if (mmType.IsEmpty(image, true))
            {
                 EntityPropertyDisplayName  = "image";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("image",msg);
            }
            return msg;
        }

        public string Validatelog_in(bool? log_in)
        {
            string msg = null;
            if (mmType.IsEmpty(log_in))
            {
                 EntityPropertyDisplayName  = "login";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("log_in",msg);
            }
            return msg;
        }

        /// <summary>
        /// The display name "Logon Exit" keeps a space, so the message reads
        /// RequiredFieldMessagePrefix + "Logon Exit" + RequiredFieldMessageSuffix, while the rule
        /// key stays "LogonExit".
        /// </summary>
        public string ValidateLogonExit(bool? logonExit)
        {
            string msg = null;
            if (mmType.IsEmpty(logonExit))
            {
                 EntityPropertyDisplayName  = "Logon Exit";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("LogonExit",msg);
            }
            return msg;
        }

        /// <summary>
        /// Uses the one-argument IsEmpty overload, unlike most string checks, which pass true.
        /// </summary>
        public string Validatename(string name)
        {
            string msg = null;
            if (mmType.IsEmpty(name))
            {
                 EntityPropertyDisplayName  = "name";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("name",msg);
            }
            return msg;
        }

        public string Validateout_color(string out_color)
        {
            string msg = null;
            if (mmType.IsEmpty(out_color, true))
            {
                 EntityPropertyDisplayName  = "outcolor";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("out_color",msg);
            }
            return msg;
        }

        /// <summary>
        /// outlookbar and showweb take bool?, so null reaches mmType.IsEmpty for both.
        /// </summary>
        public string Validateoutlookbar(bool? outlookbar)
        {
            string msg = null;
            if (mmType.IsEmpty(outlookbar))
            {
                 EntityPropertyDisplayName  = "outlookbar";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("outlookbar",msg);
            }
            return msg;
        }

        public string Validateshowweb(bool? showweb)
        {
            string msg = null;
            if (mmType.IsEmpty(showweb))
            {
                 EntityPropertyDisplayName  = "showweb";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("showweb",msg);
            }
            return msg;
        }

        /// <summary>
        /// This is the only int? check. Its display name embeds the raw property name, so the
        /// message is RequiredFieldMessagePrefix + "Legacy Dock Position Error -
        /// usr_devtbrdockposition" + RequiredFieldMessageSuffix.
        /// </summary>
        public string Validateusr_devtbrdockposition(int? usr_devtbrdockposition)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_devtbrdockposition, true))
            {
                 EntityPropertyDisplayName  = "Legacy Dock Position Error - usr_devtbrdockposition";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_devtbrdockposition",msg);
            }
            return msg;
        }

        /// <summary>
        /// This is the only DateTime? check, and it uses the one-argument IsEmpty form.
        /// </summary>
        public string Validateusr_create(DateTime? usr_create)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_create))
            {
                 EntityPropertyDisplayName  = "usrcreate";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_create",msg);
            }
            return msg;
        }

        public string Validateusr_cuser(string usr_cuser)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_cuser, true))
            {
                 EntityPropertyDisplayName  = "usrcuser";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_cuser",msg);
            }
            return msg;
        }

        /// <summary>
        /// Same required-string check applied to usr_fax, keyed "usr_fax"; like the others it
        /// returns the message or null.
        /// </summary>
        public string Validateusr_fax(string usr_fax)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_fax, true))
            {
                 EntityPropertyDisplayName  = "usrfax";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_fax",msg);
            }
            return msg;
        }

        public string Validateusr_firstname(string usr_firstname)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_firstname, true))
            {
                 EntityPropertyDisplayName  = "usrfirstname";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_firstname",msg);
            }
            return msg;
        }

        /// <summary>
        /// Plain bool with the one-argument check. The display name and key are both "IsActive",
        /// with no underscore to drop.
        /// </summary>
        public string ValidateIsActive(bool IsActive)
        {
            string msg = null;
            if (mmType.IsEmpty(IsActive))
            {
                 EntityPropertyDisplayName  = "IsActive";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive",msg);
            }
            return msg;
        }

        /// <summary>
        /// usr_lanid uses the one-argument overload, like name, usr_password and usr_pk, and unlike
        /// the neighbouring name fields.
        /// </summary>
        public string Validateusr_lanid(string usr_lanid)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_lanid))
            {
                 EntityPropertyDisplayName  = "usrlanid";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_lanid",msg);
            }
            return msg;
        }

        public string Validateusr_lastname(string usr_lastname)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_lastname, true))
            {
                 EntityPropertyDisplayName  = "usrlastname";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_lastname",msg);
            }
            return msg;
        }

        public string Validateusr_middleinitial(string usr_middleinitial)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_middleinitial, true))
            {
                 EntityPropertyDisplayName  = "usrmiddleinitial";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_middleinitial",msg);
            }
            return msg;
        }

        public string Validateusr_notes(string usr_notes)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_notes, true))
            {
                 EntityPropertyDisplayName  = "usrnotes";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_notes",msg);
            }
            return msg;
        }

        /// <summary>
        /// One-argument IsEmpty form; only emptiness is tested, and the value itself is not
        /// otherwise inspected.
        /// </summary>
        public string Validateusr_password(string usr_password)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_password))
            {
                 EntityPropertyDisplayName  = "usrpassword";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_password",msg);
            }
            return msg;
        }

        public string Validateusr_phone(string usr_phone)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_phone, true))
            {
                 EntityPropertyDisplayName  = "usrphone";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_phone",msg);
            }
            return msg;
        }

        /// <summary>
        /// usr_pk is a string here, checked with the one-argument overload and keyed "usr_pk".
        /// </summary>
        public string Validateusr_pk(string usr_pk)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_pk))
            {
                 EntityPropertyDisplayName  = "usrpk";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_pk",msg);
            }
            return msg;
        }

        public string Validateusr_rights(string usr_rights)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_rights, true))
            {
                 EntityPropertyDisplayName  = "usrrights";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_rights",msg);
            }
            return msg;
        }

        /// <summary>
        /// The screen geometry checks (height, left, top, width, window state) take plain ints with
        /// true. They differ only in the value passed, the display name and the rule key.
        /// </summary>
        public string Validateusr_screenheight(int usr_screenheight)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_screenheight, true))
            {
                 EntityPropertyDisplayName  = "usrscreenheight";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_screenheight",msg);
            }
            return msg;
        }

        public string Validateusr_screenleft(int usr_screenleft)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_screenleft, true))
            {
                 EntityPropertyDisplayName  = "usrscreenleft";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_screenleft",msg);
            }
            return msg;
        }

        public string Validateusr_screentop(int usr_screentop)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_screentop, true))
            {
                 EntityPropertyDisplayName  = "usrscreentop";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_screentop",msg);
            }
            return msg;
        }

        public string Validateusr_screenwidth(int usr_screenwidth)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_screenwidth, true))
            {
                 EntityPropertyDisplayName  = "usrscreenwidth";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_screenwidth",msg);
            }
            return msg;
        }

        public string Validateusr_screenwindowstate(int usr_screenwindowstate)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_screenwindowstate, true))
            {
                 EntityPropertyDisplayName  = "usrscreenwindowstate";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_screenwindowstate",msg);
            }
            return msg;
        }

        /// <summary>
        /// The display name "usr Theme" keeps a space where the other generated names just drop the
        /// underscore.
        /// </summary>
        public string Validateusr_Theme(bool? usr_Theme)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_Theme))
            {
                 EntityPropertyDisplayName  = "usr Theme";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_Theme",msg);
            }
            return msg;
        }

        /// <summary>
        /// Plain bool with the one-argument form, unlike the nullable usr_Theme check just above.
        /// </summary>
        public string Validateusr_web(bool usr_web)
        {
            string msg = null;
            if (mmType.IsEmpty(usr_web))
            {
                 EntityPropertyDisplayName  = "usrweb";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usr_web",msg);
            }
            return msg;
        }

        public string Validateview(string view)
        {
            string msg = null;
            if (mmType.IsEmpty(view, true))
            {
                 EntityPropertyDisplayName  = "view";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("view",msg);
            }
            return msg;
        }

        /// <summary>
        /// viewlist is the last field check called in the CheckRulesHook loop before the extended
        /// hook runs.
        /// </summary>
        public string Validateviewlist(string viewlist)
        {
            string msg = null;
            if (mmType.IsEmpty(viewlist, true))
            {
                 EntityPropertyDisplayName  = "viewlist";
                 msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("viewlist",msg);
            }
            return msg;
        }


		/// <summary>
		/// Called once per entity at the end of the CheckRulesHook loop. With an empty body it adds
		/// no broken rules, so the list result depends only on the field checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			//Do not change this method name - it is automatically called.
			//Logic for extended business rule checking should be placed here and not above in CheckRulesHook.
		}

		/// <summary>
		/// Base delete rules run first, then the salesperson check adds to the same broken-rule
		/// list.
		/// </summary>
		public override void CheckExtendedDeleteRulesHook<EntityType>(EntityType currentEntity)
		{
		    base.CheckExtendedDeleteRulesHook<EntityType>(currentEntity);

		    // `as` yields null for anything that is not a UserEntity; ValidateNoSalesperson then
		    // skips the lookup and returns null.
		    UserEntity user = currentEntity as UserEntity;
            // The returned message is discarded here; the check takes effect only through the
            // broken rule that ValidateNoSalesperson records.
            ValidateNoSalesperson(user);
        }

        /// <summary>
        /// Records a broken rule when the lookup by user_id on a new Salesperson reports HasValues.
        /// It returns the message, or null when the user is null or no match is found.
        /// </summary>
        public string ValidateNoSalesperson(UserEntity userEntity)
        {
            string msg = null;
            if (userEntity != null)
            {
                // A fresh Salesperson object is created on each call, so every delete check does
                // its own lookup by user_id.
                if (new Salesperson().GetByUser(userEntity.user_id).HasValues)
                {
                    // Unlike the field checks, the message is fixed text and is not built from
                    // this display name, so "Past appointments on file" never appears in msg.
                    EntityPropertyDisplayName = "Past appointments on file";
                    msg = "This user is a salesperson.  User cannot be deleted.";
                    // Keyed "user_id", a key that none of the field checks in CheckRulesHook uses.
                    AddErrorProviderBrokenRule("user_id", msg);
                }
            }
            return msg;
        }
    }
}
