/*
 * Holds one contact's phone numbers, fax, email address, website and text address as bindable
 * properties. Each setter stores the new value and raises a change notification through the base
 * class only when the value differs from the stored one, so assigning the same value twice
 * notifies once. ContactInfo.GetContactData fills an instance from the first row of its query, and
 * a fresh instance has every member null.
 */
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class ContactDataView : SynergyViewBase
    {        
        /// <summary>
        /// Backing fields start as null and stay null until a setter or the populating code assigns
        /// them.
        /// </summary>
        private string _officePhone;
        private string _officeExt;
        private string _mobilePhone;
        private string _homePhone;
        private string _fax;
        private string _emailAddress;
        private string _webSiteUrl;
        private string _textAddress;

        public string OfficePhone
        {
            get { return _officePhone; }
            set
            {
                // String inequality compares by value, so null to null raises nothing, while null
                // to an empty string counts as a change and notifies.
                if (_officePhone != value)
                {
                    _officePhone = value;
                    // The name passed here must match the property name exactly, because listeners
                    // use it to find which member changed.
                    OnPropertyChanged("OfficePhone");
                }
            }
        }
        
        public string OfficeExt
        {
            get { return _officeExt; }
            set
            {
                if (_officeExt != value)
                {
                    // The extension is kept apart from OfficePhone, and changing one never
                    // notifies for the other.
                    _officeExt = value;
                    OnPropertyChanged("OfficeExt");
                }
            }
        }
        
        public string MobilePhone
        {
            get { return _mobilePhone; }
            set
            {
                if (_mobilePhone != value)
                {
                    _mobilePhone = value;
                    OnPropertyChanged("MobilePhone");
                }
            }
        }
        
        public string HomePhone
        {
            get { return _homePhone; }
            set
            {
                if (_homePhone != value)
                {
                    _homePhone = value;
                    OnPropertyChanged("HomePhone");
                }
            }
        }
        
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }
        
        public string EmailAddress
        {
            get { return _emailAddress; }
            set
            {
                if (_emailAddress != value)
                {
                    _emailAddress = value;
                    OnPropertyChanged("EmailAddress");
                }
            }
        }
        
        public string WebSiteUrl
        {
            get { return _webSiteUrl; }
            set
            {
                if (_webSiteUrl != value)
                {
                    _webSiteUrl = value;
                    OnPropertyChanged("WebSiteUrl");
                }
            }
        }
        
        public string TextAddress
        {
            get { return _textAddress; }
            set
            {
                if (_textAddress != value)
                {
                    // Same pattern as the other setters: the event is raised only after the field
                    // is updated, so a listener that reads the property sees the new value.
                    _textAddress = value;
                    OnPropertyChanged("TextAddress");
                }
            }
        }
    }
}
