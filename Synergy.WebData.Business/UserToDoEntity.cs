/*
 * Gives a UserToDo data row typed properties. Each property reads and writes the attached DataRow
 * when Row is set, and falls back to its private field when it is not. UserToDo.Entity reattaches
 * the row through SetDataRow on every read. UserToDo.HookSetDefaultValues fills in a new entity's
 * defaults, and UserToDoRules checks Created, CreatedBy, Description, DueDate, IsActive and UserFk
 * on added or modified rows. Every setter updates both the row and the field, then raises
 * PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Entity object for the <b>Synergy.UserToDo</b> table. An Entity is a class-based representation of a Data Row that provides a strongly typed experience
	/// as well as an intermediary for presentation layer object binding.
	/// </summary>
	public class UserToDoEntity : ABusinessEntity
	{

        #region Public Properties

		/// <summary>
		/// While a row is attached, this field is written but never read. It only supplies the
		/// value when Row is null.
		/// </summary>
		private DateTime? _completed;
		public DateTime? Completed
		{
			get
			{
				if (Row != null)
				{
					// The column value goes through GetNullableDbValue before the cast, because
					// casting DBNull directly to DateTime? would throw.
					return (DateTime?)mmType.GetNullableDbValue(Row["Completed"]);
				}
				return _completed;
			}
			set
			{
				if (Row != null)
				{
					// Nullable columns pass through SetNullableDbValue before storage, whereas
					// non-nullable setters such as Created assign the value directly.
					Row["Completed"] = mmType.SetNullableDbValue(value);
				}
				_completed = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Completed"));
			}
		}

		private DateTime _created;
		public DateTime Created
		{
			get
			{
				if (Row != null)
				{
					// The type-name argument tells GetNonNullableDbValue what type the column
					// holds. HookSetDefaultValues sets Created to Utility.Now on a new entity.
					return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
				}
				return _created;
			}
			set
			{
				if (Row != null)
				{
					Row["Created"] = value;
				}
				_created = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}
		}

		private string _createdBy;
		public string CreatedBy
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
				}
				return _createdBy;
			}
			set
			{
				if (Row != null)
				{
					Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				}
				_createdBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
		}

		private string _description;
		public string Description
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["Description"]);
				}
				return _description;
			}
			set
			{
				if (Row != null)
				{
					Row["Description"] = mmType.SetNullableDbValue(value);
				}
				_description = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Description"));
			}
		}

		/// <summary>
		/// Defaults to Utility.Today on a new entity, and ValidateDueDate flags it when
		/// mmType.IsEmpty reports it empty.
		/// </summary>
		private DateTime _dueDate;
		public DateTime DueDate
		{
			get
			{
				if (Row != null)
				{
					return (DateTime)mmType.GetNonNullableDbValue(Row["DueDate"], "System.DateTime");
				}
				return _dueDate;
			}
			set
			{
				if (Row != null)
				{
					Row["DueDate"] = value;
				}
				_dueDate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("DueDate"));
			}
		}

		private DateTime? _edited;
		public DateTime? Edited
		{
			get
			{
				if (Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
				}
				return _edited;
			}
			set
			{
				if (Row != null)
				{
					Row["Edited"] = mmType.SetNullableDbValue(value);
				}
				_edited = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			}
		}

		private string _editedBy;
		public string EditedBy
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
				}
				return _editedBy;
			}
			set
			{
				if (Row != null)
				{
					Row["EditedBy"] = mmType.SetNullableDbValue(value);
				}
				_editedBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			}
		}

		private bool _isActive;
		public bool IsActive
		{
			get
			{
				if (Row != null)
				{
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}
				return _isActive;
			}
			set
			{
				if (Row != null)
				{
					Row["IsActive"] = value;
				}
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		/// <summary>
		/// HookSetDefaultValues gives UserFk no default, so a caller must set it. Otherwise
		/// ValidateUserFk can report it as a broken rule.
		/// </summary>
		private int _userFk;
		public int UserFk
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["UserFk"], "System.Int32");
				}
				return _userFk;
			}
			set
			{
				if (Row != null)
				{
					Row["UserFk"] = value;
				}
				_userFk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("UserFk"));
			}
		}

		/// <summary>
		/// The key that GetByPk and MarkToDoComplete look up. HookSetDefaultValues leaves it unset,
		/// and the rules never validate it.
		/// </summary>
		private int _userToDoPk;
		public int UserToDoPk
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["UserToDoPk"], "System.Int32");
				}
				return _userToDoPk;
			}
			set
			{
				if (Row != null)
				{
					Row["UserToDoPk"] = value;
				}
				_userToDoPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("UserToDoPk"));
			}
		}

        #endregion
	}
}//End of namespace
