/*
 * Checks event records before they are accepted. CheckRulesHook walks a list of entities. For each
 * one it runs a per-property validator, and each validator records a broken rule under that
 * property's key whenever mmType.IsEmpty reports the value empty. It then calls
 * CheckExtendedRulesHook for cross-field rules, which first rebuilds three private DateTime?
 * fields for event start, event end and setup from date and time-string properties; the time-order
 * checks read those fields, so they only mean something after that rebuild for the same entity.
 * Some checks are switched on by app settings equal to "Yes", and the food checks also need
 * Event.Functionality to contain "FOOD". The list passes when ErrorProviderBrokenRuleCount is
 * zero.
 */
using System;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rule set for EventEntity items, built on ABusinessRule. Every validator writes to
    /// the inherited EntityPropertyDisplayName and adds entries through AddErrorProviderBrokenRule,
    /// and the three private _evx_ fields carry parsed times from CheckExtendedRulesHook to the
    /// order checks. Because that state lives on the instance, one EventRules object should
    /// validate one entity at a time.
    /// </summary>
    public class EventRules : ABusinessRule
    {
        #region Constructor

        /// <summary>
        /// The host object goes straight to the base constructor. EntityCentric is set to true
        /// before HookConstructor is called, so the flag is already in place when that base hook
        /// runs.
        /// </summary>
        public EventRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }
        #endregion

        #region Business Rule Validation Implementation

        /// <summary>
        /// Entry point for list validation. For each item it sets CurrentEntity, runs the
        /// single-property validators in a fixed order, and then runs CheckExtendedRulesHook on the
        /// same item before moving to the next. The return values of the validators are discarded;
        /// the result depends only on the broken-rule count. For example, with three entities where
        /// only the second lacks cus_name, the loop still visits all three and the method returns
        /// false.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            // Broken rules from every entity collect in the same inherited list, so a failure in
            // an early item still makes the final result false even if later items pass.
            foreach (var currentEntity in entityList)
            {
                // CurrentEntity is reassigned on each pass so that the inherited property names
                // the item whose properties are being checked while its validators and extended
                // rules run.
                CurrentEntity = currentEntity as mmBusinessEntity;
                // The property reads below go through this EventEntity view of the item, because
                // the generic EntityType gives no access to the event fields.
                var event_ = currentEntity as EventEntity;
                // The validators run one after another with no early exit, so a record missing
                // many fields gets one broken rule per empty field rather than stopping at the
                // first.
                Validateacct_notes(event_.acct_notes);
                Validateactal_cnt(event_.actal_cnt);
                Validateadres1(event_.adres1);
                Validatearchived(event_.archived);
                Validatearea(event_.area);
                ValidateAuto_Sched(event_.Auto_Sched);
                Validateb_inventry(event_.b_inventry);
                Validatebalance_du(event_.balance_du);
                Validatebev_notes(event_.bev_notes);
                Validatebevrpkg(event_.bevrpkg);
                Validatecallclear(event_.callclear);
                Validatechng_notes(event_.chng_notes);
                Validatecomm_able(event_.comm_able);
                Validatecomm_amt(event_.comm_amt);
                Validatecomment(event_.comment);
                Validatecomp_amt(event_.comp_amt);
                Validatecont_type(event_.cont_type);
                Validatecorp_notes(event_.corp_notes);
                Validatecostcenter(event_.costcenter);
                Validatectp_text(event_.ctp_text);
                Validatecus_city(event_.cus_city);
                Validatecus_fnam(event_.cus_fnam);
                Validatecus_lnam(event_.cus_lnam);
                Validatecus_mphn(event_.cus_mphn);
                Validatecus_name(event_.cus_name);
                Validatecus_ophn(event_.cus_ophn);
                Validatecus_rep(event_.cus_rep);
                Validatecus_st(event_.cus_st);
                Validatecus_zip(event_.cus_zip);
                Validatecusid(event_.cusid);
                Validatecussper(event_.cussper);
                // The five SplitPct values are non-nullable decimals on the entity, so these calls
                // pass a value rather than a possible null into their validators.
                Validatecussper_SplitPct(event_.cussper_SplitPct);
                Validatecussper2_SplitPct(event_.cussper2_SplitPct);
                Validatecussper3_SplitPct(event_.cussper3_SplitPct);
                Validatecussper4_SplitPct(event_.cussper4_SplitPct);
                Validatecussper5_SplitPct(event_.cussper5_SplitPct);
                Validatedel_dir(event_.del_dir);
                Validatedelrate(event_.delrate);
                Validatedeposit(event_.deposit);
                Validatedessertime(event_.dessertime);
                Validatedinnertime(event_.dinnertime);
                Validatedlz_code(event_.dlz_code);
                Validatedpst_1pamt(event_.dpst_1pamt);
                Validatedpst_amt(event_.dpst_amt);
                Validatedpst2amt(event_.dpst2amt);
                Validatedpst2pamt(event_.dpst2pamt);
                Validatedpst3amt(event_.dpst3amt);
                Validatedpst3pamt(event_.dpst3pamt);
                Validatee_inventry(event_.e_inventry);
                Validatee_mail(event_.e_mail);
                Validateedi_num(event_.edi_num);
                Validateequ_notes(event_.equ_notes);
                Validateequipkg(event_.equipkg);
                Validateest_rev(event_.est_rev);
                Validateest_totcnt(event_.est_totcnt);
                Validateeval_sent(event_.eval_sent);
                Validateeve_appdur(event_.eve_appdur);
                Validateeve_arefno(event_.eve_arefno);
                Validateeve_cost(event_.eve_cost);
                Validateeve_create(event_.eve_create);
                Validateeve_cuser(event_.eve_cuser);
                Validateeve_euser(event_.eve_euser);
                Validateeve_parent_costcntr(event_.eve_parent_costcntr);
                Validateeve_phase(event_.eve_phase);
                Validateeve_price(event_.eve_price);
                Validateeve_proposaltext(event_.eve_proposaltext);
                Validateeve_rv(event_.eve_rv);
                Validateeve_stat(event_.eve_stat);
                Validateeve_text(event_.eve_text);
                Validateevent_cost(event_.event_cost);
                Validateevent_over(event_.event_over);
                Validateevnt1pkg(event_.evnt1pkg);
                Validateevnt2pkg(event_.evnt2pkg);
                Validateevnt3pkg(event_.evnt3pkg);
                Validateevnt4pkg(event_.evnt4pkg);
                Validateevnt5pkg(event_.evnt5pkg);
                Validateevs_note(event_.evs_note);
                Validateevt_code(event_.evt_code);
                Validatefinalcost(event_.finalcost);
                Validatefinalguest(event_.finalguest);
                Validatefoodpkg(event_.foodpkg);
                Validategrat_amt(event_.grat_amt);
                Validategratuitypt(event_.gratuitypt);
                Validategst_budg(event_.gst_budg);
                Validatehi_budg(event_.hi_budg);
                Validatei_invntry(event_.i_invntry);
                Validateinv_notes(event_.inv_notes);
                Validatelast_actn(event_.last_actn);
                Validatelet_type(event_.let_type);
                Validatelocation(event_.location);
                Validatelock_depos(event_.lock_depos);
                Validatelow_budg(event_.low_budg);
                Validatelst_actns(event_.lst_actns);
                Validatem_inventry(event_.m_inventry);
                Validatemailtype(event_.mailtype);
                Validatemen_notes(event_.men_notes);
                Validatemis_notes(event_.mis_notes);
                Validatemiscpkg(event_.miscpkg);
                Validatenarrative(event_.narrative);
                Validatenew_event(event_.new_event);
                Validatenicknm(event_.nicknm);
                Validatenumguests(event_.numguests);
                Validatepay_1meth(event_.pay_1meth);
                Validatepay_2meth(event_.pay_2meth);
                Validatepay_3meth(event_.pay_3meth);
                Validatepay_4meth(event_.pay_4meth);
                Validatepev_code(event_.pev_code);
                Validatepkg_food(event_.pkg_food);
                Validatereceptime(event_.receptime);
                Validaterecv_cstcn(event_.recv_cstcn);
                Validaterefrby(event_.refrby);
                Validaterev_cap(event_.rev_cap);
                Validaterevision(event_.revision);
                Validatesalestax(event_.salestax);
                Validatesalestax2(event_.salestax2);
                Validatesecur_dep(event_.secur_dep);
                Validateser_type(event_.ser_type);
                Validateserv_amt(event_.serv_amt);
                Validateserv_cnt1(event_.serv_cnt1);
                Validateserv_cnt2(event_.serv_cnt2);
                Validateserv_cnt3(event_.serv_cnt3);
                Validateserv_cnt4(event_.serv_cnt4);
                Validateservicechg(event_.servicechg);
                Validatesetup_info(event_.setup_info);
                Validatesoc_notes(event_.soc_notes);
                Validatestaff_chng(event_.staff_chng);
                Validatestaff_info(event_.staff_info);
                Validatestafpkg(event_.stafpkg);
                // Validatestatus uses the one-argument IsEmpty overload, unlike most string checks
                // in this list, which pass true.
                Validatestatus(event_.status);
                Validatetax_rate(event_.tax_rate);
                Validatetax_rate2(event_.tax_rate2);
                Validatetaxid(event_.taxid);
                Validatetaxid2(event_.taxid2);
                Validatetemp(event_.temp);
                Validatetemp_(event_.temp_);
                Validatethnk_notes(event_.thnk_notes);
                Validatetime_desc(event_.time_desc);
                Validatetime_enter(event_.time_enter);
                // timeend and timestart are only checked for presence here; parsing them and
                // comparing them happens later in CheckExtendedRulesHook.
                Validatetimeend(event_.timeend);
                Validatetimestart(event_.timestart);
                // Validatetot_budg reads the RequireEventBudget setting on each call, so the
                // outcome can differ between entities if the setting changes during the loop.
                Validatetot_budg(event_.tot_budg);
                Validatetotal_cost(event_.total_cost);
                Validatetotalpaid(event_.totalpaid);
                Validatetype_event(event_.type_event);
                Validateusrn1(event_.usrn1);
                Validateusrn2(event_.usrn2);
                Validatevar_val1(event_.var_val1);
                Validatevar_val2(event_.var_val2);
                Validatevar_val3(event_.var_val3);
                Validatevarneg(event_.varneg);
                Validatevarplus(event_.varplus);
                Validateweather(event_.weather);
                Validatewed_notes(event_.wed_notes);
                ValidateYearMonthCommPd(event_.YearMonthCommPd);
                Validatezone_code(event_.zone_code);
                // From here the calls continue in a second run of fields that starts at act_leave.
                // The position of a call decides where its broken rule appears among the others
                // for the same entity.
                Validateact_leave(event_.act_leave);
                Validateact_onsite(event_.act_onsite);
                Validateadres1Xt(event_.adres1Xt);
                Validatebev_chang(event_.bev_chang);
                Validatebev_damt(event_.bev_damt);
                Validatebev_dpct(event_.bev_dpct);
                Validatebilling_ck(event_.billing_ck);
                Validatebreakdown(event_.breakdown);
                Validatechildperguestprice(event_.childperguestprice);
                Validatecon_bev(event_.con_bev);
                Validatecon_equ(event_.con_equ);
                Validatecon_food(event_.con_food);
                Validatecon_mis(event_.con_mis);
                Validatecon_stf(event_.con_stf);
                Validatecon_total(event_.con_total);
                Validatecontact(event_.contact);
                Validatecus_cityXt(event_.cus_cityXt);
                Validatecus_stXt(event_.cus_stXt);
                Validatecus_zipXt(event_.cus_zipXt);
                Validatedel_ck(event_.del_ck);
                Validatedeliv_sit2(event_.deliv_sit2);
                Validatedeliv_sit3(event_.deliv_sit3);
                Validatedeliv_sit4(event_.deliv_sit4);
                Validatedeliverby(event_.deliverby);
                Validatedeliverby2(event_.deliverby2);
                Validatedeliverby3(event_.deliverby3);
                Validatedeliverby4(event_.deliverby4);
                Validatedeliverby5(event_.deliverby5);
                Validatedisc_part(event_.disc_part);
                Validatedr2number(event_.dr2number);
                Validateend_time(event_.end_time);
                Validateeqcomplete(event_.eqcomplete);
                Validateequ_chang(event_.equ_chang);
                Validateequ_damt(event_.equ_damt);
                Validateequ_dpct(event_.equ_dpct);
                Validateequipdeliv(event_.equipdeliv);
                Validateequipleave(event_.equipleave);
                Validateequtype(event_.equtype);
                Validateequtype2(event_.equtype2);
                Validateequtype3(event_.equtype3);
                Validateequtype4(event_.equtype4);
                Validateequtype5(event_.equtype5);
                Validateevt_guests(event_.evt_guests);
                Validateevx_cuser(event_.evx_cuser);
                Validateevx_euser(event_.evx_euser);
                Validateevx_smefk(event_.evx_smefk);
                Validateevx_spbfk(event_.evx_spbfk);
                Validateevx_spefk(event_.evx_spefk);
                Validateevx_spmfk(event_.evx_spmfk);
                Validateevx_spsfk(event_.evx_spsfk);
                Validatefood_chang(event_.food_chang);
                Validatefood_damt(event_.food_damt);
                Validatefood_dpct(event_.food_dpct);
                // fooddeliv, foodleave and setuptime validate only when Event.Functionality
                // contains "FOOD"; otherwise these calls return null without touching the rule
                // list.
                Validatefooddeliv(event_.fooddeliv);
                Validatefoodleave(event_.foodleave);
                Validateinv_bev(event_.inv_bev);
                Validateinv_equ(event_.inv_equ);
                Validateinv_food(event_.inv_food);
                Validateinv_mis(event_.inv_mis);
                Validateinv_stf(event_.inv_stf);
                Validateinv_total(event_.inv_total);
                ValidateIsExported(event_.IsExported);
                Validateleave_3(event_.leave_3);
                Validateleave_4(event_.leave_4);
                Validateleave_5(event_.leave_5);
                Validateloc_adres1(event_.loc_adres1);
                Validateloc_adres2(event_.loc_adres2);
                Validateloc_city(event_.loc_city);
                Validateloc_phn1(event_.loc_phn1);
                Validateloc_phn3(event_.loc_phn3);
                Validateloc_st(event_.loc_st);
                Validateloc_zip(event_.loc_zip);
                // ValidatelocationXt sends its fixed location message, not a prefix-and-suffix
                // message.
                ValidatelocationXt(event_.locationXt);
                Validatemis_chang(event_.mis_chang);
                Validatemis_damt(event_.mis_damt);
                Validatemis_dpct(event_.mis_dpct);
                Validatenotused10(event_.notused10);
                Validatenotused11(event_.notused11);
                Validatenotused12(event_.notused12);
                Validatenotused14(event_.notused14);
                Validatenotused15(event_.notused15);
                Validatenotused3(event_.notused3);
                Validatenotused4(event_.notused4);
                Validatenotused5(event_.notused5);
                Validatenotused6(event_.notused6);
                Validatenotused7(event_.notused7);
                Validatenotused8(event_.notused8);
                Validatenotused9(event_.notused9);
                Validatenotused981(event_.notused981);
                Validatenumberofchildren(event_.numberofchildren);
                Validateold_end(event_.old_end);
                Validateold_guests(event_.old_guests);
                Validateold_start(event_.old_start);
                Validateperguestprice(event_.perguestprice);
                Validatepickfrtim1(event_.pickfrtim1);
                Validatepickfrtime(event_.pickfrtime);
                Validatepicklvtime(event_.picklvtime);
                Validatepicktotim1(event_.picktotim1);
                Validatepkg_bev(event_.pkg_bev);
                Validatepkg_equ(event_.pkg_equ);
                Validatepkg_mis(event_.pkg_mis);
                Validatepkg_stf(event_.pkg_stf);
                Validatepkg_total(event_.pkg_total);
                Validatepre_bev(event_.pre_bev);
                Validatepre_equ(event_.pre_equ);
                Validatepre_food(event_.pre_food);
                Validatepre_mis(event_.pre_mis);
                Validatepre_stf(event_.pre_stf);
                Validatepre_total(event_.pre_total);
                Validateretn_time(event_.retn_time);
                Validateretn_time2(event_.retn_time2);
                Validateretn_time3(event_.retn_time3);
                Validateretn_time4(event_.retn_time4);
                Validateretn_time5(event_.retn_time5);
                Validatesetuptime(event_.setuptime);
                Validatesta_chang(event_.sta_chang);
                Validatestaff_asgn(event_.staff_asgn);
                Validatestaff_rqrd(event_.staff_rqrd);
                Validatestart_time(event_.start_time);
                Validatestf_damt(event_.stf_damt);
                Validatestf_dpct(event_.stf_dpct);
                Validatesupervisor(event_.supervisor);
                Validatetotl_damt(event_.totl_damt);
                Validatetotl_dpct(event_.totl_dpct);
                Validatetr1driver(event_.tr1driver);
                Validatetr1number(event_.tr1number);
                Validatetr2driver(event_.tr2driver);
                Validatetr3number(event_.tr3number);
                Validatetr4driver(event_.tr4driver);
                Validatetr4number(event_.tr4number);
                Validatetr5driver(event_.tr5driver);
                Validatetr5number(event_.tr5number);
                Validatetruck_no(event_.truck_no);
                // Runs after all the single-field checks for the same entity, so the cross-field
                // rules see the same CurrentEntity and rebuild the _evx_ time fields from this
                // entity's values.
                CheckExtendedRulesHook(currentEntity);
            }
            // Success only when ErrorProviderBrokenRuleCount is zero after every entity and its
            // extended rules have been processed.
            return (ErrorProviderBrokenRuleCount == 0);
        }
        #endregion

        #region Property Validation

        /// <summary>
        /// Pattern shared by the simple validators below. errMsg starts null and stays null on a
        /// pass. When mmType.IsEmpty(acct_notes, true) reports empty, the display name is joined
        /// between RequiredFieldMessagePrefix and RequiredFieldMessageSuffix and the rule is filed
        /// under the property key. Display names are usually the key with its underscores dropped,
        /// as "acct_notes" becomes "acctnotes".
        /// </summary>
        public string Validateacct_notes(string acct_notes)
        {
            // A null return means the field passed; on failure the same text that went into the
            // broken rule is returned.
            string errMsg = null;

            if (mmType.IsEmpty(acct_notes, true))
            {
                // EntityPropertyDisplayName is an inherited property that every validator
                // overwrites, so it must be set before the message is built on the next line.
                // After a full pass it holds the name from the last check that failed.
                EntityPropertyDisplayName = "acctnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument is the property name exactly as declared on the entity; the
                // display name only shapes the message text.
                AddErrorProviderBrokenRule("acct_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Same check for a decimal?. The nullable value goes to IsEmpty with the true flag, and a
        /// failure files "actal_cnt" with the text built around "actalcnt".
        /// </summary>
        public string Validateactal_cnt(decimal? actal_cnt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(actal_cnt, true))
            {
                EntityPropertyDisplayName = "actalcnt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("actal_cnt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Checks the string adres1. The key has no underscore, so the display name "adres1" is
        /// identical to it.
        /// </summary>
        public string Validateadres1(string adres1)
        {
            string errMsg = null;

            if (mmType.IsEmpty(adres1, true))
            {
                EntityPropertyDisplayName = "adres1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("adres1", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Same shape as Validateadres1 for adres2. Being public, it can be called on its own, with
        /// the caller reading the returned message directly.
        /// </summary>
        public string Validateadres2(string adres2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(adres2, true))
            {
                EntityPropertyDisplayName = "adres2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("adres2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// archived is passed as a string, not a bool, so it goes through the string overload of
        /// IsEmpty with true. Key and display name are both "archived".
        /// </summary>
        public string Validatearchived(string archived)
        {
            string errMsg = null;

            if (mmType.IsEmpty(archived, true))
            {
                EntityPropertyDisplayName = "archived";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("archived", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Presence check on the area string. The key and display name are both "area", so the
        /// message reads prefix + "area" + suffix.
        /// </summary>
        public string Validatearea(string area)
        {
            string errMsg = null;

            if (mmType.IsEmpty(area, true))
            {
                EntityPropertyDisplayName = "area";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("area", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Takes an int?. The display name "Auto Sched" turns the underscore into a space instead
        /// of dropping it, so the message reads prefix + "Auto Sched" + suffix while the key stays
        /// "Auto_Sched".
        /// </summary>
        public string ValidateAuto_Sched(int? auto_Sched)
        {
            string errMsg = null;

            if (mmType.IsEmpty(auto_Sched, true))
            {
                EntityPropertyDisplayName = "Auto Sched";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Auto_Sched", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Same rule as ValidateAuto_Sched for the int? key "Auto_Sched_Back". Both underscores
        /// become spaces in the display name "Auto Sched Back".
        /// </summary>
        public string ValidateAuto_Sched_Back(int? auto_Sched_Back)
        {
            string errMsg = null;

            if (mmType.IsEmpty(auto_Sched_Back, true))
            {
                EntityPropertyDisplayName = "Auto Sched Back";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Auto_Sched_Back", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// int? presence check keyed "Auto_Sched_Front", with the space-separated display text
        /// "Auto Sched Front".
        /// </summary>
        public string ValidateAuto_Sched_Front(int? auto_Sched_Front)
        {
            string errMsg = null;

            if (mmType.IsEmpty(auto_Sched_Front, true))
            {
                EntityPropertyDisplayName = "Auto Sched Front";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Auto_Sched_Front", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// int? presence check keyed "Auto_Sched_Kitchen", with the display text "Auto Sched
        /// Kitchen".
        /// </summary>
        public string ValidateAuto_Sched_Kitchen(int? auto_Sched_Kitchen)
        {
            string errMsg = null;

            if (mmType.IsEmpty(auto_Sched_Kitchen, true))
            {
                EntityPropertyDisplayName = "Auto Sched Kitchen";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Auto_Sched_Kitchen", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Calls IsEmpty with one argument, leaving out the true flag that most validators here
        /// pass, so that overload alone decides whether this bool? counts as empty. A failure files
        /// "b_inventry" with the text "binventry".
        /// </summary>
        public string Validateb_inventry(bool? b_inventry)
        {
            string errMsg = null;

            if (mmType.IsEmpty(b_inventry))
            {
                EntityPropertyDisplayName = "binventry";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("b_inventry", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// The parameter is a non-nullable decimal, so a null can never reach IsEmpty. Whether a
        /// value such as 0 counts as empty is left to IsEmpty with the true flag. A failure is
        /// keyed "balance_du".
        /// </summary>
        public string Validatebalance_du(decimal balance_du)
        {
            string errMsg = null;

            if (mmType.IsEmpty(balance_du, true))
            {
                EntityPropertyDisplayName = "balancedu";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("balance_du", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for bev_notes with the true flag. A failure is reported as "bevnotes" under
        /// the key "bev_notes".
        /// </summary>
        public string Validatebev_notes(string bev_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(bev_notes, true))
            {
                EntityPropertyDisplayName = "bevnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("bev_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for bevrpkg. There is no underscore to drop, so the key and display name
        /// match.
        /// </summary>
        public string Validatebevrpkg(string bevrpkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(bevrpkg, true))
            {
                EntityPropertyDisplayName = "bevrpkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("bevrpkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? checked with the one-argument IsEmpty, like Validateb_inventry. A failure files
        /// "callclear" under an identical display name.
        /// </summary>
        public string Validatecallclear(bool? callclear)
        {
            string errMsg = null;

            if (mmType.IsEmpty(callclear))
            {
                EntityPropertyDisplayName = "callclear";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("callclear", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check on chng_notes. A failure shows "chngnotes" and is filed under "chng_notes".
        /// </summary>
        public string Validatechng_notes(string chng_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(chng_notes, true))
            {
                EntityPropertyDisplayName = "chngnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chng_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? checked without the true flag. A failure files "comm_able" with the text
        /// "commable".
        /// </summary>
        public string Validatecomm_able(bool? comm_able)
        {
            string errMsg = null;

            if (mmType.IsEmpty(comm_able))
            {
                EntityPropertyDisplayName = "commable";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("comm_able", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? checked with IsEmpty(value, true). A failure files "comm_amt" with the display
        /// name "commamt".
        /// </summary>
        public string Validatecomm_amt(decimal? comm_amt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(comm_amt, true))
            {
                EntityPropertyDisplayName = "commamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("comm_amt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check on comment. Key and display name are both "comment".
        /// </summary>
        public string Validatecomment(string comment)
        {
            string errMsg = null;

            if (mmType.IsEmpty(comment, true))
            {
                EntityPropertyDisplayName = "comment";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("comment", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? presence check for comp_amt. A failure reads with "compamt" between the prefix
        /// and suffix.
        /// </summary>
        public string Validatecomp_amt(decimal? comp_amt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(comp_amt, true))
            {
                EntityPropertyDisplayName = "compamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("comp_amt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check on cont_type, reported as "conttype".
        /// </summary>
        public string Validatecont_type(string cont_type)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cont_type, true))
            {
                EntityPropertyDisplayName = "conttype";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cont_type", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check on corp_notes, reported as "corpnotes" under "corp_notes".
        /// </summary>
        public string Validatecorp_notes(string corp_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(corp_notes, true))
            {
                EntityPropertyDisplayName = "corpnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("corp_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check on costcenter. Key and display text are identical because the name has no
        /// underscore.
        /// </summary>
        public string Validatecostcenter(string costcenter)
        {
            string errMsg = null;

            if (mmType.IsEmpty(costcenter, true))
            {
                EntityPropertyDisplayName = "costcenter";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("costcenter", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Unlike most string validators here, this one calls IsEmpty without the true flag, so the
        /// one-argument string overload decides emptiness for ctp_text.
        /// </summary>
        public string Validatectp_text(string ctp_text)
        {
            string errMsg = null;

            if (mmType.IsEmpty(ctp_text))
            {
                EntityPropertyDisplayName = "ctptext";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ctp_text", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check on cus_city with the true flag. A failure shows "cuscity". The separate
        /// Validatecus_cityXt handles the Xt form.
        /// </summary>
        public string Validatecus_city(string cus_city)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_city, true))
            {
                EntityPropertyDisplayName = "cuscity";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_city", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_ctry, keyed "cus_ctry" with the text "cusctry". It is public and
        /// returns its message for direct callers.
        /// </summary>
        public string Validatecus_ctry(string cus_ctry)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_ctry, true))
            {
                EntityPropertyDisplayName = "cusctry";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_ctry", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_fax, reported as "cusfax".
        /// </summary>
        public string Validatecus_fax(string cus_fax)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_fax, true))
            {
                EntityPropertyDisplayName = "cusfax";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_fax", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_fnam, reported as "cusfnam" under "cus_fnam".
        /// </summary>
        public string Validatecus_fnam(string cus_fnam)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_fnam, true))
            {
                EntityPropertyDisplayName = "cusfnam";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_fnam", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_hphn, reported as "cushphn".
        /// </summary>
        public string Validatecus_hphn(string cus_hphn)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_hphn, true))
            {
                EntityPropertyDisplayName = "cushphn";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_hphn", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_lnam, reported as "cuslnam".
        /// </summary>
        public string Validatecus_lnam(string cus_lnam)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_lnam, true))
            {
                EntityPropertyDisplayName = "cuslnam";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_lnam", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_mi, reported as "cusmi" under "cus_mi".
        /// </summary>
        public string Validatecus_mi(string cus_mi)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_mi, true))
            {
                EntityPropertyDisplayName = "cusmi";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_mi", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_name with the true flag. A failure shows "cusname".
        /// </summary>
        public string Validatecus_name(string cus_name)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_name, true))
            {
                EntityPropertyDisplayName = "cusname";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_name", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_ophn, reported as "cusophn".
        /// </summary>
        public string Validatecus_ophn(string cus_ophn)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_ophn, true))
            {
                EntityPropertyDisplayName = "cusophn";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_ophn", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_rep, reported as "cusrep".
        /// </summary>
        public string Validatecus_rep(string cus_rep)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_rep, true))
            {
                EntityPropertyDisplayName = "cusrep";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_rep", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_sal, reported as "cussal" under "cus_sal".
        /// </summary>
        public string Validatecus_sal(string cus_sal)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_sal, true))
            {
                EntityPropertyDisplayName = "cussal";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_sal", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_st. Its Xt counterpart, Validatecus_stXt, files a rule that also
        /// names "cus_st".
        /// </summary>
        public string Validatecus_st(string cus_st)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_st, true))
            {
                EntityPropertyDisplayName = "cusst";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_st", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus_zip, reported as "cuszip". Validatecus_zipXt refers back to this
        /// key.
        /// </summary>
        public string Validatecus_zip(string cus_zip)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_zip, true))
            {
                EntityPropertyDisplayName = "cuszip";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_zip", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cus2name. The key has no underscore, so the display name equals the
        /// key.
        /// </summary>
        public string Validatecus2name(string cus2name)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus2name, true))
            {
                EntityPropertyDisplayName = "cus2name";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus2name", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// int? checked with the one-argument IsEmpty, without the true flag. A failure files
        /// "cusid" with an identical display name.
        /// </summary>
        public string Validatecusid(int? cusid)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cusid))
            {
                EntityPropertyDisplayName = "cusid";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cusid", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal, so null cannot occur. The display name "cussper Split Pct" splits
        /// the name at its capitals and drops the underscore, while the key keeps
        /// "cussper_SplitPct".
        /// </summary>
        public string Validatecussper_SplitPct(decimal cussper_SplitPct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cussper_SplitPct, true))
            {
                EntityPropertyDisplayName = "cussper Split Pct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cussper_SplitPct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cussper2 with the true flag. Note that Validatecussper further down is
        /// switched by an app setting, but this one is not.
        /// </summary>
        public string Validatecussper2(string cussper2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cussper2, true))
            {
                EntityPropertyDisplayName = "cussper2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cussper2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal split value for the second slot, shown as "cussper2 Split Pct".
        /// </summary>
        public string Validatecussper2_SplitPct(decimal cussper2_SplitPct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cussper2_SplitPct, true))
            {
                EntityPropertyDisplayName = "cussper2 Split Pct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cussper2_SplitPct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cussper3 with the true flag, keyed "cussper3".
        /// </summary>
        public string Validatecussper3(string cussper3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cussper3, true))
            {
                EntityPropertyDisplayName = "cussper3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cussper3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal for the third slot. A failure reads prefix + "cussper3 Split Pct" +
        /// suffix.
        /// </summary>
        public string Validatecussper3_SplitPct(decimal cussper3_SplitPct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cussper3_SplitPct, true))
            {
                EntityPropertyDisplayName = "cussper3 Split Pct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cussper3_SplitPct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cussper4, keyed and displayed as "cussper4".
        /// </summary>
        public string Validatecussper4(string cussper4)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cussper4, true))
            {
                EntityPropertyDisplayName = "cussper4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cussper4", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal for the fourth slot, displayed as "cussper4 Split Pct".
        /// </summary>
        public string Validatecussper4_SplitPct(decimal cussper4_SplitPct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cussper4_SplitPct, true))
            {
                EntityPropertyDisplayName = "cussper4 Split Pct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cussper4_SplitPct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for cussper5, keyed and displayed as "cussper5".
        /// </summary>
        public string Validatecussper5(string cussper5)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cussper5, true))
            {
                EntityPropertyDisplayName = "cussper5";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cussper5", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal for the fifth slot, displayed as "cussper5 Split Pct" under
        /// "cussper5_SplitPct".
        /// </summary>
        public string Validatecussper5_SplitPct(decimal cussper5_SplitPct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cussper5_SplitPct, true))
            {
                EntityPropertyDisplayName = "cussper5 Split Pct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cussper5_SplitPct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for del_dir, reported as "deldir".
        /// </summary>
        public string Validatedel_dir(string del_dir)
        {
            string errMsg = null;

            if (mmType.IsEmpty(del_dir, true))
            {
                EntityPropertyDisplayName = "deldir";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("del_dir", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for delrate with the true flag. Key and display name match.
        /// </summary>
        public string Validatedelrate(decimal? delrate)
        {
            string errMsg = null;

            if (mmType.IsEmpty(delrate, true))
            {
                EntityPropertyDisplayName = "delrate";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("delrate", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for deposit. Key and display name are both "deposit".
        /// </summary>
        public string Validatedeposit(decimal? deposit)
        {
            string errMsg = null;

            if (mmType.IsEmpty(deposit, true))
            {
                EntityPropertyDisplayName = "deposit";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("deposit", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for dessertime. The value is only tested for emptiness, not parsed as a
        /// time.
        /// </summary>
        public string Validatedessertime(string dessertime)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dessertime, true))
            {
                EntityPropertyDisplayName = "dessertime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dessertime", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for dinnertime. Like dessertime, any non-empty text passes, whatever its
        /// format.
        /// </summary>
        public string Validatedinnertime(string dinnertime)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dinnertime, true))
            {
                EntityPropertyDisplayName = "dinnertime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dinnertime", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Passes a bool? to IsEmpty with the true flag, unlike Validatecallclear, which uses the
        /// one-argument form. A failure is reported as "dlzcode".
        /// </summary>
        public string Validatedlz_code(bool? dlz_code)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dlz_code, true))
            {
                EntityPropertyDisplayName = "dlzcode";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dlz_code", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check. The key "dpst_1pamt" loses its underscore to become "dpst1pamt" in the
        /// message.
        /// </summary>
        public string Validatedpst_1pamt(decimal? dpst_1pamt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dpst_1pamt, true))
            {
                EntityPropertyDisplayName = "dpst1pamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dpst_1pamt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for dpst_amt, shown as "dpstamt".
        /// </summary>
        public string Validatedpst_amt(decimal? dpst_amt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dpst_amt, true))
            {
                EntityPropertyDisplayName = "dpstamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dpst_amt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for dpst2amt. With no underscore, key and display match.
        /// </summary>
        public string Validatedpst2amt(decimal? dpst2amt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dpst2amt, true))
            {
                EntityPropertyDisplayName = "dpst2amt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dpst2amt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for dpst2pamt, keyed and displayed the same.
        /// </summary>
        public string Validatedpst2pamt(decimal? dpst2pamt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dpst2pamt, true))
            {
                EntityPropertyDisplayName = "dpst2pamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dpst2pamt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for dpst3amt with the true flag.
        /// </summary>
        public string Validatedpst3amt(decimal? dpst3amt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dpst3amt, true))
            {
                EntityPropertyDisplayName = "dpst3amt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dpst3amt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for dpst3pamt with the true flag. Key and display text match.
        /// </summary>
        public string Validatedpst3pamt(decimal? dpst3pamt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dpst3pamt, true))
            {
                EntityPropertyDisplayName = "dpst3pamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dpst3pamt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? check that passes true, unlike Validateb_inventry, so the two inventory flags go
        /// through different IsEmpty overloads. A failure shows "einventry".
        /// </summary>
        public string Validatee_inventry(bool? e_inventry)
        {
            string errMsg = null;

            if (mmType.IsEmpty(e_inventry, true))
            {
                EntityPropertyDisplayName = "einventry";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("e_inventry", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for e_mail. It only tests for emptiness, with no address format check; a
        /// failure shows "email".
        /// </summary>
        public string Validatee_mail(string e_mail)
        {
            string errMsg = null;

            if (mmType.IsEmpty(e_mail, true))
            {
                EntityPropertyDisplayName = "email";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("e_mail", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// int? checked with the true flag. A failure files "edi_num" with the text "edinum".
        /// </summary>
        public string Validateedi_num(int? edi_num)
        {
            string errMsg = null;

            if (mmType.IsEmpty(edi_num, true))
            {
                EntityPropertyDisplayName = "edinum";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("edi_num", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for equ_notes, reported as "equnotes".
        /// </summary>
        public string Validateequ_notes(string equ_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equ_notes, true))
            {
                EntityPropertyDisplayName = "equnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for equipkg, keyed and displayed the same.
        /// </summary>
        public string Validateequipkg(string equipkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equipkg, true))
            {
                EntityPropertyDisplayName = "equipkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equipkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for est_rev, shown as "estrev".
        /// </summary>
        public string Validateest_rev(decimal? est_rev)
        {
            string errMsg = null;

            if (mmType.IsEmpty(est_rev, true))
            {
                EntityPropertyDisplayName = "estrev";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("est_rev", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for est_totcnt, shown as "esttotcnt".
        /// </summary>
        public string Validateest_totcnt(decimal? est_totcnt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(est_totcnt, true))
            {
                EntityPropertyDisplayName = "esttotcnt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("est_totcnt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Takes a non-nullable bool and uses the one-argument IsEmpty, so the result rests on how
        /// that overload treats a plain bool. The display name "eval sent" keeps a space where the
        /// underscore was.
        /// </summary>
        public string Validateeval_sent(bool eval_sent)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eval_sent))
            {
                EntityPropertyDisplayName = "eval sent";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eval_sent", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for eve_appdur, shown as "eveappdur".
        /// </summary>
        public string Validateeve_appdur(decimal? eve_appdur)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_appdur, true))
            {
                EntityPropertyDisplayName = "eveappdur";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_appdur", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for eve_arefno, shown as "evearefno".
        /// </summary>
        public string Validateeve_arefno(string eve_arefno)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_arefno, true))
            {
                EntityPropertyDisplayName = "evearefno";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_arefno", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for eve_cost. The nearby Validateevent_cost takes a non-nullable decimal
        /// instead.
        /// </summary>
        public string Validateeve_cost(decimal? eve_cost)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_cost, true))
            {
                EntityPropertyDisplayName = "evecost";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_cost", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// DateTime? checked with the one-argument IsEmpty overload. A failure files "eve_create"
        /// as "evecreate".
        /// </summary>
        public string Validateeve_create(DateTime? eve_create)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_create))
            {
                EntityPropertyDisplayName = "evecreate";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_create", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for eve_cuser, shown as "evecuser".
        /// </summary>
        public string Validateeve_cuser(string eve_cuser)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_cuser, true))
            {
                EntityPropertyDisplayName = "evecuser";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_cuser", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for eve_euser, shown as "eveeuser".
        /// </summary>
        public string Validateeve_euser(string eve_euser)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_euser, true))
            {
                EntityPropertyDisplayName = "eveeuser";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_euser", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Both underscores are dropped from the key for display, so "eve_parent_costcntr" appears
        /// as "eveparentcostcntr".
        /// </summary>
        public string Validateeve_parent_costcntr(string eve_parent_costcntr)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_parent_costcntr, true))
            {
                EntityPropertyDisplayName = "eveparentcostcntr";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_parent_costcntr", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for eve_phase, shown as "evephase".
        /// </summary>
        public string Validateeve_phase(string eve_phase)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_phase, true))
            {
                EntityPropertyDisplayName = "evephase";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_phase", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for eve_price, shown as "eveprice".
        /// </summary>
        public string Validateeve_price(decimal? eve_price)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_price, true))
            {
                EntityPropertyDisplayName = "eveprice";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_price", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for eve_proposaltext, shown as "eveproposaltext".
        /// </summary>
        public string Validateeve_proposaltext(string eve_proposaltext)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_proposaltext, true))
            {
                EntityPropertyDisplayName = "eveproposaltext";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_proposaltext", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for eve_rv, shown as "everv".
        /// </summary>
        public string Validateeve_rv(string eve_rv)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_rv, true))
            {
                EntityPropertyDisplayName = "everv";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_rv", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for eve_stat, shown as "evestat". This is separate from Validatestatus,
        /// which uses the one-argument overload.
        /// </summary>
        public string Validateeve_stat(string eve_stat)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_stat, true))
            {
                EntityPropertyDisplayName = "evestat";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_stat", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for eve_text, shown as "evetext".
        /// </summary>
        public string Validateeve_text(string eve_text)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eve_text, true))
            {
                EntityPropertyDisplayName = "evetext";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eve_text", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal, so only the value itself is tested by IsEmpty(value, true). A
        /// failure reads with "eventcost".
        /// </summary>
        public string Validateevent_cost(decimal event_cost)
        {
            string errMsg = null;

            if (mmType.IsEmpty(event_cost, true))
            {
                EntityPropertyDisplayName = "eventcost";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("event_cost", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for event_over, shown as "eventover".
        /// </summary>
        public string Validateevent_over(decimal? event_over)
        {
            string errMsg = null;

            if (mmType.IsEmpty(event_over, true))
            {
                EntityPropertyDisplayName = "eventover";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("event_over", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for evnt1pkg. It is the first of five numbered validators that differ only
        /// in their digit.
        /// </summary>
        public string Validateevnt1pkg(string evnt1pkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evnt1pkg, true))
            {
                EntityPropertyDisplayName = "evnt1pkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evnt1pkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for evnt2pkg, keyed and displayed the same.
        /// </summary>
        public string Validateevnt2pkg(string evnt2pkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evnt2pkg, true))
            {
                EntityPropertyDisplayName = "evnt2pkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evnt2pkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for evnt3pkg, keyed and displayed the same.
        /// </summary>
        public string Validateevnt3pkg(string evnt3pkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evnt3pkg, true))
            {
                EntityPropertyDisplayName = "evnt3pkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evnt3pkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for evnt4pkg, keyed and displayed the same.
        /// </summary>
        public string Validateevnt4pkg(string evnt4pkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evnt4pkg, true))
            {
                EntityPropertyDisplayName = "evnt4pkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evnt4pkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for evnt5pkg. It is the last of the numbered set.
        /// </summary>
        public string Validateevnt5pkg(string evnt5pkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evnt5pkg, true))
            {
                EntityPropertyDisplayName = "evnt5pkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evnt5pkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for evs_note, shown as "evsnote".
        /// </summary>
        public string Validateevs_note(string evs_note)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evs_note, true))
            {
                EntityPropertyDisplayName = "evsnote";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evs_note", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for evt_code, shown as "evtcode".
        /// </summary>
        public string Validateevt_code(string evt_code)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evt_code, true))
            {
                EntityPropertyDisplayName = "evtcode";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evt_code", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal for finalcost. Null cannot arrive, so only IsEmpty's view of the
        /// number matters.
        /// </summary>
        public string Validatefinalcost(decimal finalcost)
        {
            string errMsg = null;

            if (mmType.IsEmpty(finalcost, true))
            {
                EntityPropertyDisplayName = "finalcost";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("finalcost", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for finalguest with the true flag.
        /// </summary>
        public string Validatefinalguest(decimal? finalguest)
        {
            string errMsg = null;

            if (mmType.IsEmpty(finalguest, true))
            {
                EntityPropertyDisplayName = "finalguest";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("finalguest", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for foodpkg, keyed and displayed the same.
        /// </summary>
        public string Validatefoodpkg(string foodpkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(foodpkg, true))
            {
                EntityPropertyDisplayName = "foodpkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("foodpkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for goal_desc, shown as "goaldesc".
        /// </summary>
        public string Validategoal_desc(string goal_desc)
        {
            string errMsg = null;

            if (mmType.IsEmpty(goal_desc, true))
            {
                EntityPropertyDisplayName = "goaldesc";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("goal_desc", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for grat_amt, shown as "gratamt".
        /// </summary>
        public string Validategrat_amt(decimal? grat_amt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(grat_amt, true))
            {
                EntityPropertyDisplayName = "gratamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("grat_amt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for gratuitypt, keyed and displayed the same.
        /// </summary>
        public string Validategratuitypt(decimal? gratuitypt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(gratuitypt, true))
            {
                EntityPropertyDisplayName = "gratuitypt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("gratuitypt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for gst_budg, shown as "gstbudg".
        /// </summary>
        public string Validategst_budg(decimal? gst_budg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(gst_budg, true))
            {
                EntityPropertyDisplayName = "gstbudg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("gst_budg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for hi_budg, shown as "hibudg".
        /// </summary>
        public string Validatehi_budg(decimal? hi_budg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(hi_budg, true))
            {
                EntityPropertyDisplayName = "hibudg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("hi_budg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? checked with the true flag. A failure shows "iinvntry" under "i_invntry".
        /// </summary>
        public string Validatei_invntry(bool? i_invntry)
        {
            string errMsg = null;

            if (mmType.IsEmpty(i_invntry, true))
            {
                EntityPropertyDisplayName = "iinvntry";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("i_invntry", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for inv_notes, shown as "invnotes".
        /// </summary>
        public string Validateinv_notes(string inv_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(inv_notes, true))
            {
                EntityPropertyDisplayName = "invnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("inv_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for last_actn, shown as "lastactn".
        /// </summary>
        public string Validatelast_actn(string last_actn)
        {
            string errMsg = null;

            if (mmType.IsEmpty(last_actn, true))
            {
                EntityPropertyDisplayName = "lastactn";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("last_actn", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for let_type, shown as "lettype".
        /// </summary>
        public string Validatelet_type(string let_type)
        {
            string errMsg = null;

            if (mmType.IsEmpty(let_type, true))
            {
                EntityPropertyDisplayName = "lettype";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("let_type", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check on the location text. The location-rule setting adds separate checks on
        /// roomFK and locationXt in CheckExtendedRulesHook.
        /// </summary>
        public string Validatelocation(string location)
        {
            string errMsg = null;

            if (mmType.IsEmpty(location, true))
            {
                EntityPropertyDisplayName = "location";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("location", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? checked with the true flag. A failure shows "lockdepos".
        /// </summary>
        public string Validatelock_depos(bool? lock_depos)
        {
            string errMsg = null;

            if (mmType.IsEmpty(lock_depos, true))
            {
                EntityPropertyDisplayName = "lockdepos";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("lock_depos", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for low_budg, shown as "lowbudg".
        /// </summary>
        public string Validatelow_budg(decimal? low_budg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(low_budg, true))
            {
                EntityPropertyDisplayName = "lowbudg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("low_budg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for lst_actns, shown as "lstactns". This is distinct from last_actn above.
        /// </summary>
        public string Validatelst_actns(string lst_actns)
        {
            string errMsg = null;

            if (mmType.IsEmpty(lst_actns, true))
            {
                EntityPropertyDisplayName = "lstactns";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("lst_actns", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? checked with the true flag. A failure shows "minventry".
        /// </summary>
        public string Validatem_inventry(bool? m_inventry)
        {
            string errMsg = null;

            if (mmType.IsEmpty(m_inventry, true))
            {
                EntityPropertyDisplayName = "minventry";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("m_inventry", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for mailtype, keyed and displayed the same.
        /// </summary>
        public string Validatemailtype(string mailtype)
        {
            string errMsg = null;

            if (mmType.IsEmpty(mailtype, true))
            {
                EntityPropertyDisplayName = "mailtype";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mailtype", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for men_notes, shown as "mennotes".
        /// </summary>
        public string Validatemen_notes(string men_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(men_notes, true))
            {
                EntityPropertyDisplayName = "mennotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for mis_notes, shown as "misnotes".
        /// </summary>
        public string Validatemis_notes(string mis_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(mis_notes, true))
            {
                EntityPropertyDisplayName = "misnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mis_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for miscpkg, keyed and displayed the same.
        /// </summary>
        public string Validatemiscpkg(string miscpkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(miscpkg, true))
            {
                EntityPropertyDisplayName = "miscpkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("miscpkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for narrative, keyed and displayed the same.
        /// </summary>
        public string Validatenarrative(string narrative)
        {
            string errMsg = null;

            if (mmType.IsEmpty(narrative, true))
            {
                EntityPropertyDisplayName = "narrative";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("narrative", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? checked with the true flag. A failure shows "newevent".
        /// </summary>
        public string Validatenew_event(bool? new_event)
        {
            string errMsg = null;

            if (mmType.IsEmpty(new_event, true))
            {
                EntityPropertyDisplayName = "newevent";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("new_event", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for nicknm, keyed and displayed the same.
        /// </summary>
        public string Validatenicknm(string nicknm)
        {
            string errMsg = null;

            if (mmType.IsEmpty(nicknm, true))
            {
                EntityPropertyDisplayName = "nicknm";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("nicknm", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? passed to the one-argument IsEmpty, without the true flag that the other
        /// guest-count checks such as finalguest use.
        /// </summary>
        public string Validatenumguests(decimal? numguests)
        {
            string errMsg = null;

            if (mmType.IsEmpty(numguests))
            {
                EntityPropertyDisplayName = "numguests";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("numguests", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for ophn_ext, shown as "ophnext".
        /// </summary>
        public string Validateophn_ext(decimal? ophn_ext)
        {
            string errMsg = null;

            if (mmType.IsEmpty(ophn_ext, true))
            {
                EntityPropertyDisplayName = "ophnext";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ophn_ext", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for pay_1meth, shown as "pay1meth". It is the first of four numbered
        /// payment-method checks.
        /// </summary>
        public string Validatepay_1meth(string pay_1meth)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pay_1meth, true))
            {
                EntityPropertyDisplayName = "pay1meth";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pay_1meth", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for pay_2meth, shown as "pay2meth".
        /// </summary>
        public string Validatepay_2meth(string pay_2meth)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pay_2meth, true))
            {
                EntityPropertyDisplayName = "pay2meth";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pay_2meth", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for pay_3meth, shown as "pay3meth".
        /// </summary>
        public string Validatepay_3meth(string pay_3meth)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pay_3meth, true))
            {
                EntityPropertyDisplayName = "pay3meth";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pay_3meth", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for pay_4meth, shown as "pay4meth".
        /// </summary>
        public string Validatepay_4meth(string pay_4meth)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pay_4meth, true))
            {
                EntityPropertyDisplayName = "pay4meth";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pay_4meth", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for pev_code, shown as "pevcode".
        /// </summary>
        public string Validatepev_code(string pev_code)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pev_code, true))
            {
                EntityPropertyDisplayName = "pevcode";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pev_code", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pkg_food, shown as "pkgfood". This is separate from the string
        /// foodpkg.
        /// </summary>
        public string Validatepkg_food(decimal? pkg_food)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pkg_food, true))
            {
                EntityPropertyDisplayName = "pkgfood";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pkg_food", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for purch_ord, shown as "purchord".
        /// </summary>
        public string Validatepurch_ord(string purch_ord)
        {
            string errMsg = null;

            if (mmType.IsEmpty(purch_ord, true))
            {
                EntityPropertyDisplayName = "purchord";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("purch_ord", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for receptime. It is a presence check only; no time parsing.
        /// </summary>
        public string Validatereceptime(string receptime)
        {
            string errMsg = null;

            if (mmType.IsEmpty(receptime, true))
            {
                EntityPropertyDisplayName = "receptime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("receptime", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for recv_cstcn, shown as "recvcstcn".
        /// </summary>
        public string Validaterecv_cstcn(string recv_cstcn)
        {
            string errMsg = null;

            if (mmType.IsEmpty(recv_cstcn, true))
            {
                EntityPropertyDisplayName = "recvcstcn";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("recv_cstcn", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for refrby, keyed and displayed the same.
        /// </summary>
        public string Validaterefrby(string refrby)
        {
            string errMsg = null;

            if (mmType.IsEmpty(refrby, true))
            {
                EntityPropertyDisplayName = "refrby";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("refrby", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for rev_cap, shown as "revcap".
        /// </summary>
        public string Validaterev_cap(decimal? rev_cap)
        {
            string errMsg = null;

            if (mmType.IsEmpty(rev_cap, true))
            {
                EntityPropertyDisplayName = "revcap";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rev_cap", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for revision with the true flag.
        /// </summary>
        public string Validaterevision(decimal? revision)
        {
            string errMsg = null;

            if (mmType.IsEmpty(revision, true))
            {
                EntityPropertyDisplayName = "revision";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("revision", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal for salestax, so IsEmpty sees a number every time and never a null.
        /// </summary>
        public string Validatesalestax(decimal salestax)
        {
            string errMsg = null;

            if (mmType.IsEmpty(salestax, true))
            {
                EntityPropertyDisplayName = "salestax";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("salestax", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal for salestax2, handled the same way as salestax.
        /// </summary>
        public string Validatesalestax2(decimal salestax2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(salestax2, true))
            {
                EntityPropertyDisplayName = "salestax2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("salestax2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for secur_dep, shown as "securdep".
        /// </summary>
        public string Validatesecur_dep(decimal? secur_dep)
        {
            string errMsg = null;

            if (mmType.IsEmpty(secur_dep, true))
            {
                EntityPropertyDisplayName = "securdep";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("secur_dep", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for secy, keyed and displayed the same.
        /// </summary>
        public string Validatesecy(string secy)
        {
            string errMsg = null;

            if (mmType.IsEmpty(secy, true))
            {
                EntityPropertyDisplayName = "secy";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("secy", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for ser_type, shown as "sertype".
        /// </summary>
        public string Validateser_type(string ser_type)
        {
            string errMsg = null;

            if (mmType.IsEmpty(ser_type, true))
            {
                EntityPropertyDisplayName = "sertype";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ser_type", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for serv_amt, shown as "servamt".
        /// </summary>
        public string Validateserv_amt(decimal? serv_amt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(serv_amt, true))
            {
                EntityPropertyDisplayName = "servamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("serv_amt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for serv_cnt1, shown as "servcnt1". It is the first of four numbered
        /// counts.
        /// </summary>
        public string Validateserv_cnt1(decimal? serv_cnt1)
        {
            string errMsg = null;

            if (mmType.IsEmpty(serv_cnt1, true))
            {
                EntityPropertyDisplayName = "servcnt1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("serv_cnt1", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for serv_cnt2, shown as "servcnt2".
        /// </summary>
        public string Validateserv_cnt2(decimal? serv_cnt2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(serv_cnt2, true))
            {
                EntityPropertyDisplayName = "servcnt2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("serv_cnt2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for serv_cnt3, shown as "servcnt3".
        /// </summary>
        public string Validateserv_cnt3(decimal? serv_cnt3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(serv_cnt3, true))
            {
                EntityPropertyDisplayName = "servcnt3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("serv_cnt3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for serv_cnt4, shown as "servcnt4".
        /// </summary>
        public string Validateserv_cnt4(decimal? serv_cnt4)
        {
            string errMsg = null;

            if (mmType.IsEmpty(serv_cnt4, true))
            {
                EntityPropertyDisplayName = "servcnt4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("serv_cnt4", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for servicechg, keyed and displayed the same.
        /// </summary>
        public string Validateservicechg(decimal? servicechg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(servicechg, true))
            {
                EntityPropertyDisplayName = "servicechg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("servicechg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for setup_info, shown as "setupinfo". This is separate from the food-gated
        /// Validatesetuptime.
        /// </summary>
        public string Validatesetup_info(string setup_info)
        {
            string errMsg = null;

            if (mmType.IsEmpty(setup_info, true))
            {
                EntityPropertyDisplayName = "setupinfo";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("setup_info", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for soc_notes, shown as "socnotes".
        /// </summary>
        public string Validatesoc_notes(string soc_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(soc_notes, true))
            {
                EntityPropertyDisplayName = "socnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("soc_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for staff_chng, shown as "staffchng".
        /// </summary>
        public string Validatestaff_chng(string staff_chng)
        {
            string errMsg = null;

            if (mmType.IsEmpty(staff_chng, true))
            {
                EntityPropertyDisplayName = "staffchng";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("staff_chng", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for staff_info, shown as "staffinfo".
        /// </summary>
        public string Validatestaff_info(string staff_info)
        {
            string errMsg = null;

            if (mmType.IsEmpty(staff_info, true))
            {
                EntityPropertyDisplayName = "staffinfo";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("staff_info", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for stafpkg, keyed and displayed the same.
        /// </summary>
        public string Validatestafpkg(string stafpkg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(stafpkg, true))
            {
                EntityPropertyDisplayName = "stafpkg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("stafpkg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String passed to the one-argument IsEmpty, without the true flag that most string checks
        /// here use, so status may be judged differently from, for example, eve_stat.
        /// </summary>
        public string Validatestatus(string status)
        {
            string errMsg = null;

            if (mmType.IsEmpty(status))
            {
                EntityPropertyDisplayName = "status";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("status", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for tax_rate, shown as "taxrate".
        /// </summary>
        public string Validatetax_rate(decimal? tax_rate)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tax_rate, true))
            {
                EntityPropertyDisplayName = "taxrate";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tax_rate", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Unlike tax_rate, this takes a non-nullable decimal, so the second rate can never be null
        /// when IsEmpty(value, true) tests it.
        /// </summary>
        public string Validatetax_rate2(decimal tax_rate2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tax_rate2, true))
            {
                EntityPropertyDisplayName = "taxrate2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tax_rate2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for taxid, keyed and displayed the same.
        /// </summary>
        public string Validatetaxid(string taxid)
        {
            string errMsg = null;

            if (mmType.IsEmpty(taxid, true))
            {
                EntityPropertyDisplayName = "taxid";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("taxid", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for taxid2, keyed and displayed the same.
        /// </summary>
        public string Validatetaxid2(string taxid2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(taxid2, true))
            {
                EntityPropertyDisplayName = "taxid2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("taxid2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// int? check for temp with the true flag. The message reads prefix + "temp" + suffix.
        /// </summary>
        public string Validatetemp(int? temp)
        {
            string errMsg = null;

            if (mmType.IsEmpty(temp, true))
            {
                EntityPropertyDisplayName = "temp";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("temp", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for temp_. Its message text matches Validatetemp's, so only the key
        /// "temp_" tells a listener which property failed.
        /// </summary>
        public string Validatetemp_(decimal? temp_)
        {
            string errMsg = null;

            if (mmType.IsEmpty(temp_, true))
            {
                EntityPropertyDisplayName = "temp";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("temp_", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for thnk_notes, shown as "thnknotes".
        /// </summary>
        public string Validatethnk_notes(string thnk_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(thnk_notes, true))
            {
                EntityPropertyDisplayName = "thnknotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("thnk_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for time_desc, shown as "timedesc".
        /// </summary>
        public string Validatetime_desc(string time_desc)
        {
            string errMsg = null;

            if (mmType.IsEmpty(time_desc, true))
            {
                EntityPropertyDisplayName = "timedesc";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("time_desc", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for time_enter, shown as "timeenter".
        /// </summary>
        public string Validatetime_enter(string time_enter)
        {
            string errMsg = null;

            if (mmType.IsEmpty(time_enter, true))
            {
                EntityPropertyDisplayName = "timeenter";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("time_enter", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Presence check on the raw end-time text. Any non-empty string passes here, even one that
        /// DateTime.TryParse later rejects, in which case the end-based order checks are simply
        /// skipped.
        /// </summary>
        public string Validatetimeend(string timeend)
        {
            string errMsg = null;

            if (mmType.IsEmpty(timeend, true))
            {
                EntityPropertyDisplayName = "timeend";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("timeend", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Presence check on the raw start-time text. It is parsed and combined with eve_date only
        /// in CheckExtendedRulesHook.
        /// </summary>
        public string Validatetimestart(string timestart)
        {
            string errMsg = null;

            if (mmType.IsEmpty(timestart, true))
            {
                EntityPropertyDisplayName = "timestart";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("timestart", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for title, keyed and displayed the same.
        /// </summary>
        public string Validatetitle(string title)
        {
            string errMsg = null;

            if (mmType.IsEmpty(title, true))
            {
                EntityPropertyDisplayName = "title";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("title", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal for total_cost, tested with IsEmpty(value, true). A failure shows
        /// "totalcost".
        /// </summary>
        public string Validatetotal_cost(decimal total_cost)
        {
            string errMsg = null;

            if (mmType.IsEmpty(total_cost, true))
            {
                EntityPropertyDisplayName = "totalcost";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("total_cost", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable decimal for totalpaid, keyed and displayed the same.
        /// </summary>
        public string Validatetotalpaid(decimal totalpaid)
        {
            string errMsg = null;

            if (mmType.IsEmpty(totalpaid, true))
            {
                EntityPropertyDisplayName = "totalpaid";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("totalpaid", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for type_event, shown as "typeevent".
        /// </summary>
        public string Validatetype_event(string type_event)
        {
            string errMsg = null;

            if (mmType.IsEmpty(type_event, true))
            {
                EntityPropertyDisplayName = "typeevent";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("type_event", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for usrn1, keyed and displayed the same.
        /// </summary>
        public string Validateusrn1(decimal? usrn1)
        {
            string errMsg = null;

            if (mmType.IsEmpty(usrn1, true))
            {
                EntityPropertyDisplayName = "usrn1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usrn1", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for usrn2, keyed and displayed the same.
        /// </summary>
        public string Validateusrn2(decimal? usrn2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(usrn2, true))
            {
                EntityPropertyDisplayName = "usrn2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("usrn2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for var_val1, shown as "varval1".
        /// </summary>
        public string Validatevar_val1(decimal? var_val1)
        {
            string errMsg = null;

            if (mmType.IsEmpty(var_val1, true))
            {
                EntityPropertyDisplayName = "varval1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("var_val1", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for var_val2, shown as "varval2".
        /// </summary>
        public string Validatevar_val2(decimal? var_val2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(var_val2, true))
            {
                EntityPropertyDisplayName = "varval2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("var_val2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for var_val3, shown as "varval3".
        /// </summary>
        public string Validatevar_val3(decimal? var_val3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(var_val3, true))
            {
                EntityPropertyDisplayName = "varval3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("var_val3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for varneg, keyed and displayed the same.
        /// </summary>
        public string Validatevarneg(decimal? varneg)
        {
            string errMsg = null;

            if (mmType.IsEmpty(varneg, true))
            {
                EntityPropertyDisplayName = "varneg";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("varneg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for varplus, keyed and displayed the same.
        /// </summary>
        public string Validatevarplus(decimal? varplus)
        {
            string errMsg = null;

            if (mmType.IsEmpty(varplus, true))
            {
                EntityPropertyDisplayName = "varplus";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("varplus", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for weather, keyed and displayed the same.
        /// </summary>
        public string Validateweather(string weather)
        {
            string errMsg = null;

            if (mmType.IsEmpty(weather, true))
            {
                EntityPropertyDisplayName = "weather";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("weather", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for wed_notes, shown as "wednotes".
        /// </summary>
        public string Validatewed_notes(string wed_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(wed_notes, true))
            {
                EntityPropertyDisplayName = "wednotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("wed_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check whose display name spaces out the capitals, so "YearMonthCommPd" reads
        /// "Year Month Comm Pd" in the message while the key stays unspaced.
        /// </summary>
        public string ValidateYearMonthCommPd(string yearMonthCommPd)
        {
            string errMsg = null;

            if (mmType.IsEmpty(yearMonthCommPd, true))
            {
                EntityPropertyDisplayName = "Year Month Comm Pd";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("YearMonthCommPd", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for zone_code, shown as "zonecode".
        /// </summary>
        public string Validatezone_code(string zone_code)
        {
            string errMsg = null;

            if (mmType.IsEmpty(zone_code, true))
            {
                EntityPropertyDisplayName = "zonecode";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("zone_code", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for act_leave, shown as "actleave". It is a presence check on the text, not
        /// a time comparison.
        /// </summary>
        public string Validateact_leave(string act_leave)
        {
            string errMsg = null;

            if (mmType.IsEmpty(act_leave, true))
            {
                EntityPropertyDisplayName = "actleave";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("act_leave", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for act_onsite, shown as "actonsite".
        /// </summary>
        public string Validateact_onsite(string act_onsite)
        {
            string errMsg = null;

            if (mmType.IsEmpty(act_onsite, true))
            {
                EntityPropertyDisplayName = "actonsite";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("act_onsite", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Uses the three-argument AddErrorProviderBrokenRule, passing both "adres1Xt" and
        /// "adres1", so the failure is tied to the Xt property together with its base name.
        /// </summary>
        public string Validateadres1Xt(string adres1Xt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(adres1Xt, true))
            {
                EntityPropertyDisplayName = "adres1Xt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("adres1Xt", "adres1", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Same two-key pattern as Validateadres1Xt: the rule names "adres2Xt" and "adres2", with
        /// the display text "adres2Xt".
        /// </summary>
        public string Validateadres2Xt(string adres2Xt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(adres2Xt, true))
            {
                EntityPropertyDisplayName = "adres2Xt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("adres2Xt", "adres2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for bev_chang, shown as "bevchang".
        /// </summary>
        public string Validatebev_chang(string bev_chang)
        {
            string errMsg = null;

            if (mmType.IsEmpty(bev_chang, true))
            {
                EntityPropertyDisplayName = "bevchang";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("bev_chang", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for bev_damt, shown as "bevdamt".
        /// </summary>
        public string Validatebev_damt(decimal? bev_damt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(bev_damt, true))
            {
                EntityPropertyDisplayName = "bevdamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("bev_damt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for bev_dpct, shown as "bevdpct".
        /// </summary>
        public string Validatebev_dpct(decimal? bev_dpct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(bev_dpct, true))
            {
                EntityPropertyDisplayName = "bevdpct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("bev_dpct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? passed to the one-argument IsEmpty. A failure files "billing_ck" as "billingck".
        /// </summary>
        public string Validatebilling_ck(bool? billing_ck)
        {
            string errMsg = null;

            if (mmType.IsEmpty(billing_ck))
            {
                EntityPropertyDisplayName = "billingck";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("billing_ck", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for breakdown, keyed and displayed the same.
        /// </summary>
        public string Validatebreakdown(string breakdown)
        {
            string errMsg = null;

            if (mmType.IsEmpty(breakdown, true))
            {
                EntityPropertyDisplayName = "breakdown";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("breakdown", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for central_ch, shown as "centralch".
        /// </summary>
        public string Validatecentral_ch(string central_ch)
        {
            string errMsg = null;

            if (mmType.IsEmpty(central_ch, true))
            {
                EntityPropertyDisplayName = "centralch";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("central_ch", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for central_cr, shown as "centralcr".
        /// </summary>
        public string Validatecentral_cr(string central_cr)
        {
            string errMsg = null;

            if (mmType.IsEmpty(central_cr, true))
            {
                EntityPropertyDisplayName = "centralcr";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("central_cr", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for childperguestprice, keyed and displayed the same.
        /// </summary>
        public string Validatechildperguestprice(decimal? childperguestprice)
        {
            string errMsg = null;

            if (mmType.IsEmpty(childperguestprice, true))
            {
                EntityPropertyDisplayName = "childperguestprice";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("childperguestprice", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for con_bev, shown as "conbev". It is the first of the con_ amount checks
        /// that follow.
        /// </summary>
        public string Validatecon_bev(decimal? con_bev)
        {
            string errMsg = null;

            if (mmType.IsEmpty(con_bev, true))
            {
                EntityPropertyDisplayName = "conbev";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("con_bev", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for con_equ, shown as "conequ".
        /// </summary>
        public string Validatecon_equ(decimal? con_equ)
        {
            string errMsg = null;

            if (mmType.IsEmpty(con_equ, true))
            {
                EntityPropertyDisplayName = "conequ";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("con_equ", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for con_food, shown as "confood".
        /// </summary>
        public string Validatecon_food(decimal? con_food)
        {
            string errMsg = null;

            if (mmType.IsEmpty(con_food, true))
            {
                EntityPropertyDisplayName = "confood";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("con_food", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for con_mis, shown as "conmis".
        /// </summary>
        public string Validatecon_mis(decimal? con_mis)
        {
            string errMsg = null;

            if (mmType.IsEmpty(con_mis, true))
            {
                EntityPropertyDisplayName = "conmis";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("con_mis", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for con_stf, shown as "constf".
        /// </summary>
        public string Validatecon_stf(decimal? con_stf)
        {
            string errMsg = null;

            if (mmType.IsEmpty(con_stf, true))
            {
                EntityPropertyDisplayName = "constf";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("con_stf", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for con_total. It tests only this value; it does not compare it with the
        /// con_ parts above.
        /// </summary>
        public string Validatecon_total(decimal? con_total)
        {
            string errMsg = null;

            if (mmType.IsEmpty(con_total, true))
            {
                EntityPropertyDisplayName = "contotal";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("con_total", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for contact, keyed and displayed the same.
        /// </summary>
        public string Validatecontact(string contact)
        {
            string errMsg = null;

            if (mmType.IsEmpty(contact, true))
            {
                EntityPropertyDisplayName = "contact";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("contact", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Two-key rule: a failure names "cus_cityXt" and its base "cus_city". The text carries
        /// "cuscityXt".
        /// </summary>
        public string Validatecus_cityXt(string cus_cityXt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_cityXt, true))
            {
                EntityPropertyDisplayName = "cuscityXt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_cityXt", "cus_city", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Two-key rule naming "cus_stXt" and "cus_st", with display text "cusstXt".
        /// </summary>
        public string Validatecus_stXt(string cus_stXt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_stXt, true))
            {
                EntityPropertyDisplayName = "cusstXt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_stXt", "cus_st", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Two-key rule naming "cus_zipXt" and "cus_zip", with display text "cuszipXt".
        /// </summary>
        public string Validatecus_zipXt(string cus_zipXt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(cus_zipXt, true))
            {
                EntityPropertyDisplayName = "cuszipXt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_zipXt", "cus_zip", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? passed to the one-argument IsEmpty. A failure shows "delck".
        /// </summary>
        public string Validatedel_ck(bool? del_ck)
        {
            string errMsg = null;

            if (mmType.IsEmpty(del_ck))
            {
                EntityPropertyDisplayName = "delck";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("del_ck", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for deliv_sit2, shown as "delivsit2".
        /// </summary>
        public string Validatedeliv_sit2(string deliv_sit2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(deliv_sit2, true))
            {
                EntityPropertyDisplayName = "delivsit2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("deliv_sit2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for deliv_sit3, shown as "delivsit3".
        /// </summary>
        public string Validatedeliv_sit3(string deliv_sit3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(deliv_sit3, true))
            {
                EntityPropertyDisplayName = "delivsit3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("deliv_sit3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for deliv_sit4, shown as "delivsit4".
        /// </summary>
        public string Validatedeliv_sit4(string deliv_sit4)
        {
            string errMsg = null;

            if (mmType.IsEmpty(deliv_sit4, true))
            {
                EntityPropertyDisplayName = "delivsit4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("deliv_sit4", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for deliverby. It is the first of five deliverby checks that differ only by
        /// suffix.
        /// </summary>
        public string Validatedeliverby(string deliverby)
        {
            string errMsg = null;

            if (mmType.IsEmpty(deliverby, true))
            {
                EntityPropertyDisplayName = "deliverby";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("deliverby", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for deliverby2, keyed and displayed the same.
        /// </summary>
        public string Validatedeliverby2(string deliverby2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(deliverby2, true))
            {
                EntityPropertyDisplayName = "deliverby2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("deliverby2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for deliverby3, keyed and displayed the same.
        /// </summary>
        public string Validatedeliverby3(string deliverby3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(deliverby3, true))
            {
                EntityPropertyDisplayName = "deliverby3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("deliverby3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for deliverby4, keyed and displayed the same.
        /// </summary>
        public string Validatedeliverby4(string deliverby4)
        {
            string errMsg = null;

            if (mmType.IsEmpty(deliverby4, true))
            {
                EntityPropertyDisplayName = "deliverby4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("deliverby4", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for deliverby5, keyed and displayed the same.
        /// </summary>
        public string Validatedeliverby5(string deliverby5)
        {
            string errMsg = null;

            if (mmType.IsEmpty(deliverby5, true))
            {
                EntityPropertyDisplayName = "deliverby5";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("deliverby5", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// The parameter name is capitalised to match the key "DeliveryCountry". The display name
        /// adds a space to give "Delivery Country".
        /// </summary>
        public string ValidateDeliveryCountry(string DeliveryCountry)
        {
            string errMsg = null;

            if (mmType.IsEmpty(DeliveryCountry, true))
            {
                EntityPropertyDisplayName = "Delivery Country";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DeliveryCountry", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for disc_part, shown as "discpart".
        /// </summary>
        public string Validatedisc_part(decimal? disc_part)
        {
            string errMsg = null;

            if (mmType.IsEmpty(disc_part, true))
            {
                EntityPropertyDisplayName = "discpart";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("disc_part", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for discnt_notes, shown as "discntnotes".
        /// </summary>
        public string Validatediscnt_notes(string discnt_notes)
        {
            string errMsg = null;

            if (mmType.IsEmpty(discnt_notes, true))
            {
                EntityPropertyDisplayName = "discntnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("discnt_notes", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for dr2number, keyed and displayed the same.
        /// </summary>
        public string Validatedr2number(string dr2number)
        {
            string errMsg = null;

            if (mmType.IsEmpty(dr2number, true))
            {
                EntityPropertyDisplayName = "dr2number";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dr2number", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for end_time, shown as "endtime". This is independent of timeend, which
        /// feeds the parsed event end.
        /// </summary>
        public string Validateend_time(string end_time)
        {
            string errMsg = null;

            if (mmType.IsEmpty(end_time, true))
            {
                EntityPropertyDisplayName = "endtime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("end_time", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// bool? passed to the one-argument IsEmpty. A failure files "eqcomplete" under the same
        /// display text.
        /// </summary>
        public string Validateeqcomplete(bool? eqcomplete)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eqcomplete))
            {
                EntityPropertyDisplayName = "eqcomplete";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eqcomplete", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for equ_chang, shown as "equchang".
        /// </summary>
        public string Validateequ_chang(string equ_chang)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equ_chang, true))
            {
                EntityPropertyDisplayName = "equchang";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_chang", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for equ_damt, shown as "equdamt".
        /// </summary>
        public string Validateequ_damt(decimal? equ_damt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equ_damt, true))
            {
                EntityPropertyDisplayName = "equdamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_damt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for equ_dpct, shown as "equdpct".
        /// </summary>
        public string Validateequ_dpct(decimal? equ_dpct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equ_dpct, true))
            {
                EntityPropertyDisplayName = "equdpct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_dpct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Checks only that the equipdeliv text is present. The timing rule that files under the
        /// same key compares evx_eqdelv with the parsed start in
        /// ValidateEquipmentDeliveryBeforeEvent.
        /// </summary>
        public string Validateequipdeliv(string equipdeliv)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equipdeliv, true))
            {
                EntityPropertyDisplayName = "equipdeliv";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equipdeliv", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Presence check on equipleave. ValidateEquipmentDeliveryRange reuses this key when the
        /// evx_ leave time is after the delivery time.
        /// </summary>
        public string Validateequipleave(string equipleave)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equipleave, true))
            {
                EntityPropertyDisplayName = "equipleave";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equipleave", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for equtype. It is the first of five numbered variants.
        /// </summary>
        public string Validateequtype(string equtype)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equtype, true))
            {
                EntityPropertyDisplayName = "equtype";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equtype", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for equtype2, keyed and displayed the same.
        /// </summary>
        public string Validateequtype2(string equtype2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equtype2, true))
            {
                EntityPropertyDisplayName = "equtype2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equtype2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for equtype3, keyed and displayed the same.
        /// </summary>
        public string Validateequtype3(string equtype3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equtype3, true))
            {
                EntityPropertyDisplayName = "equtype3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equtype3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for equtype4, keyed and displayed the same.
        /// </summary>
        public string Validateequtype4(string equtype4)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equtype4, true))
            {
                EntityPropertyDisplayName = "equtype4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equtype4", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for equtype5, keyed and displayed the same.
        /// </summary>
        public string Validateequtype5(string equtype5)
        {
            string errMsg = null;

            if (mmType.IsEmpty(equtype5, true))
            {
                EntityPropertyDisplayName = "equtype5";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equtype5", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// int? check for eveprt_fk with the true flag, shown as "eveprtfk".
        /// </summary>
        public string Validateeveprt_fk(int? eveprt_fk)
        {
            string errMsg = null;

            if (mmType.IsEmpty(eveprt_fk, true))
            {
                EntityPropertyDisplayName = "eveprtfk";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eveprt_fk", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for evt_guests, shown as "evtguests".
        /// </summary>
        public string Validateevt_guests(decimal? evt_guests)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evt_guests, true))
            {
                EntityPropertyDisplayName = "evtguests";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evt_guests", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for evx_cuser, shown as "evxcuser".
        /// </summary>
        public string Validateevx_cuser(string evx_cuser)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evx_cuser, true))
            {
                EntityPropertyDisplayName = "evxcuser";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evx_cuser", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for evx_euser, shown as "evxeuser".
        /// </summary>
        public string Validateevx_euser(string evx_euser)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evx_euser, true))
            {
                EntityPropertyDisplayName = "evxeuser";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evx_euser", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Takes a non-nullable int, so IsEmpty(value, true) alone decides whether a number such as
        /// 0 fails. A failure shows "evxsmefk".
        /// </summary>
        public string Validateevx_smefk(int evx_smefk)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evx_smefk, true))
            {
                EntityPropertyDisplayName = "evxsmefk";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evx_smefk", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable int check for evx_spbfk, shown as "evxspbfk".
        /// </summary>
        public string Validateevx_spbfk(int evx_spbfk)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evx_spbfk, true))
            {
                EntityPropertyDisplayName = "evxspbfk";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evx_spbfk", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable int check for evx_spefk, shown as "evxspefk".
        /// </summary>
        public string Validateevx_spefk(int evx_spefk)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evx_spefk, true))
            {
                EntityPropertyDisplayName = "evxspefk";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evx_spefk", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable int check for evx_spmfk, shown as "evxspmfk".
        /// </summary>
        public string Validateevx_spmfk(int evx_spmfk)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evx_spmfk, true))
            {
                EntityPropertyDisplayName = "evxspmfk";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evx_spmfk", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable int check for evx_spsfk, shown as "evxspsfk".
        /// </summary>
        public string Validateevx_spsfk(int evx_spsfk)
        {
            string errMsg = null;

            if (mmType.IsEmpty(evx_spsfk, true))
            {
                EntityPropertyDisplayName = "evxspsfk";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evx_spsfk", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for food_chang, shown as "foodchang".
        /// </summary>
        public string Validatefood_chang(string food_chang)
        {
            string errMsg = null;

            if (mmType.IsEmpty(food_chang, true))
            {
                EntityPropertyDisplayName = "foodchang";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("food_chang", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for food_damt, shown as "fooddamt".
        /// </summary>
        public string Validatefood_damt(decimal? food_damt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(food_damt, true))
            {
                EntityPropertyDisplayName = "fooddamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("food_damt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for food_dpct, shown as "fooddpct".
        /// </summary>
        public string Validatefood_dpct(decimal? food_dpct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(food_dpct, true))
            {
                EntityPropertyDisplayName = "fooddpct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("food_dpct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for inch_phone, shown as "inchphone".
        /// </summary>
        public string Validateinch_phone(string inch_phone)
        {
            string errMsg = null;

            if (mmType.IsEmpty(inch_phone, true))
            {
                EntityPropertyDisplayName = "inchphone";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("inch_phone", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for incharge, keyed and displayed the same.
        /// </summary>
        public string Validateincharge(string incharge)
        {
            string errMsg = null;

            if (mmType.IsEmpty(incharge, true))
            {
                EntityPropertyDisplayName = "incharge";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("incharge", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for inv_bev, shown as "invbev".
        /// </summary>
        public string Validateinv_bev(decimal? inv_bev)
        {
            string errMsg = null;

            if (mmType.IsEmpty(inv_bev, true))
            {
                EntityPropertyDisplayName = "invbev";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("inv_bev", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for inv_equ, shown as "invequ".
        /// </summary>
        public string Validateinv_equ(decimal? inv_equ)
        {
            string errMsg = null;

            if (mmType.IsEmpty(inv_equ, true))
            {
                EntityPropertyDisplayName = "invequ";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("inv_equ", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for inv_food, shown as "invfood".
        /// </summary>
        public string Validateinv_food(decimal? inv_food)
        {
            string errMsg = null;

            if (mmType.IsEmpty(inv_food, true))
            {
                EntityPropertyDisplayName = "invfood";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("inv_food", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for inv_mis, shown as "invmis".
        /// </summary>
        public string Validateinv_mis(decimal? inv_mis)
        {
            string errMsg = null;

            if (mmType.IsEmpty(inv_mis, true))
            {
                EntityPropertyDisplayName = "invmis";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("inv_mis", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for inv_stf, shown as "invstf".
        /// </summary>
        public string Validateinv_stf(decimal? inv_stf)
        {
            string errMsg = null;

            if (mmType.IsEmpty(inv_stf, true))
            {
                EntityPropertyDisplayName = "invstf";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("inv_stf", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for inv_total. It is only a presence test, with no sum of the inv_ parts.
        /// </summary>
        public string Validateinv_total(decimal? inv_total)
        {
            string errMsg = null;

            if (mmType.IsEmpty(inv_total, true))
            {
                EntityPropertyDisplayName = "invtotal";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("inv_total", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Non-nullable bool with the one-argument IsEmpty. The display name "Is Exported" is
        /// spaced from the capitalised key "IsExported".
        /// </summary>
        public string ValidateIsExported(bool isExported)
        {
            string errMsg = null;

            if (mmType.IsEmpty(isExported))
            {
                EntityPropertyDisplayName = "Is Exported";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsExported", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for leave_3, shown as "leave3".
        /// </summary>
        public string Validateleave_3(string leave_3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(leave_3, true))
            {
                EntityPropertyDisplayName = "leave3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("leave_3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for leave_4, shown as "leave4".
        /// </summary>
        public string Validateleave_4(string leave_4)
        {
            string errMsg = null;

            if (mmType.IsEmpty(leave_4, true))
            {
                EntityPropertyDisplayName = "leave4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("leave_4", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for leave_5, shown as "leave5".
        /// </summary>
        public string Validateleave_5(string leave_5)
        {
            string errMsg = null;

            if (mmType.IsEmpty(leave_5, true))
            {
                EntityPropertyDisplayName = "leave5";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("leave_5", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for loc_adres1, shown as "locadres1".
        /// </summary>
        public string Validateloc_adres1(string loc_adres1)
        {
            string errMsg = null;

            if (mmType.IsEmpty(loc_adres1, true))
            {
                EntityPropertyDisplayName = "locadres1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_adres1", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for loc_adres2, shown as "locadres2".
        /// </summary>
        public string Validateloc_adres2(string loc_adres2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(loc_adres2, true))
            {
                EntityPropertyDisplayName = "locadres2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_adres2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for loc_city, shown as "loccity".
        /// </summary>
        public string Validateloc_city(string loc_city)
        {
            string errMsg = null;

            if (mmType.IsEmpty(loc_city, true))
            {
                EntityPropertyDisplayName = "loccity";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_city", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for loc_phn1, shown as "locphn1".
        /// </summary>
        public string Validateloc_phn1(string loc_phn1)
        {
            string errMsg = null;

            if (mmType.IsEmpty(loc_phn1, true))
            {
                EntityPropertyDisplayName = "locphn1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_phn1", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for loc_phn2, shown as "locphn2".
        /// </summary>
        public string Validateloc_phn2(string loc_phn2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(loc_phn2, true))
            {
                EntityPropertyDisplayName = "locphn2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_phn2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for loc_phn3, shown as "locphn3".
        /// </summary>
        public string Validateloc_phn3(string loc_phn3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(loc_phn3, true))
            {
                EntityPropertyDisplayName = "locphn3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_phn3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for loc_room, shown as "locroom".
        /// </summary>
        public string Validateloc_room(string loc_room)
        {
            string errMsg = null;

            if (mmType.IsEmpty(loc_room, true))
            {
                EntityPropertyDisplayName = "locroom";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_room", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for loc_st, shown as "locst".
        /// </summary>
        public string Validateloc_st(string loc_st)
        {
            string errMsg = null;

            if (mmType.IsEmpty(loc_st, true))
            {
                EntityPropertyDisplayName = "locst";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_st", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for loc_zip, shown as "loczip".
        /// </summary>
        public string Validateloc_zip(string loc_zip)
        {
            string errMsg = null;

            if (mmType.IsEmpty(loc_zip, true))
            {
                EntityPropertyDisplayName = "loczip";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_zip", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Unlike the prefix-and-suffix validators, this one sends a fixed sentence and leaves
        /// EntityPropertyDisplayName as the previous validator set it. The rule names both
        /// "locationXt" and "location". ValidatelocationXtNotEmpty uses the same text but the
        /// one-argument IsEmpty.
        /// </summary>
        public string ValidatelocationXt(string locationXt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(locationXt, true))
            {
                errMsg = "Please check your Event Location. This record will not save until you select a valid location.";
                AddErrorProviderBrokenRule("locationXt", "location", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for mis_chang, shown as "mischang".
        /// </summary>
        public string Validatemis_chang(string mis_chang)
        {
            string errMsg = null;

            if (mmType.IsEmpty(mis_chang, true))
            {
                EntityPropertyDisplayName = "mischang";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mis_chang", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for mis_damt, shown as "misdamt".
        /// </summary>
        public string Validatemis_damt(decimal? mis_damt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(mis_damt, true))
            {
                EntityPropertyDisplayName = "misdamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mis_damt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for mis_dpct, shown as "misdpct".
        /// </summary>
        public string Validatemis_dpct(decimal? mis_dpct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(mis_dpct, true))
            {
                EntityPropertyDisplayName = "misdpct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mis_dpct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused10 with the true flag. The key and display name are the property
        /// name unchanged.
        /// </summary>
        public string Validatenotused10(string notused10)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused10, true))
            {
                EntityPropertyDisplayName = "notused10";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused10", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused11, keyed and displayed the same.
        /// </summary>
        public string Validatenotused11(string notused11)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused11, true))
            {
                EntityPropertyDisplayName = "notused11";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused11", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused12, keyed and displayed the same.
        /// </summary>
        public string Validatenotused12(string notused12)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused12, true))
            {
                EntityPropertyDisplayName = "notused12";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused12", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused14, keyed and displayed the same.
        /// </summary>
        public string Validatenotused14(string notused14)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused14, true))
            {
                EntityPropertyDisplayName = "notused14";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused14", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused15, keyed and displayed the same.
        /// </summary>
        public string Validatenotused15(string notused15)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused15, true))
            {
                EntityPropertyDisplayName = "notused15";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused15", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused3, keyed and displayed the same.
        /// </summary>
        public string Validatenotused3(string notused3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused3, true))
            {
                EntityPropertyDisplayName = "notused3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused4, keyed and displayed the same.
        /// </summary>
        public string Validatenotused4(string notused4)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused4, true))
            {
                EntityPropertyDisplayName = "notused4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused4", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused5, keyed and displayed the same.
        /// </summary>
        public string Validatenotused5(string notused5)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused5, true))
            {
                EntityPropertyDisplayName = "notused5";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused5", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused6, keyed and displayed the same.
        /// </summary>
        public string Validatenotused6(string notused6)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused6, true))
            {
                EntityPropertyDisplayName = "notused6";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused6", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused7, keyed and displayed the same.
        /// </summary>
        public string Validatenotused7(string notused7)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused7, true))
            {
                EntityPropertyDisplayName = "notused7";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused7", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused8, keyed and displayed the same.
        /// </summary>
        public string Validatenotused8(string notused8)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused8, true))
            {
                EntityPropertyDisplayName = "notused8";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused8", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused9, keyed and displayed the same.
        /// </summary>
        public string Validatenotused9(string notused9)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused9, true))
            {
                EntityPropertyDisplayName = "notused9";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused9", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for notused981, keyed and displayed the same.
        /// </summary>
        public string Validatenotused981(string notused981)
        {
            string errMsg = null;

            if (mmType.IsEmpty(notused981, true))
            {
                EntityPropertyDisplayName = "notused981";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("notused981", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for numberofchildren with the true flag, unlike numguests, which omits
        /// it.
        /// </summary>
        public string Validatenumberofchildren(decimal? numberofchildren)
        {
            string errMsg = null;

            if (mmType.IsEmpty(numberofchildren, true))
            {
                EntityPropertyDisplayName = "numberofchildren";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("numberofchildren", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for old_end, shown as "oldend".
        /// </summary>
        public string Validateold_end(string old_end)
        {
            string errMsg = null;

            if (mmType.IsEmpty(old_end, true))
            {
                EntityPropertyDisplayName = "oldend";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("old_end", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for old_guests, shown as "oldguests".
        /// </summary>
        public string Validateold_guests(decimal? old_guests)
        {
            string errMsg = null;

            if (mmType.IsEmpty(old_guests, true))
            {
                EntityPropertyDisplayName = "oldguests";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("old_guests", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for old_start, shown as "oldstart".
        /// </summary>
        public string Validateold_start(string old_start)
        {
            string errMsg = null;

            if (mmType.IsEmpty(old_start, true))
            {
                EntityPropertyDisplayName = "oldstart";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("old_start", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for perguestprice, keyed and displayed the same.
        /// </summary>
        public string Validateperguestprice(decimal? perguestprice)
        {
            string errMsg = null;

            if (mmType.IsEmpty(perguestprice, true))
            {
                EntityPropertyDisplayName = "perguestprice";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("perguestprice", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for pickfrtim1, keyed and displayed the same.
        /// </summary>
        public string Validatepickfrtim1(string pickfrtim1)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pickfrtim1, true))
            {
                EntityPropertyDisplayName = "pickfrtim1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pickfrtim1", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Presence check on pickfrtime. Three order checks in the extended section also file under
        /// this key, so it can collect several entries for one entity.
        /// </summary>
        public string Validatepickfrtime(string pickfrtime)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pickfrtime, true))
            {
                EntityPropertyDisplayName = "pickfrtime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pickfrtime", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for picklvtime, keyed and displayed the same.
        /// </summary>
        public string Validatepicklvtime(string picklvtime)
        {
            string errMsg = null;

            if (mmType.IsEmpty(picklvtime, true))
            {
                EntityPropertyDisplayName = "picklvtime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("picklvtime", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for picktotim1, keyed and displayed the same.
        /// </summary>
        public string Validatepicktotim1(string picktotim1)
        {
            string errMsg = null;

            if (mmType.IsEmpty(picktotim1, true))
            {
                EntityPropertyDisplayName = "picktotim1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("picktotim1", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for picktotime, keyed and displayed the same.
        /// </summary>
        public string Validatepicktotime(string picktotime)
        {
            string errMsg = null;

            if (mmType.IsEmpty(picktotime, true))
            {
                EntityPropertyDisplayName = "picktotime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("picktotime", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pkg_bev, shown as "pkgbev".
        /// </summary>
        public string Validatepkg_bev(decimal? pkg_bev)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pkg_bev, true))
            {
                EntityPropertyDisplayName = "pkgbev";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pkg_bev", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pkg_equ, shown as "pkgequ".
        /// </summary>
        public string Validatepkg_equ(decimal? pkg_equ)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pkg_equ, true))
            {
                EntityPropertyDisplayName = "pkgequ";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pkg_equ", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pkg_mis, shown as "pkgmis".
        /// </summary>
        public string Validatepkg_mis(decimal? pkg_mis)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pkg_mis, true))
            {
                EntityPropertyDisplayName = "pkgmis";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pkg_mis", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pkg_stf, shown as "pkgstf".
        /// </summary>
        public string Validatepkg_stf(decimal? pkg_stf)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pkg_stf, true))
            {
                EntityPropertyDisplayName = "pkgstf";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pkg_stf", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pkg_total. It tests presence only, with no sum of the pkg_ parts.
        /// </summary>
        public string Validatepkg_total(decimal? pkg_total)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pkg_total, true))
            {
                EntityPropertyDisplayName = "pkgtotal";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pkg_total", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pre_bev, shown as "prebev".
        /// </summary>
        public string Validatepre_bev(decimal? pre_bev)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pre_bev, true))
            {
                EntityPropertyDisplayName = "prebev";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pre_bev", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pre_equ, shown as "preequ".
        /// </summary>
        public string Validatepre_equ(decimal? pre_equ)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pre_equ, true))
            {
                EntityPropertyDisplayName = "preequ";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pre_equ", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pre_food, shown as "prefood".
        /// </summary>
        public string Validatepre_food(decimal? pre_food)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pre_food, true))
            {
                EntityPropertyDisplayName = "prefood";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pre_food", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pre_mis, shown as "premis".
        /// </summary>
        public string Validatepre_mis(decimal? pre_mis)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pre_mis, true))
            {
                EntityPropertyDisplayName = "premis";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pre_mis", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pre_stf, shown as "prestf".
        /// </summary>
        public string Validatepre_stf(decimal? pre_stf)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pre_stf, true))
            {
                EntityPropertyDisplayName = "prestf";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pre_stf", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for pre_total, shown as "pretotal".
        /// </summary>
        public string Validatepre_total(decimal? pre_total)
        {
            string errMsg = null;

            if (mmType.IsEmpty(pre_total, true))
            {
                EntityPropertyDisplayName = "pretotal";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pre_total", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for region, keyed and displayed the same.
        /// </summary>
        public string Validateregion(string region)
        {
            string errMsg = null;

            if (mmType.IsEmpty(region, true))
            {
                EntityPropertyDisplayName = "region";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("region", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for retn_time, shown as "retntime".
        /// </summary>
        public string Validateretn_time(string retn_time)
        {
            string errMsg = null;

            if (mmType.IsEmpty(retn_time, true))
            {
                EntityPropertyDisplayName = "retntime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("retn_time", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for retn_time2, shown as "retntime2".
        /// </summary>
        public string Validateretn_time2(string retn_time2)
        {
            string errMsg = null;

            if (mmType.IsEmpty(retn_time2, true))
            {
                EntityPropertyDisplayName = "retntime2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("retn_time2", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for retn_time3, shown as "retntime3".
        /// </summary>
        public string Validateretn_time3(string retn_time3)
        {
            string errMsg = null;

            if (mmType.IsEmpty(retn_time3, true))
            {
                EntityPropertyDisplayName = "retntime3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("retn_time3", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for retn_time4, shown as "retntime4".
        /// </summary>
        public string Validateretn_time4(string retn_time4)
        {
            string errMsg = null;

            if (mmType.IsEmpty(retn_time4, true))
            {
                EntityPropertyDisplayName = "retntime4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("retn_time4", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for retn_time5, shown as "retntime5".
        /// </summary>
        public string Validateretn_time5(string retn_time5)
        {
            string errMsg = null;

            if (mmType.IsEmpty(retn_time5, true))
            {
                EntityPropertyDisplayName = "retntime5";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("retn_time5", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check keyed "Ship_Via". The underscore becomes a space, giving the display "Ship
        /// Via".
        /// </summary>
        public string ValidateShip_Via(string Ship_Via)
        {
            string errMsg = null;

            if (mmType.IsEmpty(Ship_Via, true))
            {
                EntityPropertyDisplayName = "Ship Via";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Ship_Via", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for sta_chang, shown as "stachang".
        /// </summary>
        public string Validatesta_chang(string sta_chang)
        {
            string errMsg = null;

            if (mmType.IsEmpty(sta_chang, true))
            {
                EntityPropertyDisplayName = "stachang";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("sta_chang", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for staff_asgn, shown as "staffasgn".
        /// </summary>
        public string Validatestaff_asgn(decimal? staff_asgn)
        {
            string errMsg = null;

            if (mmType.IsEmpty(staff_asgn, true))
            {
                EntityPropertyDisplayName = "staffasgn";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("staff_asgn", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for staff_rqrd, shown as "staffrqrd". It does not compare with
        /// staff_asgn.
        /// </summary>
        public string Validatestaff_rqrd(decimal? staff_rqrd)
        {
            string errMsg = null;

            if (mmType.IsEmpty(staff_rqrd, true))
            {
                EntityPropertyDisplayName = "staffrqrd";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("staff_rqrd", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for start_time, shown as "starttime". This is separate from timestart,
        /// which feeds _evx_timestart.
        /// </summary>
        public string Validatestart_time(string start_time)
        {
            string errMsg = null;

            if (mmType.IsEmpty(start_time, true))
            {
                EntityPropertyDisplayName = "starttime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("start_time", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for stf_damt, shown as "stfdamt".
        /// </summary>
        public string Validatestf_damt(decimal? stf_damt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(stf_damt, true))
            {
                EntityPropertyDisplayName = "stfdamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("stf_damt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for stf_dpct, shown as "stfdpct".
        /// </summary>
        public string Validatestf_dpct(decimal? stf_dpct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(stf_dpct, true))
            {
                EntityPropertyDisplayName = "stfdpct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("stf_dpct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for supervisor, keyed and displayed the same.
        /// </summary>
        public string Validatesupervisor(string supervisor)
        {
            string errMsg = null;

            if (mmType.IsEmpty(supervisor, true))
            {
                EntityPropertyDisplayName = "supervisor";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("supervisor", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for totl_damt, shown as "totldamt".
        /// </summary>
        public string Validatetotl_damt(decimal? totl_damt)
        {
            string errMsg = null;

            if (mmType.IsEmpty(totl_damt, true))
            {
                EntityPropertyDisplayName = "totldamt";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("totl_damt", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// decimal? check for totl_dpct, shown as "totldpct".
        /// </summary>
        public string Validatetotl_dpct(decimal? totl_dpct)
        {
            string errMsg = null;

            if (mmType.IsEmpty(totl_dpct, true))
            {
                EntityPropertyDisplayName = "totldpct";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("totl_dpct", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for tr1driver, keyed and displayed the same.
        /// </summary>
        public string Validatetr1driver(string tr1driver)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tr1driver, true))
            {
                EntityPropertyDisplayName = "tr1driver";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tr1driver", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for tr1number, keyed and displayed the same.
        /// </summary>
        public string Validatetr1number(string tr1number)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tr1number, true))
            {
                EntityPropertyDisplayName = "tr1number";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tr1number", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for tr2driver, keyed and displayed the same.
        /// </summary>
        public string Validatetr2driver(string tr2driver)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tr2driver, true))
            {
                EntityPropertyDisplayName = "tr2driver";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tr2driver", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for tr3number, keyed and displayed the same.
        /// </summary>
        public string Validatetr3number(string tr3number)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tr3number, true))
            {
                EntityPropertyDisplayName = "tr3number";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tr3number", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for tr4driver, keyed and displayed the same.
        /// </summary>
        public string Validatetr4driver(string tr4driver)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tr4driver, true))
            {
                EntityPropertyDisplayName = "tr4driver";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tr4driver", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for tr4number, keyed and displayed the same.
        /// </summary>
        public string Validatetr4number(string tr4number)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tr4number, true))
            {
                EntityPropertyDisplayName = "tr4number";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tr4number", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for tr5driver, keyed and displayed the same.
        /// </summary>
        public string Validatetr5driver(string tr5driver)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tr5driver, true))
            {
                EntityPropertyDisplayName = "tr5driver";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tr5driver", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// String check for tr5number, keyed and displayed the same.
        /// </summary>
        public string Validatetr5number(string tr5number)
        {
            string errMsg = null;

            if (mmType.IsEmpty(tr5number, true))
            {
                EntityPropertyDisplayName = "tr5number";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tr5number", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// int? check for truck_no with the true flag, shown as "truckno". This is separate from
        /// the string tr*number fields.
        /// </summary>
        public string Validatetruck_no(int? truck_no)
        {
            string errMsg = null;

            if (mmType.IsEmpty(truck_no, true))
            {
                EntityPropertyDisplayName = "truckno";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("truck_no", errMsg);
            }
            return errMsg;
        }
        #endregion

        #region Extended Validations

        /// <summary>
        /// Cross-field rules for one entity. It rebuilds the _evx_ start, end and setup times from
        /// this entity's date and time strings, then runs the chronological checks when
        /// EnforceEventAndDeliveryTimes equals "Yes" and the location checks when
        /// EnforceEventsLocationRule equals "Yes". The comparison ignores case under the current
        /// culture, so "yes" or "YES" also switch a group on, while "Y" or "True" do not.
        /// </summary>
        public override void CheckExtendedRulesHook<TEntity>(TEntity currentEntity)
        {
            // The three fields are instance state that outlives a single call. Clearing them first
            // stops times parsed for the previous entity in the list from being compared against
            // this one when its dates or strings are missing.
            _evx_timestart = null;
            _evx_timeend = null;
            _evx_setuptime = null;

            // If the item is not an EventEntity this is null, and every block below is skipped, so
            // the method adds no rules.
            EventEntity eventEntity = currentEntity as EventEntity;
            // HasValues guards only the time rebuild. The enforcement block further down needs
            // just a non-null entity, so with HasValues false the _evx_ fields stay null and only
            // the checks using the entity's own evx_ properties can fire.
            if (eventEntity != null && eventEntity.HasValues)
            {
                // Combine date and time strings into evx_ fields for comparison
                if (eventEntity.eve_date.HasValue)
                {
                    // DateTime.TryParse uses the current culture, so "6:00 PM" and "18:00" both
                    // give a TimeOfDay of 18:00. Text it cannot parse leaves _evx_timestart null,
                    // which quietly switches off the checks that need a start.
                    if (DateTime.TryParse(eventEntity.timestart, out DateTime tempStart))
                    {
                        // Only the time-of-day of the parsed string is used; any date inside the
                        // string is discarded. With event date D and "6:00 PM", the start becomes
                        // D at 18:00.
                        _evx_timestart = eventEntity.eve_date.Value.Add(tempStart.TimeOfDay);
                    }
                    // The end time is rebuilt the same way and is left null when the text does not
                    // parse.
                    if (DateTime.TryParse(eventEntity.timeend, out DateTime tempEnd))
                    {
                        // Combines the event date with the parsed end time; the check below may
                        // then move it to the next day.
                        _evx_timeend = eventEntity.eve_date.Value.Add(tempEnd.TimeOfDay);
                        // The paper BEO shows 1:30 am, but this no longer makes sense in the Synergy UI, which shows a 12-hour time with an "AM" or "PM" label.
                        // Most likely explanation is that earlier version of Synergy had a simple text box for entering times, and "1:30" could have been interpreted as either midnight
                        // or a.m., and they went with the convention that any time earlier than 3:00 a.m. must be a.m. This is manifest in the current UI not always putting "AM" at the end of the entry if it is
                        // a different date than the start.
                        // An end time earlier than 3:00 a.m. is therefore taken to fall on the day after the event date.
                        if (_evx_timeend.Value.Hour < 3)
                        {
                            // Hours 0, 1 and 2 move to the next day, while 3 and later stay on D.
                            // For example, "2:59 AM" becomes D+1 at 02:59, but "3:00 AM" stays D
                            // at 03:00, which is earlier than a typical start and makes
                            // ValidateEventTimes fail.
                            _evx_timeend = _evx_timeend.Value.AddDays(1);
                        }
                    }
                }

                // Combine date and time strings into evx_ fields for comparison
                if (eventEntity.del_date2.HasValue)
                {
                    // Setup time uses del_date2 rather than eve_date. A setup on a different day
                    // from the event therefore keeps its own date, and without del_date2
                    // _evx_setuptime stays null.
                    if (DateTime.TryParse(eventEntity.setuptime, out DateTime temptime))
                    {
                        // With del_date2 D2 and setuptime "4:00 PM", _evx_setuptime becomes D2 at
                        // 16:00. No next-day shift is applied here, unlike the event end.
                        _evx_setuptime = eventEntity.del_date2.Value.Add(temptime.TimeOfDay);
                    }
                }
            }

            // New business rule in 2016.0.2: Require that event start/end times, equip delivery, food delivery, etc. be in proper chronological order.
            // Originally hordcoded into all installations with the update to 2016.0.2; changed to appsetting with the 3-2-6 release.
            if (eventEntity != null && Utility.GetAppSetting("EnforceEventAndDeliveryTimes").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
            {
                // ValidateEventTimes reads the fields filled above rather than taking the entity,
                // so it must run after the rebuild in this same call.
                ValidateEventTimes();
                // The equipment checks compare properties already on the entity (evx_eqleav,
                // evx_eqdelv) and need none of the rebuilt fields.
                ValidateEquipmentDeliveryRange(eventEntity);
                // Needs _evx_setuptime from this call, and only applies when Event.Functionality
                // contains "FOOD".
                ValidateFoodDeliveryRange(eventEntity);
                // Compares the entity's evx_pickfr and evx_pickto directly.
                ValidatePickupRange(eventEntity);
                // Mixes the entity's evx_eqdelv with the rebuilt _evx_timestart.
                ValidateEquipmentDeliveryBeforeEvent(eventEntity);
                // Uses the rebuilt end time, including the next-day shift, so an overnight event
                // still accepts deliveries up to its actual end.
                ValidateFoodDeliveryBeforeEvent(eventEntity);
                // The pickup rules run independently, so one bad pickup time can add several
                // entries under "pickfrtime".
                ValidatePickupAfterEquipmentDelivery(eventEntity);
                // Like the other food checks, this one is skipped when Event.Functionality lacks
                // "FOOD".
                ValidatePickupAfterFoodDelivery(eventEntity);
            }
            // The location rules are switched on separately from the time rules, so either group
            // can be enabled without the other.
            if (eventEntity != null && Utility.GetAppSetting("EnforceEventsLocationRule").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
            {
                // Both location checks run, so an entity with neither a room key nor a location
                // text gets two broken rules carrying the same message.
                ValidateroomFk(eventEntity.roomFK);
                // Tests locationXt with the one-argument IsEmpty, while ValidatelocationXt in
                // CheckRulesHook passes true, so the same text can be judged by both overloads.
                ValidatelocationXtNotEmpty(eventEntity.locationXt);
            }
        }
        #endregion

        #region New Validation Methods With Appsetting for "Required"

        /// <summary>
        /// Checks the salesperson field only when the RequireSalesperson setting is "Yes", compared
        /// ignoring case. When the setting is anything else, the method returns null without
        /// calling IsEmpty.
        /// </summary>
        public string Validatecussper(string cussper)
        {
            string errMsg = null;

            // The second argument "No" is supplied with the setting name, and only an exact "Yes"
            // ignoring case turns the requirement on.
            if (Utility.GetAppSetting("RequireSalesperson", "No").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
            {
                // Uses the one-argument IsEmpty, without the true flag.
                if (mmType.IsEmpty(cussper))
                {
                    // The display name "Salesperson" here is a readable label, unlike the
                    // underscore-stripped names used by the generated validators.
                    EntityPropertyDisplayName = "Salesperson";
                    errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                    AddErrorProviderBrokenRule("cussper", errMsg);
                }
            }
            return errMsg;
        }

        /// <summary>
        /// Checks cus_mphn only when RequireCustomerCellPhone is "Yes" ignoring case. With the
        /// setting off, the method returns null and records nothing, even for an empty value.
        /// </summary>
        public string Validatecus_mphn(string cus_mphn)
        {
            string errMsg = null;

            if (Utility.GetAppSetting("RequireCustomerCellPhone", "No").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
            {
                if (mmType.IsEmpty(cus_mphn))
                {
                    EntityPropertyDisplayName = "Cell Phone";
                    errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                    AddErrorProviderBrokenRule("cus_mphn", errMsg);
                }
            }
            return errMsg;
        }

        /// <summary>
        /// Compares the start and end rebuilt in CheckExtendedRulesHook. If either is null, because
        /// eve_date was missing or a string failed to parse, no rule is added.
        /// </summary>
        public string ValidateEventTimes()
        {
            string errMsg = null;

            // Strictly greater-than, so equal start and end pass. Start "10:00 PM" with end "1:00
            // AM" passes, because the end was moved to the next day, but start "10:00 PM" with end
            // "4:00 AM" gives D 22:00 > D 04:00 and fails.
            if (_evx_timestart.HasValue && _evx_timeend.HasValue && _evx_timestart.Value > _evx_timeend.Value)
            {
                // The display name is set although the fixed message below does not include it, so
                // the name still changes the shared inherited property.
                EntityPropertyDisplayName = "Event Times";
                errMsg = "Event start must be before event end";
                // The rule is keyed to "timestart" even though the comparison involves both times.
                AddErrorProviderBrokenRule("timestart", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Always runs IsEmpty on the budget. The RequireEventBudget setting only flips the flag:
        /// when it equals "Yes" ignoring case the flag is false, otherwise it is true, so the
        /// setting changes which emptiness test applies rather than whether one is made.
        /// </summary>
        public string Validatetot_budg(decimal? tot_budg)
        {
            // The one-argument GetAppSetting is used here, not the form with a "No" argument that
            // the salesperson and cell-phone checks use.
            bool required = Utility.GetAppSetting("RequireEventBudget").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);

            string errMsg = null;

            // With RequireEventBudget "Yes" this is IsEmpty(tot_budg, false); with "No",
            // IsEmpty(tot_budg, true).
            if (mmType.IsEmpty(tot_budg, !required))
            {
                // A readable label, "Event Budget", is used instead of an underscore-stripped
                // name.
                EntityPropertyDisplayName = "Event Budget";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tot_budg", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Requires the food delivery text only for installations whose Event.Functionality
        /// contains "FOOD". The &amp;&amp; short-circuits, so without food the value is never
        /// passed to IsEmpty and null is returned.
        /// </summary>
        public string Validatefooddeliv(string fooddeliv)
        {
            string errMsg = null;

            // Event.Functionality is read on every call; the setting is not cached on this
            // instance.
            if (Event.Functionality.Contains("FOOD") && mmType.IsEmpty(fooddeliv, true))
            {
                EntityPropertyDisplayName = "fooddeliv";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("fooddeliv", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Same "FOOD" gate as Validatefooddeliv, applied to foodleave.
        /// </summary>
        public string Validatefoodleave(string foodleave)
        {
            string errMsg = null;

            // Without "FOOD", an empty foodleave passes.
            if (Event.Functionality.Contains("FOOD") && mmType.IsEmpty(foodleave, true))
            {
                EntityPropertyDisplayName = "foodleave";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("foodleave", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Same "FOOD" gate for setuptime. The parsed setup time itself is built in
        /// CheckExtendedRulesHook from del_date2 and this string.
        /// </summary>
        public string Validatesetuptime(string setuptime)
        {
            string errMsg = null;

            // An empty setuptime fails only when food functionality is present, and in that case
            // _evx_setuptime also stays null, so ValidateFoodDeliveryRange adds no rule for it.
            if (Event.Functionality.Contains("FOOD") && mmType.IsEmpty(setuptime, true))
            {
                EntityPropertyDisplayName = "setuptime";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("setuptime", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Takes the entity and reads its evx_eqleav and evx_eqdelv. If either is null, no rule is
        /// added.
        /// </summary>
        public string ValidateEquipmentDeliveryRange(EventEntity entity)
        {
            string errMsg = null;

            // Leave time is not required anywhere, but if there, Delivery must be later.
            if (entity.evx_eqleav.HasValue && entity.evx_eqdelv.HasValue && entity.evx_eqleav.Value > entity.evx_eqdelv.Value)
            {
                // With leave at 09:00 and delivery at 08:30, 09:00 > 08:30 so this fires; equal
                // times pass because the comparison is strict.
                EntityPropertyDisplayName = "Delivery Range";
                errMsg = "Invalid equipment delivery range";
                // The rule is filed under the equipleave key, next to the string presence check
                // for the same field.
                AddErrorProviderBrokenRule("equipleave", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// Compares the rebuilt _evx_setuptime with the entity's evx_fddelv. It therefore depends
        /// on CheckExtendedRulesHook having filled the field for this entity first; called alone,
        /// it sees whatever the field currently holds.
        /// </summary>
        public string ValidateFoodDeliveryRange(EventEntity entity)
        {
            string errMsg = null;

            // Without food functionality the method returns null regardless of the times.
            bool hasFood = Event.Functionality.Contains("FOOD");

            // Use the setup date/time, now that we have added the setup time field in the UI.
            if (hasFood && _evx_setuptime.HasValue && entity.evx_fddelv.HasValue && _evx_setuptime.Value > entity.evx_fddelv.Value)
            {
                EntityPropertyDisplayName = "Delivery Range";
                errMsg = "Invalid food delivery range";
                // For example, setup at D2 16:00 with food delivery at D2 15:30 gives 16:00 >
                // 15:30, and the rule is filed under "setuptime".
                AddErrorProviderBrokenRule("setuptime", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Checks the entity's evx_pickfr against evx_pickto. Both must be present for a
        /// comparison.
        /// </summary>
        public string ValidatePickupRange(EventEntity entity)
        {
            string errMsg = null;

            // Strict comparison: a pickup window of 14:00 to 14:00 passes, while 15:00 to 14:00
            // fails.
            if (entity.evx_pickfr.HasValue && entity.evx_pickto.HasValue && entity.evx_pickfr.Value > entity.evx_pickto.Value)
            {
                EntityPropertyDisplayName = "Pickup Range";
                errMsg = "Invalid pickup range";
                // Filed under "pickfrtime", a key shared with the two pickup-after-delivery
                // checks.
                AddErrorProviderBrokenRule("pickfrtime", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// Compares the entity's evx_eqdelv with the rebuilt _evx_timestart. A missing start leaves
        /// the method returning null.
        /// </summary>
        public string ValidateEquipmentDeliveryBeforeEvent(EventEntity entity)
        {
            string errMsg = null;

            // Delivery exactly at the start passes. Delivery at D 18:30 with start D 18:00 fails.
            if (entity.evx_eqdelv.HasValue && _evx_timestart.HasValue && entity.evx_eqdelv.Value > _evx_timestart.Value)
            {
                EntityPropertyDisplayName = "Equipment Delivery";
                errMsg = "Equipment must be delivered prior to the event starting";
                // Filed under "equipdeliv", not under the start time.
                AddErrorProviderBrokenRule("equipdeliv", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// Food checks use the event end, not the start. An event from 18:00 to "1:00 AM" accepts
        /// food delivery up to D+1 01:00, because of the next-day shift made when the end was
        /// rebuilt.
        /// </summary>
        public string ValidateFoodDeliveryBeforeEvent(EventEntity entity)
        {
            string errMsg = null;

            bool hasFood = Event.Functionality.Contains("FOOD");

            // All four conditions must hold. Without "FOOD", without a food delivery time or
            // without a parsed end, nothing is recorded.
            if (hasFood && entity.evx_fddelv.HasValue && _evx_timeend.HasValue && entity.evx_fddelv.Value > _evx_timeend.Value)
            {
                EntityPropertyDisplayName = "Food Delivery";
                errMsg = "Food must be delivered prior to the event ending";
                AddErrorProviderBrokenRule("fooddeliv", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// The pickup-from time must not precede equipment delivery. With delivery at 17:00 and
        /// pickup from 16:00, 17:00 &gt; 16:00 fires the rule.
        /// </summary>
        public string ValidatePickupAfterEquipmentDelivery(EventEntity entity)
        {
            string errMsg = null;

            // Both values come from the entity's evx_ properties, so this check works even when
            // the _evx_ fields could not be rebuilt.
            if (entity.evx_eqdelv.HasValue && entity.evx_pickfr.HasValue && entity.evx_eqdelv.Value > entity.evx_pickfr.Value)
            {
                EntityPropertyDisplayName = "Pickup Time";
                errMsg = "Pickup cannot be before equipment delivery";
                AddErrorProviderBrokenRule("pickfrtime", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// Food version of the pickup check, applied only when Event.Functionality contains "FOOD".
        /// </summary>
        public string ValidatePickupAfterFoodDelivery(EventEntity entity)
        {
            string errMsg = null;

            bool hasFood = Event.Functionality.Contains("FOOD");

            // Pickup at the same instant as food delivery passes because the comparison is strict.
            if (hasFood && entity.evx_fddelv.HasValue && entity.evx_pickfr.HasValue && entity.evx_fddelv.Value > entity.evx_pickfr.Value)
            {
                EntityPropertyDisplayName = "Pickup Time";
                errMsg = "Pickup cannot be before food delivery";
                AddErrorProviderBrokenRule("pickfrtime", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// Reached only through the EnforceEventsLocationRule branch. It uses the one-argument
        /// IsEmpty on the int? room key and files the fixed location message under "roomFK".
        /// </summary>
        public string ValidateroomFk(int? roomFk)
        {
            string errMsg = null;

            // No display name is set, so EntityPropertyDisplayName keeps whatever the last
            // validator left in it.
            if (mmType.IsEmpty(roomFk))
            {
                errMsg = "Please check your Event Location. This record will not save until you select a valid location.";
                AddErrorProviderBrokenRule("roomFK", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// Location text check run with the room check. The parameter is named location, but the
        /// value passed is locationXt, and the rule names both "locationXt" and "location" like
        /// ValidatelocationXt.
        /// </summary>
        public string ValidatelocationXtNotEmpty(string location)
        {
            string errMsg = null;

            // One-argument IsEmpty, unlike the call with true in ValidatelocationXt, so text such
            // as whitespace may be judged differently by the two checks.
            if (mmType.IsEmpty(location))
            {
                errMsg = "Please check your Event Location. This record will not save until you select a valid location.";
                AddErrorProviderBrokenRule("locationXt", "location", errMsg);
            }

            return errMsg;
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Event start as eve_date plus the time of day parsed from timestart. It is null when
        /// either part is missing or unparsable and is reset at the top of each
        /// CheckExtendedRulesHook call.
        /// </summary>
        private DateTime? _evx_timestart;
        /// <summary>
        /// Event end built like the start, moved one day forward when its hour is below 3.
        /// ValidateEventTimes and ValidateFoodDeliveryBeforeEvent read it.
        /// </summary>
        private DateTime? _evx_timeend;
        /// <summary>
        /// Setup moment from del_date2 plus setuptime, with no next-day shift. Only
        /// ValidateFoodDeliveryRange reads it.
        /// </summary>
        private DateTime? _evx_setuptime;

        #endregion
    }
}
