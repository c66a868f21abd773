/*
 * Exposes a block of event columns as typed properties that read and write through the entity's
 * current row when one is attached, and fall back to private backing fields when it is not. Every
 * setter does three things in order: it writes the row if one is present, then writes the backing
 * field, then raises a change notification named after the property. Because of that order, a
 * listener that reads the property back sees the new value. Nullable columns go through the mmType
 * helpers GetNullableDbValue and SetNullableDbValue. The three non-nullable decimal columns are
 * read through GetNonNullableDbValue with a type name and are stored directly.
 */
using System;
using System.ComponentModel;
using System.Data.Common;

using AutoMapper;

using MiraLix.MM.Main;


using MyInfoTypes = MiraLix.MM.Main.mmType;

using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    public partial class EventEntity : ABusinessEntity, ICreateEdit
    {
        /// <summary>
        /// Every property below follows this pattern. Reads prefer the row and use the field only
        /// when Row is null. Writes go to the row (if attached), then the field, then the
        /// notification. Worked case: with no row, setting evnt1pkg to "X" leaves Row untouched,
        /// sets _evnt1pkg to "X", and raises "evnt1pkg". A later get then returns "X" from the
        /// field.
        /// </summary>
        public string evnt1pkg
		{
			   get 
			   {
                    // While a row is attached the backing field is ignored on reads. So a value
                    // stored in _evnt1pkg before the row was attached is not what this getter
                    // returns afterwards.
                    if (this.Row != null)
                    {
                        // The (String) cast succeeds when the helper returns a string or null. Any
                        // other object type coming back throws InvalidCastException on this line.
                        return (String)MyInfoTypes.GetNullableDbValue(Row["evnt1pkg"]);
                    }
                    // Reached only when no row is attached. It returns whatever the setter last
                    // stored in the field.
                    return _evnt1pkg;
			   }
			   set
			   {
                    // With no row, the write lands only in the field. Nothing in this setter
                    // copies that value into a row attached later.
                    if (this.Row != null)
                    {
                        Row["evnt1pkg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    // The field is updated even after the row was written. It therefore keeps the
                    // last assigned value, which is what the getter returns if Row later becomes
                    // null.
                    this._evnt1pkg = value;
				    // Raised after both stores and without comparing the old and new values.
				    // Assigning the same string twice therefore notifies listeners twice.
				    OnPropertyChanged(new PropertyChangedEventArgs("evnt1pkg"));
			   }
		}

        /// <summary>
        /// Same read and write path as evnt1pkg, against the "evnt2pkg" column. For example,
        /// setting "A" with a row attached sends SetNullableDbValue("A") to the row, sets _evnt2pkg
        /// to "A", and raises "evnt2pkg".
        /// </summary>
        public string evnt2pkg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["evnt2pkg"]);
                    }
                    return _evnt2pkg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["evnt2pkg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._evnt2pkg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("evnt2pkg"));
			   }
		}

        /// <summary>
        /// String column. With a row attached, assigning null passes SetNullableDbValue(null) to
        /// the row and sets _evnt3pkg to null before listeners are told.
        /// </summary>
        public string evnt3pkg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["evnt3pkg"]);
                    }
                    return _evnt3pkg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["evnt3pkg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._evnt3pkg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("evnt3pkg"));
			   }
		}

        /// <summary>
        /// Reads prefer the row. If code writes Row["evnt4pkg"] directly, this getter reflects the
        /// new value while _evnt4pkg keeps the older one, and this property raises no notification
        /// for that write.
        /// </summary>
        public string evnt4pkg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["evnt4pkg"]);
                    }
                    return _evnt4pkg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["evnt4pkg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._evnt4pkg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("evnt4pkg"));
			   }
		}

        /// <summary>
        /// The column key, the backing field name and the notification text all use "evnt5pkg".
        /// Renaming the property means changing all three together, or the getter, the setter and
        /// any bound listener will disagree.
        /// </summary>
        public string evnt5pkg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["evnt5pkg"]);
                    }
                    return _evnt5pkg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["evnt5pkg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._evnt5pkg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("evnt5pkg"));
			   }
		}

        /// <summary>
        /// String column. The setter performs no length or content check, so any string, including
        /// an empty one, is handed to SetNullableDbValue and its result is stored in the row.
        /// </summary>
        public string evs_note
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["evs_note"]);
                    }
                    return _evs_note;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["evs_note"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._evs_note = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("evs_note"));
			   }
		}

        /// <summary>
        /// Non-nullable decimal column. Reads call GetNonNullableDbValue with a type name, and
        /// writes store the value without the nullable helper.
        /// </summary>
        public decimal finalcost
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        // The "System.Decimal" argument names the same type the result is unboxed
                        // to here. If the returned object were null, the (Decimal) unbox would
                        // throw NullReferenceException. A boxed value of another numeric type
                        // would throw InvalidCastException.
                        return (Decimal)MyInfoTypes.GetNonNullableDbValue(Row["finalcost"], "System.Decimal");
                    }
                    return _finalcost;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        // A decimal can never be null, so the value is placed in the row as is,
                        // without going through SetNullableDbValue. For example, setting 12.50m
                        // stores 12.50m in Row["finalcost"] and in _finalcost.
                        Row["finalcost"] = value;
                    }
                    this._finalcost = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("finalcost"));
			   }
		}

        /// <summary>
        /// Nullable decimal column. Assigning null clears both the row (through SetNullableDbValue)
        /// and the field.
        /// </summary>
        public decimal? finalguest
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        // Unboxing to Decimal? accepts a boxed decimal or null. A boxed int or
                        // double returned by the helper throws InvalidCastException instead of
                        // being converted.
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["finalguest"]);
                    }
                    return _finalguest;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["finalguest"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._finalguest = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("finalguest"));
			   }
		}

        /// <summary>
        /// String column. When a row is attached, a read right after a set returns the row's stored
        /// form of the value rather than the field. Any change made by the helpers therefore shows
        /// up here.
        /// </summary>
        public string foodpkg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["foodpkg"]);
                    }
                    return _foodpkg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["foodpkg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._foodpkg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("foodpkg"));
			   }
		}

        /// <summary>
        /// String column. Listeners receive "goal_desc" only after both the row and _goal_desc hold
        /// the new text.
        /// </summary>
        public string goal_desc
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["goal_desc"]);
                    }
                    return _goal_desc;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["goal_desc"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._goal_desc = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("goal_desc"));
			   }
		}

        /// <summary>
        /// Nullable decimal column. For example, setting 15.75m sends SetNullableDbValue(15.75m) to
        /// the row and stores 15.75m in _grat_amt. The getter then unboxes the row value back to
        /// Decimal?.
        /// </summary>
        public decimal? grat_amt
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["grat_amt"]);
                    }
                    return _grat_amt;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["grat_amt"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._grat_amt = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("grat_amt"));
			   }
		}

        /// <summary>
        /// Nullable decimal column. The value is stored as given, with no rounding or range check
        /// in this setter.
        /// </summary>
        public decimal? gratuitypt
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["gratuitypt"]);
                    }
                    return _gratuitypt;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["gratuitypt"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._gratuitypt = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("gratuitypt"));
			   }
		}

        /// <summary>
        /// Nullable decimal column. If the row held a boxed double, the Decimal? unbox in the
        /// getter would throw rather than convert.
        /// </summary>
        public decimal? gst_budg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["gst_budg"]);
                    }
                    return _gst_budg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["gst_budg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._gst_budg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("gst_budg"));
			   }
		}

        /// <summary>
        /// Nullable DateTime column. The setter applies no range or kind check.
        /// </summary>
        public DateTime? guar_date
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        // Unboxing to DateTime? accepts a boxed DateTime or null. A string date
                        // coming back from the helper throws InvalidCastException here.
                        return (DateTime?)MyInfoTypes.GetNullableDbValue(Row["guar_date"]);
                    }
                    return _guar_date;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["guar_date"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._guar_date = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("guar_date"));
			   }
		}

        /// <summary>
        /// Nullable decimal column. Nothing here checks it against any other column, so any decimal
        /// or null is accepted.
        /// </summary>
        public decimal? hi_budg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["hi_budg"]);
                    }
                    return _hi_budg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["hi_budg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._hi_budg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("hi_budg"));
			   }
		}

        /// <summary>
        /// Nullable bool column with three states: true, false and null.
        /// </summary>
        public bool? i_invntry
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        // Unboxing to Boolean? succeeds only for a boxed bool or null. A numeric 0
                        // or 1 from the helper throws InvalidCastException.
                        return (Boolean?)MyInfoTypes.GetNullableDbValue(Row["i_invntry"]);
                    }
                    return _i_invntry;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["i_invntry"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._i_invntry = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("i_invntry"));
			   }
		}

        /// <summary>
        /// Nullable DateTime column. No time-zone adjustment is made, so the DateTime goes to the
        /// row exactly as assigned.
        /// </summary>
        public DateTime? inuse_time
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (DateTime?)MyInfoTypes.GetNullableDbValue(Row["inuse_time"]);
                    }
                    return _inuse_time;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["inuse_time"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._inuse_time = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("inuse_time"));
			   }
		}

        /// <summary>
        /// String column following the same read-row-first, write-row-then-field sequence.
        /// </summary>
        public string inuse_user
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["inuse_user"]);
                    }
                    return _inuse_user;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["inuse_user"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._inuse_user = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("inuse_user"));
			   }
		}

        /// <summary>
        /// String column. With no row, text assigned here is held only in _inv_notes.
        /// </summary>
        public string inv_notes
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["inv_notes"]);
                    }
                    return _inv_notes;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["inv_notes"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._inv_notes = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("inv_notes"));
			   }
		}

        /// <summary>
        /// String column. Each assignment notifies "last_actn", even when the text is unchanged.
        /// </summary>
        public string last_actn
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["last_actn"]);
                    }
                    return _last_actn;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["last_actn"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._last_actn = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("last_actn"));
			   }
		}

        /// <summary>
        /// Nullable DateTime column. The setter does not stamp the current time itself, so the
        /// stored value is whatever the caller assigns.
        /// </summary>
        public DateTime? lastupddte
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (DateTime?)MyInfoTypes.GetNullableDbValue(Row["lastupddte"]);
                    }
                    return _lastupddte;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["lastupddte"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._lastupddte = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("lastupddte"));
			   }
		}

        /// <summary>
        /// String column. Values are stored as given, with no validation against any list of
        /// allowed codes.
        /// </summary>
        public string let_type
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["let_type"]);
                    }
                    return _let_type;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["let_type"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._let_type = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("let_type"));
			   }
		}

        /// <summary>
        /// Nullable bool column. Setting false and setting null are different states: each is sent
        /// through SetNullableDbValue separately, and each raises "lock_depos".
        /// </summary>
        public bool? lock_depos
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Boolean?)MyInfoTypes.GetNullableDbValue(Row["lock_depos"]);
                    }
                    return _lock_depos;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["lock_depos"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._lock_depos = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("lock_depos"));
			   }
		}

        /// <summary>
        /// Nullable decimal column. It follows the same pattern as hi_budg, with no ordering
        /// enforced between the two.
        /// </summary>
        public decimal? low_budg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["low_budg"]);
                    }
                    return _low_budg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["low_budg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._low_budg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("low_budg"));
			   }
		}

        /// <summary>
        /// String column. Reads return the row's value whenever a row is attached.
        /// </summary>
        public string lst_actns
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["lst_actns"]);
                    }
                    return _lst_actns;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["lst_actns"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._lst_actns = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("lst_actns"));
			   }
		}

        /// <summary>
        /// Nullable bool column, with the same Boolean? unboxing rule as i_invntry.
        /// </summary>
        public bool? m_inventry
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Boolean?)MyInfoTypes.GetNullableDbValue(Row["m_inventry"]);
                    }
                    return _m_inventry;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["m_inventry"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._m_inventry = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("m_inventry"));
			   }
		}

        /// <summary>
        /// String column following the nullable row-first pattern.
        /// </summary>
        public string men_notes
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["men_notes"]);
                    }
                    return _men_notes;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["men_notes"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._men_notes = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("men_notes"));
			   }
		}

        /// <summary>
        /// String column. Setting it raises "mis_notes" after the row and _mis_notes are both
        /// updated.
        /// </summary>
        public string mis_notes
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["mis_notes"]);
                    }
                    return _mis_notes;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["mis_notes"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._mis_notes = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("mis_notes"));
			   }
		}

        /// <summary>
        /// String column. With no row attached, only _miscpkg is written.
        /// </summary>
        public string miscpkg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["miscpkg"]);
                    }
                    return _miscpkg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["miscpkg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._miscpkg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("miscpkg"));
			   }
		}

        /// <summary>
        /// String column. Long text is passed through unchanged; any length limit would come from
        /// the row, not from this setter.
        /// </summary>
        public string narrative
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["narrative"]);
                    }
                    return _narrative;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["narrative"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._narrative = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("narrative"));
			   }
		}

        /// <summary>
        /// Nullable bool column. Null, true and false each round-trip through the helpers.
        /// </summary>
        public bool? new_event
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Boolean?)MyInfoTypes.GetNullableDbValue(Row["new_event"]);
                    }
                    return _new_event;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["new_event"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._new_event = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("new_event"));
			   }
		}

        /// <summary>
        /// Nullable bool column, with the same three-state handling as new_event.
        /// </summary>
        public bool? new_staff
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Boolean?)MyInfoTypes.GetNullableDbValue(Row["new_staff"]);
                    }
                    return _new_staff;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["new_staff"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._new_staff = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("new_staff"));
			   }
		}

        /// <summary>
        /// String column following the standard pattern.
        /// </summary>
        public string nicknm
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["nicknm"]);
                    }
                    return _nicknm;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["nicknm"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._nicknm = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("nicknm"));
			   }
		}

        /// <summary>
        /// String column. Each set raises "nxt_actns" regardless of whether the value changed.
        /// </summary>
        public string nxt_actns
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["nxt_actns"]);
                    }
                    return _nxt_actns;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["nxt_actns"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._nxt_actns = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("nxt_actns"));
			   }
		}

        /// <summary>
        /// Held as a nullable decimal, so leading zeros are not kept. For example, a value entered
        /// as 0042 is stored and read back as 42.
        /// </summary>
        public decimal? ophn_ext
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["ophn_ext"]);
                    }
                    return _ophn_ext;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["ophn_ext"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._ophn_ext = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("ophn_ext"));
			   }
		}

        /// <summary>
        /// Held as text, not DateTime, so no parsing and no comparison with otimestart happens
        /// here.
        /// </summary>
        public string otimeend
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["otimeend"]);
                    }
                    return _otimeend;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["otimeend"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._otimeend = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("otimeend"));
			   }
		}

        /// <summary>
        /// String column. Like otimeend, it is stored as plain text with no format check.
        /// </summary>
        public string otimestart
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["otimestart"]);
                    }
                    return _otimestart;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["otimestart"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._otimestart = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("otimestart"));
			   }
		}

        /// <summary>
        /// String column, one of four parallel pay_*meth columns that share the identical pattern.
        /// </summary>
        public string pay_1meth
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["pay_1meth"]);
                    }
                    return _pay_1meth;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["pay_1meth"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._pay_1meth = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("pay_1meth"));
			   }
		}

        /// <summary>
        /// String column, the same as pay_1meth but keyed to "pay_2meth".
        /// </summary>
        public string pay_2meth
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["pay_2meth"]);
                    }
                    return _pay_2meth;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["pay_2meth"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._pay_2meth = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("pay_2meth"));
			   }
		}

        /// <summary>
        /// String column, keyed to "pay_3meth".
        /// </summary>
        public string pay_3meth
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["pay_3meth"]);
                    }
                    return _pay_3meth;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["pay_3meth"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._pay_3meth = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("pay_3meth"));
			   }
		}

        /// <summary>
        /// String column, keyed to "pay_4meth".
        /// </summary>
        public string pay_4meth
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["pay_4meth"]);
                    }
                    return _pay_4meth;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["pay_4meth"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._pay_4meth = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("pay_4meth"));
			   }
		}

        /// <summary>
        /// String column. Values pass through SetNullableDbValue unchanged by this setter.
        /// </summary>
        public string pev_code
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["pev_code"]);
                    }
                    return _pev_code;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["pev_code"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._pev_code = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("pev_code"));
			   }
		}

        /// <summary>
        /// Nullable DateTime column, with the same DateTime? unboxing rule as guar_date.
        /// </summary>
        public DateTime? prop_date
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (DateTime?)MyInfoTypes.GetNullableDbValue(Row["prop_date"]);
                    }
                    return _prop_date;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["prop_date"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._prop_date = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("prop_date"));
			   }
		}

        /// <summary>
        /// String column. Stored as text, so numeric-looking values keep their exact characters.
        /// </summary>
        public string purch_ord
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["purch_ord"]);
                    }
                    return _purch_ord;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["purch_ord"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._purch_ord = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("purch_ord"));
			   }
		}

        /// <summary>
        /// String column, stored as text rather than a time type.
        /// </summary>
        public string receptime
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["receptime"]);
                    }
                    return _receptime;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["receptime"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._receptime = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("receptime"));
			   }
		}

        /// <summary>
        /// Nullable decimal column with no bounds applied here.
        /// </summary>
        public decimal? rev_cap
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["rev_cap"]);
                    }
                    return _rev_cap;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["rev_cap"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._rev_cap = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("rev_cap"));
			   }
		}

        /// <summary>
        /// Nullable decimal column. The setter does not increment anything, so the value changes
        /// only when it is assigned.
        /// </summary>
        public decimal? revision
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["revision"]);
                    }
                    return _revision;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["revision"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._revision = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("revision"));
			   }
		}

        /// <summary>
        /// Nullable int column.
        /// </summary>
        public int? roomFK
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        // Unboxing to Int32? requires a boxed int or null. A boxed long or decimal
                        // from the helper throws InvalidCastException.
                        return (Int32?)MyInfoTypes.GetNullableDbValue(Row["roomFK"]);
                    }
                    return _roomFK;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["roomFK"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._roomFK = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("roomFK"));
			   }
		}

        /// <summary>
        /// Non-nullable decimal column, handled like finalcost.
        /// </summary>
        public decimal salestax
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        // Unboxing to Decimal after GetNonNullableDbValue. This line throws if the
                        // helper yields null or a non-decimal object.
                        return (Decimal)MyInfoTypes.GetNonNullableDbValue(Row["salestax"], "System.Decimal");
                    }
                    return _salestax;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        // Stored directly because a decimal cannot be null. For example, setting
                        // 0.0825m puts 0.0825m in the row and in _salestax.
                        Row["salestax"] = value;
                    }
                    this._salestax = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("salestax"));
			   }
		}

        /// <summary>
        /// Second non-nullable decimal column, with the same read and write path as salestax.
        /// </summary>
        public decimal salestax2
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal)MyInfoTypes.GetNonNullableDbValue(Row["salestax2"], "System.Decimal");
                    }
                    return _salestax2;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["salestax2"] = value;
                    }
                    this._salestax2 = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("salestax2"));
			   }
		}

        /// <summary>
        /// Nullable decimal column. Assigning null clears it in both the row and the field.
        /// </summary>
        public decimal? secur_dep
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["secur_dep"]);
                    }
                    return _secur_dep;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["secur_dep"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._secur_dep = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("secur_dep"));
			   }
		}

        /// <summary>
        /// String column following the standard pattern.
        /// </summary>
        public string secy
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["secy"]);
                    }
                    return _secy;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["secy"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._secy = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("secy"));
			   }
		}

        /// <summary>
        /// String column. No validation of allowed values is done here.
        /// </summary>
        public string ser_type
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["ser_type"]);
                    }
                    return _ser_type;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["ser_type"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._ser_type = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("ser_type"));
			   }
		}

        /// <summary>
        /// Nullable decimal column.
        /// </summary>
        public decimal? serv_amt
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["serv_amt"]);
                    }
                    return _serv_amt;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["serv_amt"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._serv_amt = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("serv_amt"));
			   }
		}

        /// <summary>
        /// Held as a nullable decimal, so fractional values such as 2.5 are accepted and stored.
        /// </summary>
        public decimal? serv_cnt1
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["serv_cnt1"]);
                    }
                    return _serv_cnt1;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["serv_cnt1"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._serv_cnt1 = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("serv_cnt1"));
			   }
		}

        /// <summary>
        /// Nullable decimal column, the same as serv_cnt1 but keyed to "serv_cnt2".
        /// </summary>
        public decimal? serv_cnt2
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["serv_cnt2"]);
                    }
                    return _serv_cnt2;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["serv_cnt2"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._serv_cnt2 = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("serv_cnt2"));
			   }
		}

        /// <summary>
        /// Nullable decimal column, keyed to "serv_cnt3".
        /// </summary>
        public decimal? serv_cnt3
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["serv_cnt3"]);
                    }
                    return _serv_cnt3;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["serv_cnt3"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._serv_cnt3 = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("serv_cnt3"));
			   }
		}

        /// <summary>
        /// Nullable decimal column, keyed to "serv_cnt4".
        /// </summary>
        public decimal? serv_cnt4
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["serv_cnt4"]);
                    }
                    return _serv_cnt4;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["serv_cnt4"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._serv_cnt4 = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("serv_cnt4"));
			   }
		}

        /// <summary>
        /// Nullable decimal column. Nothing here derives it from other columns; it holds only what
        /// is assigned.
        /// </summary>
        public decimal? servicechg
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (Decimal?)MyInfoTypes.GetNullableDbValue(Row["servicechg"]);
                    }
                    return _servicechg;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["servicechg"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._servicechg = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("servicechg"));
			   }
		}

        /// <summary>
        /// String column following the standard pattern.
        /// </summary>
        public string setup_info
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["setup_info"]);
                    }
                    return _setup_info;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["setup_info"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._setup_info = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("setup_info"));
			   }
		}

        /// <summary>
        /// String column. Like the others, it notifies "soc_notes" only after the row and
        /// _soc_notes are both written.
        /// </summary>
        public string soc_notes
		{
			   get 
			   {
                    if (this.Row != null)
                    {
                        return (String)MyInfoTypes.GetNullableDbValue(Row["soc_notes"]);
                    }
                    return _soc_notes;
			   }
			   set
			   {
                    if (this.Row != null)
                    {
                        Row["soc_notes"] = MyInfoTypes.SetNullableDbValue(value);
                    }
                    this._soc_notes = value;
				    OnPropertyChanged(new PropertyChangedEventArgs("soc_notes"));
			   }
		}
    }
}
