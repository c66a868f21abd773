/*
 * Holds one email record (addresses, subject, body, flags, priority and audit fields) as a
 * serializable business entity whose properties can be bound to a data row. Each property reads
 * from Row when the base class has one, and from its own backing field when it does not, so the
 * same object works both attached and detached. Setters write to Row when present, always update
 * the backing field, then raise a property-changed notification under the property's name. String
 * values and the nullable date pass through mmType's nullable helpers. Integer, date and boolean
 * columns are read with GetNonNullableDbValue and a type name.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;



namespace Synergy.WebData.Business
{
	[Serializable]
	public class EmailEntity: ABusinessEntity
	{
	#region Declarations
		/// <summary>
		/// Backing fields supply values while no Row is attached. Setters also refresh them when a
		/// Row exists, so after any set both stores hold the same value.
		/// </summary>
		private string _bccAddress = null;
		private string _ccAddress = null;
		private string _email = null;
		private int    _emailID = 0;
		/// <summary>
		/// Starts at DateTime.MinValue because eml_create is non-nullable, so a detached entity
		/// reports that value until one is set.
		/// </summary>
		private DateTime _eml_create = DateTime.MinValue;
		private string _eml_cuser = null;
		private DateTime? _eml_edit = null;
		private string _eml_euser = null;
		private string _fromAddress = null;
		private bool   _isActive = false;
		private bool   _isHtml = false;
		private string _message = null;
		private bool   _notifyDelivery = false;
		private string _subject = null;
		private string _toAddress = null;
		/// <summary>
		/// A detached entity reports Normal priority until a value is set.
		/// </summary>
		private MailPriority _priority = MailPriority.Normal;
	#endregion

	#region Properties

		public string BccAddress
		{
			get
			{
				// Row decides the source: a bound entity reads the column and a detached one reads
				// the field, and the getter does not fall back to the field once a row is
				// attached.
				if (null != Row)
				{
					return (string)mmType.GetNullableDbValue(Row["BccAddress"]);
				}
				else
				{
					return _bccAddress;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["BccAddress"] = mmType.SetNullableDbValue(value);
				}
				// The field is updated even when a Row exists, keeping it equal to the column
				// value just written.
				_bccAddress = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("BccAddress"));
			}
		}
		
		public string CcAddress
		{
			get
			{
				if (null != Row)
				{
					return (string)mmType.GetNullableDbValue(Row["CcAddress"]);
				}
				else
				{
					return _ccAddress;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["CcAddress"] = mmType.SetNullableDbValue(value);
				}
				_ccAddress = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CcAddress"));
			}
		}
		
		public string Email
		{
			get
			{
				if (null != Row)
				{
					return (string)mmType.GetNullableDbValue(Row["Email"]);
				}
				else
				{
					return _email;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["Email"] = mmType.SetNullableDbValue(value);
				}
				_email = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Email"));
			}
		}
		
		public int EmailID
		{
			get
			{
				if (null != Row)
				{
					// The column is read as non-nullable with the type name System.Int32 and cast
					// straight to int.
					return (int)mmType.GetNonNullableDbValue(Row["EmailID"], "System.Int32");
				}
				else
				{
					return _emailID;
				}
			}
			set
			{
				if (null != Row)
				{
					// Value-type columns are assigned directly, without SetNullableDbValue, since
					// an int value can never be null.
					Row["EmailID"] = value;
				}
				_emailID = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EmailID"));
			}
		}
		
		public DateTime eml_create
		{
			get
			{
				if (null != Row)
				{
					return (DateTime)mmType.GetNonNullableDbValue(Row["eml_create"], "System.DateTime");
				}
				else
				{
					return _eml_create;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["eml_create"] = value;
				}
				_eml_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eml_create"));
			}
		}
		
		public string eml_cuser
		{
			get
			{
				if (null != Row)
				{
					return (string)mmType.GetNullableDbValue(Row["eml_cuser"]);
				}
				else
				{
					return _eml_cuser;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["eml_cuser"] = mmType.SetNullableDbValue(value);
				}
				_eml_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eml_cuser"));
			}
		}
		
		public DateTime? eml_edit
		{
			get
			{
				if (null != Row)
				{
					// eml_edit is the only nullable date on this entity, so unlike eml_create it
					// goes through the nullable helpers in both directions.
					return (DateTime?)mmType.GetNullableDbValue(Row["eml_edit"]);
				}
				else
				{
					return _eml_edit;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["eml_edit"] = mmType.SetNullableDbValue(value);
				}
				_eml_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eml_edit"));
			}
		}
		
		public string eml_euser
		{
			get
			{
				if (null != Row)
				{
					return (string)mmType.GetNullableDbValue(Row["eml_euser"]);
				}
				else
				{
					return _eml_euser;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["eml_euser"] = mmType.SetNullableDbValue(value);
				}
				_eml_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eml_euser"));
			}
		}
		
		public string FromAddress
		{
			get
			{
				if (null != Row)
				{
					return (string)mmType.GetNullableDbValue(Row["FromAddress"]);
				}
				else
				{
					return _fromAddress;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["FromAddress"] = mmType.SetNullableDbValue(value);
				}
				_fromAddress = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FromAddress"));
			}
		}
		
		public bool IsActive
		{
			get
			{
				if (null != Row)
				{
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}
				else
				{
					return _isActive;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["IsActive"] = value;
				}
				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}
		
		public bool IsHtml
		{
			get
			{
				if (null != Row)
				{
					return (bool)mmType.GetNonNullableDbValue(Row["IsHtml"], "System.Boolean");
				}
				else
				{
					return _isHtml;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["IsHtml"] = value;
				}
				_isHtml = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsHtml"));
			}
		}
		
		public string Message
		{
			get
			{
				if (null != Row)
				{
					return (string)mmType.GetNullableDbValue(Row["Message"]);
				}
				else
				{
					return _message;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["Message"] = mmType.SetNullableDbValue(value);
				}
				_message = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Message"));
			}
		}
		
		public bool NotifyDelivery
		{
			get
			{
				if (null != Row)
				{
					return (bool)mmType.GetNonNullableDbValue(Row["NotifyDelivery"], "System.Boolean");
				}
				else
				{
					return _notifyDelivery;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["NotifyDelivery"] = value;
				}
				_notifyDelivery = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NotifyDelivery"));
			}
		}
		
		public string Subject
		{
			get
			{
				if (null != Row)
				{
					return (string)mmType.GetNullableDbValue(Row["Subject"]);
				}
				else
				{
					return _subject;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["Subject"] = mmType.SetNullableDbValue(value);
				}
				_subject = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Subject"));
			}
		}
		
		public string ToAddress
		{
			get
			{
				if (null != Row)
				{
					return (string)mmType.GetNullableDbValue(Row["ToAddress"]);
				}
				else
				{
					return _toAddress;
				}
			}
			set
			{
				if (null != Row)
				{
					Row["ToAddress"] = mmType.SetNullableDbValue(value);
				}
				_toAddress = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ToAddress"));
			}
		}
		
		/// <summary>
		/// Priority is kept in the row as the enum member's name rather than its number; for
		/// example MailPriority.High is written as "High" and parsed back on read.
		/// </summary>
		public MailPriority Priority
		{
			get
			{
				if (null != Row)
				{
					// Reading while bound also overwrites _priority with the parsed column value,
					// so the field tracks the row after every get.
					_priority = EnumParse<MailPriority>(Row["Priority"]);
				}
				return _priority;
			}
			set
			{
				if (null != Row)
				{
					Row["Priority"] = value.ToString();
				}
				_priority = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Priority"));
			}
		}
	#endregion

	#region Combo Box/List View Properties

	#endregion
	}
}
