/*
 * Exposes database columns as typed properties, each keyed by a string that names a column of the
 * inherited Row. Every getter reads from Row while it is non-null and otherwise returns a private
 * backing field. Every setter writes to Row first when it exists, then stores the value in the
 * field and raises OnPropertyChanged with the property's name. Nullable columns pass through
 * mmType.GetNullableDbValue and SetNullableDbValue. The plain-typed pbevid, sbi_pk and taxrate2
 * use GetNonNullableDbValue on reads and assign straight to the row on writes. No property reads
 * or writes another, so they can be set in any order.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
    {
    /// <summary>
    /// [Serializable] makes the type eligible for runtime serialization, which captures the private
    /// backing fields declared below.
    /// </summary>
    [Serializable]
    public class EventBeverageItemEntity : ABusinessEntity
        {

        #region Instance Variables and Properties

        /// <summary>
        /// Fallback store for adv_deliv. Only the setter writes it, so while Row is null the getter
        /// returns the last value assigned through the property, or null if none was.
        /// </summary>
        private decimal? _adv_deliv;

        public decimal? adv_deliv
            {
            get
                {
                // Row takes precedence: while it is non-null the field is ignored. A field holding
                // 3 and a row column holding 5 therefore reads as 5.
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["adv_deliv"]);
                return _adv_deliv;
                }

            set
                {
                // Row is written before the field and before the event, so a PropertyChanged
                // handler that reads adv_deliv sees the new value whichever branch the getter
                // takes.
                if (Row != null)
                    Row["adv_deliv"] = mmType.SetNullableDbValue(value);

                // The field is written even when Row exists, so it holds a copy the getter falls
                // back to whenever Row is null.
                _adv_deliv = value;
                // No comparison is made first, so assigning the current value again still raises
                // the event. Example with Row null: adv_deliv = 12.50m stores 12.50, raises
                // "adv_deliv", and the next get returns 12.50.
                OnPropertyChanged(new PropertyChangedEventArgs("adv_deliv"));
                }
            }


        /// <summary>
        /// bool? has three states, and null is kept apart from false. A test like all_rcvd == true
        /// treats both null and false as not true, while all_rcvd.Value throws
        /// InvalidOperationException on null.
        /// </summary>
        private bool? _all_rcvd;

        public bool? all_rcvd
            {
            get
                {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["all_rcvd"]);
                return _all_rcvd;
                }

            set
                {
                if (Row != null)
                    Row["all_rcvd"] = mmType.SetNullableDbValue(value);

                _all_rcvd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("all_rcvd"));
                }
            }


        /// <summary>
        /// Being a reference type, this field starts as null, and the getter returns null until
        /// something is assigned while Row is null.
        /// </summary>
        private string _bevdesc;

        public string bevdesc
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["bevdesc"]);
                return _bevdesc;
                }

            set
                {
                if (Row != null)
                    Row["bevdesc"] = mmType.SetNullableDbValue(value);

                _bevdesc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bevdesc"));
                }
            }


        /// <summary>
        /// consum_amt and consumed are separate columns with separate fields; assigning one never
        /// changes the other.
        /// </summary>
        private decimal? _consum_amt;

        public decimal? consum_amt
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["consum_amt"]);
                return _consum_amt;
                }

            set
                {
                if (Row != null)
                    Row["consum_amt"] = mmType.SetNullableDbValue(value);

                _consum_amt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("consum_amt"));
                }
            }


        private decimal? _consumed;

        public decimal? consumed
            {
            get
                {
                // Reads the column named "consumed"; the literal must match the row's column name
                // exactly, as there is no lookup by property name.
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["consumed"]);
                return _consumed;
                }

            set
                {
                if (Row != null)
                    Row["consumed"] = mmType.SetNullableDbValue(value);

                _consumed = value;
                OnPropertyChanged(new PropertyChangedEventArgs("consumed"));
                }
            }


        /// <summary>
        /// Holds cont_notes for the no-row case; the string key, the field and the event name are
        /// kept in step only by hand.
        /// </summary>
        private string _cont_notes;

        public string cont_notes
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["cont_notes"]);
                return _cont_notes;
                }

            set
                {
                if (Row != null)
                    Row["cont_notes"] = mmType.SetNullableDbValue(value);

                _cont_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cont_notes"));
                }
            }


        /// <summary>
        /// The property, row key and event name all use "CostCenter" with capitals. Renaming the
        /// property without the two literals leaves listeners and row access on the old name.
        /// </summary>
        private string _costCenter;

        public string CostCenter
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["CostCenter"]);
                return _costCenter;
                }

            set
                {
                if (Row != null)
                    Row["CostCenter"] = mmType.SetNullableDbValue(value);

                _costCenter = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CostCenter"));
                }
            }


        /// <summary>
        /// Unboxing to DateTime? requires a boxed DateTime or null. A date held as a string in the
        /// row throws InvalidCastException here.
        /// </summary>
        private DateTime? _date_req;

        public DateTime? date_req
            {
            get
                {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["date_req"]);
                return _date_req;
                }

            set
                {
                if (Row != null)
                    Row["date_req"] = mmType.SetNullableDbValue(value);

                // A caller passing null clears the field as well as the row value, so the fallback
                // will also read null afterwards.
                _date_req = value;
                OnPropertyChanged(new PropertyChangedEventArgs("date_req"));
                }
            }


        private string _descriptn;

        public string descriptn
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["descriptn"]);
                return _descriptn;
                }

            set
                {
                if (Row != null)
                    Row["descriptn"] = mmType.SetNullableDbValue(value);

                _descriptn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("descriptn"));
                }
            }


        /// <summary>
        /// The field is lower-case while the property, row key and event name keep the capital D.
        /// Only the two string literals reach the row and listeners.
        /// </summary>
        private DateTime? _dte_return;

        public DateTime? Dte_return
            {
            get
                {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["Dte_return"]);
                return _dte_return;
                }

            set
                {
                if (Row != null)
                    Row["Dte_return"] = mmType.SetNullableDbValue(value);

                _dte_return = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dte_return"));
                }
            }


        /// <summary>
        /// int? unboxing needs a boxed Int32. A boxed Int64 or Int16 from the row throws
        /// InvalidCastException, so the column's type must match.
        /// </summary>
        private int? _financialRollupFk;

        public int? FinancialRollupFk
            {
            get
                {
                if (Row != null)
                    return (int?) mmType.GetNullableDbValue(Row["FinancialRollupFk"]);
                return _financialRollupFk;
                }

            set
                {
                if (Row != null)
                    Row["FinancialRollupFk"] = mmType.SetNullableDbValue(value);

                _financialRollupFk = value;
                // Listeners receive "FinancialRollupFk" exactly; a handler comparing names with
                // different casing will not match.
                OnPropertyChanged(new PropertyChangedEventArgs("FinancialRollupFk"));
                }
            }


        /// <summary>
        /// invoice_no is an int?, so assigning from a decimal needs an explicit cast by the caller.
        /// </summary>
        private int? _invoice_no;

        public int? invoice_no
            {
            get
                {
                if (Row != null)
                    return (int?) mmType.GetNullableDbValue(Row["invoice_no"]);
                return _invoice_no;
                }

            set
                {
                if (Row != null)
                    Row["invoice_no"] = mmType.SetNullableDbValue(value);

                _invoice_no = value;
                OnPropertyChanged(new PropertyChangedEventArgs("invoice_no"));
                }
            }


        /// <summary>
        /// invoiced is separate from invoice_no; setting one does not touch the other.
        /// </summary>
        private bool? _invoiced;

        public bool? invoiced
            {
            get
                {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["invoiced"]);
                return _invoiced;
                }

            set
                {
                if (Row != null)
                    Row["invoiced"] = mmType.SetNullableDbValue(value);

                _invoiced = value;
                OnPropertyChanged(new PropertyChangedEventArgs("invoiced"));
                }
            }


        /// <summary>
        /// Fallback for location when there is no row; starts as null.
        /// </summary>
        private string _location;

        public string location
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["location"]);
                return _location;
                }

            set
                {
                if (Row != null)
                    Row["location"] = mmType.SetNullableDbValue(value);

                _location = value;
                OnPropertyChanged(new PropertyChangedEventArgs("location"));
                }
            }


        /// <summary>
        /// master_id is nullable, so an unassigned value reads as null rather than 0, unlike the
        /// plain int pbevid.
        /// </summary>
        private int? _master_id;

        public int? master_id
            {
            get
                {
                if (Row != null)
                    return (int?) mmType.GetNullableDbValue(Row["master_id"]);
                return _master_id;
                }

            set
                {
                if (Row != null)
                    Row["master_id"] = mmType.SetNullableDbValue(value);

                _master_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("master_id"));
                }
            }


        /// <summary>
        /// ordered and Qty_orderd are independent columns; nothing here keeps them consistent.
        /// </summary>
        private bool? _ordered;

        public bool? ordered
            {
            get
                {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["ordered"]);
                return _ordered;
                }

            set
                {
                if (Row != null)
                    Row["ordered"] = mmType.SetNullableDbValue(value);

                _ordered = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ordered"));
                }
            }


        /// <summary>
        /// page_break is typed as string, so the cast throws if the row holds a boxed bool.
        /// </summary>
        private string _page_break;

        public string page_break
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["page_break"]);
                return _page_break;
                }

            set
                {
                if (Row != null)
                    Row["page_break"] = mmType.SetNullableDbValue(value);

                _page_break = value;
                OnPropertyChanged(new PropertyChangedEventArgs("page_break"));
                }
            }


        /// <summary>
        /// decimal? column. Assigning an int works through C#'s implicit int-to-decimal conversion
        /// before the setter runs.
        /// </summary>
        private decimal? _pbe_tsel;

        public decimal? pbe_tsel
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["pbe_tsel"]);
                return _pbe_tsel;
                }

            set
                {
                if (Row != null)
                    Row["pbe_tsel"] = mmType.SetNullableDbValue(value);

                _pbe_tsel = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbe_tsel"));
                }
            }


        /// <summary>
        /// Plain int field, so it starts at 0. With Row null, an unassigned pbevid reads as 0 and
        /// can't signal a missing value.
        /// </summary>
        private int _pbevid;

        public int pbevid
            {
            get
                {
                // GetNonNullableDbValue is given the type name "System.Int32" alongside the column
                // value, matching the (int) unboxing cast applied to its result.
                if (Row != null)
                    return (int) mmType.GetNonNullableDbValue(Row["pbevid"], "System.Int32");
                return _pbevid;
                }

            set
                {
                if (Row != null)
                    Row["pbevid"] = value;

                _pbevid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbevid"));
                }
            }


        /// <summary>
        /// pbi_consum and consumed are different columns of different types (bool? and decimal?).
        /// </summary>
        private bool? _pbi_consum;

        public bool? pbi_consum
            {
            get
                {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["pbi_consum"]);
                return _pbi_consum;
                }

            set
                {
                if (Row != null)
                    Row["pbi_consum"] = mmType.SetNullableDbValue(value);

                _pbi_consum = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbi_consum"));
                }
            }


        /// <summary>
        /// Each decimal? property here is cast the same way, so all of them need the row to hold
        /// boxed decimals, not doubles.
        /// </summary>
        private decimal? _pbi_crat;

        public decimal? pbi_crat
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["pbi_crat"]);
                return _pbi_crat;
                }

            set
                {
                if (Row != null)
                    Row["pbi_crat"] = mmType.SetNullableDbValue(value);

                _pbi_crat = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbi_crat"));
                }
            }


        /// <summary>
        /// Field used only when Row is null; the setter keeps it current in either case.
        /// </summary>
        private decimal? _pbi_lcos;

        public decimal? pbi_lcos
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["pbi_lcos"]);
                return _pbi_lcos;
                }

            set
                {
                if (Row != null)
                    Row["pbi_lcos"] = mmType.SetNullableDbValue(value);

                _pbi_lcos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbi_lcos"));
                }
            }


        /// <summary>
        /// Example with Row non-null: pbi_qy = 2m writes SetNullableDbValue(2m) into the row,
        /// stores 2 in the field, raises "pbi_qy", and the next get reads back through the row.
        /// </summary>
        private decimal? _pbi_qy;

        public decimal? pbi_qy
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["pbi_qy"]);
                return _pbi_qy;
                }

            set
                {
                if (Row != null)
                    Row["pbi_qy"] = mmType.SetNullableDbValue(value);

                _pbi_qy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbi_qy"));
                }
            }


        /// <summary>
        /// Nullable bool; with Row null and nothing assigned it reads as null, not false.
        /// </summary>
        private bool? _pbi_scale;

        public bool? pbi_scale
            {
            get
                {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["pbi_scale"]);
                return _pbi_scale;
                }

            set
                {
                if (Row != null)
                    Row["pbi_scale"] = mmType.SetNullableDbValue(value);

                _pbi_scale = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbi_scale"));
                }
            }


        /// <summary>
        /// pbi_subpkg is a string column; any string, including null, is accepted without checks.
        /// </summary>
        private string _pbi_subpkg;

        public string pbi_subpkg
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["pbi_subpkg"]);
                return _pbi_subpkg;
                }

            set
                {
                if (Row != null)
                    Row["pbi_subpkg"] = mmType.SetNullableDbValue(value);

                _pbi_subpkg = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbi_subpkg"));
                }
            }


        /// <summary>
        /// pbi_ucos and pbi_lcos are separate decimal? columns with no rule tying them together
        /// here.
        /// </summary>
        private decimal? _pbi_ucos;

        public decimal? pbi_ucos
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["pbi_ucos"]);
                return _pbi_ucos;
                }

            set
                {
                if (Row != null)
                    Row["pbi_ucos"] = mmType.SetNullableDbValue(value);

                _pbi_ucos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbi_ucos"));
                }
            }


        /// <summary>
        /// pbi_unit is a string while unitid is a decimal?; the two are stored independently.
        /// </summary>
        private string _pbi_unit;

        public string pbi_unit
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["pbi_unit"]);
                return _pbi_unit;
                }

            set
                {
                if (Row != null)
                    Row["pbi_unit"] = mmType.SetNullableDbValue(value);

                _pbi_unit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbi_unit"));
                }
            }


        /// <summary>
        /// pbicode has no format or length check in the setter; whatever the caller passes is
        /// stored.
        /// </summary>
        private string _pbicode;

        public string pbicode
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["pbicode"]);
                return _pbicode;
                }

            set
                {
                if (Row != null)
                    Row["pbicode"] = mmType.SetNullableDbValue(value);

                _pbicode = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pbicode"));
                }
            }


        /// <summary>
        /// int? unboxing: a null from the helper yields null, a boxed Int32 yields its value, and
        /// any other boxed type throws.
        /// </summary>
        private int? _pkg_num;

        public int? pkg_num
            {
            get
                {
                if (Row != null)
                    return (int?) mmType.GetNullableDbValue(Row["pkg_num"]);
                return _pkg_num;
                }

            set
                {
                if (Row != null)
                    Row["pkg_num"] = mmType.SetNullableDbValue(value);

                _pkg_num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pkg_num"));
                }
            }


        /// <summary>
        /// price_chng is a flag column; it is not set automatically when sel_price or sellprice
        /// change.
        /// </summary>
        private bool? _price_chng;

        public bool? price_chng
            {
            get
                {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["price_chng"]);
                return _price_chng;
                }

            set
                {
                if (Row != null)
                    Row["price_chng"] = mmType.SetNullableDbValue(value);

                _price_chng = value;
                OnPropertyChanged(new PropertyChangedEventArgs("price_chng"));
                }
            }


        /// <summary>
        /// Nullable bool with the usual row-first read and write order.
        /// </summary>
        private bool? _print_prop;

        public bool? print_prop
            {
            get
                {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["print_prop"]);
                return _print_prop;
                }

            set
                {
                if (Row != null)
                    Row["print_prop"] = mmType.SetNullableDbValue(value);

                _print_prop = value;
                OnPropertyChanged(new PropertyChangedEventArgs("print_prop"));
                }
            }


        /// <summary>
        /// prod_notes and cont_notes are distinct columns, each with its own field.
        /// </summary>
        private string _prod_notes;

        public string prod_notes
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["prod_notes"]);
                return _prod_notes;
                }

            set
                {
                if (Row != null)
                    Row["prod_notes"] = mmType.SetNullableDbValue(value);

                _prod_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prod_notes"));
                }
            }


        /// <summary>
        /// The row key and event name use "Qty_orderd" with a capital Q, matching the property
        /// rather than the field.
        /// </summary>
        private decimal? _qty_orderd;

        public decimal? Qty_orderd
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["Qty_orderd"]);
                return _qty_orderd;
                }

            set
                {
                if (Row != null)
                    Row["Qty_orderd"] = mmType.SetNullableDbValue(value);

                _qty_orderd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Qty_orderd"));
                }
            }


        /// <summary>
        /// qtyupdated is independent of Qty_orderd; assigning one does not recalculate or copy into
        /// the other.
        /// </summary>
        private decimal? _qtyupdated;

        public decimal? qtyupdated
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["qtyupdated"]);
                return _qtyupdated;
                }

            set
                {
                if (Row != null)
                    Row["qtyupdated"] = mmType.SetNullableDbValue(value);

                _qtyupdated = value;
                OnPropertyChanged(new PropertyChangedEventArgs("qtyupdated"));
                }
            }


        /// <summary>
        /// returns is a decimal? column; negative or zero values are stored as given, with no range
        /// check.
        /// </summary>
        private decimal? _returns;

        public decimal? returns
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["returns"]);
                return _returns;
                }

            set
                {
                if (Row != null)
                    Row["returns"] = mmType.SetNullableDbValue(value);

                _returns = value;
                OnPropertyChanged(new PropertyChangedEventArgs("returns"));
                }
            }


        /// <summary>
        /// Plain int like pbevid: it starts at 0, and its getter needs a boxed Int32 back from
        /// GetNonNullableDbValue.
        /// </summary>
        private int _sbi_pk;

        public int sbi_pk
            {
            get
                {
                if (Row != null)
                    return (int) mmType.GetNonNullableDbValue(Row["sbi_pk"], "System.Int32");
                return _sbi_pk;
                }

            set
                {
                // Writes the boxed int directly into the row, bypassing SetNullableDbValue, since
                // an int value is never null.
                if (Row != null)
                    Row["sbi_pk"] = value;

                _sbi_pk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sbi_pk"));
                }
            }


        /// <summary>
        /// sbi_spbfk is an int? and may be null, unlike sbi_pk.
        /// </summary>
        private int? _sbi_spbfk;

        public int? sbi_spbfk
            {
            get
                {
                if (Row != null)
                    return (int?) mmType.GetNullableDbValue(Row["sbi_spbfk"]);
                return _sbi_spbfk;
                }

            set
                {
                if (Row != null)
                    Row["sbi_spbfk"] = mmType.SetNullableDbValue(value);

                _sbi_spbfk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sbi_spbfk"));
                }
            }


        /// <summary>
        /// sel_price and sellprice are two separate columns; writing one leaves the other
        /// unchanged.
        /// </summary>
        private decimal? _sel_price;

        public decimal? sel_price
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["sel_price"]);
                return _sel_price;
                }

            set
                {
                if (Row != null)
                    Row["sel_price"] = mmType.SetNullableDbValue(value);

                _sel_price = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sel_price"));
                }
            }


        /// <summary>
        /// Second price column with its own field and event name "sellprice".
        /// </summary>
        private decimal? _sellprice;

        public decimal? sellprice
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["sellprice"]);
                return _sellprice;
                }

            set
                {
                if (Row != null)
                    Row["sellprice"] = mmType.SetNullableDbValue(value);

                _sellprice = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sellprice"));
                }
            }


        /// <summary>
        /// sequence is decimal?, so values such as 1.5 can sit between 1 and 2. Null needs handling
        /// by any caller that sorts on it.
        /// </summary>
        private decimal? _sequence;

        public decimal? sequence
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["sequence"]);
                return _sequence;
                }

            set
                {
                if (Row != null)
                    Row["sequence"] = mmType.SetNullableDbValue(value);

                _sequence = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sequence"));
                }
            }


        /// <summary>
        /// The mixed-case key "spb_BevLoc" must match the column exactly, since the indexer is
        /// given this literal.
        /// </summary>
        private string _spb_BevLoc;

        public string spb_BevLoc
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["spb_BevLoc"]);
                return _spb_BevLoc;
                }

            set
                {
                if (Row != null)
                    Row["spb_BevLoc"] = mmType.SetNullableDbValue(value);

                _spb_BevLoc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spb_BevLoc"));
                }
            }


        /// <summary>
        /// DateTime? column: the unboxing cast needs a boxed DateTime or null from the helper.
        /// </summary>
        private DateTime? _spb_create;

        public DateTime? spb_create
            {
            get
                {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["spb_create"]);
                return _spb_create;
                }

            set
                {
                if (Row != null)
                    Row["spb_create"] = mmType.SetNullableDbValue(value);

                _spb_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spb_create"));
                }
            }


        /// <summary>
        /// spb_cuser is stored as given; nothing here fills it from the current user.
        /// </summary>
        private string _spb_cuser;

        public string spb_cuser
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["spb_cuser"]);
                return _spb_cuser;
                }

            set
                {
                if (Row != null)
                    Row["spb_cuser"] = mmType.SetNullableDbValue(value);

                _spb_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spb_cuser"));
                }
            }


        /// <summary>
        /// spb_edit is not stamped by the setter of any other property; it changes only when
        /// assigned.
        /// </summary>
        private DateTime? _spb_edit;

        public DateTime? spb_edit
            {
            get
                {
                if (Row != null)
                    return (DateTime?) mmType.GetNullableDbValue(Row["spb_edit"]);
                return _spb_edit;
                }

            set
                {
                if (Row != null)
                    Row["spb_edit"] = mmType.SetNullableDbValue(value);

                _spb_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spb_edit"));
                }
            }


        /// <summary>
        /// Like spb_cuser, spb_euser is a plain string column with no automatic fill.
        /// </summary>
        private string _spb_euser;

        public string spb_euser
            {
            get
                {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["spb_euser"]);
                return _spb_euser;
                }

            set
                {
                if (Row != null)
                    Row["spb_euser"] = mmType.SetNullableDbValue(value);

                _spb_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spb_euser"));
                }
            }


        /// <summary>
        /// spent is a decimal? column independent of consum_amt and consumed.
        /// </summary>
        private decimal? _spent;

        public decimal? spent
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["spent"]);
                return _spent;
                }

            set
                {
                if (Row != null)
                    Row["spent"] = mmType.SetNullableDbValue(value);

                _spent = value;
                OnPropertyChanged(new PropertyChangedEventArgs("spent"));
                }
            }


        /// <summary>
        /// taxable does not gate taxrate or taxrate2; the three are stored separately.
        /// </summary>
        private bool? _taxable;

        public bool? taxable
            {
            get
                {
                if (Row != null)
                    return (bool?) mmType.GetNullableDbValue(Row["taxable"]);
                return _taxable;
                }

            set
                {
                if (Row != null)
                    Row["taxable"] = mmType.SetNullableDbValue(value);

                _taxable = value;
                OnPropertyChanged(new PropertyChangedEventArgs("taxable"));
                }
            }


        /// <summary>
        /// Nullable rate, so a missing value reads as null; compare taxrate2, which can't be null.
        /// </summary>
        private decimal? _taxrate;

        public decimal? taxrate
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["taxrate"]);
                return _taxrate;
                }

            set
                {
                if (Row != null)
                    Row["taxrate"] = mmType.SetNullableDbValue(value);

                _taxrate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("taxrate"));
                }
            }


        /// <summary>
        /// Plain decimal that defaults to 0m, so with Row null an unassigned taxrate2 reads as 0
        /// rather than null.
        /// </summary>
        private decimal _taxrate2;

        public decimal taxrate2
            {
            get
                {
                // "System.Decimal" names the type that the (decimal) unboxing cast needs. A boxed
                // double from the row throws InvalidCastException.
                if (Row != null)
                    return (decimal) mmType.GetNonNullableDbValue(Row["taxrate2"], "System.Decimal");
                return _taxrate2;
                }

            set
                {
                // The boxed decimal goes to the row directly, without SetNullableDbValue.
                if (Row != null)
                    Row["taxrate2"] = value;

                _taxrate2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("taxrate2"));
                }
            }


        /// <summary>
        /// The field keeps the caller's array reference, not a copy. Changing that array's bytes
        /// after assignment changes what the getter returns while Row is null.
        /// </summary>
        private byte[] _timestamp_column;

        public byte[] timestamp_column
            {
            get
                {
                // The (byte[]) reference cast passes null through and throws for any non-array
                // object.
                if (Row != null)
                    return (byte[]) mmType.GetNullableDbValue(Row["timestamp_column"]);
                return _timestamp_column;
                }

            set
                {
                if (Row != null)
                    Row["timestamp_column"] = mmType.SetNullableDbValue(value);

                _timestamp_column = value;
                OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
                }
            }


        /// <summary>
        /// unitid is decimal? even though it is an identifier column, so whole-number callers rely
        /// on implicit int-to-decimal conversion.
        /// </summary>
        private decimal? _unitid;

        public decimal? unitid
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["unitid"]);
                return _unitid;
                }

            set
                {
                if (Row != null)
                    Row["unitid"] = mmType.SetNullableDbValue(value);

                _unitid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("unitid"));
                }
            }


        /// <summary>
        /// ven_code is decimal?; assigning an int is allowed implicitly, but assigning a string
        /// does not compile.
        /// </summary>
        private decimal? _ven_code;

        public decimal? ven_code
            {
            get
                {
                if (Row != null)
                    return (decimal?) mmType.GetNullableDbValue(Row["ven_code"]);
                return _ven_code;
                }

            set
                {
                if (Row != null)
                    Row["ven_code"] = mmType.SetNullableDbValue(value);

                _ven_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ven_code"));
                }
            }

        #endregion Instance Variables and Properties

        #region Constructors

        /// <summary>
        /// Only calls the base constructor, so every field starts at its default: null for nullable
        /// and reference types, 0 for pbevid and sbi_pk, and 0m for taxrate2.
        /// </summary>
        public EventBeverageItemEntity() : base()
            {
            }

        #endregion Constructors

        }
    }
