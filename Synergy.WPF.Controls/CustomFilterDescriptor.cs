using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace Synergy.WPF.Controls
{
    /// <summary>
    /// Search-as-you-type filter for a grid: a row passes when the value under any of the grid's
    /// columns contains FilterValue, ignoring case. An empty FilterValue lets every row through.
    /// </summary>
    public class CustomFilterDescriptor : FilterDescriptorBase
    {
        private readonly IEnumerable<DataGridColumn> _columns;
        private string _filterValue;

        /// <summary>
        /// The columns are read at each test, so columns the grid generates later count too.
        /// </summary>
        public CustomFilterDescriptor(IEnumerable<DataGridColumn> columns)
        {
            _columns = columns;
        }

        public string FilterValue
        {
            get => _filterValue;
            set
            {
                if (_filterValue != value)
                {
                    _filterValue = value;
                    OnPropertyChanged(nameof(FilterValue));
                }
            }
        }

        public override bool SatisfiesFilter(object dataItem)
        {
            if (string.IsNullOrEmpty(FilterValue))
                return true;

            foreach (var column in _columns)
            {
                var value = dataItem.GetType().GetProperty(column.SortMemberPath)?.GetValue(dataItem, null);
                if (value != null && value.ToString().IndexOf(FilterValue, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }
    }
}
