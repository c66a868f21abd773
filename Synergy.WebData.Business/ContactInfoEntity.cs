/*
 * Holds one contact-info record as bindable properties that read and write either an attached
 * DataRow or private fields when no row is attached. Each getter checks Row first, so while a row
 * is set its column is the only source and the fields are bypassed. Each setter writes the row
 * column when there is one, then the field, then raises PropertyChanged with the property name.
 * Because of that order, listeners that read the property back on the event see the new value.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class ContactInfoEntity : ABusinessEntity
	{
		/// <summary>
		/// These fields are used only while Row is null. The setters below are the only code here
		/// that writes them, so while a row is attached they can differ from the row's columns.
		/// </summary>
		private int _codesFk;
		private String _connection;
		private int _contactInfoPk;
		private DateTime _created;
		private String _createdBy;
		private Nullable<DateTime> _edited;
		private String _editedBy;
		private Boolean _isActive;

		public Int32 CodesFk {
			get {
				if (Row != null)  {
					return (Int32)mmType.GetNonNullableDbValue(Row["CodesFk"], "System.Int32");
				} else  {
					return _codesFk;
				}
			}
			set {
				if (Row != null)  {
					Row["CodesFk"] = value;
				}
				_codesFk = value;
				// The event name must match the property name exactly, or bound controls listening
				// for CodesFk will not refresh.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CodesFk"));
			}
		}
		/// <summary>
		/// String and Nullable&lt;DateTime&gt; properties go through the nullable read and write
		/// helpers on both sides. The Int32, DateTime and Boolean setters store the raw value in
		/// the row and read it back with GetNonNullableDbValue and a CLR type name.
		/// </summary>
		public String Connection {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["Connection"]);
				} else  {
					return _connection;
				}
			}
			set {
				if (Row != null)  {
					Row["Connection"] = mmType.SetNullableDbValue(value);
				}
				_connection = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Connection"));
			}
		}
		public Int32 ContactInfoPk {
			get {
				if (Row != null)  {
					return (Int32)mmType.GetNonNullableDbValue(Row["ContactInfoPk"], "System.Int32");
				} else  {
					return _contactInfoPk;
				}
			}
			set {
				if (Row != null)  {
					Row["ContactInfoPk"] = value;
				}
				_contactInfoPk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ContactInfoPk"));
			}
		}
		public DateTime Created {
			get {
				if (Row != null)  {
					return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
				} else  {
					return _created;
				}
			}
			set {
				if (Row != null)  {
					Row["Created"] = value;
				}
				_created = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
			}
		}
		public String CreatedBy {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["CreatedBy"]);
				} else  {
					return _createdBy;
				}
			}
			set {
				if (Row != null)  {
					Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				}
				_createdBy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
			}
		}
		/// <summary>
		/// Edited is the only nullable date here, while Created is read as non-nullable, so the two
		/// use different helpers.
		/// </summary>
		public Nullable<DateTime> Edited {
			get {
				if (Row != null)  {
					return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["Edited"]);
				} else  {
					return _edited;
				}
			}
			set {
				if (Row != null)  {
					Row["Edited"] = mmType.SetNullableDbValue(value);
				}
				_edited = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Edited"));
			}
		}
		public String EditedBy {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["EditedBy"]);
				} else  {
					return _editedBy;
				}
			}
			set {
				if (Row != null)  {
					Row["EditedBy"] = mmType.SetNullableDbValue(value);
				}
				_editedBy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));
			}
		}
		public Boolean IsActive {
			get {
				if (Row != null)  {
					return (Boolean)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				} else  {
					return _isActive;
				}
			}
			set {
				if (Row != null)  {
					Row["IsActive"] = value;
				}
				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}
	}
}
