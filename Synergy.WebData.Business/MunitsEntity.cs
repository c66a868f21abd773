/*
 * Holds one munits row's values for binding and rule checks. While a DataRow is attached, each
 * property reads from and writes to that row's column. With no row, it uses its private field
 * instead. Every setter also keeps the field in step and raises PropertyChanged with the column
 * name.
 */
using System;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>This class represents a row from the Munits entity, which encapsulates the entities.</summary>
	public class MunitsEntity : ABusinessEntity
	{
		#region Private Members
		
		/// <summary>
		/// Used by the getters only while Row is null. Setters update these fields even when a row
		/// is attached, so after the row is detached a getter returns the last value set through
		/// the property.
		/// </summary>
		private bool _convrt;
		private bool _isActive;
		private DateTime _mun_create;
		private string _mun_cuser;
		private DateTime? _mun_edit;
		private string _mun_euser;
		private int _mun_pk;
		private string _munit;
		
		#endregion

		#region Public Column Properties
		
		public bool convrt
		{
			// Non-nullable columns are read through GetNonNullableDbValue with the CLR type name
			// and cast directly, unlike the string and DateTime? columns.
			get	{ return ((this.Row != null) ? (bool)mmType.GetNonNullableDbValue(this.Row["convrt"], "System.Boolean") : _convrt); }
			set
			{
				if (this.Row != null) { this.Row["convrt"] = value; }
				_convrt = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("convrt"));
			}
		}
		public bool IsActive
		{
			get	{ return ((this.Row != null) ? (bool)mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean") : _isActive); }
			set
			{
				if (this.Row != null) { this.Row["IsActive"] = value; }
				_isActive = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}
		public DateTime mun_create
		{
			get	{ return ((this.Row != null) ? (DateTime)mmType.GetNonNullableDbValue(this.Row["mun_create"], "System.DateTime") : _mun_create); }
			set
			{
				if (this.Row != null) { this.Row["mun_create"] = value; }
				_mun_create = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mun_create"));
			}
		}
		public string mun_cuser
		{
			// String and DateTime? columns pair GetNullableDbValue on read with SetNullableDbValue
			// on write, while the field keeps the value exactly as given.
			get	{ return ((this.Row != null) ? (string)mmType.GetNullableDbValue(this.Row["mun_cuser"]) : _mun_cuser); }
			set
			{
				if (this.Row != null) { this.Row["mun_cuser"] = mmType.SetNullableDbValue(value); }
				_mun_cuser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mun_cuser"));
			}
		}
		public DateTime? mun_edit
		{
			get	{ return ((this.Row != null) ? (DateTime?)mmType.GetNullableDbValue(this.Row["mun_edit"]) : _mun_edit); }
			set
			{
				if (this.Row != null) { this.Row["mun_edit"] = mmType.SetNullableDbValue(value); }
				_mun_edit = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mun_edit"));
			}
		}
		public string mun_euser
		{
			get	{ return ((this.Row != null) ? (string)mmType.GetNullableDbValue(this.Row["mun_euser"]) : _mun_euser); }
			set
			{
				if (this.Row != null) { this.Row["mun_euser"] = mmType.SetNullableDbValue(value); }
				_mun_euser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mun_euser"));
			}
		}
		/// <summary>
		/// The key is settable like any column. Munits names mun_pk as its single-column primary
		/// key, and the update and delete commands read it from this column.
		/// </summary>
		public int mun_pk
		{
			get	{ return ((this.Row != null) ? (int)mmType.GetNonNullableDbValue(this.Row["mun_pk"], "System.Int32") : _mun_pk); }
			set
			{
				if (this.Row != null) { this.Row["mun_pk"] = value; }
				_mun_pk = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mun_pk"));
			}
		}
		public string munit
		{
			get	{ return ((this.Row != null) ? (string)mmType.GetNullableDbValue(this.Row["munit"]) : _munit); }
			set
			{
				// Example: setting munit to "kg" with a row attached stores
				// SetNullableDbValue("kg") in the row and "kg" in the field, then raises
				// PropertyChanged for "munit".
				if (this.Row != null) { this.Row["munit"] = mmType.SetNullableDbValue(value); }
				_munit = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("munit"));
			}
		}

		#endregion
	}
}
