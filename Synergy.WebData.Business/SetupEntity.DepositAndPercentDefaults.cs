/*
 * Maps a group of Setup table columns onto typed properties of SetupEntity. Each property is
 * backed by the entity's current Row, or by a private field when Row is null. With a row, getters
 * call mmType and cast the returned object: GetNonNullableDbValue with a CLR type name for bool,
 * double and int columns, GetNullableDbValue for string and Nullable<bool> columns. Setters write
 * the row column first (string and Nullable<bool> values through SetNullableDbValue), then the
 * field, then raise PropertyChanged with the property's name. While a row is attached the field is
 * written but not read, so it can differ from the row.
 */
using System;
using System.ComponentModel;

using MiraLix.MM.Main;


namespace Synergy.WebData.Business
{
    public partial class SetupEntity : ABusinessEntity
    {
        #region Properties
        /// <summary>
        /// Gets/sets the pagenofmt property in the Setup table.
        /// </summary>
        public bool pagenofmt
        {
            // The source is chosen on each read. With a Row attached, the column is read afresh,
            // so an edit made directly to the row shows up here even though _pagenofmt still holds
            // the last value set through this property.
            get
            {
                // "System.Boolean" names the type that the (bool) cast expects. The cast unboxes
                // the returned object, so anything other than a boxed bool throws
                // InvalidCastException instead of being converted, and a null reference throws
                // NullReferenceException.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["pagenofmt"], "System.Boolean");
                // Reached only when Row is null. The result is _pagenofmt, which holds the last
                // value assigned through the setter, or the field's starting value if nothing has
                // been assigned.
                return this._pagenofmt;
            }
            set
            {
                // The bool goes into the column unchanged. Unlike the string and Nullable<bool>
                // properties, it skips SetNullableDbValue, because a plain bool can't carry null.
                if (Row != null)
                    Row["pagenofmt"] = value;
                // The field is written even when a row exists. If Row later becomes null, the
                // getter falls back to _pagenofmt and returns the value assigned here.
                this._pagenofmt = value;
                // Raised only after both stores, so a handler that reads pagenofmt back gets the
                // new value whichever branch the getter takes. There is no equality check, so
                // assigning the current value again still raises the event.
                OnPropertyChanged(new PropertyChangedEventArgs("pagenofmt"));
            }
        }
        /// <summary>
        /// Gets/sets the parpakme property in the Setup table.
        /// </summary>
        public string parpakme
        {
            // Text columns use the nullable helpers in both directions, so null is a legal value
            // for this property. Callers must check for null before calling string members on the
            // result.
            get
            {
                // If GetNullableDbValue returns null, the (string) cast passes it through as null
                // instead of throwing. A non-string object would throw InvalidCastException.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["parpakme"]);
                return this._parpakme;
            }
            set
            {
                // The value goes through SetNullableDbValue first, so a null string reaches the
                // column as whatever that helper returns for null, not as a bare assignment.
                if (Row != null)
                    Row["parpakme"] = mmType.SetNullableDbValue(value);
                this._parpakme = value;
                // The literal must match the property name exactly. A listener that filters on
                // "parpakme" stops seeing changes if the property is renamed and this string is
                // left as it is.
                OnPropertyChanged(new PropertyChangedEventArgs("parpakme"));
            }
        }
        /// <summary>
        /// Gets/sets the parpakst property in the Setup table.
        /// </summary>
        public string parpakst
        {
            get
            {
                // Getter and setter name the column in separate literals. Both must read
                // "parpakst", or reads and writes would go to different columns without any error
                // here.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["parpakst"]);
                return this._parpakst;
            }
            set
            {
                // Example: assigning null with a row attached passes null to SetNullableDbValue,
                // stores its result in the column, sets _parpakst to null and raises "parpakst".
                if (Row != null)
                    Row["parpakst"] = mmType.SetNullableDbValue(value);
                this._parpakst = value;
                OnPropertyChanged(new PropertyChangedEventArgs("parpakst"));
            }
        }
        /// <summary>
        /// Gets/sets the parpakwh property in the Setup table.
        /// </summary>
        public string parpakwh
        {
            get
            {
                // Example with Row null: setting parpakwh to "A1" stores it in _parpakwh, and the
                // next read returns "A1" from the field without calling mmType at all.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["parpakwh"]);
                return this._parpakwh;
            }
            // The setter neither trims nor validates, so any string, including an empty one, is
            // stored exactly as given.
            set
            {
                if (Row != null)
                    Row["parpakwh"] = mmType.SetNullableDbValue(value);
                this._parpakwh = value;
                OnPropertyChanged(new PropertyChangedEventArgs("parpakwh"));
            }
        }
        /// <summary>
        /// Gets/sets the PaymentPwd property in the Setup table.
        /// </summary>
        public Nullable<bool> PaymentPwd
        {
            get
            {
                // Casting the object to Nullable<bool> unboxes a boxed bool to true or false and
                // turns a null reference into null, so this property has three states. An object
                // of any other type throws InvalidCastException.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["PaymentPwd"]);
                // Without a row, the field keeps all three states as well, so a null assigned
                // earlier comes back as null here, not as false.
                return this._paymentPwd;
            }
            set
            {
                // The Nullable<bool> is boxed on its way into SetNullableDbValue. Null boxes to a
                // null reference, and true or false box to a plain bool, so the helper never
                // receives a Nullable wrapper.
                if (Row != null)
                    Row["PaymentPwd"] = mmType.SetNullableDbValue(value);
                this._paymentPwd = value;
                // The event uses the property's spelling, "PaymentPwd", not the field's
                // _paymentPwd. The string must follow the property name for listeners to match it.
                OnPropertyChanged(new PropertyChangedEventArgs("PaymentPwd"));
            }
        }
        /// <summary>
        /// Gets/sets the pg_bev property in the Setup table.
        /// </summary>
        public Nullable<bool> pg_bev
        {
            get
            {
                // Unlike pagenofmt, this flag goes through GetNullableDbValue and is typed
                // Nullable<bool>. Callers must decide what null means instead of receiving false.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["pg_bev"]);
                return this._pg_bev;
            }
            // Example: pg_bev = true with a row attached boxes true for SetNullableDbValue, stores
            // the result in the column, sets _pg_bev to true and raises "pg_bev".
            set
            {
                if (Row != null)
                    Row["pg_bev"] = mmType.SetNullableDbValue(value);
                this._pg_bev = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pg_bev"));
            }
        }
        /// <summary>
        /// Gets/sets the pg_equ property in the Setup table.
        /// </summary>
        public Nullable<bool> pg_equ
        {
            get
            {
                // In C#, pg_equ == true evaluates to false when the value is null. A test written
                // that way treats a null column the same as false.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["pg_equ"]);
                return this._pg_equ;
            }
            set
            {
                // Each setter touches only its own column and field and raises only its own name.
                // Setting pg_equ leaves pg_bev, pg_men, pg_mis and pg_sta unchanged and
                // unannounced.
                if (Row != null)
                    Row["pg_equ"] = mmType.SetNullableDbValue(value);
                this._pg_equ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pg_equ"));
            }
        }
        /// <summary>
        /// Gets/sets the pg_men property in the Setup table.
        /// </summary>
        public Nullable<bool> pg_men
        {
            get
            {
                // Because lifted operators propagate null, !pg_men yields null, not true, when the
                // value is null. Use pg_men == false or GetValueOrDefault() when a two-state
                // answer is needed.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["pg_men"]);
                return this._pg_men;
            }
            set
            {
                if (Row != null)
                    Row["pg_men"] = mmType.SetNullableDbValue(value);
                this._pg_men = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pg_men"));
            }
        }
        /// <summary>
        /// Gets/sets the pg_mis property in the Setup table.
        /// </summary>
        public Nullable<bool> pg_mis
        {
            get
            {
                // Writing pg_mis ?? false collapses null to false at the call site. The getter
                // itself substitutes no default on either branch.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["pg_mis"]);
                return this._pg_mis;
            }
            set
            {
                if (Row != null)
                    Row["pg_mis"] = mmType.SetNullableDbValue(value);
                this._pg_mis = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pg_mis"));
            }
        }
        /// <summary>
        /// Gets/sets the pg_sta property in the Setup table.
        /// </summary>
        public Nullable<bool> pg_sta
        {
            get
            {
                // GetValueOrDefault() on the result gives false for null. Reading .Value on a null
                // result throws InvalidOperationException, so check HasValue first.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["pg_sta"]);
                return this._pg_sta;
            }
            set
            {
                if (Row != null)
                    Row["pg_sta"] = mmType.SetNullableDbValue(value);
                this._pg_sta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pg_sta"));
            }
        }
        /// <summary>
        /// Gets/sets the phone_mask property in the Setup table.
        /// </summary>
        public string phone_mask
        {
            get
            {
                // No default is substituted: a null from the row or from _phone_mask is returned
                // to the caller as null.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["phone_mask"]);
                return this._phone_mask;
            }
            // Assignments are not checked against any pattern. The string is stored as given and
            // the event fires regardless of its content.
            set
            {
                if (Row != null)
                    Row["phone_mask"] = mmType.SetNullableDbValue(value);
                this._phone_mask = value;
                OnPropertyChanged(new PropertyChangedEventArgs("phone_mask"));
            }
        }
        /// <summary>
        /// Gets/sets the po_by_cst property in the Setup table.
        /// </summary>
        public string po_by_cst
        {
            get
            {
                // Both getter branches return the same type, so a caller can't tell whether the
                // value came from the row or from _po_by_cst.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["po_by_cst"]);
                return this._po_by_cst;
            }
            set
            {
                // The column write runs before the field write. If the row assignment throws,
                // _po_by_cst keeps its old value and no PropertyChanged event is raised.
                if (Row != null)
                    Row["po_by_cst"] = mmType.SetNullableDbValue(value);
                this._po_by_cst = value;
                OnPropertyChanged(new PropertyChangedEventArgs("po_by_cst"));
            }
        }
        /// <summary>
        /// Gets/sets the po_scale property in the Setup table.
        /// </summary>
        public Nullable<bool> po_scale
        {
            get
            {
                // A three-state flag like the pg_ properties. Null here is distinct from false,
                // and it survives a round trip through _po_scale when no row is attached.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["po_scale"]);
                return this._po_scale;
            }
            set
            {
                // Null goes through SetNullableDbValue just as true and false do. No separate
                // branch handles the null case in this setter.
                if (Row != null)
                    Row["po_scale"] = mmType.SetNullableDbValue(value);
                this._po_scale = value;
                OnPropertyChanged(new PropertyChangedEventArgs("po_scale"));
            }
        }
        /// <summary>
        /// Gets/sets the price_days property in the Setup table.
        /// </summary>
        public double price_days
        {
            get
            {
                // "System.Double" pairs with the (double) cast. Unboxing requires exactly a boxed
                // double, so a boxed float, decimal or int returned for this column would throw
                // InvalidCastException.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["price_days"], "System.Double");
                return this._price_days;
            }
            set
            {
                // The double is stored with no range check, so zero, negative values and NaN are
                // all accepted unchanged.
                if (Row != null)
                    Row["price_days"] = value;
                this._price_days = value;
                // Numeric setters raise the event on every assignment as well. Setting price_days
                // from 7 to 7 still notifies listeners.
                OnPropertyChanged(new PropertyChangedEventArgs("price_days"));
            }
        }
        /// <summary>
        /// Gets/sets the price_path property in the Setup table.
        /// </summary>
        public string price_path
        {
            get
            {
                // The path text is returned as stored. Nothing here checks that it exists or is
                // well formed.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["price_path"]);
                return this._price_path;
            }
            set
            {
                // SetNullableDbValue is applied to a non-null path as well, so every write to this
                // column passes through the helper.
                if (Row != null)
                    Row["price_path"] = mmType.SetNullableDbValue(value);
                this._price_path = value;
                OnPropertyChanged(new PropertyChangedEventArgs("price_path"));
            }
        }
        /// <summary>
        /// Gets/sets the prod_dow property in the Setup table.
        /// </summary>
        public bool prod_dow
        {
            get
            {
                // Declared as plain bool, so this property can't report null. The (bool) cast
                // would throw NullReferenceException if the helper ever returned a null reference.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["prod_dow"], "System.Boolean");
                return this._prod_dow;
            }
            set
            {
                // Because a bool is written directly, true or false is all this setter can put in
                // the column.
                if (Row != null)
                    Row["prod_dow"] = value;
                this._prod_dow = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prod_dow"));
            }
        }
        /// <summary>
        /// Gets/sets the rangefiltr property in the Setup table.
        /// </summary>
        public bool rangefiltr
        {
            get
            {
                // The read order is the same as for pagenofmt: a non-null Row wins, and
                // _rangefiltr is consulted only when Row is null.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["rangefiltr"], "System.Boolean");
                return this._rangefiltr;
            }
            set
            {
                // Example: rangefiltr = true with Row null skips the column write, sets
                // _rangefiltr to true and raises "rangefiltr". A later read returns true from the
                // field.
                if (Row != null)
                    Row["rangefiltr"] = value;
                this._rangefiltr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rangefiltr"));
            }
        }
        /// <summary>
        /// Gets/sets the reci_pwd property in the Setup table.
        /// </summary>
        public string reci_pwd
        {
            get
            {
                // The text is returned exactly as stored. This getter applies no transformation to
                // the value.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["reci_pwd"]);
                return this._reci_pwd;
            }
            set
            {
                // The string reaches the column unchanged apart from SetNullableDbValue's
                // handling, and reaches _reci_pwd as given.
                if (Row != null)
                    Row["reci_pwd"] = mmType.SetNullableDbValue(value);
                this._reci_pwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reci_pwd"));
            }
        }
        /// <summary>
        /// Gets/sets the recost_c property in the Setup table.
        /// </summary>
        public Nullable<bool> recost_c
        {
            get
            {
                // Another three-state flag. The Nullable<bool> cast accepts only a boxed bool or a
                // null reference.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["recost_c"]);
                return this._recost_c;
            }
            set
            {
                // Setting recost_c has no effect on recost_p. The two columns are written
                // independently, and each raises only its own name.
                if (Row != null)
                    Row["recost_c"] = mmType.SetNullableDbValue(value);
                this._recost_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("recost_c"));
            }
        }
        /// <summary>
        /// Gets/sets the recost_p property in the Setup table.
        /// </summary>
        public Nullable<bool> recost_p
        {
            get
            {
                // With a row attached, _recost_p is not consulted, so its value matters only while
                // Row is null.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["recost_p"]);
                return this._recost_p;
            }
            set
            {
                if (Row != null)
                    Row["recost_p"] = mmType.SetNullableDbValue(value);
                this._recost_p = value;
                OnPropertyChanged(new PropertyChangedEventArgs("recost_p"));
            }
        }
        /// <summary>
        /// Gets/sets the reg_hrs property in the Setup table.
        /// </summary>
        public double reg_hrs
        {
            get
            {
                // Returns a plain double, so callers never see null from this property. Fractional
                // values such as 7.5 are kept as given.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["reg_hrs"], "System.Double");
                return this._reg_hrs;
            }
            set
            {
                // Example: reg_hrs = 7.5 with a row attached writes 7.5 into the column, copies it
                // to _reg_hrs and raises "reg_hrs". Reading back returns 7.5 from the row.
                if (Row != null)
                    Row["reg_hrs"] = value;
                this._reg_hrs = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reg_hrs"));
            }
        }
        /// <summary>
        /// Gets/sets the revdiscnt property in the Setup table.
        /// </summary>
        public bool revdiscnt
        {
            get
            {
                // For a two-state flag like revdiscnt the getter can't return null, so callers may
                // use it directly in an if condition.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["revdiscnt"], "System.Boolean");
                return this._revdiscnt;
            }
            set
            {
                // False is stored the same way as true. No assigned value is treated as a reset or
                // skipped.
                if (Row != null)
                    Row["revdiscnt"] = value;
                this._revdiscnt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("revdiscnt"));
            }
        }
        /// <summary>
        /// Gets/sets the revisions property in the Setup table.
        /// </summary>
        public string revisions
        {
            get
            {
                // Reads come back as a string or null. The value is not split or parsed here.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["revisions"]);
                return this._revisions;
            }
            set
            {
                if (Row != null)
                    Row["revisions"] = mmType.SetNullableDbValue(value);
                this._revisions = value;
                OnPropertyChanged(new PropertyChangedEventArgs("revisions"));
            }
        }
        /// <summary>
        /// Gets/sets the rndbevqty property in the Setup table.
        /// </summary>
        public bool rndbevqty
        {
            get
            {
                // Each read with a row attached repeats the column lookup and the helper call.
                // Nothing is cached in _rndbevqty on read, only on write.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["rndbevqty"], "System.Boolean");
                return this._rndbevqty;
            }
            set
            {
                if (Row != null)
                    Row["rndbevqty"] = value;
                this._rndbevqty = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rndbevqty"));
            }
        }
        /// <summary>
        /// Gets/sets the rollupequ property in the Setup table.
        /// </summary>
        public bool rollupequ
        {
            get
            {
                // Example: with Row null and nothing assigned yet, the read returns _rollupequ's
                // starting value. After rollupequ = true, it returns true.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["rollupequ"], "System.Boolean");
                return this._rollupequ;
            }
            set
            {
                if (Row != null)
                    Row["rollupequ"] = value;
                this._rollupequ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rollupequ"));
            }
        }
        /// <summary>
        /// Gets/sets the room_chk property in the Setup table.
        /// </summary>
        public bool room_chk
        {
            get
            {
                // room_chk and room_link share nothing: each has its own column literal, its own
                // field and its own event name.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["room_chk"], "System.Boolean");
                return this._room_chk;
            }
            set
            {
                if (Row != null)
                    Row["room_chk"] = value;
                this._room_chk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("room_chk"));
            }
        }
        /// <summary>
        /// Gets/sets the room_link property in the Setup table.
        /// </summary>
        public bool room_link
        {
            get
            {
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["room_link"], "System.Boolean");
                return this._room_link;
            }
            set
            {
                // Changing room_link raises only "room_link". Listeners watching room_chk are not
                // notified.
                if (Row != null)
                    Row["room_link"] = value;
                this._room_link = value;
                OnPropertyChanged(new PropertyChangedEventArgs("room_link"));
            }
        }
        /// <summary>
        /// Gets/sets the saleslock property in the Setup table.
        /// </summary>
        public bool saleslock
        {
            get
            {
                // The getter only reads. Whatever effect this flag has is applied by code that
                // reads the property, not here.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["saleslock"], "System.Boolean");
                return this._saleslock;
            }
            set
            {
                // Setting saleslock does not look at the current value, so it can't refuse or
                // ignore an assignment.
                if (Row != null)
                    Row["saleslock"] = value;
                this._saleslock = value;
                OnPropertyChanged(new PropertyChangedEventArgs("saleslock"));
            }
        }
        /// <summary>
        /// Gets/sets the serpostdis property in the Setup table.
        /// </summary>
        public bool serpostdis
        {
            get
            {
                // A two-state bool read through GetNonNullableDbValue, matching the plain bool the
                // setter below writes to the column.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["serpostdis"], "System.Boolean");
                return this._serpostdis;
            }
            set
            {
                if (Row != null)
                    Row["serpostdis"] = value;
                this._serpostdis = value;
                OnPropertyChanged(new PropertyChangedEventArgs("serpostdis"));
            }
        }
        /// <summary>
        /// Gets/sets the serv_empl property in the Setup table.
        /// </summary>
        public double serv_empl
        {
            get
            {
                // Like the other double properties, the value round-trips unchanged: the double
                // assigned is stored in both the column and _serv_empl.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["serv_empl"], "System.Double");
                return this._serv_empl;
            }
            set
            {
                if (Row != null)
                    Row["serv_empl"] = value;
                this._serv_empl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("serv_empl"));
            }
        }
        /// <summary>
        /// Gets/sets the serv_hous property in the Setup table.
        /// </summary>
        public double serv_hous
        {
            get
            {
                // serv_hous and serv_empl are independent columns. Setting one doesn't alter the
                // other or raise its event.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["serv_hous"], "System.Double");
                return this._serv_hous;
            }
            set
            {
                if (Row != null)
                    Row["serv_hous"] = value;
                this._serv_hous = value;
                OnPropertyChanged(new PropertyChangedEventArgs("serv_hous"));
            }
        }
        /// <summary>
        /// Gets/sets the serv_tax property in the Setup table.
        /// </summary>
        public Nullable<bool> serv_tax
        {
            get
            {
                // Unlike the neighbouring double columns, serv_tax is a three-state flag read
                // through GetNullableDbValue. Callers have to handle null.
                if (Row != null)
                    return (Nullable<bool>)mmType.GetNullableDbValue(Row["serv_tax"]);
                return this._serv_tax;
            }
            set
            {
                // Example: serv_tax = false with a row attached boxes false for
                // SetNullableDbValue, stores the result, sets _serv_tax to false and raises
                // "serv_tax".
                if (Row != null)
                    Row["serv_tax"] = mmType.SetNullableDbValue(value);
                this._serv_tax = value;
                OnPropertyChanged(new PropertyChangedEventArgs("serv_tax"));
            }
        }
        /// <summary>
        /// Gets/sets the set_bev_cpct property in the Setup table.
        /// </summary>
        public double set_bev_cpct
        {
            get
            {
                // set_bev_cpct and set_bev_pct are separate columns with separate fields. Nothing
                // here derives one from the other or keeps them in step.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_bev_cpct"], "System.Double");
                return this._set_bev_cpct;
            }
            set
            {
                if (Row != null)
                    Row["set_bev_cpct"] = value;
                this._set_bev_cpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_bev_cpct"));
            }
        }
        /// <summary>
        /// Gets/sets the set_bev_notes property in the Setup table.
        /// </summary>
        public string set_bev_notes
        {
            get
            {
                // Free text returned as stored, possibly null. This property applies no length
                // limit of its own.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["set_bev_notes"]);
                return this._set_bev_notes;
            }
            set
            {
                if (Row != null)
                    Row["set_bev_notes"] = mmType.SetNullableDbValue(value);
                this._set_bev_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_bev_notes"));
            }
        }
        /// <summary>
        /// Gets/sets the set_bev_pct property in the Setup table.
        /// </summary>
        public double set_bev_pct
        {
            get
            {
                // Returned as a double without rounding. Callers that display it must format it
                // themselves.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_bev_pct"], "System.Double");
                return this._set_bev_pct;
            }
            set
            {
                // No range is enforced, so values outside any expected bounds, such as negatives,
                // are stored unchanged.
                if (Row != null)
                    Row["set_bev_pct"] = value;
                this._set_bev_pct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_bev_pct"));
            }
        }
        /// <summary>
        /// Gets/sets the set_childdiscountpercent property in the Setup table.
        /// </summary>
        public double set_childdiscountpercent
        {
            get
            {
                // The long column literal must be spelled identically in getter, setter and event
                // name. A typo in one breaks only that one path, which makes it easy to miss.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_childdiscountpercent"], "System.Double");
                return this._set_childdiscountpercent;
            }
            set
            {
                if (Row != null)
                    Row["set_childdiscountpercent"] = value;
                this._set_childdiscountpercent = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_childdiscountpercent"));
            }
        }
        /// <summary>
        /// Gets/sets the set_chng_days_after property in the Setup table.
        /// </summary>
        public double set_chng_days_after
        {
            get
            {
                // Typed double rather than int, so fractional values such as 1.5 are kept exactly
                // as given.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_chng_days_after"], "System.Double");
                return this._set_chng_days_after;
            }
            set
            {
                if (Row != null)
                    Row["set_chng_days_after"] = value;
                this._set_chng_days_after = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_chng_days_after"));
            }
        }
        /// <summary>
        /// Gets/sets the set_chng_notes property in the Setup table.
        /// </summary>
        public string set_chng_notes
        {
            get
            {
                // Null and non-null text take the same path here: GetNullableDbValue on read, and
                // the setter below passes through SetNullableDbValue on write.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["set_chng_notes"]);
                return this._set_chng_notes;
            }
            set
            {
                if (Row != null)
                    Row["set_chng_notes"] = mmType.SetNullableDbValue(value);
                this._set_chng_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_chng_notes"));
            }
        }
        /// <summary>
        /// Gets/sets the set_comm_i property in the Setup table.
        /// </summary>
        public string set_comm_i
        {
            get
            {
                // set_comm_i and set_commrv are distinct text columns. Each setter writes only its
                // own column and raises only its own name.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["set_comm_i"]);
                return this._set_comm_i;
            }
            set
            {
                if (Row != null)
                    Row["set_comm_i"] = mmType.SetNullableDbValue(value);
                this._set_comm_i = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_comm_i"));
            }
        }
        /// <summary>
        /// Gets/sets the set_commrv property in the Setup table.
        /// </summary>
        public string set_commrv
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["set_commrv"]);
                return this._set_commrv;
            }
            set
            {
                if (Row != null)
                    Row["set_commrv"] = mmType.SetNullableDbValue(value);
                this._set_commrv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_commrv"));
            }
        }
        /// <summary>
        /// Gets/sets the set_corp_notes property in the Setup table.
        /// </summary>
        public string set_corp_notes
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["set_corp_notes"]);
                return this._set_corp_notes;
            }
            set
            {
                if (Row != null)
                    Row["set_corp_notes"] = mmType.SetNullableDbValue(value);
                this._set_corp_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_corp_notes"));
            }
        }
        /// <summary>
        /// Gets/sets the set_crdpwd property in the Setup table.
        /// </summary>
        public string set_crdpwd
        {
            get
            {
                // Stored and returned as plain text through the same nullable helpers as the other
                // string columns.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["set_crdpwd"]);
                return this._set_crdpwd;
            }
            set
            {
                if (Row != null)
                    Row["set_crdpwd"] = mmType.SetNullableDbValue(value);
                this._set_crdpwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_crdpwd"));
            }
        }
        /// <summary>
        /// Gets/sets the set_crid property in the Setup table.
        /// </summary>
        public int set_crid
        {
            get
            {
                // "System.Int32" pairs with the (int) cast. Unboxing requires exactly a boxed int,
                // so a boxed long or short returned for this column would throw
                // InvalidCastException.
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["set_crid"], "System.Int32");
                return this._set_crid;
            }
            set
            {
                // The int is stored directly with no check on its value, so zero and negative
                // numbers are accepted.
                if (Row != null)
                    Row["set_crid"] = value;
                this._set_crid = value;
                // Example: set_crid = 3 with Row null sets _set_crid to 3 and raises "set_crid".
                // The next read returns 3 from the field.
                OnPropertyChanged(new PropertyChangedEventArgs("set_crid"));
            }
        }
        /// <summary>
        /// Gets/sets the set_days_before property in the Setup table.
        /// </summary>
        public double set_days_before
        {
            get
            {
                // A double like set_chng_days_after. The two are read and written independently,
                // and nothing compares them.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_days_before"], "System.Double");
                return this._set_days_before;
            }
            set
            {
                if (Row != null)
                    Row["set_days_before"] = value;
                this._set_days_before = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_days_before"));
            }
        }
        /// <summary>
        /// Gets/sets the set_days_out property in the Setup table.
        /// </summary>
        public bool set_days_out
        {
            get
            {
                // Despite sharing the set_days_ prefix, this one is a bool read with
                // "System.Boolean", not a double.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["set_days_out"], "System.Boolean");
                return this._set_days_out;
            }
            set
            {
                if (Row != null)
                    Row["set_days_out"] = value;
                this._set_days_out = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_days_out"));
            }
        }
        /// <summary>
        /// Gets/sets the set_defeveendtime property in the Setup table.
        /// </summary>
        public double set_defeveendtime
        {
            get
            {
                // Typed double, so the value comes back as a number, not a DateTime or TimeSpan.
                // Any conversion happens in the caller.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_defeveendtime"], "System.Double");
                return this._set_defeveendtime;
            }
            set
            {
                if (Row != null)
                    Row["set_defeveendtime"] = value;
                this._set_defeveendtime = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_defeveendtime"));
            }
        }
        /// <summary>
        /// Gets/sets the set_defofp property in the Setup table.
        /// </summary>
        public bool set_defofp
        {
            get
            {
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["set_defofp"], "System.Boolean");
                return this._set_defofp;
            }
            set
            {
                if (Row != null)
                    Row["set_defofp"] = value;
                this._set_defofp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_defofp"));
            }
        }
        /// <summary>
        /// Gets/sets the set_dep2pct property in the Setup table.
        /// </summary>
        public double set_dep2pct
        {
            get
            {
                // set_deppct, set_dep2pct and set_dep3pct are three separate double columns. No
                // setter here keeps them in step or checks their sum.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_dep2pct"], "System.Double");
                return this._set_dep2pct;
            }
            set
            {
                // Example: set_dep2pct = 25 with a row attached writes 25.0 to the column and to
                // _set_dep2pct, then raises "set_dep2pct". set_deppct and set_dep3pct keep their
                // values.
                if (Row != null)
                    Row["set_dep2pct"] = value;
                this._set_dep2pct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_dep2pct"));
            }
        }
        /// <summary>
        /// Gets/sets the set_dep3pct property in the Setup table.
        /// </summary>
        public double set_dep3pct
        {
            get
            {
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_dep3pct"], "System.Double");
                return this._set_dep3pct;
            }
            set
            {
                if (Row != null)
                    Row["set_dep3pct"] = value;
                this._set_dep3pct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_dep3pct"));
            }
        }
        /// <summary>
        /// Gets/sets the set_deppct property in the Setup table.
        /// </summary>
        public double set_deppct
        {
            get
            {
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_deppct"], "System.Double");
                return this._set_deppct;
            }
            set
            {
                if (Row != null)
                    Row["set_deppct"] = value;
                this._set_deppct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_deppct"));
            }
        }
        /// <summary>
        /// Gets/sets the set_deps_date property in the Setup table.
        /// </summary>
        public double set_deps_date
        {
            get
            {
                // Stored as double, so the getter returns a number, not a DateTime. Callers must
                // convert it themselves.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_deps_date"], "System.Double");
                return this._set_deps_date;
            }
            set
            {
                if (Row != null)
                    Row["set_deps_date"] = value;
                this._set_deps_date = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_deps_date"));
            }
        }
        /// <summary>
        /// Gets/sets the set_deps2_date property in the Setup table.
        /// </summary>
        public double set_deps2_date
        {
            get
            {
                // Named in a series with set_deps_date and set_deps3_date, but nothing here links
                // their values or checks any order among them.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_deps2_date"], "System.Double");
                return this._set_deps2_date;
            }
            set
            {
                if (Row != null)
                    Row["set_deps2_date"] = value;
                this._set_deps2_date = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_deps2_date"));
            }
        }
        /// <summary>
        /// Gets/sets the set_deps3_date property in the Setup table.
        /// </summary>
        public double set_deps3_date
        {
            get
            {
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_deps3_date"], "System.Double");
                return this._set_deps3_date;
            }
            set
            {
                if (Row != null)
                    Row["set_deps3_date"] = value;
                this._set_deps3_date = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_deps3_date"));
            }
        }
        /// <summary>
        /// Gets/sets the set_each property in the Setup table.
        /// </summary>
        public string set_each
        {
            get
            {
                // A text value. The getter substitutes no default when the row or _set_each holds
                // null.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["set_each"]);
                return this._set_each;
            }
            set
            {
                if (Row != null)
                    Row["set_each"] = mmType.SetNullableDbValue(value);
                this._set_each = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_each"));
            }
        }
        /// <summary>
        /// Gets/sets the set_equ_cpct property in the Setup table.
        /// </summary>
        public double set_equ_cpct
        {
            get
            {
                // The cast succeeds only when the helper returns a boxed double for this column.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_equ_cpct"], "System.Double");
                return this._set_equ_cpct;
            }
            set
            {
                if (Row != null)
                    Row["set_equ_cpct"] = value;
                // The field copy keeps set_equ_cpct available through _set_equ_cpct if Row is
                // later null.
                this._set_equ_cpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_equ_cpct"));
            }
        }
        /// <summary>
        /// Gets/sets the set_equ_notes property in the Setup table.
        /// </summary>
        public string set_equ_notes
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["set_equ_notes"]);
                return this._set_equ_notes;
            }
            set
            {
                if (Row != null)
                    Row["set_equ_notes"] = mmType.SetNullableDbValue(value);
                this._set_equ_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_equ_notes"));
            }
        }
        /// <summary>
        /// Gets/sets the set_equ_pct property in the Setup table.
        /// </summary>
        public double set_equ_pct
        {
            get
            {
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_equ_pct"], "System.Double");
                return this._set_equ_pct;
            }
            set
            {
                if (Row != null)
                    Row["set_equ_pct"] = value;
                this._set_equ_pct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_equ_pct"));
            }
        }
        /// <summary>
        /// Gets/sets the set_equpop property in the Setup table.
        /// </summary>
        public bool set_equpop
        {
            get
            {
                // set_equpop and set_equpri are separate flags. Changing one raises no event for
                // the other.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["set_equpop"], "System.Boolean");
                return this._set_equpop;
            }
            set
            {
                if (Row != null)
                    Row["set_equpop"] = value;
                this._set_equpop = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_equpop"));
            }
        }
        /// <summary>
        /// Gets/sets the set_equpri property in the Setup table.
        /// </summary>
        public bool set_equpri
        {
            get
            {
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["set_equpri"], "System.Boolean");
                return this._set_equpri;
            }
            set
            {
                if (Row != null)
                    Row["set_equpri"] = value;
                this._set_equpri = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_equpri"));
            }
        }
        /// <summary>
        /// Gets/sets the set_explode property in the Setup table.
        /// </summary>
        public string set_explode
        {
            get
            {
                // Typed string, so the value is returned as stored text. Nothing here interprets
                // it.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["set_explode"]);
                return this._set_explode;
            }
            set
            {
                if (Row != null)
                    Row["set_explode"] = mmType.SetNullableDbValue(value);
                this._set_explode = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_explode"));
            }
        }
        /// <summary>
        /// Gets/sets the set_export property in the Setup table.
        /// </summary>
        public bool set_export
        {
            get
            {
                // A plain bool. The getter yields true or false and can't report null.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["set_export"], "System.Boolean");
                return this._set_export;
            }
            set
            {
                if (Row != null)
                    Row["set_export"] = value;
                this._set_export = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_export"));
            }
        }
        /// <summary>
        /// Gets/sets the set_food_cpct property in the Setup table.
        /// </summary>
        public double set_food_cpct
        {
            get
            {
                // set_food_cpct and set_food_pct are independent doubles. Each setter writes only
                // its own column and field.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_food_cpct"], "System.Double");
                return this._set_food_cpct;
            }
            set
            {
                if (Row != null)
                    Row["set_food_cpct"] = value;
                this._set_food_cpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_food_cpct"));
            }
        }
        /// <summary>
        /// Gets/sets the set_food_pct property in the Setup table.
        /// </summary>
        public double set_food_pct
        {
            get
            {
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_food_pct"], "System.Double");
                return this._set_food_pct;
            }
            set
            {
                if (Row != null)
                    Row["set_food_pct"] = value;
                // _set_food_pct is written after the column, so if the row assignment throws, the
                // field and listeners keep the old value.
                this._set_food_pct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_food_pct"));
            }
        }
        /// <summary>
        /// Gets/sets the set_grat property in the Setup table.
        /// </summary>
        public double set_grat
        {
            get
            {
                // Same read order as the other properties: the column when Row is non-null,
                // _set_grat otherwise.
                if (Row != null)
                    return (double)mmType.GetNonNullableDbValue(Row["set_grat"], "System.Double");
                return this._set_grat;
            }
            set
            {
                // Example: set_grat = 18 with a row attached stores 18.0 in the column and in
                // _set_grat, then raises "set_grat". A handler that reads set_grat gets 18.0.
                if (Row != null)
                    Row["set_grat"] = value;
                this._set_grat = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_grat"));
            }
        }
        #endregion // Properties
    }
}
