/*
 * A business entity for one webpaths row. Its three properties read from the attached DataRow when
 * Row is set, and otherwise from backing fields. Each setter writes the row when one is attached,
 * always writes the field, and then raises PropertyChanged, so bound controls see every change.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// A named web address (table webpaths), e.g. the zip code lookup.
    /// Each property reads and writes the bound DataRow when one is attached, else its field.
    /// </summary>
    public class WebPathEntity : ABusinessEntity
    {
        private int _wpa_id;
        private string _wpa_desc;
        private string _web_path;

        public int wpa_id
        {
            // When bound, the row's wpa_id is turned into a non-null Int32 by
            // mmType.GetNonNullableDbValue, and the field is ignored.
            get { return (Row != null) ? (int)mmType.GetNonNullableDbValue(Row["wpa_id"], "System.Int32") : _wpa_id; }
            set
            {
                if (Row != null) Row["wpa_id"] = value;
                _wpa_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wpa_id"));
            }
        }

        public string wpa_desc
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["wpa_desc"]) : _wpa_desc; }
            set
            {
                // mmType.SetNullableDbValue converts the value for storage in the row, while the
                // field keeps the string exactly as given.
                if (Row != null) Row["wpa_desc"] = mmType.SetNullableDbValue(value);
                _wpa_desc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wpa_desc"));
            }
        }

        public string web_path
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["web_path"]) : _web_path; }
            set
            {
                if (Row != null) Row["web_path"] = mmType.SetNullableDbValue(value);
                _web_path = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_path"));
            }
        }
    }
}
