/*
 * TablesEntity holds one record of dbo.tables. Each property reads from the bound DataRow when
 * there is one and otherwise from its own backing field. Setters write to both the row and the
 * field and then raise PropertyChanged with the property's name. Nullable columns pass through
 * mmType so that null and DBNull convert in both directions. The two non-nullable columns,
 * IsActive and TablesPk, ask mmType for a typed value on read and are written to the row as they
 * are.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	#region Entity
	/// <summary>
	/// Tables business entity class
	/// </summary>
	public class TablesEntity : ABusinessEntity
    {
        #region Declarations
        /// <summary>
        /// Backing fields count only while Row is null; once a row is bound the getters ignore
        /// them, though the setters keep them in step.
        /// </summary>
        private int? _codesFk;
		private DateTime? _created;
		private string _createdBy;
		private DateTime? _edited;
		private string _editedBy;
		private bool _isActive;
		private int _tablesPk;
		private string _tbl_code;
		private string _tbl_note;
		private int? _tbl_numseats;
		private decimal? _tbl_order;
		private bool? _tbl_partial;
		private int? _tbl_romfk;
		private bool? _tbl_smoke;
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor - no initialization.
		/// </summary>
		public TablesEntity()
		{
		}
        #endregion
	
		#region Public Properties
		/// <summary>
		/// CodesFk property.
		/// </summary>
		public int? CodesFk
		{
			// The row wins over the field, so a value written to the row elsewhere shows up here
			// even if the field holds something older.
			get
			{
				if (Row != null)
					return (int?)mmType.GetNullableDbValue(this.Row["CodesFk"]);

				return _codesFk;
			}
			// PropertyChanged is raised even when the new value equals the old one.
			set
			{
				if (Row != null)
					Row["CodesFk"] = mmType.SetNullableDbValue(value);

				_codesFk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CodesFk"));
			}
		}

		/// <summary>
		/// Created property.
		/// </summary>
		public DateTime? Created
		{
			get
			{
				if (Row != null)
					return (DateTime?)mmType.GetNullableDbValue(this.Row["Created"]);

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

		/// <summary>
		/// CreatedBy property.
		/// </summary>
		public string CreatedBy
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["CreatedBy"]);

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
		/// Edited property.
		/// </summary>
		public DateTime? Edited
		{
			get
			{
				if (Row != null)
					return (DateTime?)mmType.GetNullableDbValue(this.Row["Edited"]);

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

		/// <summary>
		/// EditedBy property.
		/// </summary>
		public string EditedBy
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["EditedBy"]);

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

		/// <summary>
		/// IsActive property.
		/// </summary>
		public bool IsActive
		{
			get
			{
				// The type name "System.Boolean" lets mmType turn a DBNull cell into a bool, so
				// the hard cast does not fail on an empty column.
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");

				return _isActive;
			}
			set
			{
				// Written directly, without SetNullableDbValue, because a bool can never be null.
				if (Row != null)
					Row["IsActive"] = value;

				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		/// <summary>
		/// TablesPk property.
		/// </summary>
		public int TablesPk
		{
			get
			{
				// Same non-null read as IsActive, here with "System.Int32".
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(this.Row["TablesPk"], "System.Int32");

				return _tablesPk;
			}
			set
			{
				// Setting the key on a bound entity changes the row's TablesPk, which the update
				// and delete commands use to find the record.
				if (Row != null)
					Row["TablesPk"] = value;

				_tablesPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("TablesPk"));
			}
		}

		/// <summary>
		/// tbl_code property.
		/// </summary>
		public string tbl_code
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["tbl_code"]);

				return _tbl_code;
			}
			set
			{
				if (Row != null)
					Row["tbl_code"] = mmType.SetNullableDbValue(value);

				_tbl_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("tbl_code"));
			}
		}

		/// <summary>
		/// tbl_note property.
		/// </summary>
		public string tbl_note
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["tbl_note"]);

				return _tbl_note;
			}
			set
			{
				if (Row != null)
					Row["tbl_note"] = mmType.SetNullableDbValue(value);

				_tbl_note = value;
				OnPropertyChanged(new PropertyChangedEventArgs("tbl_note"));
			}
		}

		/// <summary>
		/// tbl_numseats property.
		/// </summary>
		public int? tbl_numseats
		{
			get
			{
				if (Row != null)
					return (int?)mmType.GetNullableDbValue(this.Row["tbl_numseats"]);

				return _tbl_numseats;
			}
			set
			{
				if (Row != null)
					Row["tbl_numseats"] = mmType.SetNullableDbValue(value);

				_tbl_numseats = value;
				OnPropertyChanged(new PropertyChangedEventArgs("tbl_numseats"));
			}
		}

		/// <summary>
		/// tbl_order property.
		/// </summary>
		public decimal? tbl_order
		{
			get
			{
				if (Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["tbl_order"]);

				return _tbl_order;
			}
			set
			{
				if (Row != null)
					Row["tbl_order"] = mmType.SetNullableDbValue(value);

				_tbl_order = value;
				OnPropertyChanged(new PropertyChangedEventArgs("tbl_order"));
			}
		}

		/// <summary>
		/// tbl_partial property.
		/// </summary>
		public bool? tbl_partial
		{
			get
			{
				if (Row != null)
					return (bool?)mmType.GetNullableDbValue(this.Row["tbl_partial"]);

				return _tbl_partial;
			}
			set
			{
				if (Row != null)
					Row["tbl_partial"] = mmType.SetNullableDbValue(value);

				_tbl_partial = value;
				OnPropertyChanged(new PropertyChangedEventArgs("tbl_partial"));
			}
		}

		/// <summary>
		/// tbl_romfk property.
		/// </summary>
		public int? tbl_romfk
		{
			get
			{
				if (Row != null)
					return (int?)mmType.GetNullableDbValue(this.Row["tbl_romfk"]);

				return _tbl_romfk;
			}
			set
			{
				if (Row != null)
					Row["tbl_romfk"] = mmType.SetNullableDbValue(value);

				_tbl_romfk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("tbl_romfk"));
			}
		}

		/// <summary>
		/// tbl_smoke property.
		/// </summary>
		public bool? tbl_smoke
		{
			get
			{
				if (Row != null)
					return (bool?)mmType.GetNullableDbValue(this.Row["tbl_smoke"]);

				return _tbl_smoke;
			}
			set
			{
				if (Row != null)
					Row["tbl_smoke"] = mmType.SetNullableDbValue(value);

				_tbl_smoke = value;
				OnPropertyChanged(new PropertyChangedEventArgs("tbl_smoke"));
			}
		}

		/// <summary>
		/// timestamp_column property.
		/// </summary>
		public byte[] timestamp_column
		{
			// Read-only: the row version comes only from the database and is sent back by the
			// delete command.
			get
			{
				if (Row != null)
					return (byte[])mmType.GetNullableDbValue(this.Row["timestamp_column"]);

				// Without a bound row there is no stored version, so null is returned.
				return null;
			}
		}
		#endregion		
	}
	#endregion
}
