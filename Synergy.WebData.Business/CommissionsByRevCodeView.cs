/*
 * Declares a record of commission figures per revenue code, where every value sits in a private
 * field behind a property that calls the inherited OnPropertyChanged with its own name only when
 * the assigned value differs. All numeric figures are nullable decimals, so "no value" stays
 * distinct from zero throughout. Nothing here computes one figure from another: percentages,
 * amounts and the commission method are stored exactly as set, and any relation between them has
 * to be kept by whatever code assigns them.
 */
namespace Synergy.WebData.Business
{
    public class CommissionsByRevCodeView : SynergyViewBase
    {
        #region mapped fields

        string _rev_name;
        /// <summary>
        /// Nullable, so a percentage that was never supplied reads back as null, not 0.
        /// </summary>
        decimal? _markupPercent;
        decimal? _evr_dpct;
        decimal? _cost_goods;
        decimal? _bill_amt;
        decimal? _commissionableAmt;
        decimal? _commissionPct;
        string _commissionMethod;
        decimal? _employeeCommissionAmt;
        decimal? _overrideCommissionPct;
        decimal? _standardCommPct;
        string _rev_code;
        string _notes;
        decimal? _eligibleCommPct;

        public string rev_name
        {
            get { return _rev_name; }
            set
            {
                if (_rev_name != value)
                {
                    _rev_name = value;
                    OnPropertyChanged("rev_name");
                }
            }
        }
        public decimal? MarkupPercent
        {
            get { return _markupPercent; }
            set
            {
                // The lifted != counts null over 0 as a change and notifies, while 0 over 0 and
                // null over null are skipped.
                if (_markupPercent != value)
                {
                    _markupPercent = value;
                    OnPropertyChanged("MarkupPercent");
                }
            }
        }
        public decimal? evr_dpct
        {
            get { return _evr_dpct; }
            set
            {
                if (_evr_dpct != value)
                {
                    _evr_dpct = value;
                    OnPropertyChanged("evr_dpct");
                }
            }
        }
        public decimal? cost_goods
        {
            get { return _cost_goods; }
            set
            {
                if (_cost_goods != value)
                {
                    _cost_goods = value;
                    OnPropertyChanged("cost_goods");
                }
            }
        }
        public decimal? bill_amt
        {
            get { return _bill_amt; }
            set
            {
                // Decimal equality ignores scale, so 100.50m over 100.5m is treated as unchanged
                // and the earlier scale is kept.
                if (_bill_amt != value)
                {
                    _bill_amt = value;
                    OnPropertyChanged("bill_amt");
                }
            }
        }
        public decimal? CommissionableAmt
        {
            get { return _commissionableAmt; }
            set
            {
                if (_commissionableAmt != value)
                {
                    // CommissionableAmt is stored as given; setting cost_goods, bill_amt or
                    // MarkupPercent does not update it.
                    _commissionableAmt = value;
                    OnPropertyChanged("CommissionableAmt");
                }
            }
        }
        public decimal? CommissionPCT
        {
            get { return _commissionPct; }
            set
            {
                if (_commissionPct != value)
                {
                    _commissionPct = value;
                    // The literal is "CommissionPCT", matching the property's casing rather than
                    // the field's, so notifications use the property name.
                    OnPropertyChanged("CommissionPCT");
                }
            }
        }
        public string CommissionMethod
        {
            get { return _commissionMethod; }
            set
            {
                // Ordinal string comparison: "Flat" over "flat" counts as a change and notifies.
                if (_commissionMethod != value)
                {
                    _commissionMethod = value;
                    OnPropertyChanged("CommissionMethod");
                }
            }
        }
        public decimal? EmployeeCommissionAmt
        {
            get { return _employeeCommissionAmt; }
            set
            {
                // Stored independently; changing CommissionableAmt or CommissionPCT does not
                // recompute this amount or raise a notification for it.
                if (_employeeCommissionAmt != value)
                {
                    _employeeCommissionAmt = value;
                    OnPropertyChanged("EmployeeCommissionAmt");
                }
            }
        }
        public decimal? OverrideCommissionPct
        {
            get { return _overrideCommissionPct; }
            set
            {
                if (_overrideCommissionPct != value)
                {
                    // OverrideCommissionPct, StandardCommPct and EligibleCommPct are separate
                    // values; nothing in this class picks one over another or fills one from the
                    // rest.
                    _overrideCommissionPct = value;
                    OnPropertyChanged("OverrideCommissionPct");
                }
            }
        }
        public decimal? StandardCommPct
        {
            get { return _standardCommPct; }
            set
            {
                if (_standardCommPct != value)
                {
                    _standardCommPct = value;
                    OnPropertyChanged("StandardCommPct");
                }
            }
        }
        public string rev_code
        {
            get { return _rev_code; }
            set
            {
                if (_rev_code != value)
                {
                    _rev_code = value;
                    OnPropertyChanged("rev_code");
                }
            }
        }
        public string Notes
        {
            get { return _notes; }
            set
            {
                // Null and "" are different values here, so replacing one with the other notifies.
                if (_notes != value)
                {
                    _notes = value;
                    OnPropertyChanged("Notes");
                }
            }
        }
        public decimal? EligibleCommPct
        {
            get { return _eligibleCommPct; }
            set
            {
                if (_eligibleCommPct != value)
                {
                    _eligibleCommPct = value;
                    // As in every setter, the literal must be kept equal to the property name when
                    // renaming.
                    OnPropertyChanged("EligibleCommPct");
                }
            }
        }


        #endregion
    } //End CommissionsByRevCodeView
}
