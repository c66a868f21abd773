/*
 * Holds one stored procedure parameter record and exposes its columns as typed properties. Each
 * property reads and writes the bound DataRow when Row is set, and falls back to a private field
 * when it is not; setters always store the value in the field as well and then raise
 * PropertyChanged with the property name. String columns and the nullable Edited date pass through
 * mmType's nullable helpers both ways, while the DateTime, bool and int columns are read with
 * GetNonNullableDbValue and a type name and are written to the row as they are. The ...Field
 * properties supply the column names of the created and edited stamps.
 */
namespace Synergy.WebData.Business
{
	public class StoredProcedureParametersEntity : ABusinessEntity, ICreateEdit
	{
		#region Private Vars
		/// <summary>
		/// Backing values used only while no DataRow is attached; getters ignore them once Row is
		/// set.
		/// </summary>
		private string _boundData;
		private System.DateTime _created;
		private string _createdBy;
		private System.Nullable<System.DateTime> _edited;
		private string _editedBy;
		private bool _isActive;
		private bool _isList;
		private string _parameter;
		private int _reportWindowFk;
		private int _storedProcedureParametersPk;
		#endregion

		#region Constructor
		public StoredProcedureParametersEntity(){}
		#endregion

		#region Public Properties
		/// <summary>
		/// Returns a fixed column name, not a value; the four ...Field properties let shared code
		/// find the created and edited stamp columns by name.
		/// </summary>
		public string CreatedField
		{
			get
			{
			   return "Created";
			}
		}
		public string CreatedByField
		{
			get
			{
			   return "CreatedBy";
			}
		}
		public string EditedField
		{
			get
			{
			   return "Edited";
			}
		}
		public string EditedByField
		{
			get
			{
			   return "EditedBy";
			}
		}
		public string BoundData
		{
			get
			{
				// Once Row is set the getter reads only the row, so a value stored in _boundData
				// while no row was attached is no longer seen. Example: set BoundData to "x" with
				// Row null, then attach a row whose BoundData is "y"; the getter returns "y".
				if (this.Row != null)
				{
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["BoundData"]);
				}
				else
				{
					return this._boundData;
				}
			}

			set
			{
				if (this.Row != null)
				{
					this.Row["BoundData"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}

				// The field is updated even when a row exists, so it holds the last value assigned
				// through this setter.
				this._boundData = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("BoundData"));
			}
		}

		public System.DateTime Created
		{
			get
			{
				if (this.Row != null)
				{
					// Created is non-nullable, so the helper is given the target type name for the
					// conversion.
					return (System.DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["Created"], "System.DateTime");
				}
				else
				{
					return this._created;
				}
			}

			set
			{
				if (this.Row != null)
				{
					// Written without the nullable helper, because a DateTime value is never null.
					this.Row["Created"] = value;
				}

				this._created = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
			}
		}

		public string CreatedBy
		{
			get
			{
				if (this.Row != null)
				{
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["CreatedBy"]);
				}
				else
				{
					return this._createdBy;
				}
			}

			set
			{
				if (this.Row != null)
				{
					this.Row["CreatedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}

				this._createdBy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
			}
		}

		public System.Nullable<System.DateTime> Edited
		{
			get
			{
				if (this.Row != null)
				{
					// Edited is the only nullable date, so it uses the nullable helpers in both
					// directions, unlike Created.
					return (System.Nullable<System.DateTime>)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["Edited"]);
				}
				else
				{
					return this._edited;
				}
			}

			set
			{
				if (this.Row != null)
				{
					this.Row["Edited"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}

				this._edited = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Edited"));
			}
		}

		public string EditedBy
		{
			get
			{
				if (this.Row != null)
				{
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["EditedBy"]);
				}
				else
				{
					return this._editedBy;
				}
			}

			set
			{
				if (this.Row != null)
				{
					this.Row["EditedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}

				this._editedBy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));
			}
		}

		public bool IsActive
		{
			get
			{
				if (this.Row != null)
				{
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
				}
				else
				{
					return this._isActive;
				}
			}

			set
			{
				if (this.Row != null)
				{
					this.Row["IsActive"] = value;
				}

				this._isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}

		public bool IsList
		{
			get
			{
				if (this.Row != null)
				{
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["IsList"], "System.Boolean");
				}
				else
				{
					return this._isList;
				}
			}

			set
			{
				if (this.Row != null)
				{
					this.Row["IsList"] = value;
				}

				this._isList = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsList"));
			}
		}

		public string Parameter
		{
			get
			{
				if (this.Row != null)
				{
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["Parameter"]);
				}
				else
				{
					return this._parameter;
				}
			}

			set
			{
				if (this.Row != null)
				{
					this.Row["Parameter"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}

				this._parameter = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Parameter"));
			}
		}

		public int ReportWindowFk
		{
			get
			{
				if (this.Row != null)
				{
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["ReportWindowFk"], "System.Int32");
				}
				else
				{
					return this._reportWindowFk;
				}
			}

			set
			{
				if (this.Row != null)
				{
					this.Row["ReportWindowFk"] = value;
				}

				this._reportWindowFk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ReportWindowFk"));
			}
		}

		/// <summary>
		/// The primary key is settable like any other column; its setter writes to the row and
		/// raises PropertyChanged just as the data columns do.
		/// </summary>
		public int StoredProcedureParametersPk
		{
			get
			{
				if (this.Row != null)
				{
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["StoredProcedureParametersPk"], "System.Int32");
				}
				else
				{
					return this._storedProcedureParametersPk;
				}
			}

			set
			{
				if (this.Row != null)
				{
					this.Row["StoredProcedureParametersPk"] = value;
				}

				this._storedProcedureParametersPk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StoredProcedureParametersPk"));
			}
		}

		#endregion
	}
}
