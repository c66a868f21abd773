/*
 * Exposes a block of SetupEntity settings as typed properties that read and write the current Row
 * when one is attached, and private backing fields when it is not. Each getter checks Row first.
 * With a row, it passes the like-named column to mmType and casts the result:
 * GetNonNullableDbValue plus a CLR type name for bool, double, short and int, and
 * GetNullableDbValue for strings and nullables. Each setter writes the column (through
 * SetNullableDbValue for strings and nullables), then the backing field, then raises
 * PropertyChanged. The field therefore keeps the last assigned value for reads after Row becomes
 * null.
 */
namespace Synergy.WebData.Business
{
    #region Namespaces

    using System.ComponentModel;

    using MiraLix.MM.Main;
    #endregion Namespaces

    public partial class SetupEntity : ABusinessEntity
    {



        #region public Fields
        
        #region stascale
        /// <summary>
        /// Non-nullable bool. The getter unboxes whatever GetNonNullableDbValue returns, so that
        /// result must be a boxed Boolean; a boxed int or a null would make the (bool) cast throw.
        /// The column key, the backing field and the PropertyChanged name are three separate
        /// spellings of stascale that must stay in step when renaming.
        /// </summary>
        public bool stascale
        {
          get
          {
            // Row, when present, takes precedence over the backing field: a value loaded into the
            // row is visible here even though _stascale was never assigned.
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["stascale"], 
                "System.Boolean");
            }
            else
            {
              // Reached only with no row attached; returns the last value assigned through the
              // setter, or the field's initial value if none was.
              return _stascale;
            }
          }
          // Example: with a row attached, setting true stores true in Row["stascale"] and in
          // _stascale, then notifies; if Row is later null, the getter still reports true.
          set
          {
            if(null != Row)
            {
              // Written as a plain boxed bool; only the nullable and string properties route
              // through SetNullableDbValue on the way in.
              Row["stascale"] = value;
            }
            // Assigned even when a row exists, so the getter's fallback branch has a current value
            // if the row is later removed.
            _stascale = value;
            // Raised last, after both stores, so a handler that reads stascale sees the new value;
            // it fires on every assignment, including one that repeats the current value.
            OnPropertyChanged(new PropertyChangedEventArgs("stascale"));
          }
        }
        #endregion stascale

        #region time_popup
        /// <summary>
        /// Non-nullable bool on the same row-first pattern. Reading with a row attached never
        /// consults _time_popup, so the two can disagree after the row is loaded or edited
        /// directly; only an assignment through this setter brings them back in line.
        /// </summary>
        public bool time_popup
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["time_popup"], 
                "System.Boolean");
            }
            else
            {
              return _time_popup;
            }
          }
          // If the row write throws, neither the field assignment nor the notification is reached,
          // so _time_popup keeps its previous value and no event fires.
          set
          {
            if(null != Row)
            {
              Row["time_popup"] = value;
            }
            _time_popup = value;
            OnPropertyChanged(new PropertyChangedEventArgs("time_popup"));
          }
        }
        #endregion time_popup

        #region toolspwd
        /// <summary>
        /// String column read through GetNullableDbValue and cast with (string). A null result
        /// passes through the cast as null, while any non-string object returned would throw
        /// InvalidCastException. No type name is passed for strings, unlike the non-nullable
        /// getters.
        /// </summary>
        public string toolspwd
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["toolspwd"]);
            }
            else
            {
              return _toolspwd;
            }
          }
          // Example: assigning null sends null to SetNullableDbValue and stores its result in the
          // column, while _toolspwd becomes null. Assigning "" is stored as given; there is no
          // trimming or emptiness check here.
          set
          {
            if(null != Row)
            {
              Row["toolspwd"] = mmType.SetNullableDbValue(
                value);
            }
            _toolspwd = value;
            OnPropertyChanged(new PropertyChangedEventArgs("toolspwd"));
          }
        }
        #endregion toolspwd

        #region upallstaff
        /// <summary>
        /// Non-nullable bool mirrored into _upallstaff on every set. The setter does not compare
        /// old and new values, so bound code receives a PropertyChanged for upallstaff even when
        /// the same value is assigned twice.
        /// </summary>
        public bool upallstaff
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["upallstaff"], 
                "System.Boolean");
            }
            else
            {
              return _upallstaff;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["upallstaff"] = value;
            }
            _upallstaff = value;
            OnPropertyChanged(new PropertyChangedEventArgs("upallstaff"));
          }
        }
        #endregion upallstaff

        #region updt_csper
        /// <summary>
        /// Non-nullable bool. Swapping Row for another row changes what this getter returns
        /// immediately, because nothing is copied from the row into _updt_csper on read.
        /// </summary>
        public bool updt_csper
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["updt_csper"], 
                "System.Boolean");
            }
            else
            {
              return _updt_csper;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["updt_csper"] = value;
            }
            _updt_csper = value;
            OnPropertyChanged(new PropertyChangedEventArgs("updt_csper"));
          }
        }
        #endregion updt_csper

        #region UpEvsDate
        /// <summary>
        /// Nullable bool, so it takes the nullable path both ways. The (bool?) cast accepts a null
        /// or a boxed Boolean from the helper; anything else throws. The backing field is
        /// _upEvsDate with a lower-case first letter, while the column key and event name use
        /// UpEvsDate.
        /// </summary>
        public System.Nullable<bool> UpEvsDate
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["UpEvsDate"]);
            }
            else
            {
              return _upEvsDate;
            }
          }
          // Example: assigning null stores the helper's result for null in the column and null in
          // _upEvsDate. With no row, a later read returns null rather than false.
          set
          {
            if(null != Row)
            {
              Row["UpEvsDate"] = mmType.SetNullableDbValue(
                value);
            }
            _upEvsDate = value;
            OnPropertyChanged(new PropertyChangedEventArgs("UpEvsDate"));
          }
        }
        #endregion UpEvsDate

        #region usebillinv
        /// <summary>
        /// Non-nullable bool. Unlike the nullable bools in this set, it cannot report an unset
        /// state; any non-Boolean result from the helper makes the (bool) cast throw instead of
        /// yielding null.
        /// </summary>
        public bool usebillinv
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["usebillinv"], 
                "System.Boolean");
            }
            else
            {
              return _usebillinv;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["usebillinv"] = value;
            }
            _usebillinv = value;
            OnPropertyChanged(new PropertyChangedEventArgs("usebillinv"));
          }
        }
        #endregion usebillinv

        #region view_rates
        /// <summary>
        /// The type name passed and the cast target both say Boolean. Changing the property type
        /// means changing both, as the unboxing cast accepts only the exact boxed type.
        /// </summary>
        public bool view_rates
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["view_rates"], 
                "System.Boolean");
            }
            else
            {
              return _view_rates;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["view_rates"] = value;
            }
            _view_rates = value;
            OnPropertyChanged(new PropertyChangedEventArgs("view_rates"));
          }
        }
        #endregion view_rates

        #region waiv_tax
        /// <summary>
        /// Nullable bool that keeps three states: true, false and null. Null survives a round trip
        /// with no row because _waiv_tax is itself nullable.
        /// </summary>
        public System.Nullable<bool> waiv_tax
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["waiv_tax"]);
            }
            else
            {
              return _waiv_tax;
            }
          }
          // With a row, the value goes through SetNullableDbValue before it reaches the column, so
          // the column receives whatever the helper produces for the assigned value, null
          // included.
          set
          {
            if(null != Row)
            {
              Row["waiv_tax"] = mmType.SetNullableDbValue(
                value);
            }
            _waiv_tax = value;
            OnPropertyChanged(new PropertyChangedEventArgs("waiv_tax"));
          }
        }
        #endregion waiv_tax

        #region word_code
        /// <summary>
        /// String property on the nullable path. The getter does no trimming or length check,
        /// returning exactly what the cast of the helper's result yields.
        /// </summary>
        public string word_code
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["word_code"]);
            }
            else
            {
              return _word_code;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["word_code"] = mmType.SetNullableDbValue(
                value);
            }
            _word_code = value;
            OnPropertyChanged(new PropertyChangedEventArgs("word_code"));
          }
        }
        #endregion word_code

        #region worddir
        /// <summary>
        /// String property. The setter stores the text as given in both the row and _worddir, so
        /// any formatting of the value is left to callers.
        /// </summary>
        public string worddir
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["worddir"]);
            }
            else
            {
              return _worddir;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["worddir"] = mmType.SetNullableDbValue(
                value);
            }
            _worddir = value;
            OnPropertyChanged(new PropertyChangedEventArgs("worddir"));
          }
        }
        #endregion worddir

        #region worddot
        /// <summary>
        /// String property. When a row is attached, a read reflects edits made directly to
        /// Row["worddot"], not only those made through this setter.
        /// </summary>
        public string worddot
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["worddot"]);
            }
            else
            {
              return _worddot;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["worddot"] = mmType.SetNullableDbValue(
                value);
            }
            _worddot = value;
            OnPropertyChanged(new PropertyChangedEventArgs("worddot"));
          }
        }
        #endregion worddot

        #region wordexe
        /// <summary>
        /// String property. Because _wordexe is assigned after the row write, an exception from
        /// that write leaves _wordexe at its previous value and raises no event.
        /// </summary>
        public string wordexe
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["wordexe"]);
            }
            else
            {
              return _wordexe;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["wordexe"] = mmType.SetNullableDbValue(
                value);
            }
            _wordexe = value;
            OnPropertyChanged(new PropertyChangedEventArgs("wordexe"));
          }
        }
        #endregion wordexe

        #region wrkhrs_day
        /// <summary>
        /// Non-nullable double read with "System.Double" and unboxed with (double). A boxed float,
        /// decimal or int result would throw InvalidCastException, since unboxing needs the exact
        /// type. Example: setting 7.5 stores boxed 7.5 in the row and 7.5 in _wrkhrs_day, and a
        /// read after the row is removed returns 7.5.
        /// </summary>
        public double wrkhrs_day
        {
          get
          {
            if(null != Row)
            {
              return (double)mmType.GetNonNullableDbValue(
                Row["wrkhrs_day"], 
                "System.Double");
            }
            else
            {
              return _wrkhrs_day;
            }
          }
          // Any double is accepted, including negatives, zero, NaN and infinities; no range is
          // enforced here.
          set
          {
            if(null != Row)
            {
              Row["wrkhrs_day"] = value;
            }
            _wrkhrs_day = value;
            OnPropertyChanged(new PropertyChangedEventArgs("wrkhrs_day"));
          }
        }
        #endregion wrkhrs_day

        #region xtdeldate
        /// <summary>
        /// Non-nullable double stored in the row as a boxed Double. Fractional values such as 1.25
        /// are kept as is, with no rounding on either path.
        /// </summary>
        public double xtdeldate
        {
          get
          {
            if(null != Row)
            {
              return (double)mmType.GetNonNullableDbValue(
                Row["xtdeldate"], 
                "System.Double");
            }
            else
            {
              return _xtdeldate;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["xtdeldate"] = value;
            }
            _xtdeldate = value;
            OnPropertyChanged(new PropertyChangedEventArgs("xtdeldate"));
          }
        }
        #endregion xtdeldate

        #region xtdeldate2
        /// <summary>
        /// Separate double with its own column and backing field. Assigning xtdeldate does not
        /// touch it, and each raises PropertyChanged only under its own name.
        /// </summary>
        public double xtdeldate2
        {
          get
          {
            if(null != Row)
            {
              return (double)mmType.GetNonNullableDbValue(
                Row["xtdeldate2"], 
                "System.Double");
            }
            else
            {
              return _xtdeldate2;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["xtdeldate2"] = value;
            }
            _xtdeldate2 = value;
            OnPropertyChanged(new PropertyChangedEventArgs("xtdeldate2"));
          }
        }
        #endregion xtdeldate2

        #region xtequdeliv
        /// <summary>
        /// Non-nullable double. This setter raises PropertyChanged("xtequdeliv"); a direct write to
        /// Row["xtequdeliv"] goes around it.
        /// </summary>
        public double xtequdeliv
        {
          get
          {
            if(null != Row)
            {
              return (double)mmType.GetNonNullableDbValue(
                Row["xtequdeliv"], 
                "System.Double");
            }
            else
            {
              return _xtequdeliv;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["xtequdeliv"] = value;
            }
            _xtequdeliv = value;
            OnPropertyChanged(new PropertyChangedEventArgs("xtequdeliv"));
          }
        }
        #endregion xtequdeliv

        #region xtequleave
        /// <summary>
        /// Double read through GetNonNullableDbValue. With no row, it returns _xtequleave, the last
        /// value set through this property.
        /// </summary>
        public double xtequleave
        {
          get
          {
            if(null != Row)
            {
              return (double)mmType.GetNonNullableDbValue(
                Row["xtequleave"], 
                "System.Double");
            }
            else
            {
              return _xtequleave;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["xtequleave"] = value;
            }
            _xtequleave = value;
            OnPropertyChanged(new PropertyChangedEventArgs("xtequleave"));
          }
        }
        #endregion xtequleave

        #region xtpickdate
        /// <summary>
        /// Non-nullable double. Both stores happen on every set, so a read straight after a set
        /// returns the assigned value with or without a row, provided the row column then holds a
        /// Double.
        /// </summary>
        public double xtpickdate
        {
          get
          {
            if(null != Row)
            {
              return (double)mmType.GetNonNullableDbValue(
                Row["xtpickdate"], 
                "System.Double");
            }
            else
            {
              return _xtpickdate;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["xtpickdate"] = value;
            }
            _xtpickdate = value;
            OnPropertyChanged(new PropertyChangedEventArgs("xtpickdate"));
          }
        }
        #endregion xtpickdate

        #region xtpickfrtm
        /// <summary>
        /// No check ties this value to xtpicktotm or any other property; each double is stored
        /// independently.
        /// </summary>
        public double xtpickfrtm
        {
          get
          {
            if(null != Row)
            {
              return (double)mmType.GetNonNullableDbValue(
                Row["xtpickfrtm"], 
                "System.Double");
            }
            else
            {
              return _xtpickfrtm;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["xtpickfrtm"] = value;
            }
            _xtpickfrtm = value;
            OnPropertyChanged(new PropertyChangedEventArgs("xtpickfrtm"));
          }
        }
        #endregion xtpickfrtm

        #region xtpicktotm
        /// <summary>
        /// Non-nullable double with its own column and field. Setting it raises PropertyChanged
        /// only for xtpicktotm.
        /// </summary>
        public double xtpicktotm
        {
          get
          {
            if(null != Row)
            {
              return (double)mmType.GetNonNullableDbValue(
                Row["xtpicktotm"], 
                "System.Double");
            }
            else
            {
              return _xtpicktotm;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["xtpicktotm"] = value;
            }
            _xtpicktotm = value;
            OnPropertyChanged(new PropertyChangedEventArgs("xtpicktotm"));
          }
        }
        #endregion xtpicktotm

        #region accpac1
        /// <summary>
        /// String on the nullable path. accpac1, accpac2 and accpac3 each own a separate column and
        /// backing field, and assigning one leaves the others untouched.
        /// </summary>
        public string accpac1
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["accpac1"]);
            }
            else
            {
              return _accpac1;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["accpac1"] = mmType.SetNullableDbValue(
                value);
            }
            _accpac1 = value;
            OnPropertyChanged(new PropertyChangedEventArgs("accpac1"));
          }
        }
        #endregion accpac1

        #region accpac2
        /// <summary>
        /// String property. The getter's (string) cast yields null when the helper returns null, so
        /// callers should allow for a null result.
        /// </summary>
        public string accpac2
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["accpac2"]);
            }
            else
            {
              return _accpac2;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["accpac2"] = mmType.SetNullableDbValue(
                value);
            }
            _accpac2 = value;
            OnPropertyChanged(new PropertyChangedEventArgs("accpac2"));
          }
        }
        #endregion accpac2

        #region accpac3
        /// <summary>
        /// String property. A set raises PropertyChanged("accpac3") only after the column and
        /// _accpac3 are both written.
        /// </summary>
        public string accpac3
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["accpac3"]);
            }
            else
            {
              return _accpac3;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["accpac3"] = mmType.SetNullableDbValue(
                value);
            }
            _accpac3 = value;
            OnPropertyChanged(new PropertyChangedEventArgs("accpac3"));
          }
        }
        #endregion accpac3

        #region allowbpkgchg
        /// <summary>
        /// Nullable bool, unlike allowmpkgchg, which is a plain bool. Code treating these flags
        /// alike must handle a null here, for example with GetValueOrDefault(), which turns null
        /// into false.
        /// </summary>
        public System.Nullable<bool> allowbpkgchg
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["allowbpkgchg"]);
            }
            else
            {
              return _allowbpkgchg;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["allowbpkgchg"] = mmType.SetNullableDbValue(
                value);
            }
            _allowbpkgchg = value;
            OnPropertyChanged(new PropertyChangedEventArgs("allowbpkgchg"));
          }
        }
        #endregion allowbpkgchg

        #region AllowETSedits
        /// <summary>
        /// Non-nullable bool whose column key and event name are AllowETSedits, while the field is
        /// _allowETSedits. Renaming must edit the column key and the event string together.
        /// </summary>
        public bool AllowETSedits
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["AllowETSedits"], 
                "System.Boolean");
            }
            else
            {
              return _allowETSedits;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["AllowETSedits"] = value;
            }
            _allowETSedits = value;
            OnPropertyChanged(new PropertyChangedEventArgs("AllowETSedits"));
          }
        }
        #endregion AllowETSedits

        #region allowequfly
        /// <summary>
        /// Non-nullable bool. Assigning false with a row attached writes boxed false to the column
        /// and false to _allowequfly, then notifies.
        /// </summary>
        public bool allowequfly
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["allowequfly"], 
                "System.Boolean");
            }
            else
            {
              return _allowequfly;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["allowequfly"] = value;
            }
            _allowequfly = value;
            OnPropertyChanged(new PropertyChangedEventArgs("allowequfly"));
          }
        }
        #endregion allowequfly

        #region allowmpkgchg
        /// <summary>
        /// Plain bool counterpart to the nullable allowbpkgchg and allowpkgchg. With a row, a read
        /// passes "System.Boolean" and unboxes the result.
        /// </summary>
        public bool allowmpkgchg
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["allowmpkgchg"], 
                "System.Boolean");
            }
            else
            {
              return _allowmpkgchg;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["allowmpkgchg"] = value;
            }
            _allowmpkgchg = value;
            OnPropertyChanged(new PropertyChangedEventArgs("allowmpkgchg"));
          }
        }
        #endregion allowmpkgchg

        #region allowpkgchg
        /// <summary>
        /// Nullable bool. A read returns null whenever the helper yields null for the column, so a
        /// test on allowpkgchg needs == true or .Value, and .Value throws InvalidOperationException
        /// for null.
        /// </summary>
        public System.Nullable<bool> allowpkgchg
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["allowpkgchg"]);
            }
            else
            {
              return _allowpkgchg;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["allowpkgchg"] = mmType.SetNullableDbValue(
                value);
            }
            _allowpkgchg = value;
            OnPropertyChanged(new PropertyChangedEventArgs("allowpkgchg"));
          }
        }
        #endregion allowpkgchg

        #region allowrecfly
        /// <summary>
        /// Nullable bool, while allowbevfly, allowmisfly and allowstafly beside it are plain bools.
        /// Of these four, only this one can carry a null through both the row and the fallback
        /// field.
        /// </summary>
        public System.Nullable<bool> allowrecfly
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["allowrecfly"]);
            }
            else
            {
              return _allowrecfly;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["allowrecfly"] = mmType.SetNullableDbValue(
                value);
            }
            _allowrecfly = value;
            OnPropertyChanged(new PropertyChangedEventArgs("allowrecfly"));
          }
        }
        #endregion allowrecfly

        #region allowbevfly
        /// <summary>
        /// Non-nullable bool. Setting it raises PropertyChanged with the exact string allowbevfly,
        /// which INotifyPropertyChanged listeners match by name.
        /// </summary>
        public bool allowbevfly
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["allowbevfly"], 
                "System.Boolean");
            }
            else
            {
              return _allowbevfly;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["allowbevfly"] = value;
            }
            _allowbevfly = value;
            OnPropertyChanged(new PropertyChangedEventArgs("allowbevfly"));
          }
        }
        #endregion allowbevfly

        #region allowmisfly
        /// <summary>
        /// Non-nullable bool on the row-first pattern. With a row attached, _allowmisfly is written
        /// but not read.
        /// </summary>
        public bool allowmisfly
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["allowmisfly"], 
                "System.Boolean");
            }
            else
            {
              return _allowmisfly;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["allowmisfly"] = value;
            }
            _allowmisfly = value;
            OnPropertyChanged(new PropertyChangedEventArgs("allowmisfly"));
          }
        }
        #endregion allowmisfly

        #region allowstafly
        /// <summary>
        /// Non-nullable bool. A (bool) unboxing cast of a null helper result would throw
        /// NullReferenceException, so this getter relies on a non-null return.
        /// </summary>
        public bool allowstafly
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["allowstafly"], 
                "System.Boolean");
            }
            else
            {
              return _allowstafly;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["allowstafly"] = value;
            }
            _allowstafly = value;
            OnPropertyChanged(new PropertyChangedEventArgs("allowstafly"));
          }
        }
        #endregion allowstafly

        #region autodelchg
        /// <summary>
        /// Nullable bool. Example: set it to true with no row, and _autodelchg becomes true and the
        /// event fires. Attaching a row later shows the row's column value, not true, until the
        /// property is set again.
        /// </summary>
        public System.Nullable<bool> autodelchg
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["autodelchg"]);
            }
            else
            {
              return _autodelchg;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["autodelchg"] = mmType.SetNullableDbValue(
                value);
            }
            _autodelchg = value;
            OnPropertyChanged(new PropertyChangedEventArgs("autodelchg"));
          }
        }
        #endregion autodelchg

        #region autostfpkg
        /// <summary>
        /// Nullable bool on the SetNullableDbValue and GetNullableDbValue path. Setting null and
        /// reading back with no row gives null, not false.
        /// </summary>
        public System.Nullable<bool> autostfpkg
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["autostfpkg"]);
            }
            else
            {
              return _autostfpkg;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["autostfpkg"] = mmType.SetNullableDbValue(
                value);
            }
            _autostfpkg = value;
            OnPropertyChanged(new PropertyChangedEventArgs("autostfpkg"));
          }
        }
        #endregion autostfpkg

        #region bev_expl
        /// <summary>
        /// String property. Like the other strings, it takes no type name on read, because the
        /// (string) cast accepts null without unboxing.
        /// </summary>
        public string bev_expl
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["bev_expl"]);
            }
            else
            {
              return _bev_expl;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["bev_expl"] = mmType.SetNullableDbValue(
                value);
            }
            _bev_expl = value;
            OnPropertyChanged(new PropertyChangedEventArgs("bev_expl"));
          }
        }
        #endregion bev_expl

        #region bev_fast
        /// <summary>
        /// Nullable bool. bev_fast, bev_multi, bev_on and bev_recalc are all bool?, and each reads
        /// and writes only its own column, so setting one leaves the others as they were.
        /// </summary>
        public System.Nullable<bool> bev_fast
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["bev_fast"]);
            }
            else
            {
              return _bev_fast;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["bev_fast"] = mmType.SetNullableDbValue(
                value);
            }
            _bev_fast = value;
            OnPropertyChanged(new PropertyChangedEventArgs("bev_fast"));
          }
        }
        #endregion bev_fast

        #region bev_multi
        /// <summary>
        /// Nullable bool. The getter's (bool?) cast on a null helper result produces null without
        /// throwing, unlike the (bool) cast in the plain bool properties.
        /// </summary>
        public System.Nullable<bool> bev_multi
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["bev_multi"]);
            }
            else
            {
              return _bev_multi;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["bev_multi"] = mmType.SetNullableDbValue(
                value);
            }
            _bev_multi = value;
            OnPropertyChanged(new PropertyChangedEventArgs("bev_multi"));
          }
        }
        #endregion bev_multi

        #region bev_on
        /// <summary>
        /// Nullable bool. Changing it raises PropertyChanged for bev_on alone and notifies no other
        /// property name.
        /// </summary>
        public System.Nullable<bool> bev_on
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["bev_on"]);
            }
            else
            {
              return _bev_on;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["bev_on"] = mmType.SetNullableDbValue(
                value);
            }
            _bev_on = value;
            OnPropertyChanged(new PropertyChangedEventArgs("bev_on"));
          }
        }
        #endregion bev_on

        #region bev_recalc
        /// <summary>
        /// Nullable bool. The event is raised on every assignment, so assigning the same value
        /// again still triggers PropertyChanged and any work a handler does for it.
        /// </summary>
        public System.Nullable<bool> bev_recalc
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["bev_recalc"]);
            }
            else
            {
              return _bev_recalc;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["bev_recalc"] = mmType.SetNullableDbValue(
                value);
            }
            _bev_recalc = value;
            OnPropertyChanged(new PropertyChangedEventArgs("bev_recalc"));
          }
        }
        #endregion bev_recalc

        #region bevnsfast
        /// <summary>
        /// Nullable bool separate from bev_fast. It is spelled without an underscore in its column
        /// key, field and event name alike.
        /// </summary>
        public System.Nullable<bool> bevnsfast
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["bevnsfast"]);
            }
            else
            {
              return _bevnsfast;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["bevnsfast"] = mmType.SetNullableDbValue(
                value);
            }
            _bevnsfast = value;
            OnPropertyChanged(new PropertyChangedEventArgs("bevnsfast"));
          }
        }
        #endregion bevnsfast

        #region call_back
        /// <summary>
        /// Nullable int read with an (int?) cast, which accepts only null or a boxed Int32; a boxed
        /// Int16 or Int64 result would throw InvalidCastException. Example: setting 15 stores the
        /// helper's result for 15 in the column and 15 in _call_back.
        /// </summary>
        public System.Nullable<int> call_back
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<int>)mmType.GetNullableDbValue(
                Row["call_back"]);
            }
            else
            {
              return _call_back;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["call_back"] = mmType.SetNullableDbValue(
                value);
            }
            _call_back = value;
            OnPropertyChanged(new PropertyChangedEventArgs("call_back"));
          }
        }
        #endregion call_back

        #region callbk_off
        /// <summary>
        /// Nullable bool with its own column. Nothing here links it to call_back, so each is set
        /// and read independently.
        /// </summary>
        public System.Nullable<bool> callbk_off
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["callbk_off"]);
            }
            else
            {
              return _callbk_off;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["callbk_off"] = mmType.SetNullableDbValue(
                value);
            }
            _callbk_off = value;
            OnPropertyChanged(new PropertyChangedEventArgs("callbk_off"));
          }
        }
        #endregion callbk_off

        #region cc_check
        /// <summary>
        /// Nullable bool. With no row, reads return _cc_check, which holds null, true or false as
        /// last assigned.
        /// </summary>
        public System.Nullable<bool> cc_check
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["cc_check"]);
            }
            else
            {
              return _cc_check;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["cc_check"] = mmType.SetNullableDbValue(
                value);
            }
            _cc_check = value;
            OnPropertyChanged(new PropertyChangedEventArgs("cc_check"));
          }
        }
        #endregion cc_check

        #region ccrequired
        /// <summary>
        /// Nullable bool. A consumer treating it as a requirement must decide how null is read,
        /// since the property reports null as well as true and false.
        /// </summary>
        public System.Nullable<bool> ccrequired
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["ccrequired"]);
            }
            else
            {
              return _ccrequired;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["ccrequired"] = mmType.SetNullableDbValue(
                value);
            }
            _ccrequired = value;
            OnPropertyChanged(new PropertyChangedEventArgs("ccrequired"));
          }
        }
        #endregion ccrequired

        #region CommReportButtonVisible
        /// <summary>
        /// Non-nullable bool whose name is used identically as the column key and the event name;
        /// its field is _commReportButtonVisible.
        /// </summary>
        public bool CommReportButtonVisible
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["CommReportButtonVisible"], 
                "System.Boolean");
            }
            else
            {
              return _commReportButtonVisible;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["CommReportButtonVisible"] = value;
            }
            _commReportButtonVisible = value;
            OnPropertyChanged(new PropertyChangedEventArgs("CommReportButtonVisible"));
          }
        }
        #endregion CommReportButtonVisible

        #region cusholddays
        /// <summary>
        /// Non-nullable short read with "System.Int16" and unboxed with (short), which fails if the
        /// helper hands back a boxed Int32. Values outside -32768..32767 need an explicit cast to
        /// reach it; in an unchecked context, (short)40000 arrives as -25536.
        /// </summary>
        public short cusholddays
        {
          get
          {
            if(null != Row)
            {
              return (short)mmType.GetNonNullableDbValue(
                Row["cusholddays"], 
                "System.Int16");
            }
            else
            {
              return _cusholddays;
            }
          }
          set
          {
            if(null != Row)
            {
              // Stored as a boxed Int16, so the row column receives a short, not an int.
              Row["cusholddays"] = value;
            }
            _cusholddays = value;
            OnPropertyChanged(new PropertyChangedEventArgs("cusholddays"));
          }
        }
        #endregion cusholddays

        #region daysafter
        /// <summary>
        /// Non-nullable int read with "System.Int32", whereas daysbefore is a nullable int. Code
        /// reading both must expect a possible null only from daysbefore.
        /// </summary>
        public int daysafter
        {
          get
          {
            if(null != Row)
            {
              return (int)mmType.GetNonNullableDbValue(
                Row["daysafter"], 
                "System.Int32");
            }
            else
            {
              return _daysafter;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["daysafter"] = value;
            }
            _daysafter = value;
            OnPropertyChanged(new PropertyChangedEventArgs("daysafter"));
          }
        }
        #endregion daysafter

        #region daysbefore
        /// <summary>
        /// Nullable int on the helper path both ways. Example: assigning null with no row makes a
        /// read return null with HasValue false, and assigning 3 makes it return 3.
        /// </summary>
        public System.Nullable<int> daysbefore
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<int>)mmType.GetNullableDbValue(
                Row["daysbefore"]);
            }
            else
            {
              return _daysbefore;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["daysbefore"] = mmType.SetNullableDbValue(
                value);
            }
            _daysbefore = value;
            OnPropertyChanged(new PropertyChangedEventArgs("daysbefore"));
          }
        }
        #endregion daysbefore

        #region deldirreq
        /// <summary>
        /// Non-nullable bool. The event fires after _deldirreq is written, so a handler reading
        /// deldirreq with no row sees the new value.
        /// </summary>
        public bool deldirreq
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["deldirreq"], 
                "System.Boolean");
            }
            else
            {
              return _deldirreq;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["deldirreq"] = value;
            }
            _deldirreq = value;
            OnPropertyChanged(new PropertyChangedEventArgs("deldirreq"));
          }
        }
        #endregion deldirreq

        #region disableequscale
        /// <summary>
        /// Nullable bool. Its getter and setter touch only the disableequscale column and
        /// _disableequscale.
        /// </summary>
        public System.Nullable<bool> disableequscale
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["disableequscale"]);
            }
            else
            {
              return _disableequscale;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["disableequscale"] = mmType.SetNullableDbValue(
                value);
            }
            _disableequscale = value;
            OnPropertyChanged(new PropertyChangedEventArgs("disableequscale"));
          }
        }
        #endregion disableequscale

        #region disablesubrec
        /// <summary>
        /// Nullable bool. A row value that the helper turns into null reads back as null here, not
        /// as false.
        /// </summary>
        public System.Nullable<bool> disablesubrec
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["disablesubrec"]);
            }
            else
            {
              return _disablesubrec;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["disablesubrec"] = mmType.SetNullableDbValue(
                value);
            }
            _disablesubrec = value;
            OnPropertyChanged(new PropertyChangedEventArgs("disablesubrec"));
          }
        }
        #endregion disablesubrec

        #region drscodereq
        /// <summary>
        /// Nullable bool. Assigning it raises PropertyChanged("drscodereq") after both the column
        /// and the field are written.
        /// </summary>
        public System.Nullable<bool> drscodereq
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["drscodereq"]);
            }
            else
            {
              return _drscodereq;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["drscodereq"] = mmType.SetNullableDbValue(
                value);
            }
            _drscodereq = value;
            OnPropertyChanged(new PropertyChangedEventArgs("drscodereq"));
          }
        }
        #endregion drscodereq

        #region editbevdesc
        /// <summary>
        /// Non-nullable bool, while edtbevpric next to it is nullable. The two differ in how an
        /// unset value can be reported.
        /// </summary>
        public bool editbevdesc
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["editbevdesc"], 
                "System.Boolean");
            }
            else
            {
              return _editbevdesc;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["editbevdesc"] = value;
            }
            _editbevdesc = value;
            OnPropertyChanged(new PropertyChangedEventArgs("editbevdesc"));
          }
        }
        #endregion editbevdesc

        #region edtbevpric
        /// <summary>
        /// Nullable bool, spelled edt rather than edit in its column key, field and event name. The
        /// nullable helpers are used on both read and write.
        /// </summary>
        public System.Nullable<bool> edtbevpric
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["edtbevpric"]);
            }
            else
            {
              return _edtbevpric;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["edtbevpric"] = mmType.SetNullableDbValue(
                value);
            }
            _edtbevpric = value;
            OnPropertyChanged(new PropertyChangedEventArgs("edtbevpric"));
          }
        }
        #endregion edtbevpric

        #region editmendesc
        /// <summary>
        /// Non-nullable bool on the row-first pattern. editmendesc, editmisdesc and editstadesc are
        /// each plain bools with their own columns.
        /// </summary>
        public bool editmendesc
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["editmendesc"], 
                "System.Boolean");
            }
            else
            {
              return _editmendesc;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["editmendesc"] = value;
            }
            _editmendesc = value;
            OnPropertyChanged(new PropertyChangedEventArgs("editmendesc"));
          }
        }
        #endregion editmendesc

        #region editmisdesc
        /// <summary>
        /// Non-nullable bool. With a row, the read unboxes the helper's result for the editmisdesc
        /// column and ignores _editmisdesc.
        /// </summary>
        public bool editmisdesc
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["editmisdesc"], 
                "System.Boolean");
            }
            else
            {
              return _editmisdesc;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["editmisdesc"] = value;
            }
            _editmisdesc = value;
            OnPropertyChanged(new PropertyChangedEventArgs("editmisdesc"));
          }
        }
        #endregion editmisdesc

        #region editstadesc
        /// <summary>
        /// Non-nullable bool. Setting it writes boxed bool to the row, then _editstadesc, then
        /// notifies.
        /// </summary>
        public bool editstadesc
        {
          get
          {
            if(null != Row)
            {
              return (bool)mmType.GetNonNullableDbValue(
                Row["editstadesc"], 
                "System.Boolean");
            }
            else
            {
              return _editstadesc;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["editstadesc"] = value;
            }
            _editstadesc = value;
            OnPropertyChanged(new PropertyChangedEventArgs("editstadesc"));
          }
        }
        #endregion editstadesc

        #region edtmenpric
        /// <summary>
        /// Nullable bool. Like edtbevpric, it can report null, unlike the plain bool edit flags
        /// beside it.
        /// </summary>
        public System.Nullable<bool> edtmenpric
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["edtmenpric"]);
            }
            else
            {
              return _edtmenpric;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["edtmenpric"] = mmType.SetNullableDbValue(
                value);
            }
            _edtmenpric = value;
            OnPropertyChanged(new PropertyChangedEventArgs("edtmenpric"));
          }
        }
        #endregion edtmenpric

        #region EmpCommMinPaidPct
        /// <summary>
        /// Non-nullable int stored as given. No bounds are enforced here, so -5 or 250 are written
        /// to the row and field unchanged; reads use "System.Int32" and an (int) unboxing cast.
        /// </summary>
        public int EmpCommMinPaidPct
        {
          get
          {
            if(null != Row)
            {
              return (int)mmType.GetNonNullableDbValue(
                Row["EmpCommMinPaidPct"], 
                "System.Int32");
            }
            else
            {
              return _empCommMinPaidPct;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["EmpCommMinPaidPct"] = value;
            }
            _empCommMinPaidPct = value;
            OnPropertyChanged(new PropertyChangedEventArgs("EmpCommMinPaidPct"));
          }
        }
        #endregion EmpCommMinPaidPct

        #region equ_expl
        /// <summary>
        /// String property. Null and empty strings are both accepted and stored without change,
        /// with the nullable helper applied on the way into the row.
        /// </summary>
        public string equ_expl
        {
          get
          {
            if(null != Row)
            {
              return (string)mmType.GetNullableDbValue(
                Row["equ_expl"]);
            }
            else
            {
              return _equ_expl;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["equ_expl"] = mmType.SetNullableDbValue(
                value);
            }
            _equ_expl = value;
            OnPropertyChanged(new PropertyChangedEventArgs("equ_expl"));
          }
        }
        #endregion equ_expl

        #region equ_fast
        /// <summary>
        /// Nullable bool on the nullable helper path. With no row, a read returns _equ_fast, which
        /// keeps null if null was last assigned.
        /// </summary>
        public System.Nullable<bool> equ_fast
        {
          get
          {
            if(null != Row)
            {
              return (System.Nullable<bool>)mmType.GetNullableDbValue(
                Row["equ_fast"]);
            }
            else
            {
              return _equ_fast;
            }
          }
          set
          {
            if(null != Row)
            {
              Row["equ_fast"] = mmType.SetNullableDbValue(
                value);
            }
            _equ_fast = value;
            OnPropertyChanged(new PropertyChangedEventArgs("equ_fast"));
          }
        }
        #endregion equ_fast

        #endregion public Fields

    }
}
