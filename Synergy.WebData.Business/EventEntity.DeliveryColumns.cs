/*
 * Exposes columns of an event record as typed properties that read and write a shared row object,
 * Row, when one is attached, and fall back to per-property backing fields when Row is null. Each
 * getter checks Row at call time to pick its source. Each setter writes the row first, then the
 * backing field, then raises PropertyChanged with the property name, so a handler reacting to the
 * event already sees the new value from whichever source the getter uses. Nullable properties
 * convert through mmType.GetNullableDbValue and SetNullableDbValue. Non-nullable ones read through
 * GetNonNullableDbValue with a type-name string and assign the raw value to the row. Backing
 * fields are updated even while a row is attached, so they hold the last value set through these
 * properties rather than whatever the row currently contains.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
    public partial class EventEntity : ABusinessEntity, ICreateEdit
    {
        /// <summary>
        /// String column deliv_sit5. The property name, the row column key and the PropertyChanged
        /// name are all the same literal, which keeps row access and data binding aligned.
        /// _deliv_sit5 is the store used while no row is attached.
        /// </summary>
        public string deliv_sit5
        {
            get
            {
                // The null test runs on every read, so attaching or detaching Row switches the
                // source at once. No values are copied between the row and the backing field when
                // that happens.
                if (Row != null)
                {
                    // The helper's result is cast to string, so this line throws
                    // InvalidCastException if the column ever yields an object that is neither
                    // null nor a string.
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["deliv_sit5"]);
                }
                else
                {
                    // Detached case: returns the last value assigned through the setter, or the
                    // field's initial value if the setter has not run.
                    return _deliv_sit5;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // Goes through SetNullableDbValue rather than a direct assignment, pairing
                    // with the GetNullableDbValue read in the getter so a value written here reads
                    // back through the matching helper.
                    Row["deliv_sit5"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _deliv_sit5 = value;
                // Raised only after both stores are updated. For example, setting "A" with Row
                // null leaves _deliv_sit5 = "A", and a handler reading deliv_sit5 during the event
                // gets "A".
                OnPropertyChanged(new PropertyChangedEventArgs("deliv_sit5"));
            }
        }

        /// <summary>
        /// String column deliverby. It follows the same read and write path as deliv_sit5, with
        /// _deliverby as the detached store.
        /// </summary>
        public string deliverby
        {
            get
            {
                if (Row != null)
                {
                    // Column names are passed as string literals, so a mismatch between this key
                    // and the row's schema shows up only at run time on this line, not at compile
                    // time.
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["deliverby"]);
                }
                else
                {
                    return _deliverby;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // With a row attached, this write happens and _deliverby is also set below, so
                    // both stores agree when the setter returns.
                    Row["deliverby"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _deliverby = value;
                // The event carries the literal "deliverby". Renaming the property without
                // changing this string would leave bound listeners watching a name that is never
                // raised.
                OnPropertyChanged(new PropertyChangedEventArgs("deliverby"));
            }
        }

        /// <summary>
        /// First of the numbered deliverby columns (deliverby2 through deliverby5). Each maps to
        /// its own column and backing field, and none of their getters or setters reads another's
        /// value.
        /// </summary>
        public string deliverby2
        {
            get
            {
                if (Row != null)
                {
                    // Same string cast as deliverby; a null from the helper passes the cast and is
                    // returned as null.
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["deliverby2"]);
                }
                else
                {
                    return _deliverby2;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // Only the deliverby2 column is touched; deliverby and the other numbered
                    // columns keep their values.
                    Row["deliverby2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _deliverby2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("deliverby2"));
            }
        }

        /// <summary>
        /// String column deliverby3 with backing field _deliverby3. Its behaviour is identical to
        /// deliverby2 apart from the names.
        /// </summary>
        public string deliverby3
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["deliverby3"]);
                }
                else
                {
                    return _deliverby3;
                }
            }
            // Setting the same value twice still writes the row and raises PropertyChanged both
            // times, because no equality check precedes the stores.
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["deliverby3"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _deliverby3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("deliverby3"));
            }
        }

        /// <summary>
        /// String column deliverby4. It is read from Row when attached, otherwise from _deliverby4.
        /// </summary>
        public string deliverby4
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["deliverby4"]);
                }
                else
                {
                    return _deliverby4;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["deliverby4"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _deliverby4 = value;
                // Notification uses "deliverby4", matching the property rather than any display
                // label.
                OnPropertyChanged(new PropertyChangedEventArgs("deliverby4"));
            }
        }

        /// <summary>
        /// String column deliverby5, last of the numbered set. It has the same row-or-field read
        /// and row-then-field-then-event write.
        /// </summary>
        public string deliverby5
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["deliverby5"]);
                }
                else
                {
                    return _deliverby5;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["deliverby5"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _deliverby5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("deliverby5"));
            }
        }

        /// <summary>
        /// Column DeliveryCountry uses PascalCase in both the row key and the event name, while the
        /// backing field is _deliveryCountry in camel case. Keep the literals in the column's
        /// spelling when editing.
        /// </summary>
        public string DeliveryCountry
        {
            get
            {
                if (Row != null)
                {
                    // Returns the row's value as a string with no trimming or validation; any text
                    // stored in the column comes back as is.
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["DeliveryCountry"]);
                }
                else
                {
                    return _deliveryCountry;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["DeliveryCountry"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _deliveryCountry = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DeliveryCountry"));
            }
        }

        /// <summary>
        /// Nullable decimal. The cast to decimal? succeeds only if the helper returns null or a
        /// boxed decimal; a boxed int or double would throw InvalidCastException, because unboxing
        /// requires the exact type.
        /// </summary>
        public decimal? disc_part
        {
            get
            {
                if (Row != null)
                {
                    return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["disc_part"]);
                }
                else
                {
                    return _disc_part;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // For example, setting 12.5m stores SetNullableDbValue(12.5m) in the row and
                    // 12.5m in _disc_part. Setting null hands null to the helper, and the row
                    // receives whatever the helper returns for it.
                    Row["disc_part"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _disc_part = value;
                OnPropertyChanged(new PropertyChangedEventArgs("disc_part"));
            }
        }

        /// <summary>
        /// String column discnt_notes, with the same nullable string path as the other text columns
        /// and _discnt_notes as the detached store.
        /// </summary>
        public string discnt_notes
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["discnt_notes"]);
                }
                else
                {
                    return _discnt_notes;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["discnt_notes"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _discnt_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("discnt_notes"));
            }
        }

        /// <summary>
        /// String column dr2number. Despite the name it is typed as string, so no numeric parsing
        /// or range check is applied on read or write.
        /// </summary>
        public string dr2number
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["dr2number"]);
                }
                else
                {
                    return _dr2number;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["dr2number"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _dr2number = value;
                OnPropertyChanged(new PropertyChangedEventArgs("dr2number"));
            }
        }

        /// <summary>
        /// end_time is held as a string, not a DateTime, so no parsing or time validation happens
        /// here; whatever text is assigned is stored and returned unchanged.
        /// </summary>
        public string end_time
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["end_time"]);
                }
                else
                {
                    return _end_time;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["end_time"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _end_time = value;
                OnPropertyChanged(new PropertyChangedEventArgs("end_time"));
            }
        }

        /// <summary>
        /// Three-state flag: null, true or false. Callers must compare with == true or use
        /// GetValueOrDefault, since a bool? cannot be used directly as an if condition.
        /// </summary>
        public bool? eqcomplete
        {
            get
            {
                if (Row != null)
                {
                    // Cast to bool? works only for null or a boxed bool from the helper; a boxed
                    // integer flag would throw.
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["eqcomplete"]);
                }
                else
                {
                    return _eqcomplete;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // A null assignment is passed to SetNullableDbValue like any other value, so
                    // clearing the flag and setting it false are stored differently.
                    Row["eqcomplete"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _eqcomplete = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eqcomplete"));
            }
        }

        /// <summary>
        /// String column equ_chang, following the nullable string path with _equ_chang as the
        /// detached store.
        /// </summary>
        public string equ_chang
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equ_chang"]);
                }
                else
                {
                    return _equ_chang;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["equ_chang"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equ_chang = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equ_chang"));
            }
        }

        /// <summary>
        /// Non-nullable decimal. Reads go through GetNonNullableDbValue with the type name
        /// "System.Decimal", which must agree with the (decimal) cast on the same line; changing
        /// one without the other breaks the cast.
        /// </summary>
        public decimal equ_damt
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["equ_damt"], "System.Decimal");
                }
                else
                {
                    return _equ_damt;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // Assigned directly without SetNullableDbValue, since a decimal cannot be
                    // null. For example, setting 0m stores 0m in both the row and _equ_damt.
                    Row["equ_damt"] = value;
                }
                // Stage Update
                _equ_damt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equ_damt"));
            }
        }

        /// <summary>
        /// Non-nullable decimal like equ_damt, whereas the food_dpct counterpart is decimal?. Code
        /// that moves values between them must handle the null case on the food side.
        /// </summary>
        public decimal equ_dpct
        {
            get
            {
                if (Row != null)
                {
                    // The type-name string and the cast both name Decimal. The detached path
                    // returns _equ_dpct, which defaults to 0m if never set.
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["equ_dpct"], "System.Decimal");
                }
                else
                {
                    return _equ_dpct;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // Raw value goes straight into the row; no rounding or percentage range check
                    // is applied, so any decimal, negative included, is accepted.
                    Row["equ_dpct"] = value;
                }
                // Stage Update
                _equ_dpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equ_dpct"));
            }
        }

        /// <summary>
        /// String column equdeliv2, with _equdeliv2 as the detached store and the standard nullable
        /// string conversions.
        /// </summary>
        public string equdeliv2
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equdeliv2"]);
                }
                else
                {
                    return _equdeliv2;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["equdeliv2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equdeliv2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equdeliv2"));
            }
        }

        /// <summary>
        /// String column equipdeliv. Like the other columns it is independent of EquipDelivName and
        /// EquipDelivSigFk; setting one does not update the others.
        /// </summary>
        public string equipdeliv
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equipdeliv"]);
                }
                else
                {
                    return _equipdeliv;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["equipdeliv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equipdeliv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equipdeliv"));
            }
        }

        /// <summary>
        /// String column EquipDelivName, PascalCase in the row key and event name, camel case in
        /// the backing field _equipDelivName.
        /// </summary>
        public string EquipDelivName
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EquipDelivName"]);
                }
                else
                {
                    return _equipDelivName;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["EquipDelivName"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equipDelivName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EquipDelivName"));
            }
        }

        /// <summary>
        /// Nullable int column EquipDelivSigFk. The getter's cast requires the helper to return
        /// null or a boxed int exactly; a boxed long or short from the column would throw.
        /// </summary>
        public int? EquipDelivSigFk
        {
            get
            {
                if (Row != null)
                {
                    return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EquipDelivSigFk"]);
                }
                else
                {
                    return _equipDelivSigFk;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // Null is allowed and goes through SetNullableDbValue. Nothing here checks
                    // that a non-null value refers to an existing record.
                    Row["EquipDelivSigFk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equipDelivSigFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EquipDelivSigFk"));
            }
        }

        /// <summary>
        /// String column equipleave, read from Row when attached and from _equipleave otherwise.
        /// </summary>
        public string equipleave
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equipleave"]);
                }
                else
                {
                    return _equipleave;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["equipleave"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equipleave = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equipleave"));
            }
        }

        /// <summary>
        /// First of the equtype string columns (equtype, equtype2 through equtype5). Each has its
        /// own column and backing field, and there is no shared list or index over them.
        /// </summary>
        public string equtype
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equtype"]);
                }
                else
                {
                    return _equtype;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // Only the equtype column is written; the numbered equtype columns keep their
                    // values.
                    Row["equtype"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equtype = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equtype"));
            }
        }

        /// <summary>
        /// String column equtype2, identical in behaviour to equtype apart from its names.
        /// </summary>
        public string equtype2
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equtype2"]);
                }
                else
                {
                    return _equtype2;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["equtype2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equtype2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equtype2"));
            }
        }

        /// <summary>
        /// String column equtype3, using the same nullable conversion helpers on read and write.
        /// </summary>
        public string equtype3
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equtype3"]);
                }
                else
                {
                    return _equtype3;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["equtype3"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equtype3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equtype3"));
            }
        }

        /// <summary>
        /// String column equtype4, stored in _equtype4 when no row is attached.
        /// </summary>
        public string equtype4
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equtype4"]);
                }
                else
                {
                    return _equtype4;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["equtype4"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equtype4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equtype4"));
            }
        }

        /// <summary>
        /// String column equtype5, the last of the numbered equtype set.
        /// </summary>
        public string equtype5
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equtype5"]);
                }
                else
                {
                    return _equtype5;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["equtype5"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _equtype5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equtype5"));
            }
        }

        /// <summary>
        /// Nullable int column eveprt_fk. As with EquipDelivSigFk, the getter's cast accepts only
        /// null or a boxed int from the helper.
        /// </summary>
        public int? eveprt_fk
        {
            get
            {
                if (Row != null)
                {
                    return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["eveprt_fk"]);
                }
                else
                {
                    return _eveprt_fk;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["eveprt_fk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _eveprt_fk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eveprt_fk"));
            }
        }

        /// <summary>
        /// Nullable decimal column evt_guests. Because the type is decimal, fractional values such
        /// as 12.5m are accepted and stored without rounding.
        /// </summary>
        public decimal? evt_guests
        {
            get
            {
                if (Row != null)
                {
                    return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evt_guests"]);
                }
                else
                {
                    return _evt_guests;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evt_guests"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evt_guests = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evt_guests"));
            }
        }

        /// <summary>
        /// The property is named evx_createXt but reads and writes the row column "evx_create".
        /// Code indexing Row directly must use the column name, while bindings use the property
        /// name.
        /// </summary>
        public DateTime? evx_createXt
        {
            get
            {
                if (Row != null)
                {
                    // The column key here is "evx_create", not the property name, so the row and
                    // the property names differ for this field only.
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_create"]);
                }
                else
                {
                    return _evx_createXt;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // Writes column "evx_create". A value set while Row is null lives only in
                    // _evx_createXt until something else copies it into a row.
                    Row["evx_create"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_createXt = value;
                // The event carries the property name "evx_createXt", not the column name, so
                // listeners keyed on evx_createXt are notified.
                OnPropertyChanged(new PropertyChangedEventArgs("evx_createXt"));
            }
        }

        /// <summary>
        /// String column evx_cuser, using the nullable string path with _evx_cuser as the detached
        /// store.
        /// </summary>
        public string evx_cuser
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_cuser"]);
                }
                else
                {
                    return _evx_cuser;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_cuser"));
            }
        }

        /// <summary>
        /// Nullable DateTime column evx_edit. The value passes through unchanged, with no time-zone
        /// or Kind conversion applied here.
        /// </summary>
        public DateTime? evx_edit
        {
            get
            {
                if (Row != null)
                {
                    // Cast to DateTime? succeeds only for null or a boxed DateTime; a string date
                    // from the column would throw rather than be parsed.
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_edit"]);
                }
                else
                {
                    return _evx_edit;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_edit"));
            }
        }

        /// <summary>
        /// Nullable DateTime column evx_eqdelv. No ordering against evx_eqleav is enforced, so
        /// either may be set without the other.
        /// </summary>
        public DateTime? evx_eqdelv
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_eqdelv"]);
                }
                else
                {
                    return _evx_eqdelv;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_eqdelv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_eqdelv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_eqdelv"));
            }
        }

        /// <summary>
        /// Nullable DateTime column evx_eqleav, independent of evx_eqdelv, using the same nullable
        /// conversions.
        /// </summary>
        public DateTime? evx_eqleav
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_eqleav"]);
                }
                else
                {
                    return _evx_eqleav;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_eqleav"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_eqleav = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_eqleav"));
            }
        }

        /// <summary>
        /// String column evx_euser, following the same pattern as evx_cuser with its own backing
        /// field _evx_euser.
        /// </summary>
        public string evx_euser
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_euser"]);
                }
                else
                {
                    return _evx_euser;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_euser"));
            }
        }

        /// <summary>
        /// Nullable DateTime column evx_fddelv. Assigning it does not touch fdcomplete or any other
        /// column.
        /// </summary>
        public DateTime? evx_fddelv
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_fddelv"]);
                }
                else
                {
                    return _evx_fddelv;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_fddelv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_fddelv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_fddelv"));
            }
        }

        /// <summary>
        /// Nullable DateTime column evx_fdleav, stored in _evx_fdleav while detached.
        /// </summary>
        public DateTime? evx_fdleav
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_fdleav"]);
                }
                else
                {
                    return _evx_fdleav;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_fdleav"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_fdleav = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_fdleav"));
            }
        }

        /// <summary>
        /// Nullable DateTime column evx_pickfr. No check ties it to evx_pickto, so a value later
        /// than evx_pickto is accepted as is.
        /// </summary>
        public DateTime? evx_pickfr
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_pickfr"]);
                }
                else
                {
                    return _evx_pickfr;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_pickfr"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_pickfr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_pickfr"));
            }
        }

        /// <summary>
        /// Nullable DateTime column evx_picklv, read and written with the same nullable helpers.
        /// </summary>
        public DateTime? evx_picklv
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_picklv"]);
                }
                else
                {
                    return _evx_picklv;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_picklv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_picklv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_picklv"));
            }
        }

        /// <summary>
        /// Nullable DateTime column evx_pickto, the counterpart of evx_pickfr, with no range
        /// validation between them.
        /// </summary>
        public DateTime? evx_pickto
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evx_pickto"]);
                }
                else
                {
                    return _evx_pickto;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_pickto"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _evx_pickto = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_pickto"));
            }
        }

        /// <summary>
        /// Non-nullable int column evx_smefk. It is read through GetNonNullableDbValue with
        /// "System.Int32", which must match the (int) cast on the read line.
        /// </summary>
        public int evx_smefk
        {
            get
            {
                if (Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["evx_smefk"], "System.Int32");
                }
                else
                {
                    return _evx_smefk;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // A plain int is assigned directly, so 0 is stored as 0 rather than as an
                    // empty value.
                    Row["evx_smefk"] = value;
                }
                // Stage Update
                _evx_smefk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_smefk"));
            }
        }

        /// <summary>
        /// Non-nullable int column evx_spbfk, first of the evx_sp*fk set (spb, spe, spm, sps). Each
        /// has its own column and backing field.
        /// </summary>
        public int evx_spbfk
        {
            get
            {
                if (Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["evx_spbfk"], "System.Int32");
                }
                else
                {
                    return _evx_spbfk;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // Raw int written to the row. Nothing here checks that the value is positive
                    // or refers to an existing record.
                    Row["evx_spbfk"] = value;
                }
                // Stage Update
                _evx_spbfk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_spbfk"));
            }
        }

        /// <summary>
        /// Non-nullable int column evx_spefk, with the same type-name and cast pairing as
        /// evx_spbfk.
        /// </summary>
        public int evx_spefk
        {
            get
            {
                if (Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["evx_spefk"], "System.Int32");
                }
                else
                {
                    return _evx_spefk;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_spefk"] = value;
                }
                // Stage Update
                _evx_spefk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_spefk"));
            }
        }

        /// <summary>
        /// Non-nullable int column evx_spmfk; detached reads return _evx_spmfk, which is 0 if never
        /// set.
        /// </summary>
        public int evx_spmfk
        {
            get
            {
                if (Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["evx_spmfk"], "System.Int32");
                }
                else
                {
                    return _evx_spmfk;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_spmfk"] = value;
                }
                // Stage Update
                _evx_spmfk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_spmfk"));
            }
        }

        /// <summary>
        /// Non-nullable int column evx_spsfk, last of the evx_sp*fk set, following the same
        /// direct-assignment setter.
        /// </summary>
        public int evx_spsfk
        {
            get
            {
                if (Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["evx_spsfk"], "System.Int32");
                }
                else
                {
                    return _evx_spsfk;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["evx_spsfk"] = value;
                }
                // Stage Update
                _evx_spsfk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("evx_spsfk"));
            }
        }

        /// <summary>
        /// Three-state flag fdcomplete, typed bool? like eqcomplete. Null and false are distinct
        /// stored values.
        /// </summary>
        public bool? fdcomplete
        {
            get
            {
                if (Row != null)
                {
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["fdcomplete"]);
                }
                else
                {
                    return _fdcomplete;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["fdcomplete"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _fdcomplete = value;
                OnPropertyChanged(new PropertyChangedEventArgs("fdcomplete"));
            }
        }

        /// <summary>
        /// String column food_chang, the food-side counterpart of equ_chang, with _food_chang as
        /// the detached store.
        /// </summary>
        public string food_chang
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["food_chang"]);
                }
                else
                {
                    return _food_chang;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["food_chang"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _food_chang = value;
                OnPropertyChanged(new PropertyChangedEventArgs("food_chang"));
            }
        }

        /// <summary>
        /// Non-nullable decimal column food_damt. It is read with the "System.Decimal" type name
        /// and written directly, so it always holds a number.
        /// </summary>
        public decimal food_damt
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["food_damt"], "System.Decimal");
                }
                else
                {
                    return _food_damt;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["food_damt"] = value;
                }
                // Stage Update
                _food_damt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("food_damt"));
            }
        }

        /// <summary>
        /// Nullable decimal column food_dpct, unlike the non-nullable equ_dpct. It uses the
        /// nullable helpers, so clearing it to null is possible here but not on the equipment side.
        /// </summary>
        public decimal? food_dpct
        {
            get
            {
                if (Row != null)
                {
                    // Cast to decimal? accepts only null or a boxed decimal from the helper.
                    return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["food_dpct"]);
                }
                else
                {
                    return _food_dpct;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["food_dpct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _food_dpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("food_dpct"));
            }
        }

        /// <summary>
        /// String column fooddeliv, with _fooddeliv as the detached store.
        /// </summary>
        public string fooddeliv
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["fooddeliv"]);
                }
                else
                {
                    return _fooddeliv;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["fooddeliv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _fooddeliv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("fooddeliv"));
            }
        }

        /// <summary>
        /// String column FoodDelivName, PascalCase in the row key and event, camel case in
        /// _foodDelivName.
        /// </summary>
        public string FoodDelivName
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["FoodDelivName"]);
                }
                else
                {
                    return _foodDelivName;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["FoodDelivName"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _foodDelivName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FoodDelivName"));
            }
        }

        /// <summary>
        /// Nullable int column FoodDelivSigFk, with the same exact-type cast requirement as
        /// EquipDelivSigFk.
        /// </summary>
        public int? FoodDelivSigFk
        {
            get
            {
                if (Row != null)
                {
                    return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["FoodDelivSigFk"]);
                }
                else
                {
                    return _foodDelivSigFk;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["FoodDelivSigFk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _foodDelivSigFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FoodDelivSigFk"));
            }
        }

        /// <summary>
        /// String column foodleave, independent of the food date columns evx_fddelv and evx_fdleav.
        /// </summary>
        public string foodleave
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["foodleave"]);
                }
                else
                {
                    return _foodleave;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["foodleave"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _foodleave = value;
                OnPropertyChanged(new PropertyChangedEventArgs("foodleave"));
            }
        }

        /// <summary>
        /// String column inch_phone. The text is stored as is, with no phone-number format check.
        /// </summary>
        public string inch_phone
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["inch_phone"]);
                }
                else
                {
                    return _inch_phone;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["inch_phone"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _inch_phone = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inch_phone"));
            }
        }

        /// <summary>
        /// String column incharge, using the nullable string path with _incharge as the detached
        /// store.
        /// </summary>
        public string incharge
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["incharge"]);
                }
                else
                {
                    return _incharge;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["incharge"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _incharge = value;
                OnPropertyChanged(new PropertyChangedEventArgs("incharge"));
            }
        }

        /// <summary>
        /// String column inophn_ext. Typed as string, so extensions with leading zeros or
        /// non-digits are kept exactly as given.
        /// </summary>
        public string inophn_ext
        {
            get
            {
                if (Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["inophn_ext"]);
                }
                else
                {
                    return _inophn_ext;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["inophn_ext"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Stage Update
                _inophn_ext = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inophn_ext"));
            }
        }

        /// <summary>
        /// Non-nullable decimal column inv_bev, read with the "System.Decimal" type name and
        /// assigned directly on write.
        /// </summary>
        public decimal inv_bev
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["inv_bev"], "System.Decimal");
                }
                else
                {
                    return _inv_bev;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["inv_bev"] = value;
                }
                // Stage Update
                _inv_bev = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inv_bev"));
            }
        }

        /// <summary>
        /// Non-nullable decimal column inv_equ, with the same direct-assignment setter as the other
        /// inv_ columns.
        /// </summary>
        public decimal inv_equ
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["inv_equ"], "System.Decimal");
                }
                else
                {
                    return _inv_equ;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["inv_equ"] = value;
                }
                // Stage Update
                _inv_equ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inv_equ"));
            }
        }

        /// <summary>
        /// Non-nullable decimal column inv_food; detached reads return _inv_food, which is 0m if
        /// never set.
        /// </summary>
        public decimal inv_food
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["inv_food"], "System.Decimal");
                }
                else
                {
                    return _inv_food;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["inv_food"] = value;
                }
                // Stage Update
                _inv_food = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inv_food"));
            }
        }

        /// <summary>
        /// Non-nullable decimal column inv_mis, following the same type-name and cast pairing.
        /// </summary>
        public decimal inv_mis
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["inv_mis"], "System.Decimal");
                }
                else
                {
                    return _inv_mis;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["inv_mis"] = value;
                }
                // Stage Update
                _inv_mis = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inv_mis"));
            }
        }

        /// <summary>
        /// Non-nullable decimal column inv_stf, stored directly in the row when attached.
        /// </summary>
        public decimal inv_stf
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["inv_stf"], "System.Decimal");
                }
                else
                {
                    return _inv_stf;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    Row["inv_stf"] = value;
                }
                // Stage Update
                _inv_stf = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inv_stf"));
            }
        }

        /// <summary>
        /// inv_total is stored, not computed. Nothing here sums inv_bev, inv_equ, inv_food, inv_mis
        /// and inv_stf, so setting a component leaves inv_total unchanged until a caller sets it
        /// too.
        /// </summary>
        public decimal inv_total
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["inv_total"], "System.Decimal");
                }
                else
                {
                    return _inv_total;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // For example, setting inv_food to 100m and then inv_total to 150m stores
                    // exactly 150m, whatever the other inv_ columns hold.
                    Row["inv_total"] = value;
                }
                // Stage Update
                _inv_total = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inv_total"));
            }
        }

        /// <summary>
        /// Non-nullable bool column IsExported, read with the "System.Boolean" type name and (bool)
        /// cast, which must stay in step with each other.
        /// </summary>
        public bool IsExported
        {
            get
            {
                if (Row != null)
                {
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsExported"], "System.Boolean");
                }
                else
                {
                    return _isExported;
                }
            }
            set
            {
                // Update Data Row
                if (Row != null)
                {
                    // Written directly as a bool, so the row holds true or false rather than an
                    // empty value. A detached instance reports _isExported, which is false if
                    // never set.
                    Row["IsExported"] = value;
                }
                // Stage Update
                _isExported = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsExported"));
            }
        }
    }
}
