using System;
using System.Collections.Generic;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Class OrganizationDisplayView
    /// </summary>
    public class OrganizationDisplayView : SynergyViewBase
    {
        private int _organizationPk;
        private string _name;
        private OrganizationType _type;
        private int _memberId;
        private string _memberName;
        private string _contact;
        private string _city;
        private string _state;
        private string _postalCode;
        private string _office;
        private string _fax;
        private string _email;
        private string _salesperson;
        private bool _isAccountingContact;
        private bool _isKeyContact;
        private bool _isActive;
        private DateTime _created;
        private string _createdBy;
        private DateTime? _edited;
        private string _editedBy;
        private List<OrgMemberDisplayView> _members;

        /// <summary>
        /// Gets or sets the organization pk.
        /// </summary>
        /// <value>The organization pk.</value>
        public int OrganizationPk
        {
            get { return _organizationPk; }
            set
            {
                // Each setter raises PropertyChanged only when the value really changes, so
                // reassigning the same value fires nothing.
                if (_organizationPk != value)
                {
                    _organizationPk = value;
                    OnPropertyChanged("OrganizationPk");
                }
            }
        }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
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
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public OrganizationType Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        /// <summary>
        /// Gets or sets the member identifier.
        /// </summary>
        /// <value>The member identifier.</value>
        public int MemberId
        {
            get { return _memberId; }
            set
            {
                if (_memberId != value)
                {
                    _memberId = value;
                    OnPropertyChanged("MemberId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the name of the member.
        /// </summary>
        /// <value>The name of the member.</value>
        public string MemberName
        {
            get { return _memberName; }
            set
            {
                if (_memberName != value)
                {
                    _memberName = value;
                    OnPropertyChanged("MemberName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the contact.
        /// </summary>
        /// <value>The contact.</value>
        public string Contact
        {
            get { return _contact; }
            set
            {
                if (_contact != value)
                {
                    _contact = value;
                    OnPropertyChanged("Contact");
                }
            }
        }
        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>The city.</value>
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
        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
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
        /// <summary>
        /// Gets or sets the postal code.
        /// </summary>
        /// <value>The postal code.</value>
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
        /// <summary>
        /// Gets or sets the office.
        /// </summary>
        /// <value>The office.</value>
        public string Office
        {
            get { return _office; }
            set
            {
                if (_office != value)
                {
                    _office = value;
                    OnPropertyChanged("Office");
                }
            }
        }
        /// <summary>
        /// Gets or sets the fax.
        /// </summary>
        /// <value>The fax.</value>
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
        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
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
        /// <summary>
        /// Gets or sets the salesperson.
        /// </summary>
        /// <value>The salesperson.</value>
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
        /// <summary>
        /// Gets or sets a value indicating whether [is accounting contact].
        /// </summary>
        /// <value><c>true</c> if [is accounting contact]; otherwise, <c>false</c>.</value>
        public bool IsAccountingContact
        {
            get { return _isAccountingContact; }
            set
            {
                if (_isAccountingContact != value)
                {
                    _isAccountingContact = value;
                    OnPropertyChanged("IsAccountingContact");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [is key contact].
        /// </summary>
        /// <value><c>true</c> if [is key contact]; otherwise, <c>false</c>.</value>
        public bool IsKeyContact
        {
            get { return _isKeyContact; }
            set
            {
                if (_isKeyContact != value)
                {
                    _isKeyContact = value;
                    OnPropertyChanged("IsKeyContact");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        /// <summary>
        /// Gets or sets the created.
        /// </summary>
        /// <value>The created.</value>
        public DateTime Created
        {
            get { return _created; }
            set
            {
                if (_created != value)
                {
                    _created = value;
                    OnPropertyChanged("Created");
                }
            }
        }
        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        /// <value>The created by.</value>
        public string CreatedBy
        {
            get { return _createdBy; }
            set
            {
                if (_createdBy != value)
                {
                    _createdBy = value;
                    OnPropertyChanged("CreatedBy");
                }
            }
        }
        /// <summary>
        /// Gets or sets the edited.
        /// </summary>
        /// <value>The edited.</value>
        public DateTime? Edited
        {
            get { return _edited; }
            set
            {
                if (_edited != value)
                {
                    _edited = value;
                    OnPropertyChanged("Edited");
                }
            }
        }
        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>The edited by.</value>
        public string EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    OnPropertyChanged("EditedBy");
                }
            }
        }
        /// <summary>
        /// Gets or sets the members.
        /// </summary>
        /// <value>The members.</value>
        public List<OrgMemberDisplayView> Members
        {
            get { return _members; }
            set
            {
                // Compares the list by reference; adding to or removing from the same list raises
                // no change notification.
                if (_members != value)
                {
                    _members = value;
                    OnPropertyChanged("Members");
                }
            }
        }

        /// <summary>
        /// Clones the specified organization display view.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <returns>OrganizationDisplayView.</returns>
        public static OrganizationDisplayView Clone(OrganizationDisplayView view)
        {
            // A null member list stays null in the clone rather than becoming empty.
            List<OrgMemberDisplayView> members = null;

            if (view.Members != null)
            {
                members = new List<OrgMemberDisplayView>();
                foreach (var member in view.Members)
                {
                    // Members are copied through a CustomerDisplayView and cast back, so the copy
                    // must return an OrgMemberDisplayView or the cast throws.
                    var display = new CustomerDisplayView();
                    members.Add((OrgMemberDisplayView)display.Copy(member));
                }
            }

            // All scalar fields are copied by value; the clone shares no member objects with the
            // source.
            return new OrganizationDisplayView
                   {
                       City = view.City,
                       Contact = view.Contact,
                       CreatedBy = view.CreatedBy,
                       Created = view.Created,
                       Members = members,
                       Edited = view.Edited,
                       Email = view.Email,
                       EditedBy = view.EditedBy,
                       Fax = view.Fax,
                       IsAccountingContact = view.IsAccountingContact,
                       IsKeyContact = view.IsKeyContact,
                       IsActive = view.IsActive,
                       MemberId = view.MemberId,
                       MemberName = view.MemberName,
                       Name = view.Name,
                       OrganizationPk = view.OrganizationPk,
                       Office = view.Office,
                       PostalCode = view.PostalCode,
                       State = view.State,
                       Salesperson = view.Salesperson,
                       Type = view.Type
                   };
        }
    }
}
