/*
 * Checks staff records before they are accepted. CheckRulesHook walks a list of entities, points
 * CurrentEntity at each one, runs a fixed series of per-field required checks on its properties
 * and then calls CheckExtendedRulesHook, which adds the email, mobile phone, zip format and hire
 * date rules. Each check follows the same steps: on failure it sets the shared
 * EntityPropertyDisplayName, builds a message, adds a broken rule keyed by the property name and
 * returns the message, or null on a pass. Three app settings steer the rules: the hire date
 * setting is read once per rule object, while the email and zip settings are read on every call.
 * The list passes only when ErrorProviderBrokenRuleCount is zero at the end.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using System.Web;
    using System.Text.RegularExpressions;
    using System.Web.SessionState;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;


    /// <summary>
    /// Apart from _hireDateIsRequired, every Validate method works through state it shares with the
    /// others. CurrentEntity decides which entity a broken rule attaches to,
    /// EntityPropertyDisplayName is overwritten by each failing check, and each failure raises the
    /// broken-rule count that CheckRulesHook tests at the end. A check called on its own therefore
    /// still records its rule against whatever entity CurrentEntity holds at that moment.
    /// </summary>
    public class StaffRules : ABusinessRule
    {
        #region Rule Implementation

        
        #region Constructor
        /// <summary>
        /// This is read once, when the rule object is constructed. A change to
        /// "StaffHireDateIsRequired" takes effect only for rule instances created after the change.
        /// </summary>
        private readonly bool _hireDateIsRequired = Utility.GetBooleanAppSetting("StaffHireDateIsRequired");

        // constructor accepting the host object
        public StaffRules(ImmBusinessRuleHost hostObject):base(hostObject)
        {
             // validating whole entity together
             this.EntityCentric = true;

             // HookConstructor runs after EntityCentric has been set, so whatever it does already
             // sees entity-centric mode switched on. If the two lines swapped places, it would run
             // while the flag still had its earlier value.
             base.HookConstructor();
           
        }
        #endregion Constructor


        /// <summary>
        /// Every entity in the list is checked, and broken rules accumulate across all of them. One
        /// failing entity makes the whole call return false. The per-field methods return their
        /// message, or null when the field passes, so callers can also check a single field.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // An empty list skips the loop entirely, and the result then rests only on whatever
            // ErrorProviderBrokenRuleCount already holds. For a non-empty list, every entity gets
            // every check below. A failing field never stops the later checks, so one bad record
            // can add dozens of broken rules in one pass.
            foreach(EntityType o in entityList)
            {                   
            
                // CurrentEntity must be set before any Validate call, so that each broken rule
                // added below is attached to this entity and not to the previous one.
                CurrentEntity = o as mmBusinessEntity;
                


                // The as cast yields null for an entity that is not a StaffEntity, and the
                // property reads below would then throw.
                StaffEntity staff = o as StaffEntity;

                // The checks run in this fixed order, and each one adds its rule as soon as it
                // fails. The order of these lines is therefore the order in which a record's
                // broken rules are recorded. Reordering them changes that order but not whether
                // the record passes.
                Validateaddl_rate(staff.addl_rate);
// addr1 and addr2 are checked the same way. A record with only the first address line filled still
// gets a broken rule under "addr2".
Validateaddr1(staff.addr1);
Validateaddr2(staff.addr2);
// alien, photo, sta_onsalary, sta_web and w9 are nullable bools. They go through the one-argument
// IsEmpty, as do the plain bools BonusEligible, IsMileageEligible, PartTime and viewwebusers.
Validatealien(staff.alien);
ValidateBonusEligible(staff.BonusEligible);
// BonusPercent is a plain decimal, unlike the nullable rate fields, so a null value can never
// reach this check.
ValidateBonusPercent(staff.BonusPercent);
// city and cityb are separate required fields, each reported under its own key. A record missing
// both collects two broken rules.
Validatecity(staff.city);
Validatecityb(staff.cityb);
// ctry1 and ctryb form a pair in the same way as city and cityb, and each is checked and reported
// on its own.
Validatectry1(staff.ctry1);
Validatectryb(staff.ctryb);
Validatedepartmt(staff.departmt);
// Both byte-array fields in this list, dlncrypt here and ssncrypt further down, go through the
// one-argument IsEmpty overload.
Validatedlncrypt(staff.dlncrypt);
// The driver licence number, state and type are three independent checks. Filling in only the
// number still leaves two broken rules.
Validatedriverlicnum(staff.driverlicnum);
Validatedriverlicstate(staff.driverlicstate);
Validatedriverlictype(staff.driverlictype);
Validateempl_flag(staff.empl_flag);
Validateemployeeid(staff.employeeid);
// first, middle and last are each required on their own. A record with no middle name fails even
// when the first and last names are filled.
Validatefirst(staff.first);
// IsMileageEligible is checked here, after first, even though its method is declared between
// empl_flag and employeeid. Only the order of these calls decides when its rule is recorded.
ValidateIsMileageEligible(staff.IsMileageEligible);
// The five clothing sizes (jacket, pant, shirt, shoe and vest) are separate required strings. A
// record with no sizes collects five broken rules.
Validatejacket_sz(staff.jacket_sz);
Validatelanguages(staff.languages);
Validatelast(staff.last);
Validatemiddle(staff.middle);
Validatepant_sz(staff.pant_sz);
ValidatePartTime(staff.PartTime);
// photo, sta_pict and picture are different fields with different types. Only photo, a nullable
// bool, and sta_pict, a string, are checked in this list.
Validatephoto(staff.photo);
Validateprofession(staff.profession);
Validaterev_period(staff.rev_period);
Validatesecbadgeno(staff.secbadgeno);
Validateshirt_sz(staff.shirt_sz);
Validateshoe_sz(staff.shoe_sz);
Validateskilllevel(staff.skilllevel);
// ssncrypt is tested only for emptiness; its bytes are never read here.
Validatessncrypt(staff.ssncrypt);
Validatesta_clea(staff.sta_clea);
// sta_create is the one date checked in this list. hire_date is checked later, in
// CheckExtendedRulesHook, and only while its setting is on.
Validatesta_create(staff.sta_create);
Validatesta_ctrc(staff.sta_ctrc);
Validatesta_cuser(staff.sta_cuser);
// sta_i9 is a string field, so it takes the two-argument IsEmpty like the other text fields.
Validatesta_i9(staff.sta_i9);
// This is only the required check for the mobile number. Its format is checked later, by
// ValidateMobilePhoneNumber, under the same "sta_mphn" key.
Validatesta_mphn(staff.sta_mphn);
// sta_name is required in addition to first, middle and last, and the four name checks do not
// depend on each other.
Validatesta_name(staff.sta_name);
Validatesta_note(staff.sta_note);
Validatesta_onsalary(staff.sta_onsalary);
// The office number gets a required check here. The office format method,
// ValidateOfficePhoneNumber, does not run from this hook or from CheckExtendedRulesHook.
Validatesta_ophn(staff.sta_ophn);
Validatesta_passengers(staff.sta_passengers);
Validatesta_pict(staff.sta_pict);
// sta_pwd is checked only for emptiness, the same as the other text fields.
Validatesta_pwd(staff.sta_pwd);
// The twelve rate checks are called in text-sort order (sta_rate, then 10, 11 and 12, then 2 to
// 9), so their broken rules are recorded in that order rather than in numeric order.
Validatesta_rate(staff.sta_rate);
Validatesta_rate10(staff.sta_rate10);
Validatesta_rate11(staff.sta_rate11);
Validatesta_rate12(staff.sta_rate12);
Validatesta_rate2(staff.sta_rate2);
Validatesta_rate3(staff.sta_rate3);
Validatesta_rate4(staff.sta_rate4);
Validatesta_rate5(staff.sta_rate5);
Validatesta_rate6(staff.sta_rate6);
Validatesta_rate7(staff.sta_rate7);
Validatesta_rate8(staff.sta_rate8);
Validatesta_rate9(staff.sta_rate9);
Validatesta_sper(staff.sta_sper);
Validatesta_trms(staff.sta_trms);
// sta_web is a nullable bool and goes through the one-argument IsEmpty.
Validatesta_web(staff.sta_web);
// staff_note and sta_note are distinct fields with distinct keys, and both must be filled.
Validatestaff_note(staff.staff_note);
// state and stateb follow the same pairing as city and cityb, with one required check and one key
// each.
Validatestate(staff.state);
Validatestateb(staff.stateb);
Validatetraining(staff.training);
Validatevest_sz(staff.vest_sz);
// viewwebusers is a plain bool, so it can never be null. A failure here comes only from how
// mmType.IsEmpty treats the bool value itself.
Validateviewwebusers(staff.viewwebusers);
// w9 is the last per-field check. Work status and zip follow it, and then the extended rules run.
Validatew9(staff.w9);

// Work status is checked against its code list, not for emptiness alone.
Validateworkstatus(staff.workstatus);

// This is the required-field check for zip. Its format is checked separately, in
// CheckExtendedRulesHook.
Validatezip(staff.zip);

                // application's rule extension hook to extend this rule 
                CheckExtendedRulesHook<EntityType>(o);

                    }             
             
             // True only when no broken rule was added for any entity in the list.
             return (ErrorProviderBrokenRuleCount == 0);
        }
        #endregion Rule Implementation

        /// <summary>
        /// Every Validate method below follows one pattern. When the value is empty, it sets
        /// EntityPropertyDisplayName, builds the message from RequiredFieldMessagePrefix, the
        /// display name and RequiredFieldMessageSuffix, and adds a broken rule keyed by the entity
        /// property name. The key, not the display name, is what ties the error to the field.
        /// </summary>
        public string Validateaddl_rate(decimal? addl_rate)
        {       
            // msg stays null unless the field fails, and null is the pass signal that a caller
            // checking one field tests for.
            string msg = null;

		 	// addl_rate is a nullable decimal, so null can reach IsEmpty here. The true argument
		 	// selects the overload used for strings and numbers, and mmType decides which values
		 	// count as empty.
		 	if (mmType.IsEmpty(addl_rate, true))  
                        {
                    
                        // The display name is the field name with underscores dropped ("addl_rate"
                        // becomes "addlrate"), while the rule key keeps the property name.
                        EntityPropertyDisplayName = "addlrate";
                        // The three parts are joined with nothing added between them, so any
                        // spacing or punctuation in the message must come from the prefix and the
                        // suffix.
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    // Calling this method directly, outside CheckRulesHook, still adds the
					    // broken rule rather than only returning the message.
					    AddErrorProviderBrokenRule("addl_rate", msg);
                        }
            // The returned text is the same text just recorded as a broken rule, so a caller can
            // show it without reading the rule list.
            return msg;           
        }
        public string Validateaddr1(string addr1)
        {       
            string msg = null;

		 	// A blank first address line is reported under "addr1". Its display name is the same
		 	// text, because the name has no underscore to drop.
		 	if (mmType.IsEmpty(addr1, true))  
                        {
                    
                        EntityPropertyDisplayName = "addr1";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("addr1", msg);
                        }
            return msg;           
        }
        public string Validateaddr2(string addr2)
        {       
            string msg = null;

		 	// addr2 is held to the same required rule as addr1, with no special case for an
		 	// optional second line.
		 	if (mmType.IsEmpty(addr2, true))  
                        {
                    
                        EntityPropertyDisplayName = "addr2";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("addr2", msg);
                        }
            return msg;           
        }
        /// <summary>
        /// Nullable bools, byte arrays and dates use the one-argument IsEmpty, while strings and
        /// numbers pass true as the second argument. The two overloads are not interchangeable.
        /// </summary>
        public string Validatealien(bool? alien)
        {       
            string msg = null;

		 	// Whether null, false or both count as empty here is decided by mmType.IsEmpty, not by
		 	// this method.
		 	if (mmType.IsEmpty(alien)) 
                        {
                    
                        EntityPropertyDisplayName = "alien";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("alien", msg);
                        }
            return msg;           
        }
        public string ValidateAuto_Sched(int? auto_Sched)
        {       
            string msg = null;

		 	// auto_Sched is a nullable int and uses the two-argument overload, like the decimal
		 	// fields.
		 	if (mmType.IsEmpty(auto_Sched, true))  
                        {
                    
                        // The display name keeps a space ("Auto Sched"), while the key keeps the
                        // capitals and the underscore of the property ("Auto_Sched"). Only the key
                        // has to match the property for the error to reach the right field.
                        EntityPropertyDisplayName = "Auto Sched";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("Auto_Sched", msg);
                        }
            return msg;           
        }
        public string ValidateBonusEligible(bool bonusEligible)
        {       
            string msg = null;

		 	// bonusEligible is a plain bool, so null is impossible here. Any failure comes from
		 	// how the one-argument IsEmpty treats the bool value.
		 	if (mmType.IsEmpty(bonusEligible)) 
                        {
                    
                        // Names written in Pascal case get a space in their display name ("Bonus
                        // Eligible"), while the lower-case field names only lose their
                        // underscores.
                        EntityPropertyDisplayName = "Bonus Eligible";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("BonusEligible", msg);
                        }
            return msg;           
        }
        public string ValidateBonusPercent(decimal bonusPercent)
        {       
            string msg = null;

		 	// Unlike addl_rate, this decimal is not nullable. It is still passed with true, so
		 	// mmType's rule for numbers decides whether it counts as empty.
		 	if (mmType.IsEmpty(bonusPercent, true))  
                        {
                    
                        EntityPropertyDisplayName = "Bonus Percent";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("BonusPercent", msg);
                        }
            return msg;           
        }
        public string Validatecity(string city)
        {       
            string msg = null;

		 	// city is reported under its own key even when cityb is also empty. The two rules are
		 	// never merged.
		 	if (mmType.IsEmpty(city, true))  
                        {
                    
                        EntityPropertyDisplayName = "city";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("city", msg);
                        }
            return msg;           
        }
        public string Validatecityb(string cityb)
        {       
            string msg = null;

		 	// cityb has its own display name and key, "cityb", with no link to the city check.
		 	if (mmType.IsEmpty(cityb, true))  
                        {
                    
                        EntityPropertyDisplayName = "cityb";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("cityb", msg);
                        }
            return msg;           
        }
        public string Validatectry1(string ctry1)
        {       
            string msg = null;

		 	// ctry1 keeps the digit in both its display name and its key, because only underscores
		 	// are dropped.
		 	if (mmType.IsEmpty(ctry1, true))  
                        {
                    
                        EntityPropertyDisplayName = "ctry1";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("ctry1", msg);
                        }
            return msg;           
        }
        public string Validatectryb(string ctryb)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(ctryb, true))  
                        {
                    
                        EntityPropertyDisplayName = "ctryb";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("ctryb", msg);
                        }
            return msg;           
        }
        public string Validatedepartmt(string departmt)
        {       
            string msg = null;

		 	// The display name is the raw field name "departmt". No spacing or expansion is
		 	// applied to it.
		 	if (mmType.IsEmpty(departmt, true))  
                        {
                    
                        EntityPropertyDisplayName = "departmt";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("departmt", msg);
                        }
            return msg;           
        }
        /// <summary>
        /// Byte arrays are tested only for emptiness here; the content is never inspected.
        /// </summary>
        public string Validatedlncrypt(byte[] dlncrypt)
        {       
            string msg = null;

		 	// The one-argument overload is used here because dlncrypt is a byte array, not a
		 	// string or a number.
		 	if (mmType.IsEmpty(dlncrypt)) 
                        {
                    
                        EntityPropertyDisplayName = "dlncrypt";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("dlncrypt", msg);
                        }
            return msg;           
        }
        public string Validatedriverlicnum(string driverlicnum)
        {       
            string msg = null;

		 	// The licence number is checked for emptiness only. No format or length rule is
		 	// applied.
		 	if (mmType.IsEmpty(driverlicnum, true))  
                        {
                    
                        EntityPropertyDisplayName = "driverlicnum";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("driverlicnum", msg);
                        }
            return msg;           
        }
        public string Validatedriverlicstate(string driverlicstate)
        {       
            string msg = null;

		 	// driverlicstate is reported under its own key, separate from the address state
		 	// fields.
		 	if (mmType.IsEmpty(driverlicstate, true))  
                        {
                    
                        EntityPropertyDisplayName = "driverlicstate";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("driverlicstate", msg);
                        }
            return msg;           
        }
        public string Validatedriverlictype(string driverlictype)
        {       
            string msg = null;

		 	// driverlictype is likewise a plain required string with its own key.
		 	if (mmType.IsEmpty(driverlictype, true))  
                        {
                    
                        EntityPropertyDisplayName = "driverlictype";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("driverlictype", msg);
                        }
            return msg;           
        }
        /// <summary>
        /// This plain required check is not in the CheckRulesHook list. Email is handled by
        /// ValidateEmailRequirementAndFormat, which honours the "StaffEmailIsRequired" setting.
        /// </summary>
        public string Validatee_mail(string e_mail)
        {       
            string msg = null;

		 	// Unlike the other string checks in this class, this one uses the one-argument IsEmpty
		 	// overload.
		 	if (mmType.IsEmpty(e_mail)) 
                        {
                    
                        EntityPropertyDisplayName = "email";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("e_mail", msg);
                        }
            return msg;           
        }
        public string Validateempl_flag(string empl_flag)
        {       
            string msg = null;

		 	// empl_flag is a string, so it goes through the two-argument overload, not the
		 	// one-argument form that the bool fields use.
		 	if (mmType.IsEmpty(empl_flag, true))  
                        {
                    
                        // Dropping the underscore gives the display name "emplflag". No other
                        // change is made to the name.
                        EntityPropertyDisplayName = "emplflag";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("empl_flag", msg);
                        }
            return msg;           
        }
        public string ValidateIsMileageEligible(bool isMileageEligible)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(isMileageEligible)) 
                        {
                    
                        // The display name is spaced ("Is Mileage Eligible"), while the key stays
                        // "IsMileageEligible".
                        EntityPropertyDisplayName = "Is Mileage Eligible";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("IsMileageEligible", msg);
                        }
            return msg;           
        }
        public string Validateemployeeid(string employeeid)
        {       
            string msg = null;

		 	// employeeid is checked for emptiness only, not for uniqueness or format.
		 	if (mmType.IsEmpty(employeeid, true))  
                        {
                    
                        EntityPropertyDisplayName = "employeeid";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("employeeid", msg);
                        }
            return msg;           
        }
        public string Validatefirst(string first)
        {       
            string msg = null;

		 	// A blank first name is reported under "first", so the error lands on that field
		 	// alone.
		 	if (mmType.IsEmpty(first, true))  
                        {
                    
                        EntityPropertyDisplayName = "first";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("first", msg);
                        }
            return msg;           
        }
        public string Validateinit_event(int? init_event)
        {       
            string msg = null;

		 	// init_event is a nullable int, and with true passed its emptiness follows mmType's
		 	// rule for numbers, the same rule the decimal fields use.
		 	if (mmType.IsEmpty(init_event, true))  
                        {
                    
                        EntityPropertyDisplayName = "initevent";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("init_event", msg);
                        }
            return msg;           
        }
        public string Validateinit_hours(decimal? init_hours)
        {       
            string msg = null;

		 	// init_hours is a nullable decimal, checked the same way as the rate fields.
		 	if (mmType.IsEmpty(init_hours, true))  
                        {
                    
                        EntityPropertyDisplayName = "inithours";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("init_hours", msg);
                        }
            return msg;           
        }
        public string Validatejacket_sz(string jacket_sz)
        {       
            string msg = null;

		 	// jacket_sz is reported under "jacket_sz", with "jacketsz" as its display name.
		 	if (mmType.IsEmpty(jacket_sz, true))  
                        {
                    
                        EntityPropertyDisplayName = "jacketsz";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("jacket_sz", msg);
                        }
            return msg;           
        }
        public string Validatelanguages(string languages)
        {       
            string msg = null;

		 	// languages is a single string, so one empty value gives one broken rule, however many
		 	// languages the field would hold.
		 	if (mmType.IsEmpty(languages, true))  
                        {
                    
                        EntityPropertyDisplayName = "languages";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("languages", msg);
                        }
            return msg;           
        }
        public string Validatelast(string last)
        {       
            string msg = null;

		 	// A blank last name is reported under "last", independently of the first and middle
		 	// names.
		 	if (mmType.IsEmpty(last, true))  
                        {
                    
                        EntityPropertyDisplayName = "last";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("last", msg);
                        }
            return msg;           
        }
        public string Validatelate_rate(decimal? late_rate)
        {       
            string msg = null;

		 	// late_rate is a nullable decimal and uses the two-argument overload.
		 	if (mmType.IsEmpty(late_rate, true))  
                        {
                    
                        EntityPropertyDisplayName = "laterate";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("late_rate", msg);
                        }
            return msg;           
        }
        public string Validatemiddle(string middle)
        {       
            string msg = null;

		 	// The middle name goes through the same required check as the first and last names,
		 	// with no exception for records without one.
		 	if (mmType.IsEmpty(middle, true))  
                        {
                    
                        EntityPropertyDisplayName = "middle";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("middle", msg);
                        }
            return msg;           
        }
        public string Validatepant_sz(string pant_sz)
        {       
            string msg = null;

		 	// pant_sz is one of the five size fields, each reported under its own key.
		 	if (mmType.IsEmpty(pant_sz, true))  
                        {
                    
                        EntityPropertyDisplayName = "pantsz";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("pant_sz", msg);
                        }
            return msg;           
        }
        public string ValidatePartTime(bool partTime)
        {       
            string msg = null;

		 	// PartTime is a plain bool and uses the one-argument IsEmpty.
		 	if (mmType.IsEmpty(partTime)) 
                        {
                    
                        EntityPropertyDisplayName = "Part Time";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("PartTime", msg);
                        }
            return msg;           
        }
        public string Validatephn_ext(string phn_ext)
        {       
            string msg = null;

		 	// phn_ext is checked only for emptiness, with no test for digits.
		 	if (mmType.IsEmpty(phn_ext, true))  
                        {
                    
                        EntityPropertyDisplayName = "phnext";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("phn_ext", msg);
                        }
            return msg;           
        }
        public string Validatephoto(bool? photo)
        {       
            string msg = null;

		 	// photo is a nullable bool, while picture is a byte array and sta_pict a string. The
		 	// three are separate fields with separate keys.
		 	if (mmType.IsEmpty(photo)) 
                        {
                    
                        EntityPropertyDisplayName = "photo";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("photo", msg);
                        }
            return msg;           
        }
        public string Validatepicture(byte[] picture)
        {       
            string msg = null;

		 	// picture is a byte array, so only the one-argument overload fits it. Its content is
		 	// never read.
		 	if (mmType.IsEmpty(picture)) 
                        {
                    
                        EntityPropertyDisplayName = "picture";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("picture", msg);
                        }
            return msg;           
        }
        public string Validateprofession(string profession)
        {       
            string msg = null;

		 	// profession is a plain required string with its own key.
		 	if (mmType.IsEmpty(profession, true))  
                        {
                    
                        EntityPropertyDisplayName = "profession";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("profession", msg);
                        }
            return msg;           
        }
        public string Validatepwd_key(string pwd_key)
        {       
            string msg = null;

		 	// pwd_key is checked only for emptiness, like the other text fields.
		 	if (mmType.IsEmpty(pwd_key, true))  
                        {
                    
                        EntityPropertyDisplayName = "pwdkey";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("pwd_key", msg);
                        }
            return msg;           
        }
        public string Validateqty_events(int? qty_events)
        {       
            string msg = null;

		 	// qty_events is a nullable int and goes through the two-argument overload.
		 	if (mmType.IsEmpty(qty_events, true))  
                        {
                    
                        EntityPropertyDisplayName = "qtyevents";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("qty_events", msg);
                        }
            return msg;           
        }
        public string Validateqty_hours(decimal? qty_hours)
        {       
            string msg = null;

		 	// qty_hours is a nullable decimal, checked in the same way as init_hours.
		 	if (mmType.IsEmpty(qty_hours, true))  
                        {
                    
                        EntityPropertyDisplayName = "qtyhours";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("qty_hours", msg);
                        }
            return msg;           
        }
        public string Validateref_name(string ref_name)
        {       
            string msg = null;

		 	// ref_name becomes "refname" in the message, while the rule key keeps the underscore.
		 	if (mmType.IsEmpty(ref_name, true))  
                        {
                    
                        EntityPropertyDisplayName = "refname";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("ref_name", msg);
                        }
            return msg;           
        }
        public string Validateref_rate(decimal? ref_rate)
        {       
            string msg = null;

		 	// ref_rate is a nullable decimal, checked the same way as the other rates.
		 	if (mmType.IsEmpty(ref_rate, true))  
                        {
                    
                        EntityPropertyDisplayName = "refrate";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("ref_rate", msg);
                        }
            return msg;           
        }
        public string Validateresume(string resume)
        {       
            string msg = null;

		 	// A value of any length passes once IsEmpty reports it as not empty. There is no
		 	// length or content check.
		 	if (mmType.IsEmpty(resume, true))  
                        {
                    
                        EntityPropertyDisplayName = "resume";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("resume", msg);
                        }
            return msg;           
        }
        public string Validaterev_period(string rev_period)
        {       
            string msg = null;

		 	// rev_period is checked only for emptiness, not against a list of allowed periods.
		 	if (mmType.IsEmpty(rev_period, true))  
                        {
                    
                        EntityPropertyDisplayName = "revperiod";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("rev_period", msg);
                        }
            return msg;           
        }
        public string Validatesecbadgeno(string secbadgeno)
        {       
            string msg = null;

		 	// secbadgeno keeps its whole name as the display name, since it has no underscore.
		 	if (mmType.IsEmpty(secbadgeno, true))  
                        {
                    
                        EntityPropertyDisplayName = "secbadgeno";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("secbadgeno", msg);
                        }
            return msg;           
        }
        public string Validateshirt_sz(string shirt_sz)
        {       
            string msg = null;

		 	// shirt_sz becomes "shirtsz" in the message and stays "shirt_sz" as the key.
		 	if (mmType.IsEmpty(shirt_sz, true))  
                        {
                    
                        EntityPropertyDisplayName = "shirtsz";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("shirt_sz", msg);
                        }
            return msg;           
        }
        public string Validateshoe_sz(string shoe_sz)
        {       
            string msg = null;

		 	// shoe_sz follows the same pattern as the other sizes, with "shoesz" as its display
		 	// name.
		 	if (mmType.IsEmpty(shoe_sz, true))  
                        {
                    
                        EntityPropertyDisplayName = "shoesz";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("shoe_sz", msg);
                        }
            return msg;           
        }
        public string Validateskilllevel(string skilllevel)
        {       
            string msg = null;

		 	// skilllevel is checked only for emptiness, not against any list of levels.
		 	if (mmType.IsEmpty(skilllevel, true))  
                        {
                    
                        EntityPropertyDisplayName = "skilllevel";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("skilllevel", msg);
                        }
            return msg;           
        }
        public string Validateskt2_code(string skt2_code)
        {       
            string msg = null;

		 	// skt2_code, skt3_code, skt4_code and skty_code each have their own method and key,
		 	// and each is checked only by its own call.
		 	if (mmType.IsEmpty(skt2_code, true))  
                        {
                    
                        EntityPropertyDisplayName = "skt2code";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("skt2_code", msg);
                        }
            return msg;           
        }
        public string Validateskt3_code(string skt3_code)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(skt3_code, true))  
                        {
                    
                        EntityPropertyDisplayName = "skt3code";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("skt3_code", msg);
                        }
            return msg;           
        }
        public string Validateskt4_code(string skt4_code)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(skt4_code, true))  
                        {
                    
                        EntityPropertyDisplayName = "skt4code";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("skt4_code", msg);
                        }
            return msg;           
        }
        public string Validateskty_code(string skty_code)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(skty_code, true))  
                        {
                    
                        EntityPropertyDisplayName = "sktycode";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("skty_code", msg);
                        }
            return msg;           
        }
        public string Validatessn(string ssn)
        {       
            string msg = null;

		 	// The plain ssn string and the ssncrypt byte array are separate fields, and they go
		 	// through different IsEmpty overloads.
		 	if (mmType.IsEmpty(ssn, true))  
                        {
                    
                        EntityPropertyDisplayName = "ssn";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("ssn", msg);
                        }
            return msg;           
        }
        public string Validatessncrypt(byte[] ssncrypt)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(ssncrypt)) 
                        {
                    
                        EntityPropertyDisplayName = "ssncrypt";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("ssncrypt", msg);
                        }
            return msg;           
        }
        public string Validatesta_avai(string sta_avai)
        {       
            string msg = null;

		 	// sta_avai is a plain required string reported under "sta_avai".
		 	if (mmType.IsEmpty(sta_avai, true))  
                        {
                    
                        EntityPropertyDisplayName = "staavai";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_avai", msg);
                        }
            return msg;           
        }
        public string Validatesta_carpool(bool sta_carpool)
        {       
            string msg = null;

		 	// sta_carpool is a plain bool and uses the one-argument overload.
		 	if (mmType.IsEmpty(sta_carpool)) 
                        {
                    
                        EntityPropertyDisplayName = "stacarpool";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_carpool", msg);
                        }
            return msg;           
        }
        public string Validatesta_clea(string sta_clea)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_clea, true))  
                        {
                    
                        EntityPropertyDisplayName = "staclea";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_clea", msg);
                        }
            return msg;           
        }
        public string Validatesta_cpay(decimal? sta_cpay)
        {       
            string msg = null;

		 	// sta_cpay is a nullable decimal, checked like the rate fields.
		 	if (mmType.IsEmpty(sta_cpay, true))  
                        {
                    
                        EntityPropertyDisplayName = "stacpay";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_cpay", msg);
                        }
            return msg;           
        }
        public string Validatesta_create(DateTime? sta_create)
        {       
            string msg = null;

		 	// Dates use the one-argument IsEmpty. The value is tested for emptiness only, with no
		 	// range or future-date check.
		 	if (mmType.IsEmpty(sta_create)) 
                        {
                    
                        EntityPropertyDisplayName = "stacreate";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_create", msg);
                        }
            return msg;           
        }
        public string Validatesta_ctrc(string sta_ctrc)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_ctrc, true))  
                        {
                    
                        EntityPropertyDisplayName = "stactrc";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_ctrc", msg);
                        }
            return msg;           
        }
        public string Validatesta_cuser(string sta_cuser)
        {       
            string msg = null;

		 	// sta_cuser and sta_euser are separate fields with separate keys, and each is checked
		 	// only by its own method.
		 	if (mmType.IsEmpty(sta_cuser, true))  
                        {
                    
                        EntityPropertyDisplayName = "stacuser";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_cuser", msg);
                        }
            return msg;           
        }
        public string Validatesta_euser(string sta_euser)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_euser, true))  
                        {
                    
                        EntityPropertyDisplayName = "staeuser";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_euser", msg);
                        }
            return msg;           
        }
        public string Validatesta_fax(string sta_fax)
        {       
            string msg = null;

		 	// This is the required check for the fax number. ValidateFaxNumber is the separate
		 	// format check, which reports under the same key.
		 	if (mmType.IsEmpty(sta_fax, true))  
                        {
                    
                        EntityPropertyDisplayName = "stafax";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_fax", msg);
                        }
            return msg;           
        }
        public string Validatesta_gl(string sta_gl)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_gl, true))  
                        {
                    
                        EntityPropertyDisplayName = "stagl";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_gl", msg);
                        }
            return msg;           
        }
        public string Validatesta_hphn(string sta_hphn)
        {       
            string msg = null;

		 	// This is the required check for the home number. ValidateHomePhoneNumber checks its
		 	// format and reports under the same "sta_hphn" key.
		 	if (mmType.IsEmpty(sta_hphn, true))  
                        {
                    
                        EntityPropertyDisplayName = "stahphn";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_hphn", msg);
                        }
            return msg;           
        }
        public string Validatesta_i9(string sta_i9)
        {       
            string msg = null;

		 	// sta_i9 keeps its digit in the display name "stai9", because only underscores are
		 	// dropped.
		 	if (mmType.IsEmpty(sta_i9, true))  
                        {
                    
                        EntityPropertyDisplayName = "stai9";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_i9", msg);
                        }
            return msg;           
        }
        public string Validatesta_mphn(string sta_mphn)
        {       
            string msg = null;

		 	// An empty mobile number is reported here. The later format check skips blank values,
		 	// so it does not report this case a second time.
		 	if (mmType.IsEmpty(sta_mphn, true))  
                        {
                    
                        EntityPropertyDisplayName = "stamphn";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_mphn", msg);
                        }
            return msg;           
        }
        public string Validatesta_name(string sta_name)
        {       
            string msg = null;

		 	// A blank sta_name is reported even when first and last are filled.
		 	if (mmType.IsEmpty(sta_name, true))  
                        {
                    
                        EntityPropertyDisplayName = "staname";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_name", msg);
                        }
            return msg;           
        }
        public string Validatesta_note(string sta_note)
        {       
            string msg = null;

		 	// sta_note is checked independently of staff_note.
		 	if (mmType.IsEmpty(sta_note, true))  
                        {
                    
                        EntityPropertyDisplayName = "stanote";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_note", msg);
                        }
            return msg;           
        }
        public string Validatesta_onsalary(bool? sta_onsalary)
        {       
            string msg = null;

		 	// sta_onsalary is a nullable bool, so null can reach the one-argument IsEmpty here.
		 	if (mmType.IsEmpty(sta_onsalary)) 
                        {
                    
                        EntityPropertyDisplayName = "staonsalary";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_onsalary", msg);
                        }
            return msg;           
        }
        public string Validatesta_ophn(string sta_ophn)
        {       
            string msg = null;

		 	// This is the required check for the office number. ValidateOfficePhoneNumber is the
		 	// separate format check for the same key.
		 	if (mmType.IsEmpty(sta_ophn, true))  
                        {
                    
                        EntityPropertyDisplayName = "staophn";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_ophn", msg);
                        }
            return msg;           
        }
        /// <summary>
        /// A short is passed with true like the numeric fields, so its emptiness follows mmType's
        /// rule for numbers.
        /// </summary>
        public string Validatesta_passengers(short sta_passengers)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_passengers, true))  
                        {
                    
                        EntityPropertyDisplayName = "stapassengers";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_passengers", msg);
                        }
            return msg;           
        }
        public string Validatesta_pict(string sta_pict)
        {       
            string msg = null;

		 	// sta_pict is a string, unlike the byte-array picture field.
		 	if (mmType.IsEmpty(sta_pict, true))  
                        {
                    
                        EntityPropertyDisplayName = "stapict";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_pict", msg);
                        }
            return msg;           
        }
        public string Validatesta_pwd(string sta_pwd)
        {       
            string msg = null;

		 	// Only emptiness is tested here. No strength or format rule applies to sta_pwd.
		 	if (mmType.IsEmpty(sta_pwd, true))  
                        {
                    
                        EntityPropertyDisplayName = "stapwd";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_pwd", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate(decimal? sta_rate)
        {       
            string msg = null;

		 	// Each rate check stands alone. A record with all twelve rates empty collects twelve
		 	// broken rules, one for each key from sta_rate to sta_rate12.
		 	if (mmType.IsEmpty(sta_rate, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate10(decimal? sta_rate10)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate10, true))  
                        {
                    
                        // The digits stay in the display name ("starate10"), because only the
                        // underscore is removed.
                        EntityPropertyDisplayName = "starate10";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate10", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate11(decimal? sta_rate11)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate11, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate11";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate11", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate12(decimal? sta_rate12)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate12, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate12";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate12", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate2(decimal? sta_rate2)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate2, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate2";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate2", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate3(decimal? sta_rate3)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate3, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate3";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate3", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate4(decimal? sta_rate4)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate4, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate4";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate4", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate5(decimal? sta_rate5)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate5, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate5";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate5", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate6(decimal? sta_rate6)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate6, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate6";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate6", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate7(decimal? sta_rate7)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate7, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate7";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate7", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate8(decimal? sta_rate8)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate8, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate8";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate8", msg);
                        }
            return msg;           
        }
        public string Validatesta_rate9(decimal? sta_rate9)
        {       
            string msg = null;

		 	if (mmType.IsEmpty(sta_rate9, true))  
                        {
                    
                        EntityPropertyDisplayName = "starate9";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_rate9", msg);
                        }
            return msg;           
        }
        public string Validatesta_sper(string sta_sper)
        {       
            string msg = null;

		 	// sta_sper is a plain required string with its own key.
		 	if (mmType.IsEmpty(sta_sper, true))  
                        {
                    
                        EntityPropertyDisplayName = "stasper";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_sper", msg);
                        }
            return msg;           
        }
        public string Validatesta_trms(string sta_trms)
        {       
            string msg = null;

		 	// sta_trms is checked only for emptiness.
		 	if (mmType.IsEmpty(sta_trms, true))  
                        {
                    
                        EntityPropertyDisplayName = "statrms";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_trms", msg);
                        }
            return msg;           
        }
        public string Validatesta_web(bool? sta_web)
        {       
            string msg = null;

		 	// sta_web is a nullable bool and uses the one-argument overload.
		 	if (mmType.IsEmpty(sta_web)) 
                        {
                    
                        EntityPropertyDisplayName = "staweb";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("sta_web", msg);
                        }
            return msg;           
        }
        public string Validatestaff_note(string staff_note)
        {       
            string msg = null;

		 	// A blank staff_note is reported under its own key even when sta_note is filled.
		 	if (mmType.IsEmpty(staff_note, true))  
                        {
                    
                        EntityPropertyDisplayName = "staffnote";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("staff_note", msg);
                        }
            return msg;           
        }
        public string Validatestate(string state)
        {       
            string msg = null;

		 	// state here and driverlicstate are separate fields. Filling one does not satisfy the
		 	// other.
		 	if (mmType.IsEmpty(state, true))  
                        {
                    
                        EntityPropertyDisplayName = "state";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("state", msg);
                        }
            return msg;           
        }
        public string Validatestateb(string stateb)
        {       
            string msg = null;

		 	// stateb pairs with cityb and ctryb as a second set of address fields, each checked
		 	// separately.
		 	if (mmType.IsEmpty(stateb, true))  
                        {
                    
                        EntityPropertyDisplayName = "stateb";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("stateb", msg);
                        }
            return msg;           
        }
        public string Validatetraining(string training)
        {       
            string msg = null;

		 	// training is checked for emptiness only.
		 	if (mmType.IsEmpty(training, true))  
                        {
                    
                        EntityPropertyDisplayName = "training";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("training", msg);
                        }
            return msg;           
        }
        public string Validatevest_sz(string vest_sz)
        {       
            string msg = null;

		 	// vest_sz is the last of the five size checks.
		 	if (mmType.IsEmpty(vest_sz, true))  
                        {
                    
                        EntityPropertyDisplayName = "vestsz";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("vest_sz", msg);
                        }
            return msg;           
        }
        public string Validateviewwebusers(bool viewwebusers)
        {       
            string msg = null;

		 	// viewwebusers is a plain bool, checked with the one-argument overload.
		 	if (mmType.IsEmpty(viewwebusers)) 
                        {
                    
                        EntityPropertyDisplayName = "viewwebusers";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("viewwebusers", msg);
                        }
            return msg;           
        }
        public string Validatew9(bool? w9)
        {       
            string msg = null;

		 	// w9 is a nullable bool, so null can reach IsEmpty here.
		 	if (mmType.IsEmpty(w9)) 
                        {
                    
                        EntityPropertyDisplayName = "w9";
                        msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
					    AddErrorProviderBrokenRule("w9", msg);
                        }
            return msg;           
        }

        /// <summary>
        /// This runs once per entity, after all the per-field checks in CheckRulesHook. Its errors
        /// land on the same CurrentEntity and count toward the same ErrorProviderBrokenRuleCount.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            // currentEntity is the same object that CheckRulesHook has just put in CurrentEntity,
            // so every rule added below attaches to that record.
            StaffEntity staff = currentEntity as StaffEntity;

            // A non-empty email address must be valid; the app.config
            // setting "StaffEmailIsRequired" also makes the email address required
            ValidateEmailRequirementAndFormat(staff.e_mail);
                // This adds a format error on "sta_mphn" on top of the required-field check made
                // earlier by Validatesta_mphn, so an empty mobile number is reported by that check
                // and skipped here.
                ValidateMobilePhoneNumber(staff.sta_mphn);


            // The zip format is checked only if the app setting "ZipCodeIsRequired" is "Yes"
            ValidateZipFormat(staff.zip);
            // Hire date is checked here rather than in the main list, and only when the setting
            // read at construction is on.
            Validatehire_date(staff.hire_date);

        }




        /// <summary>
        /// Validates the Staff email
        /// </summary>
        public string ValidateEmailRequirementAndFormat (string emailAddress)
        {
            // msg stays null on every path that adds no rule, including the case of a blank
            // address that is not required.
            string msg = null;
            // The setting is read on every call, so a change takes effect at the next validation
            // without creating a new rule object. The hire date setting works differently.
            bool emailIsRequired = Utility.GetBooleanAppSetting("StaffEmailIsRequired");
            // The format is checked up front, even when the result is not needed, because the
            // outer test reads it first.
            bool emailFormatIsValid = Utility.EmailAddressIsValid(emailAddress);

            // Only the case "required and valid" skips the inner test. Required and invalid,
            // including an empty address, always gives an error. When not required, an error is
            // raised only for a non-empty address that fails the format check, so a blank address
            // is accepted.
            if (!(emailIsRequired && emailFormatIsValid))
            {
                
                // put in an error if this is required, or if a non-empty address is not valid
                if (emailIsRequired || ! emailFormatIsValid && ! emailAddress.IsEmpty())
                {
                    // In the inner test, && binds before ||, so it reads as "required, or (invalid
                    // and non-empty)". Tracing the cases: required with "" or "abc" fails; not
                    // required with "" passes; not required with "abc" fails; required and valid
                    // never reaches this test.
                    EntityPropertyDisplayName = "email";
                    // This uses a fixed message instead of the required-field prefix and suffix,
                    // so a missing required address and a malformed one give the same text.
                    msg = "Email address is not valid";
                    // The key is "e_mail", the same key Validatee_mail uses, so an error from
                    // either method lands on the same field.
                    AddErrorProviderBrokenRule("e_mail", msg);
                }

            }

            // The caller gets either null or the fixed "Email address is not valid" text.
            return msg;
        }


        public string ValidateHomePhoneNumber(string sta_hphn)
        {
            // msg stays null for a blank value or a value that matches the pattern.
            string msg = null;
            // The pattern comes from Utility and depends on the current culture, so the same
            // number can pass on one culture and fail on another.
            Regex regexPhoneNumberCountrySpecificRegex = Utility.GetCultureSpecificPhoneNumberRegex();

            
            // A null or empty value is allowed. Only a non-empty value must match the pattern, and
            // it is trimmed first, so leading or trailing spaces never cause a failure.
            if (!string.IsNullOrEmpty(sta_hphn)  
                && !regexPhoneNumberCountrySpecificRegex.IsMatch(sta_hphn.Trim()))
            {
                // Only a non-empty value that fails the pattern reaches this line.
                EntityPropertyDisplayName = "Home Phone Number";   
                // The message is built from the display name alone, without the required-field
                // prefix or suffix, giving "Home Phone Number is invalid".
                msg =  EntityPropertyDisplayName + " is invalid";
                // The error is reported under "sta_hphn", the same key as the required check in
                // Validatesta_hphn.
                AddErrorProviderBrokenRule("sta_hphn", msg);
            }
            return msg;
        }

            

        /// <summary>
        /// Runs from CheckExtendedRulesHook after the required checks, so its format error comes
        /// after any required error for the same record.
        /// </summary>
        public string ValidateMobilePhoneNumber(string sta_mphn)
        {
            string msg = null;
            // The pattern is fetched from Utility on each call rather than held in a field, so
            // every check uses the pattern for the culture current at that moment.
            Regex regexPhoneNumberCountrySpecificRegex = Utility.GetCultureSpecificPhoneNumberRegex();

            
            // Unlike the home, office and fax checks, this one uses IsNullOrWhiteSpace. A mobile
            // number of "   " is skipped, while "   " in the other phone fields is trimmed to ""
            // and then tested against the regex.
            if (!string.IsNullOrWhiteSpace(sta_mphn)
                && !regexPhoneNumberCountrySpecificRegex.IsMatch(sta_mphn.Trim()))
            {
                // For " 555 " the value passes the blank test and is trimmed to "555" before it is
                // matched. Only a mismatch after trimming gets this far.
                EntityPropertyDisplayName = "Mobile Phone Number";   
                msg = EntityPropertyDisplayName + " is invalid";
                // The "sta_mphn" key is shared with Validatesta_mphn, so both errors appear on the
                // same field.
                AddErrorProviderBrokenRule("sta_mphn", msg);
            }
            return msg;
        }


        public string ValidateOfficePhoneNumber(string sta_ophn)
        {
            string msg = null;
            Regex regexPhoneNumberCountrySpecificRegex = Utility.GetCultureSpecificPhoneNumberRegex();
            
            // Same rule as the home number: null or "" is accepted, and any other value is trimmed
            // and matched.
            if (!string.IsNullOrEmpty(sta_ophn)  
                && !regexPhoneNumberCountrySpecificRegex.IsMatch(sta_ophn.Trim()))
            {
                // The display name is spaced and capitalised, unlike the "staophn" name the
                // required check uses for the same field.
                EntityPropertyDisplayName = "Office Phone Number";   
                msg = EntityPropertyDisplayName + " is invalid";
                // Reported under "sta_ophn", the same key as Validatesta_ophn.
                AddErrorProviderBrokenRule("sta_ophn", msg);
            }

            return msg;
        }


        public string ValidateFaxNumber(string sta_fax)
        {
            string msg = null;
            Regex regexPhoneNumberCountrySpecificRegex = Utility.GetCultureSpecificPhoneNumberRegex();
            
            // null or "" is accepted. Any other value, including spaces only, is trimmed and
            // matched against the pattern.
            if (!string.IsNullOrEmpty(sta_fax)  
                && !regexPhoneNumberCountrySpecificRegex.IsMatch(sta_fax.Trim()))
            {
                // The message reads "Fax Number is invalid", because this method uses no prefix or
                // suffix.
                EntityPropertyDisplayName = "Fax Number";   
                msg = EntityPropertyDisplayName + " is invalid";
                // The "sta_fax" key is shared with the required check in Validatesta_fax.
                AddErrorProviderBrokenRule("sta_fax", msg);
            }

            return msg;
        }


	    /// <summary>
	    /// The zip required-check is the one field whose emptiness test depends on an app setting.
	    /// </summary>
	    public string Validatezip(string zip)
	    {       
		    string msg = null;

		    // isError holds the result of whichever IsEmpty overload the setting selects.
		    bool isError;

		    // The setting is compared case-insensitively, so "Yes", "yes" and "YES" all take the
		    // first branch. The two branches differ only in the second argument passed to
		    // mmType.IsEmpty.
		    if (Utility.GetAppSetting("ZipCodeIsRequired")
			    .ToUpper() == "YES")
			    isError = mmType.IsEmpty(zip);
		    else
			    isError = mmType.IsEmpty(zip, true);
		
		    // Both branches lead here, so zip is a required field whatever the setting says. The
		    // setting changes only how emptiness is judged.
		    if (isError)
		    {

			    // The required message uses the display name "zip", while ValidateZipFormat uses
			    // "Zip Code", so the two zip errors read differently.
			    EntityPropertyDisplayName = "zip";
			    msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("zip", msg);
		    }
		    return msg;           
	    }

        public string ValidateZipFormat(string zip)
	    {       
		    // msg stays null when the setting is not "YES" or when the zip passes
		    // Utility.ZipCodeIsValid.
		    string msg = null;


		    // The format check runs only under the same "ZipCodeIsRequired" setting that
		    // Validatezip reads. Both methods report under the "zip" key, so one record can carry
		    // two zip errors: a required-field one and an invalid-format one.
		    if (Utility.GetAppSetting("ZipCodeIsRequired")
                    .ToUpper() == "YES"

			    && ! Utility.ZipCodeIsValid(zip))
		    {
			    // Because && stops at the first false part, Utility.ZipCodeIsValid runs only when
			    // the setting is "YES". With the setting off, even a zip such as "abc" returns
			    // null.
			    EntityPropertyDisplayName = "Zip Code";
			    msg = EntityPropertyDisplayName + " is invalid";
			    // Both zip methods use the same "zip" key, so the two errors appear side by side
			    // on one field.
			    AddErrorProviderBrokenRule("zip", msg);
		    }
		    return msg;           
	    }

	    /// <summary>
	    /// Called from CheckRulesHook right after w9, before the zip required check.
	    /// </summary>
	    public string Validateworkstatus(string workstatus)
	    {       
		    string msg = null;

            // The value must be exactly one of the letters A, I, T or X. Any other value,
            // including null, empty or a combination of letters, adds a broken rule.
            if (workstatus == null || workstatus.Length != 1 || "AITX".Contains(workstatus) == false)
            {

                // Worked cases: "A" passes. "a" fails, because string.Contains compares ordinally
                // and is case-sensitive. "AI" fails the length test before Contains runs. null
                // fails the first test, which also keeps Length from being read on null.
                EntityPropertyDisplayName = "workstatus";
                // The required-field prefix is reused, but the suffix is replaced with the list of
                // allowed codes.
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + " must be A, I, T or X";
                // The message reads as the prefix, "workstatus" and " must be A, I, T or X", with
                // no RequiredFieldMessageSuffix.
                AddErrorProviderBrokenRule("workstatus", msg);
            }

            // Returns null only for one of the four allowed single letters.
            return msg;
        }


        public string Validatehire_date(DateTime? hire_date)
        {
            // When the setting is off, the method returns null before any check, so an empty hire
            // date is never reported.
            if (!_hireDateIsRequired) return null;


            // msg is declared after the early return, because nothing below it runs when the
            // setting is off.
            string msg = null;


            // Only emptiness is checked. Any date that IsEmpty accepts passes, with no range test.
            if (mmType.IsEmpty(hire_date))
            {

                EntityPropertyDisplayName = "Hire Date";
                msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The error is reported under "hire_date" with the required-field prefix and
                // suffix, unlike the format checks, which build their own "is invalid" text.
                AddErrorProviderBrokenRule("hire_date", msg);
            }
            // With the setting on, this returns null only for a date that IsEmpty does not treat
            // as empty.
            return msg;
        }

    }
}
