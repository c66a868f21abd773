/*
 * Serializable entity for one WindowStoredProcedureParameters row. It reads and writes its values
 * through an attached DataRow or, when none is attached, through private fields. Each getter
 * returns the row's column when Row is set and the field otherwise. Each setter writes the column
 * first when a row is attached, then the field, then raises PropertyChanged. Strings and Edited
 * pass through the framework's nullable helpers; the other columns go through the non-nullable one
 * with the target type named. The ...Field properties return the names of the audit columns.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Entity Class for Table: WindowStoredProcedureParameters
    /// </summary>
	[Serializable]
	public class  WindowStoredProcedureParameterEntity : ABusinessEntity,ICreateEdit
    {
		/// <summary>
		/// These fields supply values only while no row is attached. They start at 0, null and
		/// false, and _created starts at default(DateTime).
		/// </summary>
		private int	_windowStoredProcedureParametersPk = 0;
		private int	_windowsFk = 0;
		private string	_parameter = null;
		private string	_boundData = null;
		private bool	_isList = false;
		private bool	_isActive = false;
		private DateTime	_created;
		private string	_createdBy = null;
		private DateTime?	_edited = null;
		private string	_editedBy = null;


		/// <summary>
        /// WindowStoredProcedureParameterEntity class constructor 
        /// </summary>
        public WindowStoredProcedureParameterEntity() : base()
        {
			 
        }

		/// <summary>
        /// Property Name: WindowStoredProcedureParametersPk
        /// </summary>
        public int WindowStoredProcedureParametersPk
        {
            get
            {
                if(Row != null)
                {
					// The helper's result is cast to Int32, so the column must hold a value the
					// helper returns as that type; otherwise the cast throws.
					return (Int32)mmType.GetNonNullableDbValue(Row["WindowStoredProcedureParametersPk"], "System.Int32");
                }
                return _windowStoredProcedureParametersPk;
            }
            set
            {
                if(Row != null)
                {
                    // The row is written first, so a missing column throws here, before the field
                    // changes and before any event is raised.
                    Row["WindowStoredProcedureParametersPk"] = value;
                }
                // The field is updated even while a row is attached, so it still holds the last
                // assigned value if Row is later cleared.
                _windowStoredProcedureParametersPk = value; 
                // Unlike WindowInfoView, no equality check is made: every assignment raises
                // PropertyChanged, even when the value is the same.
                OnPropertyChanged(new PropertyChangedEventArgs("WindowStoredProcedureParametersPk"));
            }
        }
		/// <summary>
        /// Property Name: WindowsFk
        /// </summary>
        public int WindowsFk
        {
            get
            {
                if(Row != null)
                {
					return (Int32)mmType.GetNonNullableDbValue(Row["WindowsFk"], "System.Int32");
                }
                return _windowsFk;
            }
            set
            {
                if(Row != null)
                {
                    Row["WindowsFk"] = value;
                }
                _windowsFk = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("WindowsFk"));
            }
        }
		/// <summary>
        /// Property Name: Parameter
        /// </summary>
        public string Parameter
        {
            get
            {
                if(Row != null)
                {
					// Parameter is read through the nullable helper rather than cast from the raw
					// column, and it can come back null.
					return (string)mmType.GetNullableDbValue(Row["Parameter"]);
                }
                return _parameter;
            }
            set
            {
                if(Row != null)
                {
                    // The value goes through SetNullableDbValue before being stored in the column,
                    // rather than being written as-is.
                    Row["Parameter"] = mmType.SetNullableDbValue(value);
                }
                _parameter = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("Parameter"));
            }
        }
		/// <summary>
        /// Property Name: BoundData
        /// </summary>
        public string BoundData
        {
            get
            {
                if(Row != null)
                {
					return (string)mmType.GetNullableDbValue(Row["BoundData"]);
                }
                return _boundData;
            }
            set
            {
                if(Row != null)
                {
                    Row["BoundData"] = mmType.SetNullableDbValue(value);
                }
                _boundData = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("BoundData"));
            }
        }
		/// <summary>
        /// Property Name: IsList
        /// </summary>
        public bool IsList
        {
            get
            {
                if(Row != null)
                {
					return (Boolean)mmType.GetNonNullableDbValue(Row["IsList"], "System.Boolean");
                }
                return _isList;
            }
            set
            {
                if(Row != null)
                {
                    // Non-nullable columns are assigned the value directly, with no conversion.
                    Row["IsList"] = value;
                }
                _isList = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("IsList"));
            }
        }
		/// <summary>
        /// Property Name: IsActive
        /// </summary>
        public bool IsActive
        {
            get
            {
                if(Row != null)
                {
					return (Boolean)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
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
		/// <summary>
        /// Property Name: Created
        /// </summary>
        public DateTime Created
        {
            get
            {
                if(Row != null)
                {
					// Created is non-nullable here, so the column is converted with the DateTime
					// type named. With no row attached, the getter returns the field, which is
					// default(DateTime) until set.
					return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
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
		/// <summary>
		/// Returns the column name "Created" as text; it is not read from the row.
		/// </summary>
		public string CreatedField { get { return "Created"; } }
		/// <summary>
        /// Property Name: CreatedBy
        /// </summary>
        public string CreatedBy
        {
            get
            {
                if(Row != null)
                {
					return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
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
		public string CreatedByField { get { return "CreatedBy"; } }
		/// <summary>
        /// Property Name: Edited
        /// </summary>
        public DateTime? Edited
        {
            get
            {
                if(Row != null)
                {
					// Edited is the only nullable date: the getter can return null both from the
					// row and from the field.
					return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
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
		public string EditedField { get { return "Edited"; } }
		/// <summary>
        /// Property Name: EditedBy
        /// </summary>
        public string EditedBy
        {
            get
            {
                if(Row != null)
                {
					return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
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
		/// <summary>
		/// Like the other three ...Field properties, this returns a fixed column name that never
		/// changes.
		/// </summary>
		public string EditedByField { get { return "EditedBy"; } }
		  
    }
}
