/*
 * Holds one secondary contact record as a business entity whose properties are backed either by an
 * attached data row or by private fields. Each property getter reads from Row when a row is
 * attached and falls back to its field otherwise. Each setter writes the row, if any, and the
 * field alike, then raises a property-changed notification. Values pass through mmType helpers on
 * their way into and out of the row, and EmailAddress is also passed through
 * Utility.CleanEmailAddresses before it is stored. The ICreateEdit members expose the column names
 * of the audit properties.
 */
using System;
using System.ComponentModel;
using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
   /// <summary>
   /// Attaching a row changes where every getter reads from. Values set on the fields before the
   /// row was attached are not copied into it by this class, so once a row is attached the getters
   /// return the row's contents instead.
   /// </summary>
   public class SecondaryContactEntity : ABusinessEntity, ICreateEdit
	{
	   #region Instance Variables
         /// <summary>
         /// Every setter writes these fields, but they are read only while Row is null. With a row
         /// attached they hold the last value set through this object, which can differ from the
         /// row if the row is changed some other way.
         /// </summary>
         private string _address1;
         private string _address2;
         private string _cellPhone;
         private string _city;
         private string _country;
         private DateTime? _created;
         private string _createdBy;
         private int? _customerFk;
         private DateTime? _edited;
         private string _editedBy;
         private string _firstName;
         private string _homePhone;
         private string _lastName;
         private string _middleInitial;
         private string _notes;
         private int? _prospectFk;
         private bool? _sameLocation;
         private int _secondaryContactPk;
         private string _state;
         private string _webSite;
         private string _workPhone;
         private string _zipCode;
         private string _emailAddress;
      #endregion

      #region Public Properties
         public string Address1
		   {
			   get
			   {
				   // Every nullable property below follows this pattern. The row value goes
				   // through mmType.GetNullableDbValue and then an explicit cast, which throws
				   // InvalidCastException if the returned object is not of the property's type.
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["Address1"]);
				   return _address1;
			   }
			   set
			   {
				   // The setter updates the row first, then the field, then notifies. The
				   // notification fires on every assignment, even when the new value equals the
				   // old one.
				   if (Row != null)
					   Row["Address1"] = mmType.SetNullableDbValue(value);
				   _address1 = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("Address1"));
			   }
		   }

		   public string Address2
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["Address2"]);
				   return _address2;
			   }
			   set
			   {
				   if (Row != null)
					   Row["Address2"] = mmType.SetNullableDbValue(value);
				   _address2 = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("Address2"));
			   }
		   }

		   public string CellPhone
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["CellPhone"]);
				   return _cellPhone;
			   }
			   set
			   {
				   if (Row != null)
					   Row["CellPhone"] = mmType.SetNullableDbValue(value);
				   _cellPhone = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("CellPhone"));
			   }
		   }

		   public string City
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["City"]);
				   return _city;
			   }
			   set
			   {
				   if (Row != null)
					   Row["City"] = mmType.SetNullableDbValue(value);
				   _city = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("City"));
			   }
		   }

		   public string Country
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["Country"]);
				   return _country;
			   }
			   set
			   {
				   if (Row != null)
					   Row["Country"] = mmType.SetNullableDbValue(value);
				   _country = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("Country"));
			   }
		   }

		   public DateTime? Created
		   {
			   get
			   {
				   // Casting to DateTime? unboxes the returned object, so the column must yield a
				   // DateTime or null here.
				   if (Row != null)
					   return (DateTime?) mmType.GetNullableDbValue(Row["Created"]);
				   return _created;
			   }
			   set
			   {
				   if (Row != null)
					   Row["Created"] = mmType.SetNullableDbValue(value);
				   _created = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			   }
		   }

		   public string CreatedBy
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["CreatedBy"]);
				   return _createdBy;
			   }
			   set
			   {
				   if (Row != null)
					   Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				   _createdBy = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			   }
		   }

		   /// <summary>
		   /// CustomerFk and ProspectFk are both nullable, and nothing in this class requires
		   /// either one to be set or prevents both from being set.
		   /// </summary>
		   public int? CustomerFk
		   {
			   get
			   {
				   if (Row != null)
					   return (int?) mmType.GetNullableDbValue(Row["CustomerFk"]);
				   return _customerFk;
			   }
			   set
			   {
				   if (Row != null)
					   Row["CustomerFk"] = mmType.SetNullableDbValue(value);
				   _customerFk = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("CustomerFk"));
			   }
		   }

		   public DateTime? Edited
		   {
			   get
			   {
				   if (Row != null)
					   return (DateTime?) mmType.GetNullableDbValue(Row["Edited"]);
				   return _edited;
			   }
			   set
			   {
				   if (Row != null)
					   Row["Edited"] = mmType.SetNullableDbValue(value);
				   _edited = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			   }
		   }

		   public string EditedBy
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["EditedBy"]);
				   return _editedBy;
			   }
			   set
			   {
				   if (Row != null)
					   Row["EditedBy"] = mmType.SetNullableDbValue(value);
				   _editedBy = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			   }
		   }

		   public string FirstName
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["FirstName"]);
				   return _firstName;
			   }
			   set
			   {
				   if (Row != null)
					   Row["FirstName"] = mmType.SetNullableDbValue(value);
				   _firstName = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("FirstName"));
			   }
		   }

		   public string HomePhone
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["HomePhone"]);
				   return _homePhone;
			   }
			   set
			   {
				   if (Row != null)
					   Row["HomePhone"] = mmType.SetNullableDbValue(value);
				   _homePhone = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("HomePhone"));
			   }
		   }

		   public string LastName
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["LastName"]);
				   return _lastName;
			   }
			   set
			   {
				   if (Row != null)
					   Row["LastName"] = mmType.SetNullableDbValue(value);
				   _lastName = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("LastName"));
			   }
		   }

		   public string MiddleInitial
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["MiddleInitial"]);
				   return _middleInitial;
			   }
			   set
			   {
				   if (Row != null)
					   Row["MiddleInitial"] = mmType.SetNullableDbValue(value);
				   _middleInitial = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("MiddleInitial"));
			   }
		   }

		   public string Notes
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["Notes"]);
				   return _notes;
			   }
			   set
			   {
				   if (Row != null)
					   Row["Notes"] = mmType.SetNullableDbValue(value);
				   _notes = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("Notes"));
			   }
		   }

		   public int? ProspectFk
		   {
			   get
			   {
				   if (Row != null)
					   return (int?) mmType.GetNullableDbValue(Row["ProspectFk"]);
				   return _prospectFk;
			   }
			   set
			   {
				   if (Row != null)
					   Row["ProspectFk"] = mmType.SetNullableDbValue(value);
				   _prospectFk = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("ProspectFk"));
			   }
		   }

		   /// <summary>
		   /// Being a bool?, this has three states: true, false, and null when unset or when the
		   /// value read from the row is empty.
		   /// </summary>
		   public bool? SameLocation
		   {
			   get
			   {
				   if (Row != null)
					   return (bool?) mmType.GetNullableDbValue(Row["SameLocation"]);
				   return _sameLocation;
			   }
			   set
			   {
				   if (Row != null)
					   Row["SameLocation"] = mmType.SetNullableDbValue(value);
				   _sameLocation = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("SameLocation"));
			   }
		   }

		   /// <summary>
		   /// Unlike the other properties, this one is non-nullable. The getter reads through
		   /// GetNonNullableDbValue with the type name System.Int32 and casts to int. The setter
		   /// assigns the int straight into the row without SetNullableDbValue. With no row
		   /// attached, an unset key reads as 0, the field's default.
		   /// </summary>
		   public int SecondaryContactPk
		   {
			   get
			   {
				   if (Row != null)
					   return (int) mmType.GetNonNullableDbValue(Row["SecondaryContactPk"], "System.Int32");
				   return _secondaryContactPk;
			   }
			   set
			   {
				   if (Row != null)
					   Row["SecondaryContactPk"] = value;
				   _secondaryContactPk = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("SecondaryContactPk"));
			   }
		   }

		   public string State
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["State"]);
				   return _state;
			   }
			   set
			   {
				   if (Row != null)
					   Row["State"] = mmType.SetNullableDbValue(value);
				   _state = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("State"));
			   }
		   }

		   public string WebSite
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["WebSite"]);
				   return _webSite;
			   }
			   set
			   {
				   if (Row != null)
					   Row["WebSite"] = mmType.SetNullableDbValue(value);
				   _webSite = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("WebSite"));
			   }
		   }

		   public string WorkPhone
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["WorkPhone"]);
				   return _workPhone;
			   }
			   set
			   {
				   if (Row != null)
					   Row["WorkPhone"] = mmType.SetNullableDbValue(value);
				   _workPhone = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("WorkPhone"));
			   }
		   }

		   public string ZipCode
		   {
			   get
			   {
				   if (Row != null)
					   return (string) mmType.GetNullableDbValue(Row["ZipCode"]);
				   return _zipCode;
			   }
			   set
			   {
				   if (Row != null)
					   Row["ZipCode"] = mmType.SetNullableDbValue(value);
				   _zipCode = value;
				   OnPropertyChanged(new PropertyChangedEventArgs("ZipCode"));
			   }
		   }
      #endregion

      #region ICreateEdit Members
         /// <summary>
         /// These return the same column names that the Created, CreatedBy, Edited and EditedBy
         /// properties use as Row keys, so renaming one of those columns means changing both
         /// places.
         /// </summary>
         public string CreatedField
         {
            get { return "Created"; }
         }
         public string CreatedByField
         {
            get { return "CreatedBy"; }
         }
         public string EditedField
         {
            get { return "Edited"; }
         }
         public string EditedByField
         {
            get { return "EditedBy"; }
         }
      #endregion

      /// <summary>
      /// This property sits outside the property region but uses the same row-or-field pattern on
      /// read; only the write path differs.
      /// </summary>
      public string EmailAddress
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["EmailAddress"]);
				return _emailAddress;
			}
			set
			{
             // The cleaned value, not the raw input, is what both the row and the field receive.
             // Reading EmailAddress back after a set therefore returns the output of
             // CleanEmailAddresses.
             var cEmailAddresses = Utility.CleanEmailAddresses(value);

				if (Row != null)
					Row["EmailAddress"] = mmType.SetNullableDbValue(cEmailAddresses);
				_emailAddress = cEmailAddresses;
				OnPropertyChanged(new PropertyChangedEventArgs("EmailAddress"));
			}
		}
   }
}
