/*
 * Holds the display and data-source settings of one window as a set of independent bindable
 * properties, each backed by a private field declared at the end of the class. Every setter
 * follows the same pattern: it compares the incoming value with the field, and only when they
 * differ does it store the value and call the inherited OnPropertyChanged with the property's own
 * name. No property reads or changes another, so related settings such as a flag and its label
 * stay in step only if whoever fills the object keeps them so. Nothing is validated: any string,
 * including null, and any int are accepted.
 */
namespace Synergy.WebData.Business
{
    public class WindowInfoView:SynergyViewBase
    {
        /// <summary>
        /// Strings compare by value with !=, so assigning an equal string held in a different
        /// instance stores nothing and raises no event. Assigning null when the field is already
        /// null is likewise silent.
        /// </summary>
        public string ApiCommand {
            get => _apiCommand;
            set
            {
                // The equality guard keeps listeners from seeing repeated notifications when the
                // same value is assigned again, for example on each rebinding. Without it the
                // event would fire on every assignment.
                if (_apiCommand != value)
                {
                    _apiCommand = value;
                    // nameof ties the notified name to the property, so renaming the property
                    // keeps the event name in step without editing a string.
                    OnPropertyChanged(nameof(ApiCommand));
                }
            }
        }
        /// <summary>
        /// Bool fields start false, so AutoLoad reads false until something sets it, and a first
        /// assignment of false raises no event.
        /// </summary>
        public bool AutoLoad {
            get => _autoLoad;
            set
            {
                if (_autoLoad != value)
                {
                    _autoLoad = value;
                    OnPropertyChanged(nameof(AutoLoad));
                }
            }
        }
        public bool IsMultiSelect {
            get => _isMultiSelect;
            set
            {
                if (_isMultiSelect != value)
                {
                    _isMultiSelect = value;
                    OnPropertyChanged(nameof(IsMultiSelect));
                }
            }
        }

        public string Category {
            get => _category;
            set
            {
                if (_category != value)
                {
                    _category = value;
                    OnPropertyChanged(nameof(Category));
                }
            }
        }
        public string CssClass {
            get => _cssClass;
            set
            {
                if (_cssClass != value)
                {
                    _cssClass = value;
                    OnPropertyChanged(nameof(CssClass));
                }
            }
        }
        public string Department {
            get => _department;
            set
            {
                if (_department != value)
                {
                    _department = value;
                    OnPropertyChanged(nameof(Department));
                }
            }
        }

        public string Description {
            get => _description;
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged(nameof(Description));
                }
            }
        }
        public string WindowName {
            get => _windowName;
            set
            {
                if (_windowName != value)
                {
                    _windowName = value;
                    OnPropertyChanged(nameof(WindowName));
                }
            }
        }

        /// <summary>
        /// WindowParameter is held as one string; nothing here splits or parses it.
        /// </summary>
        public string WindowParameter {
            get => _windowParameter;
            set
            {
                if (_windowParameter != value)
                {
                    _windowParameter = value;
                    OnPropertyChanged(nameof(WindowParameter));
                }
            }
        }
        public string Watermark {
            get  => _watermark;
            set
            {
                if (_watermark != value)
                {
                    _watermark = value;
                    OnPropertyChanged(nameof(Watermark));
                }
            }
        }
        public string FromDateLabel {
            get => _fromDateLabel;
            set
            {
                if (_fromDateLabel != value)
                {
                    _fromDateLabel = value;
                    OnPropertyChanged(nameof(FromDateLabel));
                }
            }
        }
        /// <summary>
        /// Any int is accepted, including zero and negative values, and the field starts at 0.
        /// ToDateOffset behaves the same way, and neither offset depends on ShowFromDate,
        /// ShowToDate or the date labels.
        /// </summary>
        public int FromDateOffset {
            get => _fromDateOffset;
            set
            {
                if (_fromDateOffset != value)
                {
                    _fromDateOffset = value;
                    OnPropertyChanged(nameof(FromDateOffset));
                }
            }
        }
        /// <summary>
        /// ShowRefresh and ShowReportSelector are stored without touching AutoLoad or any other
        /// setting.
        /// </summary>
        public bool ShowRefresh {
            get => _showRefresh;
            set
            {
                if (_showRefresh != value)
                {
                    _showRefresh = value;
                    OnPropertyChanged(nameof(ShowRefresh));
                }
            }
        }
        public bool ShowReportSelector {
            get => _showReportSelector;
            set
            {
                if (_showReportSelector != value)
                {
                    _showReportSelector = value;
                    OnPropertyChanged(nameof(ShowReportSelector));
                }
            }
        }
        /// <summary>
        /// IsPageable and PageSize are independent: turning paging on leaves PageSize at whatever
        /// it was, which is 0 until set.
        /// </summary>
        public bool IsPageable {
            get => _isPageable;
            set
            {
                if (_isPageable != value)
                {
                    _isPageable = value;
                    OnPropertyChanged(nameof(IsPageable));
                }
            }
        }
        /// <summary>
        /// PageSize is stored exactly as assigned, including 0 and negative values. Checking that
        /// it is positive is left to whatever reads it.
        /// </summary>
        public int PageSize {
            get => _pageSize;
            set
            {
                if (_pageSize != value)
                {
                    _pageSize = value;
                    OnPropertyChanged(nameof(PageSize));
                }
            }
        }
        public bool IsActive {
            get => _isActive;
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged(nameof(IsActive));
                }
            }
        }

        public string PrimaryKey {
            get => _primaryKey;
            set
            {
                if (_primaryKey != value)
                {
                    _primaryKey = value;
                    OnPropertyChanged(nameof(PrimaryKey));
                }
            }
        }
        /// <summary>
        /// The property is named WindowsPk while its field is _windowPk. The event carries
        /// "WindowsPk", so listeners must match on the property name, not the field name.
        /// </summary>
        public int WindowsPk {
            get => _windowPk;
            set
            {
                if (_windowPk != value)
                {
                    _windowPk = value;
                    OnPropertyChanged(nameof(WindowsPk));
                }
            }
        }
        public bool ShowAutoComplete {
            get => _showAutoComplete;
            set
            {
                if (_showAutoComplete != value)
                {
                    _showAutoComplete = value;
                    OnPropertyChanged(nameof(ShowAutoComplete));
                }
            }
        }
        /// <summary>
        /// ShowFromDate only stores the flag; it neither clears nor fills FromDateLabel or
        /// FromDateOffset.
        /// </summary>
        public bool ShowFromDate {
            get => _showFromDate;
            set
            {
                if (_showFromDate != value)
                {
                    _showFromDate = value;
                    OnPropertyChanged(nameof(ShowFromDate));
                }
            }
        }

        public bool ShowToDate {
            get => _showToDate;
            set
            {
                if (_showToDate != value)
                {
                    _showToDate = value;
                    OnPropertyChanged(nameof(ShowToDate));
                }
            }
        }
        public string StoredProcedure {
            get => _storedProcedure;
            set
            {
                if (_storedProcedure != value)
                {
                    _storedProcedure = value;
                    OnPropertyChanged(nameof(StoredProcedure));
                }
            }
        }
        public string ToDateLabel {
            get => _toDateLabel;
            set
            {
                if (_toDateLabel != value)
                {
                    _toDateLabel = value;
                    OnPropertyChanged(nameof(ToDateLabel));
                }
            }
        }
        public int ToDateOffset {
            get => _toDateOffset;
            set
            {
                if (_toDateOffset != value)
                {
                    _toDateOffset = value;
                    OnPropertyChanged(nameof(ToDateOffset));
                }
            }
        }
        public string WindowSubtitle {
            get => _windowSubtitle;
            set
            {
                if (_windowSubtitle != value)
                {
                    _windowSubtitle = value;
                    OnPropertyChanged(nameof(WindowSubtitle));
                }
            }
        }
        public string WindowTitle {
            get => _windowTitle;
            set
            {
                if (_windowTitle != value)
                {
                    _windowTitle = value;
                    OnPropertyChanged(nameof(WindowTitle));
                }
            }
        }
        /// <summary>
        /// UseDateTime is a plain flag stored on its own; it changes neither date offset and
        /// neither show-date flag.
        /// </summary>
        public bool UseDateTime {
            get => _useDateTime;
            set
            {
                if (_useDateTime != value)
                {
                    _useDateTime = value;
                    OnPropertyChanged(nameof(UseDateTime));
                }
            }
        }
        /// <summary>
        /// The modal settings are kept apart from IsModal. Setting a modal title or window name
        /// does not set IsModal, and clearing IsModal leaves them as they were.
        /// </summary>
        public string ModalTitle {
            get => _modalTitle;
            set
            {
                if (_modalTitle != value)
                {
                    _modalTitle = value;
                    OnPropertyChanged(nameof(ModalTitle));
                }
            }
        }
        public string ModalSubtitle {
            get => _modalSubtitle;
            set
            {
                if (_modalSubtitle != value)
                {
                    _modalSubtitle = value;
                    OnPropertyChanged(nameof(ModalSubtitle));
                }
            }
        }
        public string ModalWindowName {
            get => _modalWindowName;
            set
            {
                if (_modalWindowName != value)
                {
                    _modalWindowName = value;
                    OnPropertyChanged(nameof(ModalWindowName));
                }
            }
        }
        public bool IsFullScreen {
            get => _isFullScreen;
            set
            {
                if (_isFullScreen != value)
                {
                    _isFullScreen = value;
                    OnPropertyChanged(nameof(IsFullScreen));
                }
            }
        }
        public bool IsModal {
            get => _isModal;
            set
            {
                if (_isModal != value)
                {
                    _isModal = value;
                    OnPropertyChanged(nameof(IsModal));
                }
            }
        }
        public bool IsPublic {
            get => _isPublic;
            set
            {
                if (_isPublic != value)
                {
                    _isPublic = value;
                    OnPropertyChanged(nameof(IsPublic));
                }
            }
        }
        /// <summary>
        /// ShowEmailButton and EmailAddressField, like ShowTextButton and TextNumberField, are
        /// separate properties. Turning a button on does not check that its field name is set.
        /// </summary>
        public bool ShowEmailButton {
            get => _showEmailButton;
            set
            {
                if (_showEmailButton != value)
                {
                    _showEmailButton = value;
                    OnPropertyChanged(nameof(ShowEmailButton));
                }
            }
        }
        public string EmailAddressField {
            get => _emailAddressField;
            set
            {
                if (_emailAddressField != value)
                {
                    _emailAddressField = value;
                    OnPropertyChanged(nameof(EmailAddressField));
                }
            }
        }
        public bool ShowTextButton {
            get => _showTextButton;
            set
            {
                if (_showTextButton != value)
                {
                    _showTextButton = value;
                    OnPropertyChanged(nameof(ShowTextButton));
                }
            }
        }

        public string TextNumberField {
            get => _textNumberField;
            set
            {
                if (_textNumberField != value)
                {
                    _textNumberField = value;
                    OnPropertyChanged(nameof(TextNumberField));
                }
            }
        }

        public string EmailFromAddress {
            get => _emailFromAddress;
            set
            {
                if (_emailFromAddress != value)
                {
                    _emailFromAddress = value;
                    OnPropertyChanged(nameof(EmailFromAddress));
                }
            }
        }
        /// <summary>
        /// TextType takes any string; no list of allowed values is checked here.
        /// </summary>
        public string TextType {
            get => _textType;
            set
            {
                if (_textType != value)
                {
                    _textType = value;
                    OnPropertyChanged(nameof(TextType));
                }
            }
        }

        /// <summary>
        /// None of the backing fields has an initializer, so a new instance starts with null
        /// strings, false flags and zero numbers. No change events fire for these starting values.
        /// </summary>
        string _apiCommand;
        bool _autoLoad;
        bool _isMultiSelect;
        string  _category;
        string  _cssClass; 
        string  _department; 
        string  _description;
        string  _windowName;
        string _windowParameter;
        string _watermark;
        string _fromDateLabel;
        int     _fromDateOffset;
        bool    _showRefresh;
        bool    _showReportSelector;
        bool    _isPageable;
        int     _pageSize;
        bool    _isActive;
        string  _primaryKey;
        /// <summary>
        /// This field backs the WindowsPk property despite the differing name.
        /// </summary>
        int _windowPk;
        bool _showAutoComplete;
        bool _showFromDate;
        bool _showToDate;
        string _storedProcedure;
        string _toDateLabel;
        int _toDateOffset;
        string _windowSubtitle;
        string _windowTitle;
        bool _useDateTime;
        string _modalTitle;
        string _modalSubtitle;
        string _modalWindowName;
        bool _isFullScreen;
        bool _isModal;
        bool _isPublic;
        bool _showEmailButton;
        string _emailAddressField;
        bool _showTextButton;
        string _textNumberField;
        string _emailFromAddress;
        string _textType;
    }
}
