/*
 * Holds the display fields of one organization member as plain in-memory values, with no database
 * row behind them. Every setter compares the incoming value with the stored field. Only when they
 * differ does it store the value and call OnPropertyChanged with the property's own name, so
 * assigning the same value twice raises one notification at most. MemberType is typed as
 * OrganizationType, while Type is a separate free string; setting one never touches the other.
 */
using System;

namespace Synergy.WebData.Business
{
  /// <summary>
  /// Change notification comes from OnPropertyChanged, inherited from SynergyViewBase. This class
  /// adds nothing beyond the guarded getters and setters.
  /// </summary>
  public class OrgMemberDisplayView : SynergyViewBase
  {
    /// <summary>
    /// Backing fields start at the language defaults: null for strings and nullable ints, 0 for
    /// _id, and the zero value of OrganizationType for _memberType.
    /// </summary>
    private string _businessName;
    private string _center;
    private string _city;
    private string _costcenter;
    private string _displayColor;
    private string _email;
    private string _homePhone;
    private int _id;
    private string _mailType;
    private OrganizationType _memberType;
    private string _mobilePhone;
    private string _name;
    private string _officePhone;
    private int? _organizationFk;
    private int? _organizationId;
    private string _organizationName;
    private string _postalCode;
    private string _referredBy;
    private string _representative;
    private string _salesperson;
    private string _state;
    private string _status;
    private string _type;

    public string BusinessName
    {
		get { return _businessName; }
		set
    {
      // String != compares contents ordinally and case-sensitively. So "Acme" to "acme" counts as
      // a change, a different string instance with equal text does not, and null to empty string
      // does.
      if (_businessName != value)
      {
        _businessName = value;
        // The literal must match the property name exactly, since listeners match on it; renaming
        // the property without this string would notify under the old name.
        OnPropertyChanged("BusinessName");
      }
    }
    }

	public string Center
    {
		get { return _center; }
		set
    {
      if (_center != value)
      {
        _center = value;
        OnPropertyChanged("Center");
      }
    }
    }

	public string City
    {
		get { return _city; }
		set
    {
      if (_city != value)
      {
        _city = value;
        OnPropertyChanged("City");
      }
    }
    }

	public string Costcenter
    {
		get { return _costcenter; }
		set
    {
      if (_costcenter != value)
      {
        _costcenter = value;
        OnPropertyChanged("Costcenter");
      }
    }
    }

	public string DisplayColor
    {
		get { return _displayColor; }
		set
    {
      if (_displayColor != value)
      {
        _displayColor = value;
        OnPropertyChanged("DisplayColor");
      }
    }
    }

	public string Email
    {
		get { return _email; }
		set
    {
      if (_email != value)
      {
        _email = value;
        OnPropertyChanged("Email");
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

	public int Id
    {
		get { return _id; }
		set
    {
      // Id is a plain int starting at 0, so assigning 0 to a fresh instance raises no
      // notification.
      if (_id != value)
      {
        _id = value;
        OnPropertyChanged("Id");
      }
    }
    }

	public string MailType
    {
		get { return _mailType; }
		set
    {
      if (_mailType != value)
      {
        _mailType = value;
        OnPropertyChanged("MailType");
      }
    }
    }

	public OrganizationType MemberType
    {
		get { return _memberType; }
		set
    {
      // Enum values compare by their underlying value, so only a different OrganizationType value
      // raises a change.
      if (_memberType != value)
      {
        _memberType = value;
        OnPropertyChanged("MemberType");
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

	public string Name
    {
		get { return _name; }
		set
    {
      if (_name != value)
      {
        _name = value;
        OnPropertyChanged("Name");
      }
    }
    }

	public string OfficePhone
    {
		get { return _officePhone; }
		set
    {
      if (_officePhone != value)
      {
        _officePhone = value;
        OnPropertyChanged("OfficePhone");
      }
    }
    }

	public int? OrganizationFk
    {
		get { return _organizationFk; }
		set
    {
      // This is a lifted comparison on int?. Null to null is no change, while null to 0 or 0 to
      // null is a change and raises notification.
      if (_organizationFk != value)
      {
        _organizationFk = value;
        OnPropertyChanged("OrganizationFk");
      }
    }
    }

	public int? OrganizationId
    {
		get { return _organizationId; }
		set
    {
      // The same lifted rule as OrganizationFk applies here. The two nullable ids are stored and
      // notified independently, and nothing here keeps them in step.
      if (_organizationId != value)
      {
        _organizationId = value;
        OnPropertyChanged("OrganizationId");
      }
    }
    }

	public string OrganizationName
    {
		get { return _organizationName; }
		set
    {
      if (_organizationName != value)
      {
        _organizationName = value;
        OnPropertyChanged("OrganizationName");
      }
    }
    }

	public string PostalCode
    {
		get { return _postalCode; }
		set
    {
      if (_postalCode != value)
      {
        _postalCode = value;
        OnPropertyChanged("PostalCode");
      }
    }
    }

	public string ReferredBy
    {
		get { return _referredBy; }
		set
    {
      if (_referredBy != value)
      {
        _referredBy = value;
        OnPropertyChanged("ReferredBy");
      }
    }
    }

	public string Representative
    {
		get { return _representative; }
		set
    {
      if (_representative != value)
      {
        _representative = value;
        OnPropertyChanged("Representative");
      }
    }
    }

	public string Salesperson
    {
		get { return _salesperson; }
		set
    {
      if (_salesperson != value)
      {
        _salesperson = value;
        OnPropertyChanged("Salesperson");
      }
    }
    }

	public string State
    {
		get { return _state; }
		set
    {
      if (_state != value)
      {
        _state = value;
        OnPropertyChanged("State");
      }
    }
    }

	public string Status
    {
		get { return _status; }
		set
    {
      if (_status != value)
      {
        _status = value;
        OnPropertyChanged("Status");
      }
    }
    }

	public string Type
    {
		get { return _type; }
		set
    {
      // Type is a plain string compared by content; it is not derived from MemberType.
      if (_type != value)
      {
        _type = value;
        OnPropertyChanged("Type");
      }
    }
    }
  }
}
