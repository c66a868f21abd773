/*
 * Holds one purchase-order detail record as typed properties that read and write through the base
 * class's Row when one is attached, and through private backing fields when it is null. Every
 * setter writes the row first if present, then the backing field, then raises a change
 * notification named after the property, so bound views see the new value in either mode. Nullable
 * columns pass through mmType's nullable helpers, while the five non-nullable columns read with
 * GetNonNullableDbValue and a type name and write raw values. The string keys match the source
 * column names PurchaseOrderDetailDataAccess gives its stored procedure parameters, so renaming a
 * column means changing both places.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business 
{
	/// <summary>
	/// Entity class PurchaseOrderDetailEntity which represents the data from PurchaseOrderDetailDataAccess.
	/// </summary>
    [Serializable]
    public class PurchaseOrderDetailEntity : ABusinessEntity
    {
        /// <summary>
        /// Backing fields are the only store while Row is null; with a row attached every setter
        /// still writes them but no getter reads them, so they hold the last value assigned through
        /// a property, not values loaded into the row.
        /// </summary>
        private DateTime? _date_recvd;
        private string _desc;
        /// <summary>
        /// Non-nullable value-type fields start at their defaults, so an unattached entity that was
        /// never assigned reports false here, 0 for the int fields and DateTime.MinValue for
        /// pod_create.
        /// </summary>
        private bool _isActive;
        private decimal? _items_pack;
        private int _itemPk;
        private string _iunit;
        private string _loc_code;
        private string _munit;
        private string _pack_size;
        private decimal? _pod_ccos;
        /// <summary>
        /// Unlike the other three date columns, pod_create is a plain DateTime, so it cannot hold
        /// null and its getter reads through GetNonNullableDbValue instead.
        /// </summary>
        private DateTime _pod_create;
        private string _pod_cuser;
        private DateTime? _pod_edit;
        private string _pod_euser;
        private decimal? _pod_lcos;
        private decimal? _pod_oordqt;
        private decimal? _pod_orcvqt;
        private decimal? _pod_ordqty;
        private decimal? _pod_osntqt;
        private int _pod_pk;
        private decimal? _pod_rcvqty;
        private decimal? _pod_sntqty;
        private decimal? _pod_ucos;
        private string _prod_cstcn;
        private string _punit;
        private string _pur_arefno;
        /// <summary>
        /// pur_id and ItemPk are non-nullable ints, so an unattached entity reports 0 for either
        /// until one is assigned.
        /// </summary>
        private int _pur_id;
        private string _recv_cstcn;
        private DateTime? _req_del_dt;
        private string _ven_stk;

        #region Entity Public Properties
        /// <summary>
        /// FIELD (datetime)
        /// </summary>
        public DateTime? date_recvd
        {
            // With a row attached, the column value goes through GetNullableDbValue and is cast to
            // DateTime?; the cast works only if the helper returns null or a boxed DateTime, and
            // throws InvalidCastException otherwise.
            get { return Row != null ? (DateTime? )mmType.GetNullableDbValue(Row["date_recvd"]) : _date_recvd; }
            set 
            { 
                // The row is written before the backing field and the event, so a PropertyChanged
                // handler that reads the property gets the new value whether or not a row is
                // attached.
                if (Row != null)
                {
                    Row["date_recvd"] = mmType.SetNullableDbValue(value);
                }
                _date_recvd = value;
                // No comparison with the old value is made, so assigning the same value twice
                // raises two notifications.
                OnPropertyChanged(new PropertyChangedEventArgs("date_recvd"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string desc
        {
            // String columns take the same path with a cast to String; an unattached entity
            // returns null until assigned, since reference fields default to null.
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["desc"]) : _desc; }
            set 
            { 
                if (Row != null)
                {
                    Row["desc"] = mmType.SetNullableDbValue(value);
                }
                _desc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("desc"));
            }
        }
        /// <summary>
        /// FIELD (bit)
        /// </summary>
        public bool IsActive
        {
            // Non-nullable reads pass the expected CLR type name as a string, and the result is
            // unboxed to bool, which throws InvalidCastException unless the returned object is a
            // boxed Boolean.
            get { return Row != null ? (Boolean )mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean") : _isActive; }
            set 
            { 
                if (Row != null)
                {
                    // The value is stored in the row directly, without SetNullableDbValue, because
                    // a bool can never be null.
                    Row["IsActive"] = value;
                }
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? items_pack
        {
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["items_pack"]) : _items_pack; }
            set 
            { 
                if (Row != null)
                {
                    // Nullable setters send the value through SetNullableDbValue before it reaches
                    // the row, while the backing field keeps the raw value, null included.
                    Row["items_pack"] = mmType.SetNullableDbValue(value);
                }
                _items_pack = value;
                OnPropertyChanged(new PropertyChangedEventArgs("items_pack"));
            }
        }
        /// <summary>
        /// FIELD (int) 'ItemPk'
        /// </summary>
        public int ItemPk
        {
            // ItemPk reads with "System.Int32" and unboxes to int, the same pattern pod_pk and
            // pur_id use.
            get { return Row != null ? (Int32 )mmType.GetNonNullableDbValue(Row["ItemPk"], "System.Int32") : _itemPk; }
            set 
            { 
                if (Row != null)
                {
                    Row["ItemPk"] = value;
                }
                _itemPk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ItemPk"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string iunit
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["iunit"]) : _iunit; }
            set 
            { 
                if (Row != null)
                {
                    Row["iunit"] = mmType.SetNullableDbValue(value);
                }
                _iunit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("iunit"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string loc_code
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["loc_code"]) : _loc_code; }
            set 
            { 
                if (Row != null)
                {
                    Row["loc_code"] = mmType.SetNullableDbValue(value);
                }
                _loc_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("loc_code"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string munit
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["munit"]) : _munit; }
            set 
            { 
                if (Row != null)
                {
                    Row["munit"] = mmType.SetNullableDbValue(value);
                }
                _munit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("munit"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string pack_size
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["pack_size"]) : _pack_size; }
            set 
            { 
                if (Row != null)
                {
                    Row["pack_size"] = mmType.SetNullableDbValue(value);
                }
                _pack_size = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pack_size"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? pod_ccos
        {
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["pod_ccos"]) : _pod_ccos; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_ccos"] = mmType.SetNullableDbValue(value);
                }
                _pod_ccos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_ccos"));
            }
        }
        /// <summary>
        /// FIELD (datetime)
        /// </summary>
        public DateTime pod_create
        {
            // pod_create reads like IsActive but with "System.DateTime", and its setter writes the
            // DateTime straight into the row.
            get { return Row != null ? (DateTime )mmType.GetNonNullableDbValue(Row["pod_create"], "System.DateTime") : _pod_create; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_create"] = value;
                }
                _pod_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_create"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string pod_cuser
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["pod_cuser"]) : _pod_cuser; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_cuser"] = mmType.SetNullableDbValue(value);
                }
                _pod_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_cuser"));
            }
        }
        /// <summary>
        /// FIELD (datetime)
        /// </summary>
        public DateTime? pod_edit
        {
            // pod_edit is nullable, so this getter can return null, whereas pod_create always
            // yields a DateTime.
            get { return Row != null ? (DateTime? )mmType.GetNullableDbValue(Row["pod_edit"]) : _pod_edit; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_edit"] = mmType.SetNullableDbValue(value);
                }
                _pod_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_edit"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string pod_euser
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["pod_euser"]) : _pod_euser; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_euser"] = mmType.SetNullableDbValue(value);
                }
                _pod_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_euser"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? pod_lcos
        {
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["pod_lcos"]) : _pod_lcos; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_lcos"] = mmType.SetNullableDbValue(value);
                }
                _pod_lcos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_lcos"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? pod_oordqt
        {
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["pod_oordqt"]) : _pod_oordqt; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_oordqt"] = mmType.SetNullableDbValue(value);
                }
                _pod_oordqt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_oordqt"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? pod_orcvqt
        {
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["pod_orcvqt"]) : _pod_orcvqt; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_orcvqt"] = mmType.SetNullableDbValue(value);
                }
                _pod_orcvqt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_orcvqt"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? pod_ordqty
        {
            // Lifted arithmetic on these decimal? quantities carries null through: with pod_ordqty
            // at 10 and pod_rcvqty null, pod_ordqty - pod_rcvqty is null, not 10, so callers must
            // check HasValue or use ?? before computing.
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["pod_ordqty"]) : _pod_ordqty; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_ordqty"] = mmType.SetNullableDbValue(value);
                }
                _pod_ordqty = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_ordqty"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? pod_osntqt
        {
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["pod_osntqt"]) : _pod_osntqt; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_osntqt"] = mmType.SetNullableDbValue(value);
                }
                _pod_osntqt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_osntqt"));
            }
        }
        /// <summary>
        /// FIELD (int)
        /// </summary>
        public int pod_pk
        {
            // An attached row is read through the same Int32 unboxing as ItemPk and pur_id; the
            // result feeds the @pod_pk parameter of the update, delete and select-by-key commands.
            get { return Row != null ? (Int32 )mmType.GetNonNullableDbValue(Row["pod_pk"], "System.Int32") : _pod_pk; }
            set 
            { 
                if (Row != null)
                {
                    // Written raw like the other non-nullable columns, since an int cannot be
                    // null.
                    Row["pod_pk"] = value;
                }
                _pod_pk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_pk"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? pod_rcvqty
        {
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["pod_rcvqty"]) : _pod_rcvqty; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_rcvqty"] = mmType.SetNullableDbValue(value);
                }
                _pod_rcvqty = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_rcvqty"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? pod_sntqty
        {
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["pod_sntqty"]) : _pod_sntqty; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_sntqty"] = mmType.SetNullableDbValue(value);
                }
                _pod_sntqty = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_sntqty"));
            }
        }
        /// <summary>
        /// FIELD (decimal)
        /// </summary>
        public decimal? pod_ucos
        {
            // pod_ucos follows the decimal? pattern, so the same null-propagation rule applies to
            // any cost arithmetic built on it.
            get { return Row != null ? (Decimal? )mmType.GetNullableDbValue(Row["pod_ucos"]) : _pod_ucos; }
            set 
            { 
                if (Row != null)
                {
                    Row["pod_ucos"] = mmType.SetNullableDbValue(value);
                }
                _pod_ucos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pod_ucos"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string prod_cstcn
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["prod_cstcn"]) : _prod_cstcn; }
            set 
            { 
                if (Row != null)
                {
                    Row["prod_cstcn"] = mmType.SetNullableDbValue(value);
                }
                _prod_cstcn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prod_cstcn"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string punit
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["punit"]) : _punit; }
            set 
            { 
                if (Row != null)
                {
                    Row["punit"] = mmType.SetNullableDbValue(value);
                }
                _punit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("punit"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string pur_arefno
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["pur_arefno"]) : _pur_arefno; }
            set 
            { 
                if (Row != null)
                {
                    Row["pur_arefno"] = mmType.SetNullableDbValue(value);
                }
                _pur_arefno = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pur_arefno"));
            }
        }
        /// <summary>
        /// FIELD (int)
        /// </summary>
        public int pur_id
        {
            // pur_id is sent by both the insert and the update commands as @pur_id.
            get { return Row != null ? (Int32 )mmType.GetNonNullableDbValue(Row["pur_id"], "System.Int32") : _pur_id; }
            set 
            { 
                if (Row != null)
                {
                    Row["pur_id"] = value;
                }
                _pur_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pur_id"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string recv_cstcn
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["recv_cstcn"]) : _recv_cstcn; }
            set 
            { 
                if (Row != null)
                {
                    Row["recv_cstcn"] = mmType.SetNullableDbValue(value);
                }
                _recv_cstcn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("recv_cstcn"));
            }
        }
        /// <summary>
        /// FIELD (datetime)
        /// </summary>
        public DateTime? req_del_dt
        {
            // req_del_dt uses the nullable DateTime path, so an unset date reads as null both with
            // and without a row.
            get { return Row != null ? (DateTime? )mmType.GetNullableDbValue(Row["req_del_dt"]) : _req_del_dt; }
            set 
            { 
                if (Row != null)
                {
                    Row["req_del_dt"] = mmType.SetNullableDbValue(value);
                }
                _req_del_dt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("req_del_dt"));
            }
        }
        /// <summary>
        /// FIELD (varchar)
        /// </summary>
        public string ven_stk
        {
            get { return Row != null ? (String )mmType.GetNullableDbValue(Row["ven_stk"]) : _ven_stk; }
            set 
            { 
                if (Row != null)
                {
                    Row["ven_stk"] = mmType.SetNullableDbValue(value);
                }
                // If Row later becomes null, reads switch to these fields, so the entity then
                // reports the last values assigned through setters, not the row's contents.
                _ven_stk = value;
                // This is the last notification in the class; each property raises exactly one,
                // named with the same string used as its row key.
                OnPropertyChanged(new PropertyChangedEventArgs("ven_stk"));
            }
        }
        #endregion
    }
}
