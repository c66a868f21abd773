/*
 * Holds one purchase-history line (order quantity, dates, purchase order id, vendor, stock number,
 * unit and costs) and builds these objects from DataRow data. ConvertDataRow reads fixed column
 * names from a row into a new instance, and ConvertDataTable applies it to every row of a table.
 * Each property setter raises PropertyChanged only when the value actually differs, so the object
 * can be bound and edited after conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using MiraLix.MM.Main;
// ReSharper disable LocalizableElement

namespace Synergy.WebData.Business
{
    public class PurchaseHistoryView : INotifyPropertyChanged
    {
        #region [  Properties  ]

        private decimal? _orderQty;
        public decimal? OrderQty
        {
            get => _orderQty;
            set
            {
                // This is a lifted comparison of nullable decimals: null against null counts as
                // equal and raises nothing, while null against 0 counts as different and raises
                // the event.
                if (_orderQty != value)
                {
                    _orderQty = value;
                    OnPropertyChanged();
                }
            }
        }

        private DateTime? _purchaseDate;
        public DateTime? PurchaseDate
        {
            get => _purchaseDate;
            set
            {
                if (_purchaseDate != value)
                {
                    _purchaseDate = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _poId;
        public int PoId
        {
            get => _poId;
            set
            {
                if (_poId != value)
                {
                    _poId = value;
                    OnPropertyChanged();
                }
            }
        }

        private DateTime? _requiredDate;
        public DateTime? RequiredDate
        {
            get => _requiredDate;
            set
            {
                if (_requiredDate != value)
                {
                    _requiredDate = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _vendor;
        public string Vendor
        {
            get => _vendor;
            set
            {
                if (_vendor != value)
                {
                    _vendor = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _stockNumber;
        public string StockNumber
        {
            get => _stockNumber;
            set
            {
                if (_stockNumber != value)
                {
                    _stockNumber = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _purchaseUnit;
        public string PurchaseUnit
        {
            get => _purchaseUnit;
            set
            {
                if (_purchaseUnit != value)
                {
                    _purchaseUnit = value;
                    OnPropertyChanged();
                }
            }
        }

        private decimal? _unitCost;
        public decimal? UnitCost
        {
            get => _unitCost;
            set
            {
                if (_unitCost != value)
                {
                    _unitCost = value;
                    OnPropertyChanged();
                }
            }
        }

        private decimal? _poCost;
        public decimal? PoCost
        {
            get => _poCost;
            set
            {
                if (_poCost != value)
                {
                    _poCost = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region [  Events  ]

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region [  Static Methods  ]

        /// <summary>
        /// Columns are looked up by name, so a column missing from the row's table makes Field
        /// throw. The nullable targets take DBNull as null, but pod_pk is read as a plain int, so a
        /// DBNull there throws InvalidCastException rather than giving 0. RequiredDate is filled
        /// from date_recvd and PoCost from pod_lcos.
        /// </summary>
        public static PurchaseHistoryView ConvertDataRow(DataRow row)
        {
            // Each assignment goes through its property setter, so change notification runs during
            // initialization, before any handler can have been attached.
            var local = new PurchaseHistoryView
            {
                OrderQty = row.Field<decimal?>("pod_ordqty"),
                PoCost = row.Field<decimal?>("pod_lcos"),
                PoId = row.Field<int>("pod_pk"),
                PurchaseDate = row.Field<DateTime?>("pur_date"),
                PurchaseUnit = row.Field<string>("punit"),
                RequiredDate = row.Field<DateTime?>("date_recvd"),
                StockNumber = row.Field<string>("ven_stk"),
                UnitCost = row.Field<decimal?>("pod_ucos"),
                Vendor = row.Field<string>("vendor")
            };
            return local;
        }

        /// <summary>
        /// Select is deferred, so no row is converted until the result is enumerated. Each
        /// enumeration converts the rows again into fresh objects and sees whatever the table holds
        /// at that moment. Calling ToList on the result converts once and keeps the same instances.
        /// </summary>
        public static IEnumerable<PurchaseHistoryView> ConvertDataTable(DataTable dt)
        {
            var enumerable = dt
                .AsEnumerable()
                .Select(ConvertDataRow);
            return enumerable;
        }

        #endregion
    }
}
