/*
 * Maps a block of setup columns onto typed properties, each reading and writing either the
 * attached Row or its own backing field. Every getter returns the backing field while Row is null,
 * and otherwise reads the column of the same name, passes it through an mmType helper and casts
 * the result to the property's type. Every setter writes the column first when a row is attached,
 * then stores the value in the backing field and raises PropertyChanged with the property's name.
 * Nullable and string properties go through GetNullableDbValue and SetNullableDbValue, while the
 * plain bool and int properties read through GetNonNullableDbValue with an explicit type name and
 * store the value into the row as given. The property name, column name and event name are the
 * same string in each property, so a rename must change all three together.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public partial class SetupEntity : ABusinessEntity
    {
        #region Public Properties

        /// <summary>
        /// With no row attached this acts as a plain field: assigning true and reading back returns
        /// true from _req_email. Once Row is set, reads come only from the req_email column and
        /// _req_email is not consulted.
        /// </summary>
        public System.Nullable<bool> req_email
        {
            get
            {
                // The cast unboxes the helper's result: null gives a null bool?, a boxed bool
                // gives its value, and any other boxed type throws InvalidCastException.
                return Row == null ? _req_email : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["req_email"]);
            }
            set
            {
                // The column is written before the field, so if that assignment throws, _req_email
                // keeps its old value and no change event fires.
                if(Row != null)
                    Row["req_email"] = mmType.SetNullableDbValue( value );
                
                // The field is updated even while a row is attached, so it mirrors the last value
                // set through this property rather than the row's current content.
                _req_email = value;
                // Raised on every assignment with no comparison to the old value: setting false
                // twice notifies listeners twice.
                OnPropertyChanged(new PropertyChangedEventArgs("req_email"));
            }
        }

        /// <summary>
        /// Follows the req_email path for the reqcon_phn column; the three copies of the name
        /// string must stay identical, because the getter, the setter and the event each use their
        /// own literal.
        /// </summary>
        public System.Nullable<bool> reqcon_phn
        {
            get
            {
                return Row == null ? _reqcon_phn : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["reqcon_phn"]);
            }
            set
            {
                // A null value is handed to SetNullableDbValue rather than written directly, so
                // whatever that helper returns for null is what the column receives.
                if(Row != null)
                    Row["reqcon_phn"] = mmType.SetNullableDbValue( value );
                
                _reqcon_phn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reqcon_phn"));
            }
        }

        /// <summary>
        /// Nullable bool over reqeqleave with three possible states, so callers must treat null
        /// separately from false, for example with reqeqleave == true or GetValueOrDefault().
        /// </summary>
        public System.Nullable<bool> reqeqleave
        {
            get
            {
                return Row == null ? _reqeqleave : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["reqeqleave"]);
            }
            set
            {
                // Skipped when Row is null, so a value set before a row is attached lives only in
                // _reqeqleave and is not copied into the row later by this property.
                if(Row != null)
                    Row["reqeqleave"] = mmType.SetNullableDbValue( value );
                
                _reqeqleave = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reqeqleave"));
            }
        }

        /// <summary>
        /// Nullable bool over reqeqonsit; the setter accepts null as well as true and false and
        /// keeps all three in _reqeqonsit.
        /// </summary>
        public System.Nullable<bool> reqeqonsit
        {
            get
            {
                return Row == null ? _reqeqonsit : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["reqeqonsit"]);
            }
            set
            {
                if(Row != null)
                    Row["reqeqonsit"] = mmType.SetNullableDbValue( value );
                
                _reqeqonsit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reqeqonsit"));
            }
        }

        /// <summary>
        /// Nullable bool over reqfdonsit, read from _reqfdonsit when Row is null and from the
        /// column otherwise; the getter never writes back to either store.
        /// </summary>
        public System.Nullable<bool> reqfdonsit
        {
            get
            {
                return Row == null ? _reqfdonsit : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["reqfdonsit"]);
            }
            set
            {
                if(Row != null)
                    Row["reqfdonsit"] = mmType.SetNullableDbValue( value );
                
                _reqfdonsit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reqfdonsit"));
            }
        }

        /// <summary>
        /// Nullable bool over reqfdsetup; its setter raises PropertyChanged even when Row is null,
        /// so listeners are notified on an entity without a row.
        /// </summary>
        public System.Nullable<bool> reqfdsetup
        {
            get
            {
                return Row == null ? _reqfdsetup : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["reqfdsetup"]);
            }
            set
            {
                if(Row != null)
                    Row["reqfdsetup"] = mmType.SetNullableDbValue( value );
                
                _reqfdsetup = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reqfdsetup"));
            }
        }

        /// <summary>
        /// Nullable bool over reqlastact; the event argument carries only the property name, not
        /// the old or new value, so listeners must read the property again.
        /// </summary>
        public System.Nullable<bool> reqlastact
        {
            get
            {
                return Row == null ? _reqlastact : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["reqlastact"]);
            }
            set
            {
                if(Row != null)
                    Row["reqlastact"] = mmType.SetNullableDbValue( value );
                
                _reqlastact = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reqlastact"));
            }
        }

        /// <summary>
        /// Nullable bool over reqnextact, with the same write order: column, then _reqnextact, then
        /// the change event.
        /// </summary>
        public System.Nullable<bool> reqnextact
        {
            get
            {
                return Row == null ? _reqnextact : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["reqnextact"]);
            }
            set
            {
                if(Row != null)
                    Row["reqnextact"] = mmType.SetNullableDbValue( value );
                
                _reqnextact = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reqnextact"));
            }
        }

        /// <summary>
        /// Nullable bool over reqpkfrom; the getter's Row test runs on every read, so attaching or
        /// clearing Row switches the source immediately.
        /// </summary>
        public System.Nullable<bool> reqpkfrom
        {
            get
            {
                return Row == null ? _reqpkfrom : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["reqpkfrom"]);
            }
            set
            {
                if(Row != null)
                    Row["reqpkfrom"] = mmType.SetNullableDbValue( value );
                
                _reqpkfrom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reqpkfrom"));
            }
        }

        /// <summary>
        /// Nullable bool over reqpkto; it keeps its own backing field and shares only the common
        /// Row with reqpkfrom.
        /// </summary>
        public System.Nullable<bool> reqpkto
        {
            get
            {
                return Row == null ? _reqpkto : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["reqpkto"]);
            }
            set
            {
                if(Row != null)
                    Row["reqpkto"] = mmType.SetNullableDbValue( value );
                
                _reqpkto = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reqpkto"));
            }
        }

        /// <summary>
        /// Plain bool: the getter asks GetNonNullableDbValue for System.Boolean and then unboxes
        /// with (bool), so the type name and the cast must agree; if the helper returned a boxed
        /// int, the unbox would throw.
        /// </summary>
        public bool rollupdiscounts
        {
            get
            {
                return Row == null ? _rollupdiscounts : (bool) mmType.GetNonNullableDbValue(Row["rollupdiscounts"],"System.Boolean");
            }
            set
            {
                // Unlike the nullable properties, the bool is boxed straight into the column with
                // no SetNullableDbValue step; a bool can never be null, so there is no null case
                // to translate.
                if(Row != null)
                    Row["rollupdiscounts"] = value;
                
                _rollupdiscounts = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rollupdiscounts"));
            }
        }

        /// <summary>
        /// Plain bool over rolluppayments, read with the System.Boolean type name; because the
        /// property type is bool, a caller can never assign null to it.
        /// </summary>
        public bool rolluppayments
        {
            get
            {
                return Row == null ? _rolluppayments : (bool) mmType.GetNonNullableDbValue(Row["rolluppayments"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["rolluppayments"] = value;
                
                _rolluppayments = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rolluppayments"));
            }
        }

        /// <summary>
        /// Plain bool over salperpwd with the same direct row write as rollupdiscounts.
        /// </summary>
        public bool salperpwd
        {
            get
            {
                return Row == null ? _salperpwd : (bool) mmType.GetNonNullableDbValue(Row["salperpwd"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["salperpwd"] = value;
                
                _salperpwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("salperpwd"));
            }
        }

        /// <summary>
        /// String over sbc_email, using the nullable helpers; the (string) cast passes a null
        /// through unchanged and throws InvalidCastException for any non-string object.
        /// </summary>
        public string sbc_email
        {
            get
            {
                return Row == null ? _sbc_email : (string) mmType.GetNullableDbValue(Row["sbc_email"]);
            }
            set
            {
                if(Row != null)
                    Row["sbc_email"] = mmType.SetNullableDbValue( value );
                
                _sbc_email = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sbc_email"));
            }
        }

        /// <summary>
        /// Nullable bool over serve_deci; the getter unboxes to bool?, so the helper's result must
        /// be null or a boxed bool.
        /// </summary>
        public System.Nullable<bool> serve_deci
        {
            get
            {
                return Row == null ? _serve_deci : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["serve_deci"]);
            }
            set
            {
                if(Row != null)
                    Row["serve_deci"] = mmType.SetNullableDbValue( value );
                
                _serve_deci = value;
                OnPropertyChanged(new PropertyChangedEventArgs("serve_deci"));
            }
        }

        /// <summary>
        /// Nullable bool over set_actbud, following the same column, field, event order on set.
        /// </summary>
        public System.Nullable<bool> set_actbud
        {
            get
            {
                return Row == null ? _set_actbud : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["set_actbud"]);
            }
            set
            {
                if(Row != null)
                    Row["set_actbud"] = mmType.SetNullableDbValue( value );
                
                _set_actbud = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_actbud"));
            }
        }

        /// <summary>
        /// Nullable int over set_crpwd: unboxing to int? needs a boxed Int32 exactly, so a column
        /// value of 5 delivered as a boxed long would throw rather than convert to 5.
        /// </summary>
        public System.Nullable<int> set_crpwd
        {
            get
            {
                return Row == null ? _set_crpwd : (System.Nullable<int>) mmType.GetNullableDbValue(Row["set_crpwd"]);
            }
            set
            {
                if(Row != null)
                    Row["set_crpwd"] = mmType.SetNullableDbValue( value );
                
                _set_crpwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_crpwd"));
            }
        }

        /// <summary>
        /// String over set_paypwd; this property stores the value as given in both the row and
        /// _set_paypwd and returns it without transformation of its own.
        /// </summary>
        public string set_paypwd
        {
            get
            {
                return Row == null ? _set_paypwd : (string) mmType.GetNullableDbValue(Row["set_paypwd"]);
            }
            set
            {
                if(Row != null)
                    Row["set_paypwd"] = mmType.SetNullableDbValue( value );
                
                _set_paypwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_paypwd"));
            }
        }

        /// <summary>
        /// Plain bool over set_test2, read with the System.Boolean type name and stored into the
        /// row without SetNullableDbValue.
        /// </summary>
        public bool set_test2
        {
            get
            {
                return Row == null ? _set_test2 : (bool) mmType.GetNonNullableDbValue(Row["set_test2"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["set_test2"] = value;
                
                _set_test2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_test2"));
            }
        }

        /// <summary>
        /// Plain bool over set_testcalc, same read and write path as set_test2.
        /// </summary>
        public bool set_testcalc
        {
            get
            {
                return Row == null ? _set_testcalc : (bool) mmType.GetNonNullableDbValue(Row["set_testcalc"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["set_testcalc"] = value;
                
                _set_testcalc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_testcalc"));
            }
        }

        /// <summary>
        /// Plain bool over set_testrdl; the event name literal matches the column literal, so both
        /// change together if the column is renamed.
        /// </summary>
        public bool set_testrdl
        {
            get
            {
                return Row == null ? _set_testrdl : (bool) mmType.GetNonNullableDbValue(Row["set_testrdl"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["set_testrdl"] = value;
                
                _set_testrdl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_testrdl"));
            }
        }

        /// <summary>
        /// Plain bool over set_testtax, with its own backing field _set_testtax like each of the
        /// set_test properties.
        /// </summary>
        public bool set_testtax
        {
            get
            {
                return Row == null ? _set_testtax : (bool) mmType.GetNonNullableDbValue(Row["set_testtax"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["set_testtax"] = value;
                
                _set_testtax = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_testtax"));
            }
        }

        /// <summary>
        /// String over set_timeclkpwd, through the nullable helpers like set_paypwd; this property
        /// itself performs no conversion between an empty string and null.
        /// </summary>
        public string set_timeclkpwd
        {
            get
            {
                return Row == null ? _set_timeclkpwd : (string) mmType.GetNullableDbValue(Row["set_timeclkpwd"]);
            }
            set
            {
                if(Row != null)
                    Row["set_timeclkpwd"] = mmType.SetNullableDbValue( value );
                
                _set_timeclkpwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_timeclkpwd"));
            }
        }

        /// <summary>
        /// Nullable bool over show_edi; callers reading it as a bool must decide how null is
        /// treated.
        /// </summary>
        public System.Nullable<bool> show_edi
        {
            get
            {
                return Row == null ? _show_edi : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["show_edi"]);
            }
            set
            {
                if(Row != null)
                    Row["show_edi"] = mmType.SetNullableDbValue( value );
                
                _show_edi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("show_edi"));
            }
        }

        /// <summary>
        /// Plain bool over showdorcal, with a System.Boolean read matching its (bool) cast.
        /// </summary>
        public bool showdorcal
        {
            get
            {
                return Row == null ? _showdorcal : (bool) mmType.GetNonNullableDbValue(Row["showdorcal"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["showdorcal"] = value;
                
                _showdorcal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("showdorcal"));
            }
        }

        /// <summary>
        /// Plain bool whose backing field is _showPaymentNotesOnAdd, with a lower-case first
        /// letter, while the column and event use ShowPaymentNotesOnAdd; renaming the field does
        /// not affect the row mapping.
        /// </summary>
        public bool ShowPaymentNotesOnAdd
        {
            get
            {
                return Row == null ? _showPaymentNotesOnAdd : (bool) mmType.GetNonNullableDbValue(Row["ShowPaymentNotesOnAdd"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["ShowPaymentNotesOnAdd"] = value;
                
                _showPaymentNotesOnAdd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ShowPaymentNotesOnAdd"));
            }
        }

        /// <summary>
        /// Plain bool over showsubrecinv, read and written the same way as showdorcal.
        /// </summary>
        public bool showsubrecinv
        {
            get
            {
                return Row == null ? _showsubrecinv : (bool) mmType.GetNonNullableDbValue(Row["showsubrecinv"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["showsubrecinv"] = value;
                
                _showsubrecinv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("showsubrecinv"));
            }
        }

        /// <summary>
        /// Nullable int over srd_pk; as with set_crpwd, the unbox to int? requires the helper to
        /// return null or a boxed Int32.
        /// </summary>
        public System.Nullable<int> srd_pk
        {
            get
            {
                return Row == null ? _srd_pk : (System.Nullable<int>) mmType.GetNullableDbValue(Row["srd_pk"]);
            }
            set
            {
                if(Row != null)
                    Row["srd_pk"] = mmType.SetNullableDbValue( value );
                
                _srd_pk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("srd_pk"));
            }
        }

        /// <summary>
        /// Nullable bool over sta_on, using the shared nullable read and write helpers.
        /// </summary>
        public System.Nullable<bool> sta_on
        {
            get
            {
                return Row == null ? _sta_on : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["sta_on"]);
            }
            set
            {
                if(Row != null)
                    Row["sta_on"] = mmType.SetNullableDbValue( value );
                
                _sta_on = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_on"));
            }
        }

        /// <summary>
        /// Nullable bool over sta_recalc; setting it only records the value and raises the event,
        /// with no other work triggered here.
        /// </summary>
        public System.Nullable<bool> sta_recalc
        {
            get
            {
                return Row == null ? _sta_recalc : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["sta_recalc"]);
            }
            set
            {
                if(Row != null)
                    Row["sta_recalc"] = mmType.SetNullableDbValue( value );
                
                _sta_recalc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_recalc"));
            }
        }

        /// <summary>
        /// Nullable bool over staf_fast; a null assigned here reaches the row only through
        /// SetNullableDbValue.
        /// </summary>
        public System.Nullable<bool> staf_fast
        {
            get
            {
                return Row == null ? _staf_fast : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["staf_fast"]);
            }
            set
            {
                if(Row != null)
                    Row["staf_fast"] = mmType.SetNullableDbValue( value );
                
                _staf_fast = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staf_fast"));
            }
        }

        /// <summary>
        /// Nullable bool over staf_multi, with its value held in _staf_multi whenever Row is null.
        /// </summary>
        public System.Nullable<bool> staf_multi
        {
            get
            {
                return Row == null ? _staf_multi : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["staf_multi"]);
            }
            set
            {
                if(Row != null)
                    Row["staf_multi"] = mmType.SetNullableDbValue( value );
                
                _staf_multi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staf_multi"));
            }
        }

        /// <summary>
        /// String over staff_expl; reads and writes use the nullable helpers, so a null takes the
        /// same path as any text.
        /// </summary>
        public string staff_expl
        {
            get
            {
                return Row == null ? _staff_expl : (string) mmType.GetNullableDbValue(Row["staff_expl"]);
            }
            set
            {
                if(Row != null)
                    Row["staff_expl"] = mmType.SetNullableDbValue( value );
                
                _staff_expl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staff_expl"));
            }
        }

        /// <summary>
        /// Plain int read with the System.Int32 type name, matching the (int) cast; the backing
        /// field is _staff_Straight_Days with a lower-case first letter, while the column and event
        /// keep Staff_Straight_Days. Any int, including zero or negatives, is stored as given,
        /// since the setter applies no range check.
        /// </summary>
        public int Staff_Straight_Days
        {
            get
            {
                return Row == null ? _staff_Straight_Days : (int) mmType.GetNonNullableDbValue(Row["Staff_Straight_Days"],"System.Int32");
            }
            set
            {
                if(Row != null)
                    Row["Staff_Straight_Days"] = value;
                
                _staff_Straight_Days = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Staff_Straight_Days"));
            }
        }

        /// <summary>
        /// Plain bool over staffactiveonly, stored into the row as a boxed bool without helper
        /// conversion.
        /// </summary>
        public bool staffactiveonly
        {
            get
            {
                return Row == null ? _staffactiveonly : (bool) mmType.GetNonNullableDbValue(Row["staffactiveonly"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["staffactiveonly"] = value;
                
                _staffactiveonly = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staffactiveonly"));
            }
        }

        /// <summary>
        /// Nullable bool over stafnsfast, following the same row, then field, then event setter
        /// order.
        /// </summary>
        public System.Nullable<bool> stafnsfast
        {
            get
            {
                return Row == null ? _stafnsfast : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["stafnsfast"]);
            }
            set
            {
                if(Row != null)
                    Row["stafnsfast"] = mmType.SetNullableDbValue( value );
                
                _stafnsfast = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stafnsfast"));
            }
        }

        /// <summary>
        /// String over status, kept in the status column and in _status; no values are validated
        /// here.
        /// </summary>
        public string status
        {
            get
            {
                return Row == null ? _status : (string) mmType.GetNullableDbValue(Row["status"]);
            }
            set
            {
                if(Row != null)
                    Row["status"] = mmType.SetNullableDbValue( value );
                
                _status = value;
                OnPropertyChanged(new PropertyChangedEventArgs("status"));
            }
        }

        /// <summary>
        /// String over stfdefweb; as with every string here, length and content pass through this
        /// property unchecked.
        /// </summary>
        public string stfdefweb
        {
            get
            {
                return Row == null ? _stfdefweb : (string) mmType.GetNullableDbValue(Row["stfdefweb"]);
            }
            set
            {
                if(Row != null)
                    Row["stfdefweb"] = mmType.SetNullableDbValue( value );
                
                _stfdefweb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stfdefweb"));
            }
        }

        /// <summary>
        /// String over stfemlbody, read and written like stfemlsub and stfemlnote, each in its own
        /// column.
        /// </summary>
        public string stfemlbody
        {
            get
            {
                return Row == null ? _stfemlbody : (string) mmType.GetNullableDbValue(Row["stfemlbody"]);
            }
            set
            {
                if(Row != null)
                    Row["stfemlbody"] = mmType.SetNullableDbValue( value );
                
                _stfemlbody = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stfemlbody"));
            }
        }

        /// <summary>
        /// String over stfemlnote; the getter does not trim or default the value.
        /// </summary>
        public string stfemlnote
        {
            get
            {
                return Row == null ? _stfemlnote : (string) mmType.GetNullableDbValue(Row["stfemlnote"]);
            }
            set
            {
                if(Row != null)
                    Row["stfemlnote"] = mmType.SetNullableDbValue( value );
                
                _stfemlnote = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stfemlnote"));
            }
        }

        /// <summary>
        /// String over stfemlsub, with _stfemlsub holding the value whenever Row is null.
        /// </summary>
        public string stfemlsub
        {
            get
            {
                return Row == null ? _stfemlsub : (string) mmType.GetNullableDbValue(Row["stfemlsub"]);
            }
            set
            {
                if(Row != null)
                    Row["stfemlsub"] = mmType.SetNullableDbValue( value );
                
                _stfemlsub = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stfemlsub"));
            }
        }

        /// <summary>
        /// Nullable bool over stfpopinvo, unboxed from the helper's result on each read.
        /// </summary>
        public System.Nullable<bool> stfpopinvo
        {
            get
            {
                return Row == null ? _stfpopinvo : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["stfpopinvo"]);
            }
            set
            {
                if(Row != null)
                    Row["stfpopinvo"] = mmType.SetNullableDbValue( value );
                
                _stfpopinvo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stfpopinvo"));
            }
        }

        /// <summary>
        /// Nullable bool over strickinvck; its column name and property name are the same literal,
        /// spelled as shown.
        /// </summary>
        public System.Nullable<bool> strickinvck
        {
            get
            {
                return Row == null ? _strickinvck : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["strickinvck"]);
            }
            set
            {
                if(Row != null)
                    Row["strickinvck"] = mmType.SetNullableDbValue( value );
                
                _strickinvck = value;
                OnPropertyChanged(new PropertyChangedEventArgs("strickinvck"));
            }
        }

        /// <summary>
        /// String over taxagency, using the nullable helpers for both directions.
        /// </summary>
        public string taxagency
        {
            get
            {
                return Row == null ? _taxagency : (string) mmType.GetNullableDbValue(Row["taxagency"]);
            }
            set
            {
                if(Row != null)
                    Row["taxagency"] = mmType.SetNullableDbValue( value );
                
                _taxagency = value;
                OnPropertyChanged(new PropertyChangedEventArgs("taxagency"));
            }
        }

        /// <summary>
        /// Nullable DateTime over taxholddate: the unbox needs null or a boxed DateTime, so if the
        /// helper returned a date as text the cast would throw InvalidCastException. This code
        /// applies no time-zone or date-part adjustment.
        /// </summary>
        public System.Nullable<DateTime> taxholddate
        {
            get
            {
                return Row == null ? _taxholddate : (System.Nullable<DateTime>) mmType.GetNullableDbValue(Row["taxholddate"]);
            }
            set
            {
                if(Row != null)
                    Row["taxholddate"] = mmType.SetNullableDbValue( value );
                
                _taxholddate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("taxholddate"));
            }
        }

        /// <summary>
        /// Nullable bool over tclk_exit, stored through SetNullableDbValue like the other bool?
        /// properties.
        /// </summary>
        public System.Nullable<bool> tclk_exit
        {
            get
            {
                return Row == null ? _tclk_exit : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["tclk_exit"]);
            }
            set
            {
                if(Row != null)
                    Row["tclk_exit"] = mmType.SetNullableDbValue( value );
                
                _tclk_exit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tclk_exit"));
            }
        }

        /// <summary>
        /// Nullable short over tclk_login: the unbox needs a boxed Int16, so a column value of 5
        /// delivered as a boxed int would throw InvalidCastException instead of becoming 5.
        /// </summary>
        public System.Nullable<short> tclk_login
        {
            get
            {
                return Row == null ? _tclk_login : (System.Nullable<short>) mmType.GetNullableDbValue(Row["tclk_login"]);
            }
            set
            {
                if(Row != null)
                    Row["tclk_login"] = mmType.SetNullableDbValue( value );
                
                _tclk_login = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tclk_login"));
            }
        }

        /// <summary>
        /// Nullable bool over tclk_over, between the two short properties of the tclk group.
        /// </summary>
        public System.Nullable<bool> tclk_over
        {
            get
            {
                return Row == null ? _tclk_over : (System.Nullable<bool>) mmType.GetNullableDbValue(Row["tclk_over"]);
            }
            set
            {
                if(Row != null)
                    Row["tclk_over"] = mmType.SetNullableDbValue( value );
                
                _tclk_over = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tclk_over"));
            }
        }

        /// <summary>
        /// Nullable short over tclk_secnd, with the same Int16 unboxing requirement as tclk_login;
        /// the short type limits assignments to -32768 through 32767.
        /// </summary>
        public System.Nullable<short> tclk_secnd
        {
            get
            {
                return Row == null ? _tclk_secnd : (System.Nullable<short>) mmType.GetNullableDbValue(Row["tclk_secnd"]);
            }
            set
            {
                if(Row != null)
                    Row["tclk_secnd"] = mmType.SetNullableDbValue( value );
                
                _tclk_secnd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tclk_secnd"));
            }
        }

        /// <summary>
        /// String over timeend; this code stores it as text, so no ordering against timestart is
        /// checked here.
        /// </summary>
        public string timeend
        {
            get
            {
                return Row == null ? _timeend : (string) mmType.GetNullableDbValue(Row["timeend"]);
            }
            set
            {
                if(Row != null)
                    Row["timeend"] = mmType.SetNullableDbValue( value );
                
                _timeend = value;
                OnPropertyChanged(new PropertyChangedEventArgs("timeend"));
            }
        }

        /// <summary>
        /// String over timestart, stored as text alongside timeend, with no parsing or comparison
        /// in this property.
        /// </summary>
        public string timestart
        {
            get
            {
                return Row == null ? _timestart : (string) mmType.GetNullableDbValue(Row["timestart"]);
            }
            set
            {
                if(Row != null)
                    Row["timestart"] = mmType.SetNullableDbValue( value );
                
                _timestart = value;
                OnPropertyChanged(new PropertyChangedEventArgs("timestart"));
            }
        }

        /// <summary>
        /// String over type_event, using the nullable helpers in both directions.
        /// </summary>
        public string type_event
        {
            get
            {
                return Row == null ? _type_event : (string) mmType.GetNullableDbValue(Row["type_event"]);
            }
            set
            {
                if(Row != null)
                    Row["type_event"] = mmType.SetNullableDbValue( value );
                
                _type_event = value;
                OnPropertyChanged(new PropertyChangedEventArgs("type_event"));
            }
        }

        /// <summary>
        /// Plain bool whose backing field is _useDefFoodDelTime, with a lower-case first letter,
        /// while the column and event name keep UseDefFoodDelTime; it reads with the System.Boolean
        /// type name.
        /// </summary>
        public bool UseDefFoodDelTime
        {
            get
            {
                return Row == null ? _useDefFoodDelTime : (bool) mmType.GetNonNullableDbValue(Row["UseDefFoodDelTime"],"System.Boolean");
            }
            set
            {
                if(Row != null)
                    Row["UseDefFoodDelTime"] = value;
                
                _useDefFoodDelTime = value;
                OnPropertyChanged(new PropertyChangedEventArgs("UseDefFoodDelTime"));
            }
        }

        /// <summary>
        /// String over webcopypath; the value is kept as given, with no path normalization or
        /// existence check here.
        /// </summary>
        public string webcopypath
        {
            get
            {
                return Row == null ? _webcopypath : (string) mmType.GetNullableDbValue(Row["webcopypath"]);
            }
            set
            {
                if(Row != null)
                    Row["webcopypath"] = mmType.SetNullableDbValue( value );
                
                _webcopypath = value;
                OnPropertyChanged(new PropertyChangedEventArgs("webcopypath"));
            }
        }

        /// <summary>
        /// String over webrdlcpath, held in the row and in _webrdlcpath in the same way as
        /// webcopypath.
        /// </summary>
        public string webrdlcpath
        {
            get
            {
                return Row == null ? _webrdlcpath : (string) mmType.GetNullableDbValue(Row["webrdlcpath"]);
            }
            set
            {
                if(Row != null)
                    Row["webrdlcpath"] = mmType.SetNullableDbValue( value );
                
                _webrdlcpath = value;
                OnPropertyChanged(new PropertyChangedEventArgs("webrdlcpath"));
            }
        }

        /// <summary>
        /// String over webreportpath, the last property of the region; like the others, its setter
        /// raises PropertyChanged after updating both stores.
        /// </summary>
        public string webreportpath
        {
            get
            {
                return Row == null ? _webreportpath : (string) mmType.GetNullableDbValue(Row["webreportpath"]);
            }
            set
            {
                if(Row != null)
                    Row["webreportpath"] = mmType.SetNullableDbValue( value );
                
                _webreportpath = value;
                OnPropertyChanged(new PropertyChangedEventArgs("webreportpath"));
            }
        }

        #endregion Public Properties
    }
}
