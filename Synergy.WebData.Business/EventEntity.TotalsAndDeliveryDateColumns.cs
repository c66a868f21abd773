/*
 * Exposes a record's columns as typed properties. Each property reads from and writes to the
 * entity's underlying row when one is attached, and falls back to a private backing field when it
 * is not. Every getter checks the row first, so whenever a row exists the field is not read at
 * all. Every setter writes the row if one is present, then always copies the value into the field,
 * then calls OnPropertyChanged with the property's name, so the field holds whatever was last
 * assigned through the property. The nullable-typed columns pass through the library's nullable
 * helpers in both directions. The non-nullable decimal columns are read through a helper given the
 * type name System.Decimal and are written into the row as-is.
 */
using System;
using System.ComponentModel;
using MiraLix.MM;

namespace Synergy.WebData.Business
{
    public partial class EventEntity: ABusinessEntity, ICreateEdit
    {
        /// <summary>
        /// Each property's row key and notification name are string literals with the property's
        /// spelling, so renaming a property means changing both strings too. A mistyped column name
        /// cannot be caught at compile time and only shows up when the row is accessed at run time.
        /// </summary>
        public string staff_chng
        {
            // When a row is present, _staff_chng is never consulted, even if it holds a value
            // assigned earlier. The helper's object result is cast to string, so it must come back
            // as a string or null for the cast to succeed.
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["staff_chng"]); else return _staff_chng; }
            // The row is written before the field and the notification. If the row write throws,
            // _staff_chng keeps its old value and OnPropertyChanged is not called.
            set { if (this.Row != null) { base.Row["staff_chng"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _staff_chng = value; OnPropertyChanged(new PropertyChangedEventArgs("staff_chng")); }
        }
        public string staff_info
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["staff_info"]); else return _staff_info; }
            // No equality check comes before the notification, so assigning the same text twice
            // calls OnPropertyChanged twice. Listeners have to tolerate repeated notifications for
            // unchanged values.
            set { if (this.Row != null) { base.Row["staff_info"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _staff_info = value; OnPropertyChanged(new PropertyChangedEventArgs("staff_info")); }
        }
        public string stafpkg
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["stafpkg"]); else return _stafpkg; }
            // The backing field is updated even while a row is attached. If Row is null on a later
            // read, the getter returns the last value assigned here, not anything that reached the
            // row by other means.
            set { if (this.Row != null) { base.Row["stafpkg"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _stafpkg = value; OnPropertyChanged(new PropertyChangedEventArgs("stafpkg")); }
        }
        public string status
        {
            // With no row, the getter returns _status exactly as the setter last stored it. No
            // conversion is applied on that path, unlike the row path, which always goes through
            // the helper.
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["status"]); else return _status; }
            set { if (this.Row != null) { base.Row["status"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _status = value; OnPropertyChanged(new PropertyChangedEventArgs("status")); }
        }
        /// <summary>
        /// tax_rate is declared decimal? and can carry null, whereas tax_rate2 below is a plain
        /// decimal and cannot. Code combining the two must handle the null case of tax_rate itself.
        /// </summary>
        public decimal? tax_rate
        {
            // Casting the helper's object result to decimal? is an unboxing. A null result gives a
            // null decimal?, but a boxed value of another numeric type, such as a double 8.25,
            // throws InvalidCastException. The row must therefore hold decimal values for this
            // column.
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["tax_rate"]); else return _tax_rate; }
            set { if (this.Row != null) { base.Row["tax_rate"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _tax_rate = value; OnPropertyChanged(new PropertyChangedEventArgs("tax_rate")); }
        }
        /// <summary>
        /// tax_rate2 is one of the non-nullable decimal columns. It is read through a different
        /// helper and written without the nullable conversion used by tax_rate.
        /// </summary>
        public decimal tax_rate2
        {
            // The helper is given the type name System.Decimal, and its result is unboxed straight
            // to decimal. If it ever handed back null or a boxed non-decimal, this cast would
            // throw, so every read relies on the helper producing a decimal.
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["tax_rate2"], "System.Decimal"); else return _tax_rate2; }
            // The decimal is stored into the row directly. With no nullable helper in this setter,
            // the property offers no way to clear the column to null.
            set { if (this.Row != null) { base.Row["tax_rate2"] = value; }; _tax_rate2 = value; OnPropertyChanged(new PropertyChangedEventArgs("tax_rate2")); }
        }
        public string taxid
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["taxid"]); else return _taxid; }
            set { if (this.Row != null) { base.Row["taxid"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _taxid = value; OnPropertyChanged(new PropertyChangedEventArgs("taxid")); }
        }
        public string taxid2
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["taxid2"]); else return _taxid2; }
            set { if (this.Row != null) { base.Row["taxid2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _taxid2 = value; OnPropertyChanged(new PropertyChangedEventArgs("taxid2")); }
        }
        /// <summary>
        /// temp is typed int?, so the unboxing needs a boxed Int32 or null. A column value of
        /// another integer width, such as Int64, would make the cast throw even though the number
        /// would fit.
        /// </summary>
        public int? temp
        {
            get { if (base.Row != null) return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["temp"]); else return _temp; }
            set { if (this.Row != null) { base.Row["temp"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _temp = value; OnPropertyChanged(new PropertyChangedEventArgs("temp")); }
        }
        /// <summary>
        /// temp_ is a separate column from temp, keyed by the string temp_ and typed decimal?. The
        /// two are read, written and notified independently of each other.
        /// </summary>
        public decimal? temp_
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["temp_"]); else return _temp_; }
            set { if (this.Row != null) { base.Row["temp_"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _temp_ = value; OnPropertyChanged(new PropertyChangedEventArgs("temp_")); }
        }
        public string thnk_notes
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["thnk_notes"]); else return _thnk_notes; }
            set { if (this.Row != null) { base.Row["thnk_notes"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _thnk_notes = value; OnPropertyChanged(new PropertyChangedEventArgs("thnk_notes")); }
        }
        public string time_desc
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["time_desc"]); else return _time_desc; }
            set { if (this.Row != null) { base.Row["time_desc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _time_desc = value; OnPropertyChanged(new PropertyChangedEventArgs("time_desc")); }
        }
        /// <summary>
        /// The time-related string properties do no parsing or checking here. Any text, including
        /// an empty string, is handed to the nullable helper unchanged.
        /// </summary>
        public string time_enter
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["time_enter"]); else return _time_enter; }
            set { if (this.Row != null) { base.Row["time_enter"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _time_enter = value; OnPropertyChanged(new PropertyChangedEventArgs("time_enter")); }
        }
        public string timeend
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["timeend"]); else return _timeend; }
            set { if (this.Row != null) { base.Row["timeend"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _timeend = value; OnPropertyChanged(new PropertyChangedEventArgs("timeend")); }
        }
        /// <summary>
        /// Nothing ties timestart to timeend, because each setter touches only its own column. An
        /// end value that sorts before the start is accepted without complaint.
        /// </summary>
        public string timestart
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["timestart"]); else return _timestart; }
            set { if (this.Row != null) { base.Row["timestart"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _timestart = value; OnPropertyChanged(new PropertyChangedEventArgs("timestart")); }
        }
        public string title
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["title"]); else return _title; }
            set { if (this.Row != null) { base.Row["title"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _title = value; OnPropertyChanged(new PropertyChangedEventArgs("title")); }
        }
        /// <summary>
        /// tot_budg is decimal?, while total_cost and totalpaid below are non-nullable decimals.
        /// Any arithmetic mixing them has to decide what a null tot_budg means.
        /// </summary>
        public decimal? tot_budg
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["tot_budg"]); else return _tot_budg; }
            set { if (this.Row != null) { base.Row["tot_budg"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _tot_budg = value; OnPropertyChanged(new PropertyChangedEventArgs("tot_budg")); }
        }
        /// <summary>
        /// Setting total_cost does not recompute any other column, and neither does any other
        /// setter here, since each writes only its own column. A figure derived from these values
        /// must be worked out by the caller.
        /// </summary>
        public decimal total_cost
        {
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["total_cost"], "System.Decimal"); else return _total_cost; }
            set { if (this.Row != null) { base.Row["total_cost"] = value; }; _total_cost = value; OnPropertyChanged(new PropertyChangedEventArgs("total_cost")); }
        }
        /// <summary>
        /// For example, with a row present, assigning totalpaid = 150.00m stores the boxed 150.00
        /// in the totalpaid column and copies it to _totalpaid. It then calls OnPropertyChanged
        /// with the name totalpaid. A later read goes back through GetNonNullableDbValue on that
        /// column.
        /// </summary>
        public decimal totalpaid
        {
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["totalpaid"], "System.Decimal"); else return _totalpaid; }
            set { if (this.Row != null) { base.Row["totalpaid"] = value; }; _totalpaid = value; OnPropertyChanged(new PropertyChangedEventArgs("totalpaid")); }
        }
        public string type_event
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["type_event"]); else return _type_event; }
            set { if (this.Row != null) { base.Row["type_event"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _type_event = value; OnPropertyChanged(new PropertyChangedEventArgs("type_event")); }
        }
        /// <summary>
        /// usrn1 and usrn2 follow the same nullable decimal path as tax_rate. They carry the same
        /// requirement that the row holds decimal values or null.
        /// </summary>
        public decimal? usrn1
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["usrn1"]); else return _usrn1; }
            set { if (this.Row != null) { base.Row["usrn1"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _usrn1 = value; OnPropertyChanged(new PropertyChangedEventArgs("usrn1")); }
        }
        public decimal? usrn2
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["usrn2"]); else return _usrn2; }
            set { if (this.Row != null) { base.Row["usrn2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _usrn2 = value; OnPropertyChanged(new PropertyChangedEventArgs("usrn2")); }
        }
        /// <summary>
        /// var_val1, var_val2 and var_val3 are three independent columns. None of the setters here
        /// keeps them consistent with one another or with varneg and varplus below.
        /// </summary>
        public decimal? var_val1
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["var_val1"]); else return _var_val1; }
            set { if (this.Row != null) { base.Row["var_val1"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _var_val1 = value; OnPropertyChanged(new PropertyChangedEventArgs("var_val1")); }
        }
        public decimal? var_val2
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["var_val2"]); else return _var_val2; }
            set { if (this.Row != null) { base.Row["var_val2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _var_val2 = value; OnPropertyChanged(new PropertyChangedEventArgs("var_val2")); }
        }
        public decimal? var_val3
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["var_val3"]); else return _var_val3; }
            set { if (this.Row != null) { base.Row["var_val3"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _var_val3 = value; OnPropertyChanged(new PropertyChangedEventArgs("var_val3")); }
        }
        /// <summary>
        /// No range check is applied before storing. Any decimal, whether negative, zero or
        /// positive, is written exactly as given, and null passes through the nullable helper.
        /// </summary>
        public decimal? varneg
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["varneg"]); else return _varneg; }
            set { if (this.Row != null) { base.Row["varneg"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _varneg = value; OnPropertyChanged(new PropertyChangedEventArgs("varneg")); }
        }
        public decimal? varplus
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["varplus"]); else return _varplus; }
            set { if (this.Row != null) { base.Row["varplus"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _varplus = value; OnPropertyChanged(new PropertyChangedEventArgs("varplus")); }
        }
        public string weather
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["weather"]); else return _weather; }
            set { if (this.Row != null) { base.Row["weather"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _weather = value; OnPropertyChanged(new PropertyChangedEventArgs("weather")); }
        }
        public string wed_notes
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["wed_notes"]); else return _wed_notes; }
            set { if (this.Row != null) { base.Row["wed_notes"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _wed_notes = value; OnPropertyChanged(new PropertyChangedEventArgs("wed_notes")); }
        }
        /// <summary>
        /// The backing field is named _yearMonthCommPd in lower camel case. The row key and the
        /// notification name both use the property's exact spelling, so a rename has to touch the
        /// property, both strings and the field.
        /// </summary>
        public string YearMonthCommPd
        {
            // No format is imposed on this string. Whatever the helper returns for the column is
            // handed back without any splitting or validation.
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["YearMonthCommPd"]); else return _yearMonthCommPd; }
            set { if (this.Row != null) { base.Row["YearMonthCommPd"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _yearMonthCommPd = value; OnPropertyChanged(new PropertyChangedEventArgs("YearMonthCommPd")); }
        }
        public string zone_code
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["zone_code"]); else return _zone_code; }
            set { if (this.Row != null) { base.Row["zone_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _zone_code = value; OnPropertyChanged(new PropertyChangedEventArgs("zone_code")); }
        }
        /// <summary>
        /// act_leave and act_onsite are strings, so no time arithmetic is possible on them until
        /// the caller parses them. The setter stores any text given.
        /// </summary>
        public string act_leave
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["act_leave"]); else return _act_leave; }
            set { if (this.Row != null) { base.Row["act_leave"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _act_leave = value; OnPropertyChanged(new PropertyChangedEventArgs("act_leave")); }
        }
        public string act_onsite
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["act_onsite"]); else return _act_onsite; }
            set { if (this.Row != null) { base.Row["act_onsite"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _act_onsite = value; OnPropertyChanged(new PropertyChangedEventArgs("act_onsite")); }
        }
        /// <summary>
        /// The row key carries the same Xt suffix as the property, as do the cus_*Xt properties
        /// further down. The string must match the column name the row actually uses.
        /// </summary>
        public string adres1Xt
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["adres1Xt"]); else return _adres1Xt; }
            set { if (this.Row != null) { base.Row["adres1Xt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _adres1Xt = value; OnPropertyChanged(new PropertyChangedEventArgs("adres1Xt")); }
        }
        public string adres2Xt
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["adres2Xt"]); else return _adres2Xt; }
            set { if (this.Row != null) { base.Row["adres2Xt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _adres2Xt = value; OnPropertyChanged(new PropertyChangedEventArgs("adres2Xt")); }
        }
        public string bev_chang
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["bev_chang"]); else return _bev_chang; }
            set { if (this.Row != null) { base.Row["bev_chang"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _bev_chang = value; OnPropertyChanged(new PropertyChangedEventArgs("bev_chang")); }
        }
        /// <summary>
        /// bev_damt is a non-nullable decimal, while bev_dpct next to it is decimal?. Neither
        /// setter updates the other, so keeping the two consistent is left to the caller.
        /// </summary>
        public decimal bev_damt
        {
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["bev_damt"], "System.Decimal"); else return _bev_damt; }
            set { if (this.Row != null) { base.Row["bev_damt"] = value; }; _bev_damt = value; OnPropertyChanged(new PropertyChangedEventArgs("bev_damt")); }
        }
        /// <summary>
        /// For example, assigning null here passes null through SetNullableDbValue into the row and
        /// copies null to _bev_dpct. It then calls OnPropertyChanged with bev_dpct.
        /// </summary>
        public decimal? bev_dpct
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["bev_dpct"]); else return _bev_dpct; }
            set { if (this.Row != null) { base.Row["bev_dpct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _bev_dpct = value; OnPropertyChanged(new PropertyChangedEventArgs("bev_dpct")); }
        }
        /// <summary>
        /// billing_ck is a bool? with three states: true, false and null. A plain if (billing_ck)
        /// will not compile, so callers must pick how null is treated, for example with == true.
        /// </summary>
        public bool? billing_ck
        {
            // Unboxing to bool? needs the helper to return a boxed Boolean or null. A numeric 0 or
            // 1 coming back from the row would throw InvalidCastException.
            get { if (base.Row != null) return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["billing_ck"]); else return _billing_ck; }
            set { if (this.Row != null) { base.Row["billing_ck"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _billing_ck = value; OnPropertyChanged(new PropertyChangedEventArgs("billing_ck")); }
        }
        public string breakdown
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["breakdown"]); else return _breakdown; }
            set { if (this.Row != null) { base.Row["breakdown"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _breakdown = value; OnPropertyChanged(new PropertyChangedEventArgs("breakdown")); }
        }
        public string central_ch
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["central_ch"]); else return _central_ch; }
            set { if (this.Row != null) { base.Row["central_ch"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _central_ch = value; OnPropertyChanged(new PropertyChangedEventArgs("central_ch")); }
        }
        public string central_cr
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["central_cr"]); else return _central_cr; }
            set { if (this.Row != null) { base.Row["central_cr"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _central_cr = value; OnPropertyChanged(new PropertyChangedEventArgs("central_cr")); }
        }
        public decimal? childperguestprice
        {
            get { if (base.Row != null) return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["childperguestprice"]); else return _childperguestprice; }
            set { if (this.Row != null) { base.Row["childperguestprice"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _childperguestprice = value; OnPropertyChanged(new PropertyChangedEventArgs("childperguestprice")); }
        }
        /// <summary>
        /// Each con_* property is a non-nullable decimal read through GetNonNullableDbValue and
        /// written into the row without conversion.
        /// </summary>
        public decimal con_bev
        {
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["con_bev"], "System.Decimal"); else return _con_bev; }
            set { if (this.Row != null) { base.Row["con_bev"] = value; }; _con_bev = value; OnPropertyChanged(new PropertyChangedEventArgs("con_bev")); }
        }
        public decimal con_equ
        {
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["con_equ"], "System.Decimal"); else return _con_equ; }
            set { if (this.Row != null) { base.Row["con_equ"] = value; }; _con_equ = value; OnPropertyChanged(new PropertyChangedEventArgs("con_equ")); }
        }
        public decimal con_food
        {
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["con_food"], "System.Decimal"); else return _con_food; }
            set { if (this.Row != null) { base.Row["con_food"] = value; }; _con_food = value; OnPropertyChanged(new PropertyChangedEventArgs("con_food")); }
        }
        public decimal con_mis
        {
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["con_mis"], "System.Decimal"); else return _con_mis; }
            set { if (this.Row != null) { base.Row["con_mis"] = value; }; _con_mis = value; OnPropertyChanged(new PropertyChangedEventArgs("con_mis")); }
        }
        public decimal con_stf
        {
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["con_stf"], "System.Decimal"); else return _con_stf; }
            set { if (this.Row != null) { base.Row["con_stf"] = value; }; _con_stf = value; OnPropertyChanged(new PropertyChangedEventArgs("con_stf")); }
        }
        /// <summary>
        /// None of the other con_* setters touch con_total, and its own setter stores whatever is
        /// assigned. It is therefore never recomputed from the other con_* values by this code.
        /// </summary>
        public decimal con_total
        {
            get { if (base.Row != null) return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["con_total"], "System.Decimal"); else return _con_total; }
            set { if (this.Row != null) { base.Row["con_total"] = value; }; _con_total = value; OnPropertyChanged(new PropertyChangedEventArgs("con_total")); }
        }
        public string contact
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["contact"]); else return _contact; }
            set { if (this.Row != null) { base.Row["contact"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _contact = value; OnPropertyChanged(new PropertyChangedEventArgs("contact")); }
        }
        public string cus_cityXt
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["cus_cityXt"]); else return _cus_cityXt; }
            set { if (this.Row != null) { base.Row["cus_cityXt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _cus_cityXt = value; OnPropertyChanged(new PropertyChangedEventArgs("cus_cityXt")); }
        }
        public string cus_stXt
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["cus_stXt"]); else return _cus_stXt; }
            set { if (this.Row != null) { base.Row["cus_stXt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _cus_stXt = value; OnPropertyChanged(new PropertyChangedEventArgs("cus_stXt")); }
        }
        public string cus_zipXt
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["cus_zipXt"]); else return _cus_zipXt; }
            set { if (this.Row != null) { base.Row["cus_zipXt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _cus_zipXt = value; OnPropertyChanged(new PropertyChangedEventArgs("cus_zipXt")); }
        }
        /// <summary>
        /// del_ck is another bool? flag. With no row, it returns _del_ck, which holds whatever was
        /// last assigned through the setter.
        /// </summary>
        public bool? del_ck
        {
            get { if (base.Row != null) return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["del_ck"]); else return _del_ck; }
            set { if (this.Row != null) { base.Row["del_ck"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _del_ck = value; OnPropertyChanged(new PropertyChangedEventArgs("del_ck")); }
        }
        /// <summary>
        /// del_date through del_date5 are five independent DateTime? columns. Their setters do not
        /// compare or order them, so del_date3 may hold an earlier date than del_date2.
        /// </summary>
        public DateTime? del_date
        {
            // The unboxing to DateTime? accepts only a boxed DateTime or null. A date kept as text
            // in the row would make this cast throw.
            get { if (base.Row != null) return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["del_date"]); else return _del_date; }
            set { if (this.Row != null) { base.Row["del_date"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _del_date = value; OnPropertyChanged(new PropertyChangedEventArgs("del_date")); }
        }
        public DateTime? del_date2
        {
            get { if (base.Row != null) return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["del_date2"]); else return _del_date2; }
            set { if (this.Row != null) { base.Row["del_date2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _del_date2 = value; OnPropertyChanged(new PropertyChangedEventArgs("del_date2")); }
        }
        public DateTime? del_date3
        {
            get { if (base.Row != null) return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["del_date3"]); else return _del_date3; }
            set { if (this.Row != null) { base.Row["del_date3"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _del_date3 = value; OnPropertyChanged(new PropertyChangedEventArgs("del_date3")); }
        }
        public DateTime? del_date4
        {
            get { if (base.Row != null) return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["del_date4"]); else return _del_date4; }
            set { if (this.Row != null) { base.Row["del_date4"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _del_date4 = value; OnPropertyChanged(new PropertyChangedEventArgs("del_date4")); }
        }
        public DateTime? del_date5
        {
            get { if (base.Row != null) return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["del_date5"]); else return _del_date5; }
            set { if (this.Row != null) { base.Row["del_date5"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _del_date5 = value; OnPropertyChanged(new PropertyChangedEventArgs("del_date5")); }
        }
        /// <summary>
        /// deliv_sit2, deliv_sit3 and deliv_sit4 are separate string columns with no link in code
        /// to the del_date columns. Setting one leaves every other column unchanged.
        /// </summary>
        public string deliv_sit2
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["deliv_sit2"]); else return _deliv_sit2; }
            set { if (this.Row != null) { base.Row["deliv_sit2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _deliv_sit2 = value; OnPropertyChanged(new PropertyChangedEventArgs("deliv_sit2")); }
        }
        public string deliv_sit3
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["deliv_sit3"]); else return _deliv_sit3; }
            set { if (this.Row != null) { base.Row["deliv_sit3"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _deliv_sit3 = value; OnPropertyChanged(new PropertyChangedEventArgs("deliv_sit3")); }
        }
        public string deliv_sit4
        {
            get { if (base.Row != null) return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["deliv_sit4"]); else return _deliv_sit4; }
            // The name passed to OnPropertyChanged must equal the property name for bound views to
            // match it, because PropertyChangedEventArgs carries only that string.
            set { if (this.Row != null) { base.Row["deliv_sit4"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); }; _deliv_sit4 = value; OnPropertyChanged(new PropertyChangedEventArgs("deliv_sit4")); }
        }
    }
}
