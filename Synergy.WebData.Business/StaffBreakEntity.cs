/*
 * Represents one staff break record that works either detached or bound to a data row. Each getter
 * reads the Row column when a row is attached and its private field otherwise; each setter writes
 * the row column when present and always updates the field too, so the field holds the last
 * assigned value either way. Nullable columns go through mmType's nullable helpers, while
 * non-nullable ones are read with a type name and written directly.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
	{
    #region StaffBreakEntity

		public class StaffBreakEntity : ABusinessEntity
		{
			private DateTime? _checkIn;
			/// <summary>
			/// CheckOut and Created are non-nullable here, so a detached entity reports
			/// DateTime.MinValue until they are set.
			/// </summary>
			private DateTime _checkOut;
			private DateTime _created;
			private string _createdBy;
			private DateTime? _edited;
			private string _editedBy;
			private int _eventStaffFk;
			private int _staffBreaksPK;

			public DateTime? CheckIn
			{
				get
				{
					if (this.Row == null)
					{
						return this._checkIn;
					}
					else
					{
						// The row value passes through GetNullableDbValue before the cast to
						// DateTime?; the column name string must match the table, or the DataRow
						// indexer throws.
						return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["CheckIn"]);
					}
				}

				set
				{
					if (this.Row != null)
					{
						// Nullable values are converted with SetNullableDbValue before being
						// stored in the row, unlike the non-nullable setters, which assign the
						// value as is.
						this.Row["CheckIn"] = MiraLix.MM.Main.mmType.SetNullableDbValue((object)value);
					}

					_checkIn = value;
					OnPropertyChanged(new PropertyChangedEventArgs("CheckIn"));
				}
			}

			public DateTime CheckOut
			{
				get
				{
					if (this.Row == null)
					{
						return this._checkOut;
					}
					else
					{
						// The type name tells GetNonNullableDbValue which type the column is
						// expected as, and it has to agree with the cast in front of it.
						return (DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(
							this.Row["CheckOut"],
							"System.DateTime");
					}
				}

				set
				{
					if (this.Row != null)
					{
						this.Row["CheckOut"] = value;
					}

					_checkOut = value;
					// Raised on every set, even when the new value equals the old one, since this
					// setter has no change check.
					OnPropertyChanged(new PropertyChangedEventArgs("CheckOut"));
				}
			}

			public DateTime Created
			{
				get
				{
					if (this.Row == null)
					{
						return this._created;
					}
					else
					{
						return (DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(
							this.Row["Created"],
							"System.DateTime");
					}
				}

				set
				{
					if (this.Row != null)
					{
						this.Row["Created"] = value;
					}

					_created = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Created"));
				}
			}

			public string CreatedBy
			{
				get
				{
					if (this.Row == null)
					{
						return this._createdBy;
					}
					else
					{
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["CreatedBy"]);
					}
				}

				set
				{
					if (this.Row != null)
					{
						this.Row["CreatedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue((object)value);
					}

					_createdBy = value;
					OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
				}
			}

			public DateTime? Edited
			{
				get
				{
					if (this.Row == null)
					{
						return this._edited;
					}
					else
					{
						return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["Edited"]);
					}
				}

				set
				{
					if (this.Row != null)
					{
						this.Row["Edited"] = MiraLix.MM.Main.mmType.SetNullableDbValue((object)value);
					}

					_edited = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
				}
			}

			public string EditedBy
			{
				get
				{
					if (this.Row == null)
					{
						return this._editedBy;
					}
					else
					{
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["EditedBy"]);
					}
				}

				set
				{
					if (this.Row != null)
					{
						this.Row["EditedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue((object)value);
					}

					_editedBy = value;
					OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
				}
			}

			public int EventStaffFk
			{
				get
				{
					if (this.Row == null)
					{
						return this._eventStaffFk;
					}
					else
					{
						return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(
							this.Row["EventStaffFk"],
							"System.Int32");
					}
				}

				set
				{
					if (this.Row != null)
					{
						this.Row["EventStaffFk"] = value;
					}

					_eventStaffFk = value;
					OnPropertyChanged(new PropertyChangedEventArgs("EventStaffFk"));
				}
			}

			public int StaffBreaksPK
			{
				get
				{
					if (this.Row == null)
					{
						return this._staffBreaksPK;
					}
					else
					{
						return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(
							this.Row["StaffBreaksPK"],
							"System.Int32");
					}
				}

				set
				{
					if (this.Row != null)
					{
						this.Row["StaffBreaksPK"] = value;
					}

					_staffBreaksPK = value;
					OnPropertyChanged(new PropertyChangedEventArgs("StaffBreaksPK"));
				}
			}
		}
		#endregion
	}
