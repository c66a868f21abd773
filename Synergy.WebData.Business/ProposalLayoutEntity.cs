/*
 * Presents one proposal layout record as a bindable entity. Its properties read and write an
 * attached DataRow when there is one, and private fields otherwise. Every setter writes the row
 * first when present, then the field, then raises PropertyChanged, so listeners read the new value
 * through the getter. Nullable and string columns go through mmType.GetNullableDbValue and
 * SetNullableDbValue instead of direct casts and assignments. Department is stored in the row as
 * enum text and parsed back on read, and the ICreateEdit members return the names of the four
 * audit columns.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;


namespace Synergy.WebData.Business
{
    public class ProposalLayoutEntity : ABusinessEntity, ICreateEdit
    {
        #region Declarations
        #region Local Variables
        
		/// <summary>
		/// These fields are read only while Row is null. Once a row is attached, every getter reads
		/// the row, so values set earlier are not read back from here.
		/// </summary>
		private int _column;
		private int _columnOrder;
		private DateTime _created;
		private string _createdBy;
		private DateTime? _edited;
		private string _editedBy;
		private int _eventId;
		private bool _isActive;
		private bool _isWizbang;
		private int? _itemFk;
		private int _page;
		private int _proposalLayoutPk;
		private int? _storedFilesFk;		
		#endregion Local Variables

		#region Navigation Property Variables
		
		
		#endregion Navigation Property Variables


		#endregion	
		#region Properties

        #region Public Properties
	
		public int Column
		{
			get
			{
                // The row wins: with a row attached, the column value is returned and _column is
                // ignored, even if the two differ.
                if(Row != null)
                {
                    // The helper receives the raw column value with the CLR type name. Unboxing to
                    // int requires its result to be a boxed Int32.
                    return (int) mmType.GetNonNullableDbValue(Row["Column"], "System.Int32");
                }
				return _column;
			}
			
			set
			{				
				if(Row != null) 
				{
					// There is no equality check, so assigning the current value still writes the
					// row and raises PropertyChanged. Writing an unchanged row can set its
					// RowState to Modified, which the rules class then validates.
					Row["Column"] = value;
				}
				_column = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Column"));
			}
        }
		public int ColumnOrder
		{
			get
			{
                if(Row != null)
                {
                    return (int) mmType.GetNonNullableDbValue(Row["ColumnOrder"], "System.Int32");
                }
				return _columnOrder;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["ColumnOrder"] = value;
				}
				_columnOrder = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ColumnOrder"));
			}
        }
		public DateTime Created
		{
			get
			{
                if(Row != null)
                {
                    return (DateTime) mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
                }
				return _created;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["Created"] = value;
				}
				_created = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}
        }
		public string CreatedBy
		{
			get
			{
				if(Row != null)
                {
                    // Casting DBNull.Value straight to string would throw InvalidCastException, so
                    // the value goes through the nullable helper and the result may be null.
                    return (string) mmType.GetNullableDbValue(Row["CreatedBy"]);
                }
				return _createdBy;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				}
				_createdBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
        }
		public DateTime? Edited
		{
			get
			{
				if(Row != null)
                {
                    // Unlike Created, Edited is nullable, so a row with no edit time yields null
                    // instead of a default date.
                    return (DateTime?) mmType.GetNullableDbValue(Row["Edited"]);
                }
				return _edited;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["Edited"] = mmType.SetNullableDbValue(value);
				}
				_edited = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			}
        }
		public string EditedBy
		{
			get
			{
				if(Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["EditedBy"]);
                }
				return _editedBy;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["EditedBy"] = mmType.SetNullableDbValue(value);
				}
				_editedBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			}
        }
		public int EventId
		{
			get
			{
                if(Row != null)
                {
                    return (int) mmType.GetNonNullableDbValue(Row["EventId"], "System.Int32");
                }
				return _eventId;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["EventId"] = value;
				}
				_eventId = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EventId"));
			}
        }
		public bool IsActive
		{
			get
			{
                if(Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                }
				return _isActive;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["IsActive"] = value;
				}
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
        }
		public bool IsWizbang
		{
			get
			{
                if(Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["IsWizbang"], "System.Boolean");
                }
				return _isWizbang;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["IsWizbang"] = value;
				}
				_isWizbang = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsWizbang"));
			}
        }
		public int? ItemFk
		{
			get
			{
				if(Row != null)
                {
                    // ItemFk and StoredFilesFk are optional keys; the cast to int? succeeds for
                    // either a boxed Int32 or null.
                    return (int?) mmType.GetNullableDbValue(Row["ItemFk"]);
                }
				return _itemFk;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["ItemFk"] = mmType.SetNullableDbValue(value);
				}
				_itemFk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ItemFk"));
			}
        }
		public int Page
		{
			get
			{
                if(Row != null)
                {
                    return (int) mmType.GetNonNullableDbValue(Row["Page"], "System.Int32");
                }
				return _page;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["Page"] = value;
				}
				_page = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Page"));
			}
        }
		public int ProposalLayoutPk
		{
			get
			{
                if(Row != null)
                {
                    // The key is read like any int column. In the data access class, insert does
                    // not send it, while update and delete identify the row by it.
                    return (int) mmType.GetNonNullableDbValue(Row["ProposalLayoutPk"], "System.Int32");
                }
				return _proposalLayoutPk;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["ProposalLayoutPk"] = value;
				}
				_proposalLayoutPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ProposalLayoutPk"));
			}
        }
		public int? StoredFilesFk
		{
			get
			{
				if(Row != null)
                {
                    return (int?) mmType.GetNullableDbValue(Row["StoredFilesFk"]);
                }
				return _storedFilesFk;
			}
			
			set
			{				
				if(Row != null) 
				{
					Row["StoredFilesFk"] = mmType.SetNullableDbValue(value);
				}
				_storedFilesFk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("StoredFilesFk"));
			}
        }


        #endregion Public Properties
		#region ICreateEdit Members

		/// <summary>
		/// The four ICreateEdit names must stay identical to the column names used by Created,
		/// CreatedBy, Edited and EditedBy above.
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

		#endregion
		#region Private Properties

		#endregion Private Properties
		
		#endregion Properties
		#region Methods
		#region Constructors

		public ProposalLayoutEntity() 
		{ 
		} 
		#endregion Constructors
		#endregion Methods

		#region Properties

		#region Public Properties
		
		public DepartmentType Department
		{
			get
			{
                if(Row != null)
                {
                    DepartmentType department;
                    // TryParse ignores letter case. Null text or text that names no member makes
                    // it return false and leaves department at default(DepartmentType), which is
                    // 0, so the getter does not throw. Numeric text also parses: a row holding "3"
                    // yields (DepartmentType)3 whether or not a member has that value.
                    Enum.TryParse<DepartmentType>((string) mmType.GetNullableDbValue(Row["Department"]), true, out department);
                    return department;
                }
				return _department;
			}
			
			set
			{				
				if(Row != null) 
				{
					// Stores the ToString text, which the getter parses back. An undefined value
					// such as (DepartmentType)7 is written as "7".
					Row["Department"] = value.ToString();
				}
				_department = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Department"));
			}
        }
		#endregion Public Properties

		#region Private Properties
		/// <summary>
		/// Backing field used only while Row is null; it starts at the enum value 0.
		/// </summary>
		private DepartmentType _department;
		#endregion Private Properties
		
		#endregion Properties

	}

}
