/*
 * Exposes a run of event columns as typed properties, each backed both by the entity's current Row
 * and by a private field. Every getter reads the named column from Row through mmType when Row is
 * set, and returns its field when Row is null. Every setter writes the row when one is attached,
 * then always updates the field, then raises PropertyChanged with the column name. String and
 * nullable-typed columns go through GetNullableDbValue and SetNullableDbValue. The plain decimal
 * columns instead use GetNonNullableDbValue with a "System.Decimal" type name, and are written to
 * the row without conversion.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.ServiceModel;
using System.Net.Mail;
using MiraLix.MM;
using MiraLix.MM.Main;
using Synergy.WebData;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    public partial class EventEntity : ABusinessEntity, ICreateEdit
    {
        /// <summary>
        /// Row takes precedence over _leave_3 whenever it is set, so the field only answers reads
        /// while no row is attached. A value loaded into the row but never assigned through this
        /// setter is not copied into the field, so clearing Row afterwards returns the field's
        /// older value, not the row's.
        /// </summary>
        public string leave_3
        {
            // The result of GetNullableDbValue is cast to string, so the column must yield a
            // string or null. Any other boxed type makes the cast throw InvalidCastException.
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["leave_3"]);
                else
                    return this._leave_3;
            }
            // The steps run in a fixed order: row first, field second, notification last. A
            // PropertyChanged handler that reads leave_3 back therefore already sees the new
            // value, whichever source the getter uses.
            set
            {
                if (this.Row != null)
                    this.Row["leave_3"] = mmType.SetNullableDbValue(value);
                // The field is updated even when Row is non-null, which keeps a copy that the
                // getter returns if Row is later cleared.
                this._leave_3 = value;

                // No comparison with the old value is made, so the event fires on every
                // assignment, including one that repeats the current value.
                OnPropertyChanged(new PropertyChangedEventArgs("leave_3"));
            }
        }
        /// <summary>
        /// Same row-then-field pattern as leave_3, against the column "leave_4". The indexer
        /// literal and the event name are separate strings; both must stay equal to the property
        /// name for listeners that filter on PropertyName.
        /// </summary>
        public string leave_4
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["leave_4"]);
                else
                    return this._leave_4;
            }
            set
            {
                // The row receives whatever SetNullableDbValue returns for the assigned value,
                // while _leave_4 keeps the value exactly as assigned.
                if (this.Row != null)
                    this.Row["leave_4"] = mmType.SetNullableDbValue(value);
                this._leave_4 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("leave_4"));
            }
        }
        /// <summary>
        /// With Row null, setting leave_5 = "x" changes only _leave_5 and still raises
        /// PropertyChanged("leave_5"). If a row is attached afterwards, the getter reads the column
        /// instead, so "x" is no longer returned unless it was also written to the row.
        /// </summary>
        public string leave_5
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["leave_5"]);
                else
                    return this._leave_5;
            }
            set
            {
                if (this.Row != null)
                    this.Row["leave_5"] = mmType.SetNullableDbValue(value);
                this._leave_5 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("leave_5"));
            }
        }
        /// <summary>
        /// The two string literals are independent of the property identifier. Renaming the
        /// property alone would keep reading the loc_adres1 column but raise events under the old
        /// name.
        /// </summary>
        public string loc_adres1
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["loc_adres1"]);
                else
                    return this._loc_adres1;
            }
            set
            {
                // The row write is skipped when Row is null; the field assignment below is not, so
                // the setter never fails for lack of a row.
                if (this.Row != null)
                    this.Row["loc_adres1"] = mmType.SetNullableDbValue(value);
                this._loc_adres1 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("loc_adres1"));
            }
        }
        /// <summary>
        /// Stored independently of loc_adres1. Nothing here combines, orders or validates the two,
        /// so each holds exactly what was last assigned to it.
        /// </summary>
        public string loc_adres2
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["loc_adres2"]);
                else
                    return this._loc_adres2;
            }
            set
            {
                if (this.Row != null)
                    this.Row["loc_adres2"] = mmType.SetNullableDbValue(value);
                this._loc_adres2 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("loc_adres2"));
            }
        }
        /// <summary>
        /// No trimming, length check or case change happens on either the get or the set path, so
        /// the value is stored as given.
        /// </summary>
        public string loc_city
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["loc_city"]);
                else
                    return this._loc_city;
            }
            set
            {
                if (this.Row != null)
                    this.Row["loc_city"] = mmType.SetNullableDbValue(value);
                this._loc_city = value;

                OnPropertyChanged(new PropertyChangedEventArgs("loc_city"));
            }
        }
        /// <summary>
        /// loc_phn1, loc_phn2 and loc_phn3 are three separate string columns with no formatting
        /// applied. Setting one never touches the others.
        /// </summary>
        public string loc_phn1
        {
            get
            {
                // The getter's source switches on Row at each call, so two reads around a change
                // to Row can return different values with no set in between.
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["loc_phn1"]);
                else
                    return this._loc_phn1;
            }
            set
            {
                if (this.Row != null)
                    this.Row["loc_phn1"] = mmType.SetNullableDbValue(value);
                this._loc_phn1 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("loc_phn1"));
            }
        }
        /// <summary>
        /// Same pattern as loc_phn1 against column "loc_phn2". Assigning null passes null through
        /// SetNullableDbValue to the row and stores null in _loc_phn2.
        /// </summary>
        public string loc_phn2
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["loc_phn2"]);
                else
                    return this._loc_phn2;
            }
            set
            {
                if (this.Row != null)
                    this.Row["loc_phn2"] = mmType.SetNullableDbValue(value);
                this._loc_phn2 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("loc_phn2"));
            }
        }
        /// <summary>
        /// Third of the loc_phn columns. Its event name "loc_phn3" is what listeners receive, not a
        /// shared name for the group.
        /// </summary>
        public string loc_phn3
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["loc_phn3"]);
                else
                    return this._loc_phn3;
            }
            set
            {
                if (this.Row != null)
                    this.Row["loc_phn3"] = mmType.SetNullableDbValue(value);
                this._loc_phn3 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("loc_phn3"));
            }
        }
        /// <summary>
        /// Plain string column read and written by name. Its event is raised after both copies hold
        /// the new value.
        /// </summary>
        public string loc_room
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["loc_room"]);
                else
                    return this._loc_room;
            }
            set
            {
                if (this.Row != null)
                    this.Row["loc_room"] = mmType.SetNullableDbValue(value);
                this._loc_room = value;

                OnPropertyChanged(new PropertyChangedEventArgs("loc_room"));
            }
        }
        /// <summary>
        /// String column loc_st. No lookup or list of allowed values is checked here, so any text,
        /// including an empty string, is accepted.
        /// </summary>
        public string loc_st
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["loc_st"]);
                else
                    return this._loc_st;
            }
            set
            {
                if (this.Row != null)
                    this.Row["loc_st"] = mmType.SetNullableDbValue(value);
                this._loc_st = value;

                OnPropertyChanged(new PropertyChangedEventArgs("loc_st"));
            }
        }
        /// <summary>
        /// Held as a string rather than a number, so any leading zeros in the assigned text are
        /// kept and no numeric parsing takes place.
        /// </summary>
        public string loc_zip
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["loc_zip"]);
                else
                    return this._loc_zip;
            }
            set
            {
                if (this.Row != null)
                    this.Row["loc_zip"] = mmType.SetNullableDbValue(value);
                this._loc_zip = value;

                OnPropertyChanged(new PropertyChangedEventArgs("loc_zip"));
            }
        }
        /// <summary>
        /// The column name keeps the mixed-case spelling locationXt, and the indexer lookup uses
        /// exactly that literal.
        /// </summary>
        public string locationXt
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["locationXt"]);
                else
                    return this._locationXt;
            }
            set
            {
                if (this.Row != null)
                    this.Row["locationXt"] = mmType.SetNullableDbValue(value);
                this._locationXt = value;

                OnPropertyChanged(new PropertyChangedEventArgs("locationXt"));
            }
        }
        /// <summary>
        /// String column mis_chang, following the same nullable read and write path as the other
        /// string properties.
        /// </summary>
        public string mis_chang
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["mis_chang"]);
                else
                    return this._mis_chang;
            }
            set
            {
                if (this.Row != null)
                    this.Row["mis_chang"] = mmType.SetNullableDbValue(value);
                this._mis_chang = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mis_chang"));
            }
        }
        /// <summary>
        /// Unlike the string columns, this decimal is non-nullable. The getter asks
        /// GetNonNullableDbValue for a System.Decimal and unboxes the result; the setter stores
        /// value in the row directly, since a decimal always has a value.
        /// </summary>
        public decimal mis_damt
        {
            get
            {
                // The type name string tells the helper which type to produce for the column. The
                // (decimal) unbox then needs exactly a boxed decimal, not a double or int.
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["mis_damt"], "System.Decimal");
                else
                    return this._mis_damt;
            }
            set
            {
                // For example, mis_damt = 25.00m with a row attached puts 25.00 in the mis_damt
                // column and in _mis_damt, then raises PropertyChanged("mis_damt"). With Row null,
                // only the field and the event are affected.
                if (this.Row != null)
                    this.Row["mis_damt"] = value;
                this._mis_damt = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mis_damt"));
            }
        }
        /// <summary>
        /// Nullable counterpart in form to mis_damt: it uses the nullable helpers on both paths, so
        /// null can be assigned. The (decimal?) cast accepts a boxed decimal or null.
        /// </summary>
        public decimal? mis_dpct
        {
            get
            {
                if (this.Row != null)
                    return (decimal?)mmType.GetNullableDbValue(this.Row["mis_dpct"]);
                else
                    return this._mis_dpct;
            }
            set
            {
                // The value goes through SetNullableDbValue here, where the non-nullable decimal
                // setters write straight to the row.
                if (this.Row != null)
                    this.Row["mis_dpct"] = mmType.SetNullableDbValue(value);
                this._mis_dpct = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mis_dpct"));
            }
        }
        /// <summary>
        /// notused10 through notused15, notused3 through notused9 and notused981 all follow this
        /// identical string pattern, each bound to the column of its own name.
        /// </summary>
        public string notused10
        {
            get
            {
                // Reads go to the row's "notused10" column whenever Row is set; _notused10 is
                // consulted only without a row.
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused10"]);
                else
                    return this._notused10;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused10"] = mmType.SetNullableDbValue(value);
                this._notused10 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused10"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused11".
        /// </summary>
        public string notused11
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused11"]);
                else
                    return this._notused11;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused11"] = mmType.SetNullableDbValue(value);
                this._notused11 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused11"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused12".
        /// </summary>
        public string notused12
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused12"]);
                else
                    return this._notused12;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused12"] = mmType.SetNullableDbValue(value);
                this._notused12 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused12"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused13".
        /// </summary>
        public string notused13
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused13"]);
                else
                    return this._notused13;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused13"] = mmType.SetNullableDbValue(value);
                this._notused13 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused13"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused14".
        /// </summary>
        public string notused14
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused14"]);
                else
                    return this._notused14;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused14"] = mmType.SetNullableDbValue(value);
                this._notused14 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused14"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused15".
        /// </summary>
        public string notused15
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused15"]);
                else
                    return this._notused15;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused15"] = mmType.SetNullableDbValue(value);
                this._notused15 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused15"));
            }
        }
        /// <summary>
        /// Members are ordered by name as text, so notused3 follows notused15. Look for a column by
        /// its spelling, not by numeric order.
        /// </summary>
        public string notused3
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused3"]);
                else
                    return this._notused3;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused3"] = mmType.SetNullableDbValue(value);
                this._notused3 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused3"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused4".
        /// </summary>
        public string notused4
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused4"]);
                else
                    return this._notused4;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused4"] = mmType.SetNullableDbValue(value);
                this._notused4 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused4"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused5".
        /// </summary>
        public string notused5
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused5"]);
                else
                    return this._notused5;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused5"] = mmType.SetNullableDbValue(value);
                this._notused5 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused5"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused6".
        /// </summary>
        public string notused6
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused6"]);
                else
                    return this._notused6;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused6"] = mmType.SetNullableDbValue(value);
                this._notused6 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused6"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused7".
        /// </summary>
        public string notused7
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused7"]);
                else
                    return this._notused7;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused7"] = mmType.SetNullableDbValue(value);
                this._notused7 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused7"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused8".
        /// </summary>
        public string notused8
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused8"]);
                else
                    return this._notused8;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused8"] = mmType.SetNullableDbValue(value);
                this._notused8 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused8"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused9".
        /// </summary>
        public string notused9
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused9"]);
                else
                    return this._notused9;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused9"] = mmType.SetNullableDbValue(value);
                this._notused9 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused9"));
            }
        }
        /// <summary>
        /// Same string pattern against column "notused981". It is placed last among these because
        /// of the text ordering.
        /// </summary>
        public string notused981
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["notused981"]);
                else
                    return this._notused981;
            }
            set
            {
                if (this.Row != null)
                    this.Row["notused981"] = mmType.SetNullableDbValue(value);
                this._notused981 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("notused981"));
            }
        }
        /// <summary>
        /// Typed decimal? rather than an integer type, so fractional values are accepted. The
        /// getter's cast requires the column to yield a boxed decimal or null.
        /// </summary>
        public decimal? numberofchildren
        {
            get
            {
                if (this.Row != null)
                    return (decimal?)mmType.GetNullableDbValue(this.Row["numberofchildren"]);
                else
                    return this._numberofchildren;
            }
            set
            {
                // For example, numberofchildren = 2 with a row attached sends 2 through
                // SetNullableDbValue to the row and stores 2 in _numberofchildren before the event
                // fires.
                if (this.Row != null)
                    this.Row["numberofchildren"] = mmType.SetNullableDbValue(value);
                this._numberofchildren = value;

                OnPropertyChanged(new PropertyChangedEventArgs("numberofchildren"));
            }
        }
        /// <summary>
        /// Text column old_end. Nothing here parses it or compares it with old_start.
        /// </summary>
        public string old_end
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["old_end"]);
                else
                    return this._old_end;
            }
            set
            {
                if (this.Row != null)
                    this.Row["old_end"] = mmType.SetNullableDbValue(value);
                this._old_end = value;

                OnPropertyChanged(new PropertyChangedEventArgs("old_end"));
            }
        }
        /// <summary>
        /// Nullable decimal column old_guests. Nothing in these setters copies a current value into
        /// it; it changes only when assigned directly.
        /// </summary>
        public decimal? old_guests
        {
            get
            {
                if (this.Row != null)
                    return (decimal?)mmType.GetNullableDbValue(this.Row["old_guests"]);
                else
                    return this._old_guests;
            }
            set
            {
                if (this.Row != null)
                    this.Row["old_guests"] = mmType.SetNullableDbValue(value);
                this._old_guests = value;

                OnPropertyChanged(new PropertyChangedEventArgs("old_guests"));
            }
        }
        /// <summary>
        /// Text column old_start, paired by name only with old_end. Each is set independently.
        /// </summary>
        public string old_start
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["old_start"]);
                else
                    return this._old_start;
            }
            set
            {
                if (this.Row != null)
                    this.Row["old_start"] = mmType.SetNullableDbValue(value);
                this._old_start = value;

                OnPropertyChanged(new PropertyChangedEventArgs("old_start"));
            }
        }
        /// <summary>
        /// String column ops_delito, read and written by name with no conversion beyond the mmType
        /// helpers.
        /// </summary>
        public string ops_delito
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["ops_delito"]);
                else
                    return this._ops_delito;
            }
            set
            {
                if (this.Row != null)
                    this.Row["ops_delito"] = mmType.SetNullableDbValue(value);
                this._ops_delito = value;

                OnPropertyChanged(new PropertyChangedEventArgs("ops_delito"));
            }
        }
        /// <summary>
        /// String column ops_pickto, independent of the pick time and date properties below.
        /// Setting one leaves the others untouched.
        /// </summary>
        public string ops_pickto
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["ops_pickto"]);
                else
                    return this._ops_pickto;
            }
            set
            {
                if (this.Row != null)
                    this.Row["ops_pickto"] = mmType.SetNullableDbValue(value);
                this._ops_pickto = value;

                OnPropertyChanged(new PropertyChangedEventArgs("ops_pickto"));
            }
        }
        /// <summary>
        /// The backing field is _orderingRule in lower camel case, while the column literal and the
        /// event name both use OrderingRule.
        /// </summary>
        public string OrderingRule
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["OrderingRule"]);
                else
                    return this._orderingRule;
            }
            set
            {
                if (this.Row != null)
                    this.Row["OrderingRule"] = mmType.SetNullableDbValue(value);
                this._orderingRule = value;

                OnPropertyChanged(new PropertyChangedEventArgs("OrderingRule"));
            }
        }
        /// <summary>
        /// No calculation links perguestprice to any count or total here. It is read and written
        /// purely as a stored nullable decimal.
        /// </summary>
        public decimal? perguestprice
        {
            get
            {
                if (this.Row != null)
                    return (decimal?)mmType.GetNullableDbValue(this.Row["perguestprice"]);
                else
                    return this._perguestprice;
            }
            set
            {
                if (this.Row != null)
                    this.Row["perguestprice"] = mmType.SetNullableDbValue(value);
                this._perguestprice = value;

                OnPropertyChanged(new PropertyChangedEventArgs("perguestprice"));
            }
        }
        /// <summary>
        /// The getter unboxes to DateTime?, so the column must yield a DateTime or null. A date
        /// held as text would make the cast throw rather than be parsed.
        /// </summary>
        public DateTime? pickdate
        {
            get
            {
                if (this.Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["pickdate"]);
                else
                    return this._pickdate;
            }
            set
            {
                // SetNullableDbValue receives the DateTime? as an object, so a null assignment and
                // a set date both pass through the same call.
                if (this.Row != null)
                    this.Row["pickdate"] = mmType.SetNullableDbValue(value);
                this._pickdate = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pickdate"));
            }
        }
        /// <summary>
        /// pickfrtim1, pickfrtime, picklvtime, picktotim1 and picktotime are held as text, not as
        /// DateTime or TimeSpan. Nothing here checks their format or compares them with pickdate or
        /// with each other.
        /// </summary>
        public string pickfrtim1
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["pickfrtim1"]);
                else
                    return this._pickfrtim1;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pickfrtim1"] = mmType.SetNullableDbValue(value);
                this._pickfrtim1 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pickfrtim1"));
            }
        }
        /// <summary>
        /// Same text pattern against column "pickfrtime". It is distinct from pickfrtim1, which has
        /// its own column and field.
        /// </summary>
        public string pickfrtime
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["pickfrtime"]);
                else
                    return this._pickfrtime;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pickfrtime"] = mmType.SetNullableDbValue(value);
                this._pickfrtime = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pickfrtime"));
            }
        }
        /// <summary>
        /// Same text pattern against column "picklvtime".
        /// </summary>
        public string picklvtime
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["picklvtime"]);
                else
                    return this._picklvtime;
            }
            set
            {
                if (this.Row != null)
                    this.Row["picklvtime"] = mmType.SetNullableDbValue(value);
                this._picklvtime = value;

                OnPropertyChanged(new PropertyChangedEventArgs("picklvtime"));
            }
        }
        /// <summary>
        /// Same text pattern against column "picktotim1".
        /// </summary>
        public string picktotim1
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["picktotim1"]);
                else
                    return this._picktotim1;
            }
            set
            {
                if (this.Row != null)
                    this.Row["picktotim1"] = mmType.SetNullableDbValue(value);
                this._picktotim1 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("picktotim1"));
            }
        }
        /// <summary>
        /// Same text pattern against column "picktotime". It is distinct from picktotim1.
        /// </summary>
        public string picktotime
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["picktotime"]);
                else
                    return this._picktotime;
            }
            set
            {
                if (this.Row != null)
                    this.Row["picktotime"] = mmType.SetNullableDbValue(value);
                this._picktotime = value;

                OnPropertyChanged(new PropertyChangedEventArgs("picktotime"));
            }
        }
        /// <summary>
        /// The backing field is _pickupName, while the column and event use PickupName.
        /// </summary>
        public string PickupName
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["PickupName"]);
                else
                    return this._pickupName;
            }
            set
            {
                if (this.Row != null)
                    this.Row["PickupName"] = mmType.SetNullableDbValue(value);
                this._pickupName = value;

                OnPropertyChanged(new PropertyChangedEventArgs("PickupName"));
            }
        }
        /// <summary>
        /// The (int?) cast unboxes exactly an Int32 or null. A column yielding a long or decimal
        /// would throw InvalidCastException instead of converting.
        /// </summary>
        public int? PickupSigFk
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(this.Row["PickupSigFk"]);
                else
                    return this._pickupSigFk;
            }
            set
            {
                // Assigning null stores null in _pickupSigFk and hands null to SetNullableDbValue
                // for the row.
                if (this.Row != null)
                    this.Row["PickupSigFk"] = mmType.SetNullableDbValue(value);
                this._pickupSigFk = value;

                OnPropertyChanged(new PropertyChangedEventArgs("PickupSigFk"));
            }
        }
        /// <summary>
        /// pkg_bev, pkg_equ, pkg_food, pkg_mis, pkg_stf and pkg_total are non-nullable decimals
        /// using GetNonNullableDbValue on read and a direct row write on set.
        /// </summary>
        public decimal pkg_bev
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pkg_bev"], "System.Decimal");
                else
                    return this._pkg_bev;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pkg_bev"] = value;
                this._pkg_bev = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pkg_bev"));
            }
        }
        /// <summary>
        /// Same non-nullable decimal pattern against column "pkg_equ".
        /// </summary>
        public decimal pkg_equ
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pkg_equ"], "System.Decimal");
                else
                    return this._pkg_equ;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pkg_equ"] = value;
                this._pkg_equ = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pkg_equ"));
            }
        }
        /// <summary>
        /// Same non-nullable decimal pattern against column "pkg_food".
        /// </summary>
        public decimal pkg_food
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pkg_food"], "System.Decimal");
                else
                    return this._pkg_food;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pkg_food"] = value;
                this._pkg_food = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pkg_food"));
            }
        }
        /// <summary>
        /// Same non-nullable decimal pattern against column "pkg_mis".
        /// </summary>
        public decimal pkg_mis
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pkg_mis"], "System.Decimal");
                else
                    return this._pkg_mis;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pkg_mis"] = value;
                this._pkg_mis = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pkg_mis"));
            }
        }
        /// <summary>
        /// Same non-nullable decimal pattern against column "pkg_stf".
        /// </summary>
        public decimal pkg_stf
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pkg_stf"], "System.Decimal");
                else
                    return this._pkg_stf;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pkg_stf"] = value;
                this._pkg_stf = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pkg_stf"));
            }
        }
        /// <summary>
        /// Stored as its own column; nothing here derives it from the other pkg_ values. Changing
        /// pkg_food from 10 to 15 leaves pkg_total at whatever it already held.
        /// </summary>
        public decimal pkg_total
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pkg_total"], "System.Decimal");
                else
                    return this._pkg_total;
            }
            set
            {
                // The total is written exactly as assigned, with no rounding or summing before it
                // reaches the row.
                if (this.Row != null)
                    this.Row["pkg_total"] = value;
                this._pkg_total = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pkg_total"));
            }
        }
        /// <summary>
        /// pre_bev, pre_equ, pre_food, pre_mis, pre_stf and pre_total repeat the non-nullable
        /// decimal pattern of the pkg_ group, each against its own column. Values do not flow
        /// between the pre_ and pkg_ groups here.
        /// </summary>
        public decimal pre_bev
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pre_bev"], "System.Decimal");
                else
                    return this._pre_bev;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pre_bev"] = value;
                this._pre_bev = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pre_bev"));
            }
        }
        /// <summary>
        /// Same non-nullable decimal pattern against column "pre_equ".
        /// </summary>
        public decimal pre_equ
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pre_equ"], "System.Decimal");
                else
                    return this._pre_equ;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pre_equ"] = value;
                this._pre_equ = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pre_equ"));
            }
        }
        /// <summary>
        /// Same non-nullable decimal pattern against column "pre_food".
        /// </summary>
        public decimal pre_food
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pre_food"], "System.Decimal");
                else
                    return this._pre_food;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pre_food"] = value;
                this._pre_food = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pre_food"));
            }
        }
        /// <summary>
        /// Same non-nullable decimal pattern against column "pre_mis".
        /// </summary>
        public decimal pre_mis
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pre_mis"], "System.Decimal");
                else
                    return this._pre_mis;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pre_mis"] = value;
                this._pre_mis = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pre_mis"));
            }
        }
        /// <summary>
        /// Same non-nullable decimal pattern against column "pre_stf".
        /// </summary>
        public decimal pre_stf
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pre_stf"], "System.Decimal");
                else
                    return this._pre_stf;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pre_stf"] = value;
                this._pre_stf = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pre_stf"));
            }
        }
        /// <summary>
        /// Like pkg_total, this is a stored value that setting the other pre_ properties does not
        /// recompute.
        /// </summary>
        public decimal pre_total
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["pre_total"], "System.Decimal");
                else
                    return this._pre_total;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pre_total"] = value;
                this._pre_total = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pre_total"));
            }
        }
        /// <summary>
        /// Holds three states: true, false, and null reached by assigning null. The (bool?) cast
        /// needs a boxed bool or null from the row.
        /// </summary>
        public bool? pucomplete
        {
            get
            {
                if (this.Row != null)
                    return (bool?)mmType.GetNullableDbValue(this.Row["pucomplete"]);
                else
                    return this._pucomplete;
            }
            set
            {
                if (this.Row != null)
                    this.Row["pucomplete"] = mmType.SetNullableDbValue(value);
                this._pucomplete = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pucomplete"));
            }
        }
        /// <summary>
        /// String column region. No list of allowed values is checked, so any text is stored.
        /// </summary>
        public string region
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["region"]);
                else
                    return this._region;
            }
            set
            {
                if (this.Row != null)
                    this.Row["region"] = mmType.SetNullableDbValue(value);
                this._region = value;

                OnPropertyChanged(new PropertyChangedEventArgs("region"));
            }
        }
        /// <summary>
        /// retn_time, retn_time2, retn_time3 and retn_time4 are four independent string columns. No
        /// sequence among them is enforced, so any may be set without the others.
        /// </summary>
        public string retn_time
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["retn_time"]);
                else
                    return this._retn_time;
            }
            set
            {
                if (this.Row != null)
                    this.Row["retn_time"] = mmType.SetNullableDbValue(value);
                this._retn_time = value;

                OnPropertyChanged(new PropertyChangedEventArgs("retn_time"));
            }
        }
        /// <summary>
        /// Same text pattern against column "retn_time2".
        /// </summary>
        public string retn_time2
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["retn_time2"]);
                else
                    return this._retn_time2;
            }
            set
            {
                if (this.Row != null)
                    this.Row["retn_time2"] = mmType.SetNullableDbValue(value);
                this._retn_time2 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("retn_time2"));
            }
        }
        /// <summary>
        /// Same text pattern against column "retn_time3".
        /// </summary>
        public string retn_time3
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["retn_time3"]);
                else
                    return this._retn_time3;
            }
            set
            {
                if (this.Row != null)
                    this.Row["retn_time3"] = mmType.SetNullableDbValue(value);
                this._retn_time3 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("retn_time3"));
            }
        }
        /// <summary>
        /// Same text pattern against column "retn_time4", the last property in this part of
        /// EventEntity.
        /// </summary>
        public string retn_time4
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["retn_time4"]);
                else
                    return this._retn_time4;
            }
            set
            {
                if (this.Row != null)
                    this.Row["retn_time4"] = mmType.SetNullableDbValue(value);
                this._retn_time4 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("retn_time4"));
            }
        }
    }
}
