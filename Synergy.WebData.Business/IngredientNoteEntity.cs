/*
 * Holds one ingredient note whose ten properties read the attached DataRow (Row) when there is
 * one, and private fields otherwise. Each setter writes the row column of the same name, also
 * stores the value in its field, and raises PropertyChanged. Property and column names match the
 * parameter names of the ingnotes data access commands.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A note on an ingredient (dbo.ingnotes): text with a quantity in a measure unit.
	/// </summary>
	[Serializable]
	public class IngredientNoteEntity : ABusinessEntity
	{
		#region Private Fields
		/// <summary>
		/// Backing values that the getters return only while no row is attached; they are written
		/// on every set but never refreshed from the row.
		/// </summary>
		private int _ign_pk;
		private int _ingid;
		private string _ingdesc;
		private string _note;
		private decimal _quantity;
		private string _munit;
		private string _pri_dunit;
		private DateTime _ign_create;
		private string _ign_cuser;
		private bool _isActive;
		#endregion

		#region Public Properties
		/// <summary>
		/// The key is read with the type name "System.Int32" and written straight to the row.
		/// </summary>
		public int ign_pk
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["ign_pk"], "System.Int32");
				}
				return _ign_pk;
			}
			set
			{
				if (Row != null)
				{
					Row["ign_pk"] = value;
				}
				_ign_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ign_pk"));
			}
		}

		public int ingid
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["ingid"], "System.Int32");
				}
				return _ingid;
			}
			set
			{
				if (Row != null)
				{
					Row["ingid"] = value;
				}
				_ingid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ingid"));
			}
		}

		/// <summary>
		/// Strings pass through mmType.GetNullableDbValue on read and SetNullableDbValue on write,
		/// unlike the int, decimal, DateTime and bool properties, which are written to the row as
		/// is.
		/// </summary>
		public string ingdesc
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["ingdesc"]);
				}
				return _ingdesc;
			}
			set
			{
				if (Row != null)
				{
					Row["ingdesc"] = mmType.SetNullableDbValue(value);
				}
				_ingdesc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ingdesc"));
			}
		}

		public string note
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["note"]);
				}
				return _note;
			}
			set
			{
				if (Row != null)
				{
					Row["note"] = mmType.SetNullableDbValue(value);
				}
				_note = value;
				OnPropertyChanged(new PropertyChangedEventArgs("note"));
			}
		}

		/// <summary>
		/// A non-nullable decimal: with no row attached, an unset quantity reads 0.
		/// </summary>
		public decimal quantity
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["quantity"], "System.Decimal");
				}
				return _quantity;
			}
			set
			{
				if (Row != null)
				{
					Row["quantity"] = value;
				}
				_quantity = value;
				OnPropertyChanged(new PropertyChangedEventArgs("quantity"));
			}
		}

		public string munit
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["munit"]);
				}
				return _munit;
			}
			set
			{
				if (Row != null)
				{
					Row["munit"] = mmType.SetNullableDbValue(value);
				}
				_munit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("munit"));
			}
		}

		public string pri_dunit
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pri_dunit"]);
				}
				return _pri_dunit;
			}
			set
			{
				if (Row != null)
				{
					Row["pri_dunit"] = mmType.SetNullableDbValue(value);
				}
				_pri_dunit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pri_dunit"));
			}
		}

		/// <summary>
		/// With no row attached, an unset ign_create reads DateTime.MinValue.
		/// </summary>
		public DateTime ign_create
		{
			get
			{
				if (Row != null)
				{
					return (DateTime)mmType.GetNonNullableDbValue(Row["ign_create"], "System.DateTime");
				}
				return _ign_create;
			}
			set
			{
				if (Row != null)
				{
					Row["ign_create"] = value;
				}
				_ign_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ign_create"));
			}
		}

		public string ign_cuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["ign_cuser"]);
				}
				return _ign_cuser;
			}
			set
			{
				if (Row != null)
				{
					Row["ign_cuser"] = mmType.SetNullableDbValue(value);
				}
				_ign_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ign_cuser"));
			}
		}

		/// <summary>
		/// Read with the type name "System.Boolean"; an unset note with no row attached reads
		/// false.
		/// </summary>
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
				// Stored even with a row attached, so after a detach the getter returns this value
				// rather than one loaded into the row without the setter.
				_isActive = value;
				// Raised on every assignment, including one that repeats the current value, unlike
				// the view classes, which compare first.
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		#endregion
	}
}
