/*
 * Exposes a block of the event entity's columns as typed properties that read and write either the
 * bound Row or private underscore backing fields. Each getter returns the value from Row whenever
 * Row is not null, and falls back to its backing field only when Row is null, so the field is the
 * storage for an entity that has no row. Each setter writes Row first when it is present, then the
 * field, then raises PropertyChanged with the property's own name, so listeners run only after
 * both stores hold the new value. Nullable members go through mmType's nullable helpers in both
 * directions, while the plain decimal, bool and int members read through GetNonNullableDbValue
 * with a type name string and are written to Row as they are.
 */
using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    ///<summary>
    ///An entity that represents the event table.
    ///</summary>
    public partial class EventEntity : ABusinessEntity, ICreateEdit
    {
        /// <summary>
        /// Every property below repeats this shape, and each relies on the same text appearing
        /// three times: the key used to index Row in the getter, the key used in the setter, and
        /// the name passed to PropertyChanged. Renaming one without the others makes the getter
        /// read a different column than the setter writes, or makes bound listeners, which match on
        /// the name string, miss the change.
        /// </summary>
        public string cus_ophn
        {
            get
            {
                // While Row is set, the backing field is not consulted at all. A value written
                // straight into Row by other code shows up here even though _cus_ophn still holds
                // whatever this setter last stored.
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["cus_ophn"]);
                // Reached only when Row is null. An entity with no row keeps its values here, and
                // nothing in this file copies them into Row once a row is attached.
                return _cus_ophn;
            }
            set
            {
                // Row is updated before the field. If the write into Row throws, the next two
                // lines never run, so the field keeps its old value and no change event is raised
                // for a value that was not stored.
                if (Row != null) Row["cus_ophn"] = mmType.SetNullableDbValue(value);
                // The field is assigned even when Row exists, which keeps it in step with the last
                // value set through this property. The getter still ignores it while Row is
                // non-null, so the copy matters only if Row later becomes null.
                _cus_ophn = value;
                // Raised on every set, including when the new value equals the old one, so a
                // listener can see repeated notifications for an unchanged value.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_ophn"));
            }
        }
        public string cus_sal
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["cus_sal"]);
                return _cus_sal;
            }
            set
            {
                if (Row != null) Row["cus_sal"] = mmType.SetNullableDbValue(value);
                _cus_sal = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_sal"));
            }
        }
        public string cus_st
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["cus_st"]);
                return _cus_st;
            }
            set
            {
                if (Row != null) Row["cus_st"] = mmType.SetNullableDbValue(value);
                _cus_st = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_st"));
            }
        }
        /// <summary>
        /// cus_zip is a string, so a value such as 01234 keeps its leading zero exactly as set.
        /// Nothing here formats, trims or validates it.
        /// </summary>
        public string cus_zip
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["cus_zip"]);
                return _cus_zip;
            }
            set
            {
                if (Row != null) Row["cus_zip"] = mmType.SetNullableDbValue(value);
                _cus_zip = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus_zip"));
            }
        }
        public string cus2name
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["cus2name"]);
                return _cus2name;
            }
            set
            {
                if (Row != null) Row["cus2name"] = mmType.SetNullableDbValue(value);
                _cus2name = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cus2name"));
            }
        }
        /// <summary>
        /// Unlike the string members, this getter unboxes. A boxed int from the helper becomes a
        /// value and a null becomes an empty Nullable&lt;int&gt;, but a boxed long or short throws
        /// InvalidCastException, because unboxing needs the exact stored type.
        /// </summary>
        public Nullable<int> cusid
        {
            get
            {
                if (Row != null) return (Nullable<int>) mmType.GetNullableDbValue(Row["cusid"]);
                return _cusid;
            }
            set
            {
                // A null value goes through SetNullableDbValue like any other value, so what Row
                // ends up holding for an empty cusid is whatever that helper returns, while _cusid
                // itself stores a plain null.
                if (Row != null) Row["cusid"] = mmType.SetNullableDbValue(value);
                _cusid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cusid"));
            }
        }
        /// <summary>
        /// This is the first non-nullable member. Because the property type is decimal, it can
        /// never report a missing value, and the getter relies on GetNonNullableDbValue producing a
        /// boxed decimal for every row, including one whose column is empty.
        /// </summary>
        public decimal cussper_SplitPct
        {
            get
            {
                // The type name passed here must name the same type as the cast. With
                // System.Decimal, the helper's result is unboxed with (decimal), which throws
                // NullReferenceException on null and InvalidCastException on any other boxed type.
                if (Row != null) return (decimal) mmType.GetNonNullableDbValue(Row["cussper_SplitPct"], "System.Decimal");
                return _cussper_SplitPct;
            }
            set
            {
                // The value is stored directly, without SetNullableDbValue, since a decimal can't
                // be null. Any conversion on the way into Row is up to Row's own indexer.
                if (Row != null) Row["cussper_SplitPct"] = value;
                _cussper_SplitPct = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cussper_SplitPct"));
            }
        }
        /// <summary>
        /// cussper2 through cussper5 are nullable strings that sit beside the split-percentage
        /// decimals, but no setter here links a name to its percentage. Clearing cussper3 leaves
        /// cussper3_SplitPct as it was, and setting a percentage doesn't require its string to be
        /// present.
        /// </summary>
        public string cussper2
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["cussper2"]);
                return _cussper2;
            }
            set
            {
                if (Row != null) Row["cussper2"] = mmType.SetNullableDbValue(value);
                _cussper2 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cussper2"));
            }
        }
        /// <summary>
        /// cussper2_SplitPct, cussper3_SplitPct, cussper4_SplitPct and cussper5_SplitPct follow the
        /// cussper_SplitPct pattern. None of the five setters checks a range or a total, so values
        /// such as 150 or -5 are stored and announced unchanged, and five splits of 30 each are
        /// accepted even though they add up to 150.
        /// </summary>
        public decimal cussper2_SplitPct
        {
            get
            {
                if (Row != null) return (decimal) mmType.GetNonNullableDbValue(Row["cussper2_SplitPct"], "System.Decimal");
                return _cussper2_SplitPct;
            }
            set
            {
                if (Row != null) Row["cussper2_SplitPct"] = value;
                _cussper2_SplitPct = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cussper2_SplitPct"));
            }
        }
        public string cussper3
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["cussper3"]);
                return _cussper3;
            }
            set
            {
                if (Row != null) Row["cussper3"] = mmType.SetNullableDbValue(value);
                _cussper3 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cussper3"));
            }
        }
        public decimal cussper3_SplitPct
        {
            get
            {
                if (Row != null) return (decimal) mmType.GetNonNullableDbValue(Row["cussper3_SplitPct"], "System.Decimal");
                return _cussper3_SplitPct;
            }
            set
            {
                if (Row != null) Row["cussper3_SplitPct"] = value;
                _cussper3_SplitPct = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cussper3_SplitPct"));
            }
        }
        public string cussper4
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["cussper4"]);
                return _cussper4;
            }
            set
            {
                if (Row != null) Row["cussper4"] = mmType.SetNullableDbValue(value);
                _cussper4 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cussper4"));
            }
        }
        public decimal cussper4_SplitPct
        {
            get
            {
                if (Row != null) return (decimal) mmType.GetNonNullableDbValue(Row["cussper4_SplitPct"], "System.Decimal");
                return _cussper4_SplitPct;
            }
            set
            {
                if (Row != null) Row["cussper4_SplitPct"] = value;
                _cussper4_SplitPct = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cussper4_SplitPct"));
            }
        }
        public string cussper5
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["cussper5"]);
                return _cussper5;
            }
            set
            {
                if (Row != null) Row["cussper5"] = mmType.SetNullableDbValue(value);
                _cussper5 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cussper5"));
            }
        }
        public decimal cussper5_SplitPct
        {
            get
            {
                if (Row != null) return (decimal) mmType.GetNonNullableDbValue(Row["cussper5_SplitPct"], "System.Decimal");
                return _cussper5_SplitPct;
            }
            set
            {
                if (Row != null) Row["cussper5_SplitPct"] = value;
                _cussper5_SplitPct = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cussper5_SplitPct"));
            }
        }
        public string del_dir
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["del_dir"]);
                return _del_dir;
            }
            set
            {
                if (Row != null) Row["del_dir"] = mmType.SetNullableDbValue(value);
                _del_dir = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("del_dir"));
            }
        }
        public Nullable<decimal> delrate
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["delrate"]);
                return _delrate;
            }
            set
            {
                if (Row != null) Row["delrate"] = mmType.SetNullableDbValue(value);
                _delrate = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("delrate"));
            }
        }
        /// <summary>
        /// Setting deposit to 250.00m with Row present writes SetNullableDbValue(250.00m) into Row,
        /// stores 250.00m in _deposit and raises deposit. Reading it back then comes from Row, not
        /// from _deposit.
        /// </summary>
        public Nullable<decimal> deposit
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["deposit"]);
                return _deposit;
            }
            set
            {
                if (Row != null) Row["deposit"] = mmType.SetNullableDbValue(value);
                _deposit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("deposit"));
            }
        }
        /// <summary>
        /// dessertime and dinnertime are kept as strings, so this code does no time parsing or
        /// validation. Whatever text the setter receives goes to the helper and to the field
        /// unchanged.
        /// </summary>
        public string dessertime
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["dessertime"]);
                return _dessertime;
            }
            set
            {
                if (Row != null) Row["dessertime"] = mmType.SetNullableDbValue(value);
                _dessertime = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dessertime"));
            }
        }
        public string dinnertime
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["dinnertime"]);
                return _dinnertime;
            }
            set
            {
                if (Row != null) Row["dinnertime"] = mmType.SetNullableDbValue(value);
                _dinnertime = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dinnertime"));
            }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: true, false and null. A caller testing dlz_code
        /// == true treats null the same as false, while dlz_code == false is also not true for
        /// null, so code that needs the unset case has to check HasValue.
        /// </summary>
        public Nullable<bool> dlz_code
        {
            get
            {
                if (Row != null) return (Nullable<bool>) mmType.GetNullableDbValue(Row["dlz_code"]);
                return _dlz_code;
            }
            set
            {
                if (Row != null) Row["dlz_code"] = mmType.SetNullableDbValue(value);
                _dlz_code = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dlz_code"));
            }
        }
        /// <summary>
        /// The dpst members come as separate amount, date and pamt columns: dpst_amt, dpst_date and
        /// dpst_1pamt, then the dpst2 and dpst3 sets. No setter here keeps them consistent with
        /// deposit or with each other, so each column changes on its own.
        /// </summary>
        public Nullable<decimal> dpst_1pamt
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["dpst_1pamt"]);
                return _dpst_1pamt;
            }
            set
            {
                if (Row != null) Row["dpst_1pamt"] = mmType.SetNullableDbValue(value);
                _dpst_1pamt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpst_1pamt"));
            }
        }
        /// <summary>
        /// Setting dpst_amt to null while Row is null leaves _dpst_amt null and still raises
        /// PropertyChanged. Listeners are told of a change even though nothing was written to a
        /// row.
        /// </summary>
        public Nullable<decimal> dpst_amt
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["dpst_amt"]);
                return _dpst_amt;
            }
            set
            {
                if (Row != null) Row["dpst_amt"] = mmType.SetNullableDbValue(value);
                _dpst_amt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpst_amt"));
            }
        }
        /// <summary>
        /// DateTime values pass through this property without any time-zone or Kind conversion,
        /// either on the way into Row and the field or on the way out.
        /// </summary>
        public Nullable<System.DateTime> dpst_date
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["dpst_date"]);
                return _dpst_date;
            }
            set
            {
                if (Row != null) Row["dpst_date"] = mmType.SetNullableDbValue(value);
                _dpst_date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpst_date"));
            }
        }
        public Nullable<decimal> dpst2amt
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["dpst2amt"]);
                return _dpst2amt;
            }
            set
            {
                if (Row != null) Row["dpst2amt"] = mmType.SetNullableDbValue(value);
                _dpst2amt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpst2amt"));
            }
        }
        public Nullable<System.DateTime> dpst2date
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["dpst2date"]);
                return _dpst2date;
            }
            set
            {
                if (Row != null) Row["dpst2date"] = mmType.SetNullableDbValue(value);
                _dpst2date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpst2date"));
            }
        }
        public Nullable<decimal> dpst2pamt
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["dpst2pamt"]);
                return _dpst2pamt;
            }
            set
            {
                if (Row != null) Row["dpst2pamt"] = mmType.SetNullableDbValue(value);
                _dpst2pamt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpst2pamt"));
            }
        }
        public Nullable<decimal> dpst3amt
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["dpst3amt"]);
                return _dpst3amt;
            }
            set
            {
                if (Row != null) Row["dpst3amt"] = mmType.SetNullableDbValue(value);
                _dpst3amt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpst3amt"));
            }
        }
        public Nullable<System.DateTime> dpst3date
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["dpst3date"]);
                return _dpst3date;
            }
            set
            {
                if (Row != null) Row["dpst3date"] = mmType.SetNullableDbValue(value);
                _dpst3date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpst3date"));
            }
        }
        public Nullable<decimal> dpst3pamt
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["dpst3pamt"]);
                return _dpst3pamt;
            }
            set
            {
                if (Row != null) Row["dpst3pamt"] = mmType.SetNullableDbValue(value);
                _dpst3pamt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpst3pamt"));
            }
        }
        public Nullable<bool> e_inventry
        {
            get
            {
                if (Row != null) return (Nullable<bool>) mmType.GetNullableDbValue(Row["e_inventry"]);
                return _e_inventry;
            }
            set
            {
                if (Row != null) Row["e_inventry"] = mmType.SetNullableDbValue(value);
                _e_inventry = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("e_inventry"));
            }
        }
        /// <summary>
        /// edi_num reads like cusid: null stays null, and a boxed Int32 becomes a value. Any other
        /// boxed integer type throws when it is unboxed.
        /// </summary>
        public Nullable<int> edi_num
        {
            get
            {
                if (Row != null) return (Nullable<int>) mmType.GetNullableDbValue(Row["edi_num"]);
                return _edi_num;
            }
            set
            {
                if (Row != null) Row["edi_num"] = mmType.SetNullableDbValue(value);
                _edi_num = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edi_num"));
            }
        }
        public string equ_notes
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["equ_notes"]);
                return _equ_notes;
            }
            set
            {
                if (Row != null) Row["equ_notes"] = mmType.SetNullableDbValue(value);
                _equ_notes = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_notes"));
            }
        }
        public string equipkg
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["equipkg"]);
                return _equipkg;
            }
            set
            {
                if (Row != null) Row["equipkg"] = mmType.SetNullableDbValue(value);
                _equipkg = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equipkg"));
            }
        }
        public Nullable<decimal> est_rev
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["est_rev"]);
                return _est_rev;
            }
            set
            {
                if (Row != null) Row["est_rev"] = mmType.SetNullableDbValue(value);
                _est_rev = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("est_rev"));
            }
        }
        /// <summary>
        /// est_totcnt is a Nullable&lt;decimal&gt;, so fractional values such as 12.5 are accepted.
        /// Nothing here rounds or truncates them.
        /// </summary>
        public Nullable<decimal> est_totcnt
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["est_totcnt"]);
                return _est_totcnt;
            }
            set
            {
                if (Row != null) Row["est_totcnt"] = mmType.SetNullableDbValue(value);
                _est_totcnt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("est_totcnt"));
            }
        }
        public Nullable<bool> eval_compl
        {
            get
            {
                if (Row != null) return (Nullable<bool>) mmType.GetNullableDbValue(Row["eval_compl"]);
                return _eval_compl;
            }
            set
            {
                if (Row != null) Row["eval_compl"] = mmType.SetNullableDbValue(value);
                _eval_compl = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eval_compl"));
            }
        }
        /// <summary>
        /// eval_sent is a plain bool, unlike the nullable eval_compl above it, so it has no unset
        /// state. It reads through GetNonNullableDbValue with System.Boolean and is written to Row
        /// directly, without the nullable helper.
        /// </summary>
        public bool eval_sent
        {
            get
            {
                // If the helper returned null here, the (bool) unbox would throw
                // NullReferenceException. Reads therefore depend on the helper supplying a boxed
                // bool for every row.
                if (Row != null) return (bool) mmType.GetNonNullableDbValue(Row["eval_sent"], "System.Boolean");
                return _eval_sent;
            }
            set
            {
                if (Row != null) Row["eval_sent"] = value;
                _eval_sent = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eval_sent"));
            }
        }
        public Nullable<decimal> eve_appdur
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["eve_appdur"]);
                return _eve_appdur;
            }
            set
            {
                if (Row != null) Row["eve_appdur"] = mmType.SetNullableDbValue(value);
                _eve_appdur = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_appdur"));
            }
        }
        public Nullable<System.DateTime> eve_appt
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["eve_appt"]);
                return _eve_appt;
            }
            set
            {
                if (Row != null) Row["eve_appt"] = mmType.SetNullableDbValue(value);
                _eve_appt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_appt"));
            }
        }
        public string eve_arefno
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["eve_arefno"]);
                return _eve_arefno;
            }
            set
            {
                if (Row != null) Row["eve_arefno"] = mmType.SetNullableDbValue(value);
                _eve_arefno = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_arefno"));
            }
        }
        /// <summary>
        /// eve_calbac and eve_todo are nullable DateTime values where null means no date is held.
        /// This code puts no lower or upper bound on either of them.
        /// </summary>
        public Nullable<System.DateTime> eve_calbac
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["eve_calbac"]);
                return _eve_calbac;
            }
            set
            {
                if (Row != null) Row["eve_calbac"] = mmType.SetNullableDbValue(value);
                _eve_calbac = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_calbac"));
            }
        }
        public Nullable<decimal> eve_cost
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["eve_cost"]);
                return _eve_cost;
            }
            set
            {
                if (Row != null) Row["eve_cost"] = mmType.SetNullableDbValue(value);
                _eve_cost = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_cost"));
            }
        }
        /// <summary>
        /// Nothing in this file fills eve_create, eve_cuser, eve_edit or eve_euser on its own. They
        /// change only when a caller sets them or when Row is changed by other code.
        /// </summary>
        public Nullable<System.DateTime> eve_create
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["eve_create"]);
                return _eve_create;
            }
            set
            {
                if (Row != null) Row["eve_create"] = mmType.SetNullableDbValue(value);
                _eve_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_create"));
            }
        }
        public string eve_cuser
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["eve_cuser"]);
                return _eve_cuser;
            }
            set
            {
                if (Row != null) Row["eve_cuser"] = mmType.SetNullableDbValue(value);
                _eve_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_cuser"));
            }
        }
        public Nullable<System.DateTime> eve_date
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["eve_date"]);
                return _eve_date;
            }
            set
            {
                if (Row != null) Row["eve_date"] = mmType.SetNullableDbValue(value);
                _eve_date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_date"));
            }
        }
        public Nullable<System.DateTime> eve_edit
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["eve_edit"]);
                return _eve_edit;
            }
            set
            {
                if (Row != null) Row["eve_edit"] = mmType.SetNullableDbValue(value);
                _eve_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_edit"));
            }
        }
        /// <summary>
        /// No check here ties eve_end to eve_start. An end earlier than the start, for example a
        /// start at 10:00 and an end at 09:00 on the same day, is stored and announced without
        /// complaint.
        /// </summary>
        public Nullable<System.DateTime> eve_end
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["eve_end"]);
                return _eve_end;
            }
            set
            {
                if (Row != null) Row["eve_end"] = mmType.SetNullableDbValue(value);
                _eve_end = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_end"));
            }
        }
        public string eve_euser
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["eve_euser"]);
                return _eve_euser;
            }
            set
            {
                if (Row != null) Row["eve_euser"] = mmType.SetNullableDbValue(value);
                _eve_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_euser"));
            }
        }
        public string eve_parent_costcntr
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["eve_parent_costcntr"]);
                return _eve_parent_costcntr;
            }
            set
            {
                if (Row != null) Row["eve_parent_costcntr"] = mmType.SetNullableDbValue(value);
                _eve_parent_costcntr = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_parent_costcntr"));
            }
        }
        /// <summary>
        /// eve_phase is free text. The setter accepts any string, and no list of allowed values is
        /// checked here.
        /// </summary>
        public string eve_phase
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["eve_phase"]);
                return _eve_phase;
            }
            set
            {
                if (Row != null) Row["eve_phase"] = mmType.SetNullableDbValue(value);
                _eve_phase = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_phase"));
            }
        }
        public Nullable<decimal> eve_price
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["eve_price"]);
                return _eve_price;
            }
            set
            {
                if (Row != null) Row["eve_price"] = mmType.SetNullableDbValue(value);
                _eve_price = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_price"));
            }
        }
        /// <summary>
        /// eve_proposaltext and eve_text go through the same string cast as the short columns. No
        /// length is checked on either read or write.
        /// </summary>
        public string eve_proposaltext
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["eve_proposaltext"]);
                return _eve_proposaltext;
            }
            set
            {
                if (Row != null) Row["eve_proposaltext"] = mmType.SetNullableDbValue(value);
                _eve_proposaltext = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_proposaltext"));
            }
        }
        public string eve_rv
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["eve_rv"]);
                return _eve_rv;
            }
            set
            {
                if (Row != null) Row["eve_rv"] = mmType.SetNullableDbValue(value);
                _eve_rv = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_rv"));
            }
        }
        public Nullable<System.DateTime> eve_start
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["eve_start"]);
                return _eve_start;
            }
            set
            {
                if (Row != null) Row["eve_start"] = mmType.SetNullableDbValue(value);
                _eve_start = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_start"));
            }
        }
        public string eve_text
        {
            get
            {
                if (Row != null) return (string) mmType.GetNullableDbValue(Row["eve_text"]);
                return _eve_text;
            }
            set
            {
                if (Row != null) Row["eve_text"] = mmType.SetNullableDbValue(value);
                _eve_text = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_text"));
            }
        }
        public Nullable<System.DateTime> eve_todo
        {
            get
            {
                if (Row != null) return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["eve_todo"]);
                return _eve_todo;
            }
            set
            {
                if (Row != null) Row["eve_todo"] = mmType.SetNullableDbValue(value);
                _eve_todo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_todo"));
            }
        }
        /// <summary>
        /// eveid is the only int member here that is read through GetNonNullableDbValue, with
        /// System.Int32. The (int) unbox throws for a boxed long or short, so the helper has to
        /// return exactly an Int32.
        /// </summary>
        public int eveid
        {
            get
            {
                if (Row != null) return (int) mmType.GetNonNullableDbValue(Row["eveid"], "System.Int32");
                return _eveid;
            }
            set
            {
                // Assigning eveid on an entity with a Row writes straight into the eveid column.
                // Nothing here stops it from being changed after the row is loaded, and the change
                // is announced like any other property.
                if (Row != null) Row["eveid"] = value;
                _eveid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eveid"));
            }
        }
        /// <summary>
        /// eve_cost is a Nullable&lt;decimal&gt;, while event_cost is a plain decimal. They are
        /// separate columns, and neither setter updates the other, so the two can disagree.
        /// </summary>
        public decimal event_cost
        {
            get
            {
                if (Row != null) return (decimal) mmType.GetNonNullableDbValue(Row["event_cost"], "System.Decimal");
                return _event_cost;
            }
            set
            {
                if (Row != null) Row["event_cost"] = value;
                _event_cost = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("event_cost"));
            }
        }
        /// <summary>
        /// event_over follows the nullable decimal path. Its null state is kept apart from
        /// event_cost, whose getter can only yield a decimal or throw.
        /// </summary>
        public Nullable<decimal> event_over
        {
            get
            {
                if (Row != null) return (Nullable<decimal>) mmType.GetNullableDbValue(Row["event_over"]);
                return _event_over;
            }
            set
            {
                if (Row != null) Row["event_over"] = mmType.SetNullableDbValue(value);
                _event_over = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("event_over"));
            }
        }
    }

   
}
