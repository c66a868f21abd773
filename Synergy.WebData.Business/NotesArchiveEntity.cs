using System;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Class containing storage for a Mpj Business Entity.
	/// <p>Generated from 2008.56510.1055 Template: MmDotNetBusinessObject.vm</p>
	/// </summary>
	public class NotesArchiveEntity : ABusinessEntity
	{
		// Mpj declaration of field variables with general & specific properties.
		private string _prospectNotes;
		/// <summary>
		/// These fields back the properties only while no data row is attached. Once a Row exists,
		/// reads come from the row instead.
		/// </summary>
		private string _recaltRectext;
		private int _arc_fk;
		private string _staffNotes;
		private string _customerLst_actn;
		private string _customerNotes;
		private string _recipesNotes;
		private int _arc_pk;
		private string _prospectLst_actn;

		//***********************************
		// Mpj Public Properties
		//***********************************

		/// <summary>
		/// Property that sets or gets arc_fk
		/// </summary>
		public int arc_fk
		{
			get 
			{
				// With a row attached, the value is read through GetNonNullableDbValue with
				// "System.Int32" before the int cast, rather than cast directly from the raw row
				// value.
				return this.Row != null ? (int) mmType.GetNonNullableDbValue(this.Row["arc_fk"], "System.Int32") : this._arc_fk;
			}
			set 
			{
				if (this.Row != null)
				{
					this.Row["arc_fk"] = value;
				}
				// The field is written even when a row exists, so the value is kept if the row is
				// later detached.
				this._arc_fk = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("arc_fk"));
			}
		}

		/// <summary>
		/// Property that sets or gets arc_pk
        /// <para>&lt;Note&gt;: Primary Key or part of primary key.</para>
		/// </summary>
		public int arc_pk
		{
			get 
			{
				// arc_pk is read like arc_fk. An unsaved row has no key assigned by the database
				// until the insert procedure runs.
				return this.Row != null ? (int) mmType.GetNonNullableDbValue(this.Row["arc_pk"], "System.Int32") : this._arc_pk;
			}
			set 
			{
				if (this.Row != null)
				{
					this.Row["arc_pk"] = value;
				}
				this._arc_pk = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("arc_pk"));
			}
		}

		/// <summary>
		/// Property that sets or gets CustomerLst_actn
        /// <para>&lt;Note&gt;: Nullable.</para>
		/// </summary>
        public string CustomerLst_actn
		{
			get 
			{
				// Nullable text columns go through GetNullableDbValue, so a database null comes
				// back as null rather than DBNull.
				return this.Row != null ? (string) mmType.GetNullableDbValue(this.Row["CustomerLst_actn"]) : this._customerLst_actn;
			}
			set 
			{
				if (this.Row != null)
				{
					// SetNullableDbValue converts the value before it is stored in the row. The
					// backing field keeps the raw value either way.
					this.Row["CustomerLst_actn"] = mmType.SetNullableDbValue(value);
				}
				this._customerLst_actn = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerLst_actn"));
			}
		}

		/// <summary>
		/// Property that sets or gets CustomerNotes
        /// <para>&lt;Note&gt;: Nullable.</para>
		/// </summary>
        public string CustomerNotes
		{
			get 
			{
				return this.Row != null ? (string) mmType.GetNullableDbValue(this.Row["CustomerNotes"]) : this._customerNotes;
			}
			set 
			{
				if (this.Row != null)
				{
					this.Row["CustomerNotes"] = mmType.SetNullableDbValue(value);
				}
				this._customerNotes = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerNotes"));
			}
		}

		/// <summary>
		/// Property that sets or gets ProspectLst_actn
        /// <para>&lt;Note&gt;: Nullable.</para>
		/// </summary>
        public string ProspectLst_actn
		{
			get 
			{
				return this.Row != null ? (string) mmType.GetNullableDbValue(this.Row["ProspectLst_actn"]) : this._prospectLst_actn;
			}
			set 
			{
				if (this.Row != null)
				{
					this.Row["ProspectLst_actn"] = mmType.SetNullableDbValue(value);
				}
				this._prospectLst_actn = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ProspectLst_actn"));
			}
		}

		/// <summary>
		/// Property that sets or gets ProspectNotes
        /// <para>&lt;Note&gt;: Nullable.</para>
		/// </summary>
        public string ProspectNotes
		{
			get 
			{
				return this.Row != null ? (string) mmType.GetNullableDbValue(this.Row["ProspectNotes"]) : this._prospectNotes;
			}
			set 
			{
				if (this.Row != null)
				{
					this.Row["ProspectNotes"] = mmType.SetNullableDbValue(value);
				}
				this._prospectNotes = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ProspectNotes"));
			}
		}

		/// <summary>
		/// Property that sets or gets RecaltRectext
        /// <para>&lt;Note&gt;: Nullable.</para>
		/// </summary>
        public string RecaltRectext
		{
			get 
			{
				return this.Row != null ? (string) mmType.GetNullableDbValue(this.Row["RecaltRectext"]) : this._recaltRectext;
			}
			set 
			{
				if (this.Row != null)
				{
					this.Row["RecaltRectext"] = mmType.SetNullableDbValue(value);
				}
				this._recaltRectext = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RecaltRectext"));
			}
		}

		/// <summary>
		/// Property that sets or gets RecipesNotes
        /// <para>&lt;Note&gt;: Nullable.</para>
		/// </summary>
        public string RecipesNotes
		{
			get 
			{
				return this.Row != null ? (string) mmType.GetNullableDbValue(this.Row["RecipesNotes"]) : this._recipesNotes;
			}
			set 
			{
				if (this.Row != null)
				{
					this.Row["RecipesNotes"] = mmType.SetNullableDbValue(value);
				}
				this._recipesNotes = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RecipesNotes"));
			}
		}

		/// <summary>
		/// Property that sets or gets StaffNotes
        /// <para>&lt;Note&gt;: Nullable.</para>
		/// </summary>
        public string StaffNotes
		{
			get 
			{
				return this.Row != null ? (string) mmType.GetNullableDbValue(this.Row["StaffNotes"]) : this._staffNotes;
			}
			set 
			{
				if (this.Row != null)
				{
					this.Row["StaffNotes"] = mmType.SetNullableDbValue(value);
				}
				this._staffNotes = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StaffNotes"));
			}
		}

		//***********************************
		// Mpj Internal Methods
		//***********************************

		/// <summary>
		/// NotesArchiveEntity public constructor.
		/// </summary>
		public NotesArchiveEntity() : base()
		{   
		}
	}
}
