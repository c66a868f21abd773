/*
 * Validates UserSessionEntity records before they are accepted. CheckRulesHook walks a list and
 * runs one required-value validator per session field, then the extended rules in
 * CheckExtendedRulesHook. It reports success only when the base class's broken-rule count is zero.
 * Every failing check records a message against a field key through AddErrorProviderBrokenRule;
 * that shared record is what decides the outcome, and the returned strings only matter to direct
 * callers. The extended rules require a positive guest count and add date and time checks, chosen
 * by the host UserSession's CurrentModule and by the Rules, UseScheduleRules, NoOrdersAfterHour
 * and NoOrdersAfterTime app settings.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
   {
     /// <summary>
     /// Rule set bound to a host object through ABusinessRule; all of its checks add broken rules
     /// to state held by that base class.
     /// </summary>
     public class UserSessionRules : ABusinessRule
       {

       #region Constructor
       /// <summary>
       /// The host is handed to the base constructor, so HostObject is set when
       /// ValidateDeliveryRules later casts it to UserSession.
       /// </summary>
       public UserSessionRules(ImmBusinessRuleHost hostObject) : base(hostObject)
             {
                       // EntityCentric is assigned before HookConstructor runs, so anything that
                       // hook reads already sees it as true.
                       EntityCentric = true;
                       HookConstructor();
             }
     #endregion Constructor


      #region Methods
      /// <summary>
      /// Returns true only if no broken rule is counted after every item has been checked. All
      /// items and all fields are checked, with no early exit, so a single call can collect many
      /// messages at once.
      /// </summary>
      public override Boolean CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
      {
        // An empty list runs no checks, and the result then depends only on whatever count the
        // base class already holds.
        foreach(EntityType item in entityList)
          {
            // CurrentEntity is pointed at the item under check for the whole iteration, before any
            // validator runs.
            CurrentEntity = item as mmBusinessEntity;
          // If the item is not a UserSessionEntity, the cast yields null and the first property
          // read below throws a NullReferenceException.
          UserSessionEntity currentEntity = CurrentEntity as UserSessionEntity;

          // One validator per field, in alphabetical order of field name. Their return values are
          // discarded here: only the broken rules they add count toward the result.
          Validateses_acctno(currentEntity.ses_acctno);
          Validateses_bilad1(currentEntity.ses_bilad1);
          Validateses_bilad2(currentEntity.ses_bilad2);
          Validateses_bilcty(currentEntity.ses_bilcty);
          Validateses_bilcu2(currentEntity.ses_bilcu2);
          Validateses_bilcus(currentEntity.ses_bilcus);
          Validateses_biloph(currentEntity.ses_biloph);
          Validateses_bilsta(currentEntity.ses_bilsta);
          Validateses_biltoc(currentEntity.ses_biltoc);
          Validateses_bilzip(currentEntity.ses_bilzip);
          Validateses_ccadr1(currentEntity.ses_ccadr1);
          Validateses_ccamt(currentEntity.ses_ccamt);
          Validateses_ccauth(currentEntity.ses_ccauth);
          Validateses_cccard(currentEntity.ses_cccard);
          Validateses_ccexpr(currentEntity.ses_ccexpr);
          Validateses_cciss(currentEntity.ses_cciss);
          Validateses_ccname(currentEntity.ses_ccname);
          Validateses_cctext(currentEntity.ses_cctext);
          Validateses_cczip(currentEntity.ses_cczip);
          Validateses_centch(currentEntity.ses_centch);
          Validateses_centcr(currentEntity.ses_centcr);
          Validateses_chkon(currentEntity.ses_chkon);
          Validateses_costcn(currentEntity.ses_costcn);
          Validateses_ctptxt(currentEntity.ses_ctptxt);
          Validateses_cusfk(currentEntity.ses_cusfk);
          Validateses_driver3(currentEntity.ses_driver3);
          Validateses_etime(currentEntity.ses_etime);
          Validateses_evefk(currentEntity.ses_evefk);
          Validateses_eventid(currentEntity.ses_eventid);
          Validateses_evesta(currentEntity.ses_evesta);
          Validateses_evt(currentEntity.ses_evt);
          Validateses_fooddeliv(currentEntity.ses_fooddeliv);
          Validateses_gstcnt(currentEntity.ses_gstcnt);
          // ses_id is a string but is checked through the single-argument IsEmpty call, unlike
          // most other string fields.
          Validateses_id(currentEntity.ses_id);
          Validateses_location(currentEntity.ses_location);
          Validateses_lstact(currentEntity.ses_lstact);
          Validateses_mailty(currentEntity.ses_mailty);
          Validateses_name(currentEntity.ses_name);
          Validateses_narr(currentEntity.ses_narr);
          Validateses_nxtact(currentEntity.ses_nxtact);
          Validateses_otimeend(currentEntity.ses_otimeend);
          Validateses_otimestart(currentEntity.ses_otimestart);
          // ses_pk is a non-nullable int, so this call never receives null.
          Validateses_pk(currentEntity.ses_pk);
          Validateses_purcno(currentEntity.ses_purcno);
          Validateses_refrby(currentEntity.ses_refrby);
          Validateses_smepk(currentEntity.ses_smepk);
          Validateses_spbpk(currentEntity.ses_spbpk);
          Validateses_spepk(currentEntity.ses_spepk);
          Validateses_spmpk(currentEntity.ses_spmpk);
          Validateses_spspk(currentEntity.ses_spspk);
          Validateses_status(currentEntity.ses_status);
          Validateses_stime(currentEntity.ses_stime);
          Validateses_taxid(currentEntity.ses_taxid);
          Validateses_text(currentEntity.ses_text);
          // ses_user is a bool?, checked with the single-argument IsEmpty call.
          Validateses_user(currentEntity.ses_user);
          Validateses_usrlanid(currentEntity.ses_usrlanid);
          Validateses_xadr1(currentEntity.ses_xadr1);
          Validateses_xadr2(currentEntity.ses_xadr2);
          Validateses_xcity(currentEntity.ses_xcity);
          Validateses_xequdel(currentEntity.ses_xequdel);
          Validateses_xequlv(currentEntity.ses_xequlv);
          Validateses_xfodlv(currentEntity.ses_xfodlv);
          Validateses_xfodse(currentEntity.ses_xfodse);
          Validateses_xinch(currentEntity.ses_xinch);
          Validateses_xinoph(currentEntity.ses_xinoph);
          Validateses_xloc(currentEntity.ses_xloc);
          Validateses_xlocrm(currentEntity.ses_xlocrm);
          Validateses_xphnx(currentEntity.ses_xphnx);
          Validateses_xpicft(currentEntity.ses_xpicft);
          Validateses_xpiclv(currentEntity.ses_xpiclv);
          Validateses_xpictt(currentEntity.ses_xpictt);
          Validateses_xspec(currentEntity.ses_xspec);
          Validateses_xstate(currentEntity.ses_xstate);
          Validateses_xtra_Address2(currentEntity.ses_xtra_Address2);
          Validateses_xtra_Location(currentEntity.ses_xtra_Location);
          Validateses_xzip(currentEntity.ses_xzip);

              // Runs after all the per-field checks for the same item, so the extended messages
              // are added after that item's required-field messages.
              CheckExtendedRulesHook(item);
          }

          // Reads the base class's running count of broken rules, not the validators' return
          // values.
          return (ErrorProviderBrokenRuleCount == 0);
		}

		#region Business Rules
        /// <summary>
        /// Template shared by every Validateses_ method below. If the value counts as empty, it
        /// builds Prefix + display name + Suffix, records that message under the field's property
        /// key, and returns it. Otherwise it returns null and records nothing. For example, an
        /// empty ses_acctno yields RequiredFieldMessagePrefix + "sesacctno" +
        /// RequiredFieldMessageSuffix under the key "ses_acctno".
        /// </summary>
        public String Validateses_acctno(String ses_acctno)
        {
          String returnValue = null;

      				   // The second argument is passed as true for most fields here; what IsEmpty
      				   // does with it is decided inside mmType.
      				   if (mmType.IsEmpty(ses_acctno,true)) // ignore irregularities if string
              {
                // EntityPropertyDisplayName is a shared base-class property; each validator
                // overwrites it, so after a run it holds the display name of the last field that
                // failed.
                EntityPropertyDisplayName = "sesacctno";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                // The key is the entity property name with its underscore, while the display name
                // drops it; a change to either must keep the key matching the property.
                AddErrorProviderBrokenRule("ses_acctno", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same required check for ses_bilad1. The returned message is ignored inside
        /// CheckRulesHook, but direct callers can use it.
        /// </summary>
        public String Validateses_bilad1(String ses_bilad1)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_bilad1,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesbilad1";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_bilad1", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same required check for ses_bilad2. As the checks stand, every field is mandatory, so a
        /// second address line must also be filled in for the record to pass.
        /// </summary>
        public String Validateses_bilad2(String ses_bilad2)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_bilad2,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesbilad2";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_bilad2", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_bilcty(String ses_bilcty)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_bilcty,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesbilcty";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_bilcty", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same required check for ses_bilcu2, with display name "sesbilcu2".
        /// </summary>
        public String Validateses_bilcu2(String ses_bilcu2)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_bilcu2,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesbilcu2";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_bilcu2", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_bilcus(String ses_bilcus)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_bilcus,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesbilcus";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_bilcus", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_biloph(String ses_biloph)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_biloph,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesbiloph";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_biloph", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_bilsta(String ses_bilsta)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_bilsta,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesbilsta";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_bilsta", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_biltoc(String ses_biltoc)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_biltoc,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesbiltoc";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_biltoc", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same required check for ses_bilzip. Only emptiness is tested here; no format is
        /// enforced.
        /// </summary>
        public String Validateses_bilzip(String ses_bilzip)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_bilzip,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesbilzip";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_bilzip", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_ccadr1(String ses_ccadr1)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_ccadr1,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesccadr1";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_ccadr1", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// ses_ccamt is a string, so it passes this check whenever it is not empty, whatever its
        /// text.
        /// </summary>
        public String Validateses_ccamt(String ses_ccamt)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_ccamt,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesccamt";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_ccamt", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_ccauth(String ses_ccauth)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_ccauth,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesccauth";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_ccauth", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same required check for ses_cccard; only emptiness is tested, not the content.
        /// </summary>
        public String Validateses_cccard(String ses_cccard)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_cccard,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sescccard";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_cccard", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same required check for ses_ccexpr; it is held as a string, so no date comparison
        /// happens here.
        /// </summary>
        public String Validateses_ccexpr(String ses_ccexpr)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_ccexpr,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesccexpr";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_ccexpr", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_cciss(String ses_cciss)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_cciss,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sescciss";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_cciss", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_ccname(String ses_ccname)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_ccname,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesccname";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_ccname", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_cctext(String ses_cctext)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_cctext,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sescctext";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_cctext", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_cczip(String ses_cczip)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_cczip,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sescczip";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_cczip", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_centch(String ses_centch)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_centch,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sescentch";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_centch", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_centcr(String ses_centcr)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_centcr,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sescentcr";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_centcr", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_chkon(String ses_chkon)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_chkon,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "seschkon";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_chkon", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_costcn(String ses_costcn)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_costcn,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sescostcn";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_costcn", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_ctptxt(String ses_ctptxt)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_ctptxt,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesctptxt";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_ctptxt", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// ses_cusfk is an int? but still goes through IsEmpty with true; a null reaches IsEmpty
        /// unchanged.
        /// </summary>
        public String Validateses_cusfk(int? ses_cusfk)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_cusfk,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sescusfk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_cusfk", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_driver3(String ses_driver3)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_driver3,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesdriver3";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_driver3", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// ses_etime is a string and is only checked for emptiness here. The event end-before-start
        /// rule in CheckFoodDeliveryRules reports its message under this same "ses_etime" key.
        /// </summary>
        public String Validateses_etime(String ses_etime)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_etime,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesetime";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_etime", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// int? key field checked the same way as ses_cusfk.
        /// </summary>
        public String Validateses_evefk(int? ses_evefk)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_evefk,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesevefk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_evefk", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// int? field checked the same way as the other nullable int keys.
        /// </summary>
        public String Validateses_eventid(int? ses_eventid)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_eventid,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "seseventid";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_eventid", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_evesta(String ses_evesta)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_evesta,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesevesta";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_evesta", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_evt(String ses_evt)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_evt,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesevt";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_evt", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same required check for the string ses_fooddeliv, with display name "sesfooddeliv".
        /// </summary>
        public String Validateses_fooddeliv(String ses_fooddeliv)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_fooddeliv,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesfooddeliv";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_fooddeliv", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// ses_gstcnt uses the single-argument IsEmpty. The extended rule ValidateSes_gstcntGtZero
        /// also checks this field, so a null count reaches both checks and both record under
        /// "ses_gstcnt".
        /// </summary>
        public String Validateses_gstcnt(int? ses_gstcnt)
        {
          String returnValue = null;

      				   if(mmType.IsEmpty(ses_gstcnt))
              {
                EntityPropertyDisplayName = "sesgstcnt";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_gstcnt", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Single-argument IsEmpty on a string, unlike the two-argument form used on the other
        /// strings.
        /// </summary>
        public String Validateses_id(string ses_id)
        {
          String returnValue = null;

      				   if(mmType.IsEmpty(ses_id))
              {
                EntityPropertyDisplayName = "sesid";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_id", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same required check for ses_location, with display name "seslocation".
        /// </summary>
        public String Validateses_location(String ses_location)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_location,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "seslocation";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_location", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_lstact(String ses_lstact)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_lstact,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "seslstact";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_lstact", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_mailty(String ses_mailty)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_mailty,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesmailty";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_mailty", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_name(String ses_name)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_name,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesname";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_name", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_narr(String ses_narr)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_narr,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesnarr";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_narr", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_nxtact(String ses_nxtact)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_nxtact,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesnxtact";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_nxtact", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// ses_otimeend is a string and is only checked for emptiness; no ordering against
        /// ses_otimestart is done here.
        /// </summary>
        public String Validateses_otimeend(String ses_otimeend)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_otimeend,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesotimeend";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_otimeend", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_otimestart(String ses_otimestart)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_otimestart,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesotimestart";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_otimestart", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Unlike the int? fields, ses_pk is a plain int, so IsEmpty always gets a value and never
        /// null.
        /// </summary>
        public String Validateses_pk(int ses_pk)
        {
          String returnValue = null;

      				   if(mmType.IsEmpty(ses_pk))
              {
                EntityPropertyDisplayName = "sespk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_pk", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_purcno(String ses_purcno)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_purcno,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sespurcno";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_purcno", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_refrby(String ses_refrby)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_refrby,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesrefrby";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_refrby", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// The int? fields ses_smepk, ses_spbpk, ses_spepk, ses_spmpk and ses_spspk all use the
        /// same two-argument IsEmpty check.
        /// </summary>
        public String Validateses_smepk(int? ses_smepk)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_smepk,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sessmepk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_smepk", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_spbpk(int? ses_spbpk)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_spbpk,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesspbpk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_spbpk", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_spepk(int? ses_spepk)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_spepk,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesspepk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_spepk", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_spmpk(int? ses_spmpk)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_spmpk,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesspmpk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_spmpk", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_spspk(int? ses_spspk)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_spspk,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesspspk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_spspk", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same required check for ses_status, with display name "sesstatus".
        /// </summary>
        public String Validateses_status(String ses_status)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_status,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesstatus";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_status", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// ses_stime is a string and is only tested for emptiness here.
        /// </summary>
        public String Validateses_stime(String ses_stime)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_stime,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesstime";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_stime", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_taxid(String ses_taxid)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_taxid,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sestaxid";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_taxid", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_text(String ses_text)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_text,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sestext";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_text", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// The only bool? field. With the single-argument IsEmpty, whether false counts as empty is
        /// decided inside mmType, not here.
        /// </summary>
        public String Validateses_user(bool? ses_user)
        {
          String returnValue = null;

      				   if(mmType.IsEmpty(ses_user))
              {
                EntityPropertyDisplayName = "sesuser";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_user", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_usrlanid(String ses_usrlanid)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_usrlanid,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesusrlanid";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_usrlanid", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// From here to ses_xzip the same template applies to the ses_x fields.
        /// </summary>
        public String Validateses_xadr1(String ses_xadr1)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xadr1,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxadr1";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xadr1", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xadr2(String ses_xadr2)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xadr2,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxadr2";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xadr2", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xcity(String ses_xcity)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xcity,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxcity";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xcity", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// The key "ses_xequdel" matches this property, not the "ses_eqdelv" key used by the
        /// equipment delivery-date rules.
        /// </summary>
        public String Validateses_xequdel(String ses_xequdel)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xequdel,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxequdel";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xequdel", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// The equipment rule for delivery after event start also records under "ses_xequlv", so
        /// this field can collect two messages.
        /// </summary>
        public String Validateses_xequlv(String ses_xequlv)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xequlv,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxequlv";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xequlv", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xfodlv(String ses_xfodlv)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xfodlv,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxfodlv";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xfodlv", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xfodse(String ses_xfodse)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xfodse,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxfodse";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xfodse", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xinch(String ses_xinch)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xinch,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxinch";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xinch", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xinoph(String ses_xinoph)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xinoph,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxinoph";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xinoph", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xloc(String ses_xloc)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xloc,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxloc";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xloc", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xlocrm(String ses_xlocrm)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xlocrm,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxlocrm";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xlocrm", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xphnx(String ses_xphnx)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xphnx,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxphnx";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xphnx", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xpicft(String ses_xpicft)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xpicft,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxpicft";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xpicft", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xpiclv(String ses_xpiclv)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xpiclv,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxpiclv";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xpiclv", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// The equipment rule for Pickup To before Pickup From also records under "ses_xpictt", so
        /// this key can hold both a required-field message and a time-order message.
        /// </summary>
        public String Validateses_xpictt(String ses_xpictt)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xpictt,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxpictt";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xpictt", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xspec(String ses_xspec)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xspec,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxspec";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xspec", returnValue);
              }

          return(returnValue);
        }


        public String Validateses_xstate(String ses_xstate)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xstate,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxstate";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xstate", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// The display name replaces only the first underscore: "ses_xtra_Address2" becomes
        /// "sesxtra Address2".
        /// </summary>
        public String Validateses_xtra_Address2(String ses_xtra_Address2)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xtra_Address2,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxtra Address2";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xtra_Address2", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Same underscore handling as ses_xtra_Address2: the display name is "sesxtra Location".
        /// </summary>
        public String Validateses_xtra_Location(String ses_xtra_Location)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xtra_Location,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxtra Location";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xtra_Location", returnValue);
              }

          return(returnValue);
        }


        /// <summary>
        /// Last of the per-field validators called from CheckRulesHook.
        /// </summary>
        public String Validateses_xzip(String ses_xzip)
        {
          String returnValue = null;

      				   if (mmType.IsEmpty(ses_xzip,true)) // ignore irregularities if string
              {
                EntityPropertyDisplayName = "sesxzip";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName 
                                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ses_xzip", returnValue);
              }

          return(returnValue);
        }


       #endregion Business Rules

     #region Custom Rules

        /// <summary>
        /// Called once per item from CheckRulesHook, after that item's required-field checks. The
        /// guest-count rule runs first, then the module-dependent delivery rules.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            // A non-UserSessionEntity argument gives null here, and the next line then throws.
            UserSessionEntity entity = currentEntity as UserSessionEntity;
            ValidateSes_gstcntGtZero(entity.ses_gstcnt);
            ValidateDeliveryRules(entity);
        }

        /// <summary>
        /// Rejects a null, zero or negative count: null, 0 and -3 all fail, and 1 passes. The
        /// message is the display name plus " must be greater than zero", giving "Guest Count must
        /// be greater than zero".
        /// </summary>
        public string ValidateSes_gstcntGtZero(int? ses_gstcnt)
        {
            string msg = null;
            if (!ses_gstcnt.HasValue || ses_gstcnt.Value <= 0)
            {
                // Sets the shared display name to a readable label, unlike the generated
                // required-field names.
                EntityPropertyDisplayName = "Guest Count";
                msg = EntityPropertyDisplayName + " must be greater than zero";
                AddErrorProviderBrokenRule("ses_gstcnt", msg);

            }
            return msg;
        }


        /// <summary>
        /// Chooses the rule set from the host's current module. Equipment runs both the food and
        /// equipment rules, Food runs only the food rules, and any other module runs rules that add
        /// nothing. Each check records its own broken rules; the returned string only merges the
        /// texts.
        /// </summary>
        public string ValidateDeliveryRules(UserSessionEntity entity)
        {
            string result = null;
            // The host must be a UserSession, or this cast throws InvalidCastException.
            switch (((UserSession)HostObject).CurrentModule)
            {
                case ModuleType.Equipment:
                    // Both checks run before the messages are combined, so the broken rules from
                    // both sets are recorded even when only one set fails.
                    string foodMsg = CheckFoodDeliveryRules(entity);
                    string equipMsg = CheckEquipmentDeliveryRules(entity);
                    // Combines the two messages. Null plus null gives null, and one message alone
                    // is returned as is. When both are present they are joined with no separator:
                    // food "A." and equipment "B." give "A.B.".
                    if (foodMsg == null && equipMsg == null)
                        result = null;
                    else if (foodMsg == null && equipMsg != null)
                        result = equipMsg;
                    else if (foodMsg != null && equipMsg == null)
                        result = foodMsg;
                    else
                        result = foodMsg + equipMsg;
                    break;
                case ModuleType.Food:
                    result = CheckFoodDeliveryRules(entity);
                    break;
                default:
                    // The fallback adds no broken rules and returns null, so sessions in other
                    // modules get no delivery checks.
                    result = CheckUndefinedDeliveryRules(entity);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Every check compares two values only when both are non-null, so a missing date skips
        /// that check instead of failing. Messages accumulate in msg with no separator, and an
        /// empty msg is turned into null on return.
        /// </summary>
        private string CheckEquipmentDeliveryRules(UserSessionEntity entity)
        {

            // Check equipment module rules for any two days
            string msg = "";
            // All equipment checks run only when the Rules setting is exactly "1". The default "1"
            // applies when the setting is absent, and any other text, such as "0", disables every
            // check below.
            if (Utility.GetAppSetting("Rules", "1") == "1")
            {
                // Equipment End Time cannot be less then Start Time
                if (entity.ses_pickto != null && entity.ses_pickfr != null
                    && entity.ses_pickto < entity.ses_pickfr)
                {
                    // This compares ses_pickto with ses_pickfr, but the message is recorded under
                    // "ses_xpictt".
                    string error = "Pickup To time must be after the Pickup From time";
                    AddErrorProviderBrokenRule("ses_xpictt", error);
                    msg += error;
                }

                // Check Event date and Pickup Date
                if (entity.ses_evedate != null && entity.ses_xpicda != null
                    && entity.ses_evedate > entity.ses_xpicda)
                {
                    // Fails when the event date is later than the pickup date; equal dates pass.
                    string error = "Event Date cannot be greater then the Pickup Date.";
                    AddErrorProviderBrokenRule("ses_evedate", error);
                    msg += error;
                }


                // Check Delivery date with today
                if (entity.ses_eqdelv != null && entity.ses_eqdelv == Utility.Today)
                {
                    // This check and the one below are exclusive (equal versus earlier than
                    // Today), so at most one delivery-date message is added.
                    string error = "You cannot request delivery for today.";
                    AddErrorProviderBrokenRule("ses_eqdelv", error);
                    msg += error;
                }

                // A delivery date before Today fails here; only later dates get past both checks.
                if (entity.ses_eqdelv != null && entity.ses_eqdelv < Utility.Today)
                {
                    string error = "You cannot request delivery prior to today.";
                    AddErrorProviderBrokenRule("ses_eqdelv", error);
                    msg += error;
                }


                // Check Delivery Date with Event Start date
                if (entity.ses_eqdelv != null && entity.ses_evestart != null
                    && entity.ses_eqdelv > entity.ses_evestart)
                {
                    // Compares the full ses_eqdelv and ses_evestart values; a delivery equal to
                    // the start passes. The message is recorded under "ses_xequlv".
                    string error = "You cannot deliver equipment after the Event Start Time.";
                    AddErrorProviderBrokenRule("ses_xequlv", error);
                    msg += error;
                }


                // Fails when pickup starts before the event start; a pickup exactly at the start
                // passes.
                if (entity.ses_pickfr != null && entity.ses_evestart != null
                    && entity.ses_pickfr < entity.ses_evestart)
                {
                    string error = "You cannot pickup equipment prior to the Event Start time.";
                    AddErrorProviderBrokenRule("ses_pickfr", error);
                    msg += error;
                }

            }
            // Callers get null rather than "" when nothing failed, which is what the combining
            // logic in ValidateDeliveryRules tests for.
            if (!String.IsNullOrEmpty(msg))
                return msg;
            return null;
        }
        /// <summary>
        /// Food rules fall into two groups: two checks that always run while Rules is "1", and
        /// schedule checks that run only when ruleOff is false. Every failure is recorded as a
        /// broken rule and appended to msg without a separator.
        /// </summary>
        private string CheckFoodDeliveryRules(UserSessionEntity entity)
        {

            // Check food module rules for any two days
            string msg = "";
            // Same master switch as the equipment rules: any Rules value other than "1" skips
            // everything and returns null.
            if (Utility.GetAppSetting("Rules", "1") == "1")
            {
                // ruleOff is true only when UseScheduleRules reads "YES" in any letter case, such
                // as "yes" or "Yes". The default "No" leaves ruleOff false, so the same-day,
                // tomorrow-cutoff, past-date and weekend checks below then run.
                bool ruleOff = Utility.GetAppSetting("UseScheduleRules", "No").ToUpper() == "YES";
                // Event End Time cannot be less then Start Time
                if (entity.ses_eveend != null && entity.ses_evestart != null
                    && entity.ses_eveend < entity.ses_evestart)
                {
                    // Runs regardless of ruleOff. The message is recorded under "ses_etime"
                    // although the values compared are ses_eveend and ses_evestart.
                    string error = "Event end time must be after the event start time";
                    AddErrorProviderBrokenRule("ses_etime", error);
                    msg += error;
                }

                // Check Delivery date with Event date
                if (entity.ses_xdeldt != null && entity.ses_evestart != null
                    && entity.ses_xdeldt.Value.Date > entity.ses_evestart.Value.Date)
                {
                    // Only the date parts are compared, so a delivery at 18:00 on the same day as
                    // a 09:00 start passes. A delivery dated the next day fails.
                    string error = "Delivery Date cannot be greater then the Event Date.";
                    AddErrorProviderBrokenRule("ses_xdeldt", error);
                    msg += error;
                }


                // The cutoff hour is on a 0–23 scale compared with Utility.Now.Hour, and defaults
                // to 14. Convert.ToInt32 throws FormatException if the setting is not a whole
                // number.
                int noOrdersAfterHour = Convert.ToInt32(Utility.GetAppSetting("NoOrdersAfterHour", "14"));

                // Used only as text inside the messages; the cutoff itself comes from
                // noOrdersAfterHour, so the two settings must be kept consistent by hand.
                string noOrdersAfterTime = Utility.GetAppSetting("NoOrdersAfterTime", "2:00 PM");

                if (!ruleOff)
                {
                    // Blocks an event dated today, judged on ses_evedate rather than ses_evestart.
                    if (entity.ses_evedate != null && entity.ses_evedate == Utility.Today)
                    {
                        string error = "You cannot place order on the same day as today.";
                        AddErrorProviderBrokenRule("ses_evedate", error);
                        msg += error;
                    }
                }



                if (!ruleOff)
                {
                    // Applies to events whose start date is tomorrow.
                    if (entity.ses_evestart != null && entity.ses_evestart.Value.Date == Utility.Today.AddDays(1))
                    {
                        // Compares whole hours: with the default 14, an order at 13:59 (hour 13)
                        // passes and one at 14:00 (hour 14) fails. A setting of "2:30 PM" in
                        // noOrdersAfterTime would not move this cutoff.
                        if (Utility.Now.Hour >= noOrdersAfterHour)
                        {
                            string error1 = "You cannot place order for tomorrow after " +
                                                    noOrdersAfterTime + " today.";
                            AddErrorProviderBrokenRule("ses_evestart", error1);
                            msg += error1;

                        }
                    }
                }



                if (!ruleOff)
                {
                    // Fails for a start earlier than Today. This check, the same-day check and the
                    // tomorrow check can all add messages for one record.
                    if (entity.ses_evestart != null && entity.ses_evestart < Utility.Today)
                    {
                        string error = "You cannot place order prior to today.";
                        AddErrorProviderBrokenRule("ses_evestart", error);
                        msg += error;
                    }
                }

                // DayOfWeek numbers run from Sunday = 0 to Saturday = 6. A missing start gives -1,
                // which matches neither Sunday nor Monday, so the weekend rule below is skipped.
                int eventday = entity.ses_evestart.HasValue ? Convert.ToInt32(entity.ses_evestart.Value.DayOfWeek) : -1;
                int currday = Convert.ToInt32(Utility.Today.DayOfWeek);



                if (!ruleOff)
                {
                    // Weekend cutoff: an event on Sunday (0) or Monday (1), ordered on a Friday at
                    // or after the cutoff hour, fails if it starts before Today + 4. For example,
                    // on Friday at 15:00 with the default 14, a Monday event three days out is
                    // rejected, and a Monday event ten days out passes.
                    if (eventday == Convert.ToInt32(DayOfWeek.Sunday) || eventday == Convert.ToInt32(DayOfWeek.Monday))
                    {
                        if (currday == Convert.ToInt32(DayOfWeek.Friday))
                        {
                            if (Utility.Now.Hour >= noOrdersAfterHour)
                            {
                                // ses_evestart is non-null here, because eventday can only be 0 or
                                // 1 when it has a value.
                                if (entity.ses_evestart < Utility.Today.AddDays(4))
                                {
                                    // A Saturday event ordered Friday after the cutoff is caught
                                    // by the tomorrow rule instead, so that case gets a different
                                    // message.
                                    string error1 = "You cannot place order on Friday after " +
                                                    noOrdersAfterTime + " for an event on Sunday or Monday";
                                    AddErrorProviderBrokenRule("ses_evestart", error1);
                                    msg += error1;
                                }
                            }
                        }
                    }

                }
            }
            if (!String.IsNullOrEmpty(msg))
                return msg;
            return null;
        }
        /// <summary>
        /// Fallback for modules with no rules of their own; it adds nothing and returns null.
        /// </summary>
        private string CheckUndefinedDeliveryRules(UserSessionEntity entity)
        {
            return null;
        }
        #endregion Custom Rules
    #endregion Methods
    }

}
