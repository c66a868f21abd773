/*
 * Exposes a user record as typed properties that read from the attached data row when Row is not
 * null and from private fields otherwise. Every setter writes the row if one is attached, always
 * updates the backing field, and then raises PropertyChanged with the property's name. As a
 * result, the fields keep the last assigned value even while a row is attached.
 */
using System;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Security
{
	public class mmUserEntity : mmBusinessEntity
	{
		private int _userPK;
		private string _userID = null;
		private string _password= null;
		private string _firstName = null;
		private string _lastName = null;
		private Nullable<Int32> _languageFK;

		public Nullable<Int32> LanguageFK
		{
			get
			{
				// The row takes precedence on read, so a value set before a row was attached is
				// not seen unless the row also holds it.
				return Row != null ? (Nullable<Int32>)mmType.GetNullableDbValue(Row["LanguageFK"]) : _languageFK;
			}
			set
			{
				if (Row != null) Row["LanguageFK"] = mmType.SetNullableDbValue(value);
				_languageFK = value;

				OnPropertyChanged(new PropertyChangedEventArgs("LanguageFK"));
			}
		}

		public string UserID
		{
			get
			{
				return Row != null ? (string)mmType.GetNullableDbValue(Row["UserID"]) : _userID;
			}
			set
			{
				if (Row != null) Row["UserID"] = mmType.SetNullableDbValue(value);
				_userID = value;

				OnPropertyChanged(new PropertyChangedEventArgs("UserID"));
			}
		}

		public string Password
		{
			get
			{
				return Row != null ? (string)mmType.GetNullableDbValue(Row["Password"]) : _password;
			}
			set
			{
				if (Row != null) Row["Password"] = mmType.SetNullableDbValue(value);
				_password = value;

				OnPropertyChanged(new PropertyChangedEventArgs("Password"));
			}
		}

		public string FirstName
		{
			get
			{
				return Row != null ? (string)mmType.GetNullableDbValue(Row["FirstName"]) : _firstName;
			}
			set
			{
				if (Row != null) Row["FirstName"] = mmType.SetNullableDbValue(value);
				_firstName = value;

				OnPropertyChanged(new PropertyChangedEventArgs("FirstName"));
			}
		}

		public string LastName
		{
			get
			{
				return Row != null ? (string)mmType.GetNullableDbValue(Row["LastName"]) : _lastName;
			}
			set
			{
				if (Row != null) Row["LastName"] = mmType.SetNullableDbValue(value);
				_lastName = value;

				OnPropertyChanged(new PropertyChangedEventArgs("LastName"));
			}
		}

		public int UserPK
		{
			get
			{
				// Unlike the other properties, this uses the non-nullable read with an explicit
				// type name, because the result is cast to a plain int.
				return Row != null ? (int)mmType.GetNonNullableDbValue(Row["UserPK"], "System.Int32") : _userPK;
			}
			set
			{
				// The value is assigned directly, without SetNullableDbValue, because an int value
				// cannot be null.
				if (Row != null) Row["UserPK"] = value;
				_userPK = value;

				OnPropertyChanged(new PropertyChangedEventArgs("UserPK"));
			}
		}
	}
}
