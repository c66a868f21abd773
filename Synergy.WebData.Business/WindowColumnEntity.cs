/*
 * Holds one window column record as a bindable entity whose properties read and write through an
 * attached data row when there is one and through private fields otherwise. Each setter writes the
 * row first when present, then the field, then raises PropertyChanged with the property name; each
 * getter prefers the row, so once a row is attached the fields can lag behind values changed
 * directly in it. String values and Edited pass through nullable conversion helpers both ways,
 * while the integer, boolean and Created values are written straight into the row and read back
 * through a non-nullable conversion given the type name.
 */
using System;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Marked Serializable so the field values travel with the object; the four *Field properties
	/// at the end return the audit column names.
	/// </summary>
	[Serializable]
	public class WindowColumnEntity : ABusinessEntity, ICreateEdit
	{
		#region Private data

		private  String     _boundData;

		private  String     _columnHeader;

		private  DateTime     _created;

		private  String     _createdBy;

		private  DateTime? _edited;

		private  String     _editedBy;

		private  Boolean    _isActive;

		/// <summary>
		/// Backs WindowColumnsPk despite its name; both the property and the row column are named
		/// WindowColumnsPk.
		/// </summary>
		private  Int32  _reportWindowColumnPk;

		private  Int32  _windowsFk;

		private  Int32  _sequence;

		private  String     _stringFormat;



		#endregion

		#region Properties

		public String BoundData
			{
			set
				{
				if (Row != null)
					Row["BoundData"]      = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_boundData        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("BoundData"));
				}

			get
				{
				if (Row == null)
					return _boundData;
				else
					return (String) mmType.GetNullableDbValue(Row["BoundData"]);
				}
			}

		public String ColumnHeader
			{
			set
				{
				if (Row != null)
					Row["ColumnHeader"]      = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_columnHeader        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("ColumnHeader"));
				}

			get
				{
				if (Row == null)
					return _columnHeader;
				else
					return (String) mmType.GetNullableDbValue(Row["ColumnHeader"]);
				}
			}

		public DateTime Created
			{
			set
				{
				if (Row != null)
					Row["Created"]      = value;
				_created        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("Created"));
				}

			get
				{
				if (Row == null)
					return _created;
				else
					return (DateTime) mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
				}
			}

		public String CreatedBy
			{
			set
				{
				if (Row != null)
					Row["CreatedBy"]      = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_createdBy        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
				}

			get
				{
				if (Row == null)
					return _createdBy;
				else
					return (String) mmType.GetNullableDbValue(Row["CreatedBy"]);
				}
			}

		/// <summary>
		/// Edited is nullable, unlike Created, so a record can carry no edit time; the getter casts
		/// the converted row value to DateTime?, so the column must hold a date or something the
		/// helper turns into null.
		/// </summary>
		public DateTime? Edited
			{
			set
				{
				if (Row != null)
					Row["Edited"]      = mmType.SetNullableDbValue(value);
				_edited        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
				}

			get
				{
				if (Row == null)
					return _edited;
				else
					return (DateTime?) mmType.GetNullableDbValue(Row["Edited"]);
				}
			}

		public String EditedBy
			{
			set
				{
				if (Row != null)
					Row["EditedBy"]      = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_editedBy        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
				}

			get
				{
				if (Row == null)
					return _editedBy;
				else
					return (String) mmType.GetNullableDbValue(Row["EditedBy"]);
				}
			}

		public Boolean IsActive
			{
			set
				{
				if (Row != null)
					Row["IsActive"]      = value;
				_isActive        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
				}

			get
				{
				if (Row == null)
					return _isActive;
				else
					return (Boolean) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}
			}

		/// <summary>
		/// Unlike the string properties, the key is stored in the row unconverted and read back
		/// through the non-nullable helper with the type name System.Int32.
		/// </summary>
		public Int32 WindowColumnsPk
			{
			set
				{
				if (Row != null)
					Row["WindowColumnsPk"]      = value;
				_reportWindowColumnPk        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("WindowColumnsPk"));
				}

			get
				{
				if (Row == null)
					return _reportWindowColumnPk;
				else
					return (Int32) mmType.GetNonNullableDbValue(Row["WindowColumnsPk"], "System.Int32");
				}
			}

		public Int32 WindowsFk
			{
			set
				{
				if (Row != null)
					Row["WindowsFk"]      = value;
				_windowsFk        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("WindowsFk"));
				}

			get
				{
				if (Row == null)
					return _windowsFk;
				else
					return (Int32) mmType.GetNonNullableDbValue(Row["WindowsFk"], "System.Int32");
				}
			}

		public Int32 Sequence
			{
			set
				{
				if (Row != null)
					Row["Sequence"]      = value;
				_sequence        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("Sequence"));
				}

			get
				{
				if (Row == null)
					return _sequence;
				else
					return (Int32) mmType.GetNonNullableDbValue(Row["Sequence"], "System.Int32");
				}
			}

		public String StringFormat
			{
			set
				{
				if (Row != null)
					Row["StringFormat"]      = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_stringFormat        = value; 

				OnPropertyChanged(new PropertyChangedEventArgs("StringFormat"));
				}

			get
				{
				if (Row == null)
					return _stringFormat;
				else
					return (String) mmType.GetNullableDbValue(Row["StringFormat"]);
				}
			}

		/// <summary>
		/// Return the row column names of the audit fields, so these strings must stay equal to the
		/// column names used by Created, CreatedBy, Edited and EditedBy above.
		/// </summary>
		public string CreatedField
		{
			get
				{ return "Created"; }
		}

		public string CreatedByField
		{
			get
				{ return "CreatedBy"; }
		}

		public string EditedField
		{
			get
				{ return "Edited"; }
		}

		public string EditedByField
		{
			get
				{ return "EditedBy"; }
		}
		#endregion // End Properties

	} 
}
