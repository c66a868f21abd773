/*
 * Holds a flat set of values for one purchase-order detail row joined with its purchase: numeric
 * quantities and costs, text codes, descriptions and addresses, flags and dates. Each property
 * wraps one private backing field. Its setter stores the incoming value and calls the inherited
 * OnPropertyChanged with the property's name, but only when the value differs from the one already
 * held. Reading never triggers anything, and no property reads or writes another, so members share
 * no state and can be set in any order. Decimal, int, bool and string setters use the built-in
 * inequality operators, while DateTime? setters branch on HasValue and compare with CompareTo.
 */
using System;
namespace Synergy.WebData.Business
{
/// <summary>
/// OnPropertyChanged is not declared here, so it comes from SynergyViewBase. With no constructor,
/// every field starts at its default: 0 for ints, false for IsActive, and null for strings and
/// nullables.
/// </summary>
public class PurchaseOrderDetailAndPurchaseView: SynergyViewBase
{
/// <summary>
/// Starts at 0, so assigning 0 to a new instance is seen as no change and raises no notification.
/// </summary>
private int _pur_id;

private string _desc;

private string _punit;

private string _pack_size;

private Nullable<decimal> _items_pack;

private string _iunit;

private string _loc_code;

private Nullable<decimal> _pod_ccos;

private Nullable<decimal> _pod_ordqty;

private Nullable<decimal> _pod_lcos;

private Nullable<decimal> _pod_rcvqty;

private Nullable<decimal> _pod_oordqt;

private Nullable<decimal> _pod_orcvqt;

private Nullable<decimal> _pod_ucos;

private string _ven_stk;

private string _munit;

private Nullable<decimal> _pod_sntqty;

private Nullable<decimal> _pod_osntqt;

private string _recv_cstcn;

private string _prod_cstcn;

/// <summary>
/// Plain int like _pur_id, so it cannot be null and reads 0 until assigned.
/// </summary>
private int _pod_pk;

private Nullable<DateTime> _req_del_dt;

private Nullable<DateTime> _date_recvd;

private string _pur_arefno;

private string _pod_cuser;

private Nullable<DateTime> _pod_create;

private string _pod_euser;

private Nullable<DateTime> _pod_edit;

/// <summary>
/// Non-nullable, so it reads false until a setter changes it.
/// </summary>
private bool _isActive;

/// <summary>
/// Separate from _pur_id. No setter copies one into the other, so the two can hold different
/// numbers.
/// </summary>
private int _purid;

private Nullable<DateTime> _pur_date;

private Nullable<decimal> _ven_code;

private string _pur_desc;

private Nullable<bool> _all_recvd;

private Nullable<decimal> _total_pur;

private Nullable<DateTime> _purdate_recvd;

private string _itemtype;

private Nullable<DateTime> _exp_del_dt;

private string _purdesc;

private string _costcenter;

private string _adr1_bill;

private string _adr2_bill;

private string _city_bill;

private string _stat_bill;

private string _adr1_ship;

private string _adr2_ship;

private string _city_ship;

private string _stat_ship;

private string _zip_ship;

private string _spec_proc;

private string _po_sent;

private string _po_recvd;

private string _purprod_cstcn;

private string _veninvno;

private string _purpur_arefno;

private string _vendor;

public int pur_id
{
    get
    {
        return this._pur_id;
    }
    set
    {
        // The guard skips both the store and the notification when nothing changed, so assigning
        // 42 over a stored 42 raises nothing. The field is written before OnPropertyChanged runs,
        // so a handler that reads pur_id during the call sees the new value.
        if ((this._pur_id != value))
        {
            this._pur_id = value;
            // The literal mirrors the property name, so renaming the property means changing this
            // string to keep them matching.
            this.OnPropertyChanged("pur_id");
        }
    }
}

public string desc
{
    get
    {
        return this._desc;
    }
    set
    {
        // String != compares contents ordinally, so an equal string from another instance counts
        // as unchanged, while "abc" over "ABC" is a change. Null and "" differ, so setting "" on a
        // new instance stores it and notifies.
        if ((this._desc != value))
        {
            this._desc = value;
            this.OnPropertyChanged("desc");
        }
    }
}

public string punit
{
    get
    {
        return this._punit;
    }
    set
    {
        if ((this._punit != value))
        {
            this._punit = value;
            this.OnPropertyChanged("punit");
        }
    }
}

public string pack_size
{
    get
    {
        return this._pack_size;
    }
    set
    {
        if ((this._pack_size != value))
        {
            this._pack_size = value;
            this.OnPropertyChanged("pack_size");
        }
    }
}

public Nullable<decimal> items_pack
{
    get
    {
        return this._items_pack;
    }
    set
    {
        // Lifted inequality on decimal?: null over null is equal and silent, while 0 over null
        // differs and notifies. Decimal equality ignores scale, so assigning 2.50 over a stored
        // 2.5 is treated as unchanged, and the field keeps 2.5 with its original scale.
        if ((this._items_pack != value))
        {
            this._items_pack = value;
            this.OnPropertyChanged("items_pack");
        }
    }
}

public string iunit
{
    get
    {
        return this._iunit;
    }
    set
    {
        if ((this._iunit != value))
        {
            this._iunit = value;
            this.OnPropertyChanged("iunit");
        }
    }
}

public string loc_code
{
    get
    {
        return this._loc_code;
    }
    set
    {
        if ((this._loc_code != value))
        {
            this._loc_code = value;
            this.OnPropertyChanged("loc_code");
        }
    }
}

public Nullable<decimal> pod_ccos
{
    get
    {
        return this._pod_ccos;
    }
    set
    {
        if ((this._pod_ccos != value))
        {
            this._pod_ccos = value;
            this.OnPropertyChanged("pod_ccos");
        }
    }
}

public Nullable<decimal> pod_ordqty
{
    get
    {
        return this._pod_ordqty;
    }
    set
    {
        // No range check is made. Zero or negative amounts such as -5 are stored as given and
        // notify like any other change.
        if ((this._pod_ordqty != value))
        {
            this._pod_ordqty = value;
            this.OnPropertyChanged("pod_ordqty");
        }
    }
}

public Nullable<decimal> pod_lcos
{
    get
    {
        return this._pod_lcos;
    }
    set
    {
        if ((this._pod_lcos != value))
        {
            this._pod_lcos = value;
            this.OnPropertyChanged("pod_lcos");
        }
    }
}

public Nullable<decimal> pod_rcvqty
{
    get
    {
        return this._pod_rcvqty;
    }
    set
    {
        if ((this._pod_rcvqty != value))
        {
            this._pod_rcvqty = value;
            // Nothing here compares this to pod_ordqty. A received quantity larger than the
            // ordered one is stored without complaint.
            this.OnPropertyChanged("pod_rcvqty");
        }
    }
}

public Nullable<decimal> pod_oordqt
{
    get
    {
        return this._pod_oordqt;
    }
    set
    {
        if ((this._pod_oordqt != value))
        {
            this._pod_oordqt = value;
            this.OnPropertyChanged("pod_oordqt");
        }
    }
}

public Nullable<decimal> pod_orcvqt
{
    get
    {
        return this._pod_orcvqt;
    }
    set
    {
        if ((this._pod_orcvqt != value))
        {
            this._pod_orcvqt = value;
            this.OnPropertyChanged("pod_orcvqt");
        }
    }
}

public Nullable<decimal> pod_ucos
{
    get
    {
        return this._pod_ucos;
    }
    set
    {
        if ((this._pod_ucos != value))
        {
            // Like the other cost fields, this is stored as given. No property recomputes it from
            // the quantities or the other costs.
            this._pod_ucos = value;
            this.OnPropertyChanged("pod_ucos");
        }
    }
}

public string ven_stk
{
    get
    {
        return this._ven_stk;
    }
    set
    {
        if ((this._ven_stk != value))
        {
            this._ven_stk = value;
            this.OnPropertyChanged("ven_stk");
        }
    }
}

public string munit
{
    get
    {
        return this._munit;
    }
    set
    {
        if ((this._munit != value))
        {
            this._munit = value;
            this.OnPropertyChanged("munit");
        }
    }
}

public Nullable<decimal> pod_sntqty
{
    get
    {
        return this._pod_sntqty;
    }
    set
    {
        if ((this._pod_sntqty != value))
        {
            this._pod_sntqty = value;
            this.OnPropertyChanged("pod_sntqty");
        }
    }
}

public Nullable<decimal> pod_osntqt
{
    get
    {
        return this._pod_osntqt;
    }
    set
    {
        if ((this._pod_osntqt != value))
        {
            this._pod_osntqt = value;
            this.OnPropertyChanged("pod_osntqt");
        }
    }
}

public string recv_cstcn
{
    get
    {
        return this._recv_cstcn;
    }
    set
    {
        if ((this._recv_cstcn != value))
        {
            this._recv_cstcn = value;
            this.OnPropertyChanged("recv_cstcn");
        }
    }
}

public string prod_cstcn
{
    get
    {
        return this._prod_cstcn;
    }
    set
    {
        if ((this._prod_cstcn != value))
        {
            this._prod_cstcn = value;
            this.OnPropertyChanged("prod_cstcn");
        }
    }
}

public int pod_pk
{
    get
    {
        return this._pod_pk;
    }
    set
    {
        if ((this._pod_pk != value))
        {
            this._pod_pk = value;
            this.OnPropertyChanged("pod_pk");
        }
    }
}

public Nullable<DateTime> req_del_dt
{
    get
    {
        return this._req_del_dt;
    }
    set
    {
        // Four cases are handled. Stored value with incoming null clears the field and notifies.
        // Two values are compared with CompareTo. Stored null with incoming value stores it and
        // notifies. Null over null does nothing. The outcome matches lifted != on DateTime?.
        if ((this._req_del_dt.HasValue == true))
        {
            if ((value.HasValue == false))
            {
                this._req_del_dt = value;
                this.OnPropertyChanged("req_del_dt");
            }
            else
            {
                // CompareTo looks only at ticks, not Kind. A UTC and a Local value with the same
                // ticks count as equal, so the old Kind is kept and nothing fires. 10:00:00
                // against 10:00:00.001 differ and notify.
                if ((this._req_del_dt.Value.CompareTo(value.Value) != 0))
                {
                    this._req_del_dt = value;
                    this.OnPropertyChanged("req_del_dt");
                }
            }
        }
        else
        {
            if ((value.HasValue == true))
            {
                this._req_del_dt = value;
                this.OnPropertyChanged("req_del_dt");
            }
        }
    }
}

public Nullable<DateTime> date_recvd
{
    get
    {
        return this._date_recvd;
    }
    set
    {
        if ((this._date_recvd.HasValue == true))
        {
            // Clearing a received date notifies only while one is stored. A second null assignment
            // falls through silently.
            if ((value.HasValue == false))
            {
                this._date_recvd = value;
                this.OnPropertyChanged("date_recvd");
            }
            else
            {
                if ((this._date_recvd.Value.CompareTo(value.Value) != 0))
                {
                    this._date_recvd = value;
                    this.OnPropertyChanged("date_recvd");
                }
            }
        }
        else
        {
            if ((value.HasValue == true))
            {
                this._date_recvd = value;
                this.OnPropertyChanged("date_recvd");
            }
        }
    }
}

public string pur_arefno
{
    get
    {
        return this._pur_arefno;
    }
    set
    {
        if ((this._pur_arefno != value))
        {
            this._pur_arefno = value;
            this.OnPropertyChanged("pur_arefno");
        }
    }
}

public string pod_cuser
{
    get
    {
        return this._pod_cuser;
    }
    set
    {
        if ((this._pod_cuser != value))
        {
            this._pod_cuser = value;
            this.OnPropertyChanged("pod_cuser");
        }
    }
}

public Nullable<DateTime> pod_create
{
    get
    {
        return this._pod_create;
    }
    set
    {
        if ((this._pod_create.HasValue == true))
        {
            // Same branching as req_del_dt. No setter fills this from the clock; the value is
            // stored only as supplied by the caller.
            if ((value.HasValue == false))
            {
                this._pod_create = value;
                this.OnPropertyChanged("pod_create");
            }
            else
            {
                if ((this._pod_create.Value.CompareTo(value.Value) != 0))
                {
                    this._pod_create = value;
                    this.OnPropertyChanged("pod_create");
                }
            }
        }
        else
        {
            if ((value.HasValue == true))
            {
                this._pod_create = value;
                this.OnPropertyChanged("pod_create");
            }
        }
    }
}

public string pod_euser
{
    get
    {
        return this._pod_euser;
    }
    set
    {
        if ((this._pod_euser != value))
        {
            this._pod_euser = value;
            this.OnPropertyChanged("pod_euser");
        }
    }
}

public Nullable<DateTime> pod_edit
{
    get
    {
        return this._pod_edit;
    }
    set
    {
        if ((this._pod_edit.HasValue == true))
        {
            // Independent of pod_create. Nothing checks that an edit date falls after the creation
            // date.
            if ((value.HasValue == false))
            {
                this._pod_edit = value;
                this.OnPropertyChanged("pod_edit");
            }
            else
            {
                if ((this._pod_edit.Value.CompareTo(value.Value) != 0))
                {
                    this._pod_edit = value;
                    this.OnPropertyChanged("pod_edit");
                }
            }
        }
        else
        {
            if ((value.HasValue == true))
            {
                this._pod_edit = value;
                this.OnPropertyChanged("pod_edit");
            }
        }
    }
}

public bool IsActive
{
    get
    {
        return this._isActive;
    }
    set
    {
        // The notified name is the property name "IsActive", not the field name. Because the
        // default is false, assigning false to a new instance raises nothing.
        if ((this._isActive != value))
        {
            this._isActive = value;
            this.OnPropertyChanged("IsActive");
        }
    }
}

public int purid
{
    get
    {
        return this._purid;
    }
    set
    {
        if ((this._purid != value))
        {
            this._purid = value;
            // Uses the same equality guard as pur_id, but sends its own name "purid". Listeners
            // see two distinct names for the two ids.
            this.OnPropertyChanged("purid");
        }
    }
}

public Nullable<DateTime> pur_date
{
    get
    {
        return this._pur_date;
    }
    set
    {
        if ((this._pur_date.HasValue == true))
        {
            // A stored purchase date can be cleared back to null through this branch, and that
            // clearing is reported.
            if ((value.HasValue == false))
            {
                this._pur_date = value;
                this.OnPropertyChanged("pur_date");
            }
            else
            {
                if ((this._pur_date.Value.CompareTo(value.Value) != 0))
                {
                    this._pur_date = value;
                    this.OnPropertyChanged("pur_date");
                }
            }
        }
        else
        {
            if ((value.HasValue == true))
            {
                this._pur_date = value;
                this.OnPropertyChanged("pur_date");
            }
        }
    }
}

public Nullable<decimal> ven_code
{
    get
    {
        return this._ven_code;
    }
    set
    {
        // Held as a decimal? rather than text. A null code and a code of 0 count as different
        // values and notify.
        if ((this._ven_code != value))
        {
            this._ven_code = value;
            this.OnPropertyChanged("ven_code");
        }
    }
}

public string pur_desc
{
    get
    {
        return this._pur_desc;
    }
    set
    {
        if ((this._pur_desc != value))
        {
            // pur_desc, purdesc and desc are three separate text fields. Setting one leaves the
            // others unchanged.
            this._pur_desc = value;
            this.OnPropertyChanged("pur_desc");
        }
    }
}

public Nullable<bool> all_recvd
{
    get
    {
        return this._all_recvd;
    }
    set
    {
        // Three states are possible. Moving from null to false counts as a change and notifies,
        // while false over false is silent.
        if ((this._all_recvd != value))
        {
            this._all_recvd = value;
            this.OnPropertyChanged("all_recvd");
        }
    }
}

public Nullable<decimal> total_pur
{
    get
    {
        return this._total_pur;
    }
    set
    {
        // Stored as supplied. No property here sums detail quantities or costs into it.
        if ((this._total_pur != value))
        {
            this._total_pur = value;
            this.OnPropertyChanged("total_pur");
        }
    }
}

public Nullable<DateTime> purdate_recvd
{
    get
    {
        return this._purdate_recvd;
    }
    set
    {
        if ((this._purdate_recvd.HasValue == true))
        {
            if ((value.HasValue == false))
            {
                this._purdate_recvd = value;
                this.OnPropertyChanged("purdate_recvd");
            }
            else
            {
                // Date-only and full timestamps are not distinguished. Midnight of a day and
                // 00:00:00.0000001 differ by one tick and notify.
                if ((this._purdate_recvd.Value.CompareTo(value.Value) != 0))
                {
                    this._purdate_recvd = value;
                    this.OnPropertyChanged("purdate_recvd");
                }
            }
        }
        else
        {
            if ((value.HasValue == true))
            {
                this._purdate_recvd = value;
                this.OnPropertyChanged("purdate_recvd");
            }
        }
    }
}

public string itemtype
{
    get
    {
        return this._itemtype;
    }
    set
    {
        if ((this._itemtype != value))
        {
            this._itemtype = value;
            this.OnPropertyChanged("itemtype");
        }
    }
}

public Nullable<DateTime> exp_del_dt
{
    get
    {
        return this._exp_del_dt;
    }
    set
    {
        if ((this._exp_del_dt.HasValue == true))
        {
            if ((value.HasValue == false))
            {
                this._exp_del_dt = value;
                this.OnPropertyChanged("exp_del_dt");
            }
            else
            {
                // Nothing compares this date with req_del_dt or pur_date. Any ordering between
                // them is left to callers.
                if ((this._exp_del_dt.Value.CompareTo(value.Value) != 0))
                {
                    this._exp_del_dt = value;
                    this.OnPropertyChanged("exp_del_dt");
                }
            }
        }
        else
        {
            if ((value.HasValue == true))
            {
                this._exp_del_dt = value;
                this.OnPropertyChanged("exp_del_dt");
            }
        }
    }
}

public string purdesc
{
    get
    {
        return this._purdesc;
    }
    set
    {
        if ((this._purdesc != value))
        {
            this._purdesc = value;
            this.OnPropertyChanged("purdesc");
        }
    }
}

public string costcenter
{
    get
    {
        return this._costcenter;
    }
    set
    {
        // Kept apart from recv_cstcn, prod_cstcn and purprod_cstcn. No setter keeps these values
        // consistent.
        if ((this._costcenter != value))
        {
            this._costcenter = value;
            this.OnPropertyChanged("costcenter");
        }
    }
}

public string adr1_bill
{
    get
    {
        return this._adr1_bill;
    }
    set
    {
        // Address text is stored without trimming or case folding, so " Main" over "Main" is a
        // change and notifies.
        if ((this._adr1_bill != value))
        {
            this._adr1_bill = value;
            this.OnPropertyChanged("adr1_bill");
        }
    }
}

public string adr2_bill
{
    get
    {
        return this._adr2_bill;
    }
    set
    {
        if ((this._adr2_bill != value))
        {
            this._adr2_bill = value;
            this.OnPropertyChanged("adr2_bill");
        }
    }
}

public string city_bill
{
    get
    {
        return this._city_bill;
    }
    set
    {
        if ((this._city_bill != value))
        {
            this._city_bill = value;
            this.OnPropertyChanged("city_bill");
        }
    }
}

public string stat_bill
{
    get
    {
        return this._stat_bill;
    }
    set
    {
        if ((this._stat_bill != value))
        {
            this._stat_bill = value;
            this.OnPropertyChanged("stat_bill");
        }
    }
}

public string adr1_ship
{
    get
    {
        return this._adr1_ship;
    }
    set
    {
        if ((this._adr1_ship != value))
        {
            this._adr1_ship = value;
            this.OnPropertyChanged("adr1_ship");
        }
    }
}

public string adr2_ship
{
    get
    {
        return this._adr2_ship;
    }
    set
    {
        if ((this._adr2_ship != value))
        {
            this._adr2_ship = value;
            this.OnPropertyChanged("adr2_ship");
        }
    }
}

public string city_ship
{
    get
    {
        return this._city_ship;
    }
    set
    {
        if ((this._city_ship != value))
        {
            this._city_ship = value;
            this.OnPropertyChanged("city_ship");
        }
    }
}

public string stat_ship
{
    get
    {
        return this._stat_ship;
    }
    set
    {
        if ((this._stat_ship != value))
        {
            this._stat_ship = value;
            this.OnPropertyChanged("stat_ship");
        }
    }
}

public string zip_ship
{
    get
    {
        return this._zip_ship;
    }
    set
    {
        // Compared like every other string, so a numeric-looking value such as "01234" is kept as
        // text with its leading zero.
        if ((this._zip_ship != value))
        {
            this._zip_ship = value;
            this.OnPropertyChanged("zip_ship");
        }
    }
}

public string spec_proc
{
    get
    {
        return this._spec_proc;
    }
    set
    {
        if ((this._spec_proc != value))
        {
            this._spec_proc = value;
            this.OnPropertyChanged("spec_proc");
        }
    }
}

public string po_sent
{
    get
    {
        return this._po_sent;
    }
    set
    {
        // Held as text, not bool, so any string, null or "" is accepted and only an actual content
        // change notifies.
        if ((this._po_sent != value))
        {
            this._po_sent = value;
            this.OnPropertyChanged("po_sent");
        }
    }
}

public string po_recvd
{
    get
    {
        return this._po_recvd;
    }
    set
    {
        if ((this._po_recvd != value))
        {
            this._po_recvd = value;
            this.OnPropertyChanged("po_recvd");
        }
    }
}

public string purprod_cstcn
{
    get
    {
        return this._purprod_cstcn;
    }
    set
    {
        // Independent of prod_cstcn. Setting one never updates the other.
        if ((this._purprod_cstcn != value))
        {
            this._purprod_cstcn = value;
            this.OnPropertyChanged("purprod_cstcn");
        }
    }
}

public string veninvno
{
    get
    {
        return this._veninvno;
    }
    set
    {
        if ((this._veninvno != value))
        {
            this._veninvno = value;
            this.OnPropertyChanged("veninvno");
        }
    }
}

public string purpur_arefno
{
    get
    {
        return this._purpur_arefno;
    }
    set
    {
        // Separate from pur_arefno, with its own field and notification name. Both can be set to
        // different strings.
        if ((this._purpur_arefno != value))
        {
            this._purpur_arefno = value;
            this.OnPropertyChanged("purpur_arefno");
        }
    }
}

public string vendor
{
    get
    {
        return this._vendor;
    }
    set
    {
        // Held apart from ven_code. Changing the text never touches the numeric code, and the
        // reverse is also true.
        if ((this._vendor != value))
        {
            this._vendor = value;
            this.OnPropertyChanged("vendor");
        }
    }
}
}
}
