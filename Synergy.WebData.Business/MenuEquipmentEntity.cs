/*
 * Holds one MenuEquip row as typed properties. Each property reads and writes the attached
 * DataRow, or private backing fields when no row is attached. Each setter writes the row when
 * present, then the field, then raises PropertyChanged with the property name, so bindings are
 * notified in both modes. Nullable columns go through mmType's nullable helpers. MenuEquipPk,
 * MenuEquCreate and IsActive are written directly and read through GetNonNullableDbValue with a
 * type name.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	[Serializable]
	public class MenuEquipmentEntity : ABusinessEntity
	{
		/// <summary>
		/// Backing fields are read only while Row is null; they fall behind the row if it is edited
		/// anywhere other than these setters.
		/// </summary>
		private int _menuEquipPk;

		private int? _menid;

		private string _pkgGroup;

		private string _equDesc;

		private int? _equid;

		private decimal? _numGuests;

		private decimal? _equQty;

		private string _menuEquCuser;

		private DateTime _menuEquCreate;

		private string _menuEquEuser;

		private DateTime? _menuEquEdit;

		private bool _isActive;

		public int MenuEquipPk
		{
			get
			{
				if (Row != null)
				{
					// Non-nullable columns pass the CLR type name to GetNonNullableDbValue and
					// cast the result to that type.
					return (int)mmType.GetNonNullableDbValue(Row["MenuEquipPk"], "System.Int32");
				}
				return _menuEquipPk;
			}
			set
			{
				if (Row != null)
				{
					// Non-nullable values are stored in the row as they are, without
					// SetNullableDbValue.
					Row["MenuEquipPk"] = value;
				}
				_menuEquipPk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MenuEquipPk"));
			}
		}

		/// <summary>
		/// Nullable columns pass through mmType's nullable helpers in both directions, so null can
		/// be stored and read back.
		/// </summary>
		public int? Menid
		{
			get
			{
				if (Row != null)
				{
					return (int?)mmType.GetNullableDbValue(Row["Menid"]);
				}
				return _menid;
			}
			set
			{
				if (Row != null)
				{
					Row["Menid"] = mmType.SetNullableDbValue(value);
				}
				_menid = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Menid"));
			}
		}

		/// <summary>
		/// The property name differs from the column name: PkgGroup maps to pkggroup, the name used
		/// by the inline SQL and the procedure parameters.
		/// </summary>
		public string PkgGroup
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pkggroup"]);
				}
				return _pkgGroup;
			}
			set
			{
				if (Row != null)
				{
					Row["pkggroup"] = mmType.SetNullableDbValue(value);
				}
				_pkgGroup = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PkgGroup"));
			}
		}

		public string EquDesc
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["equdesc"]);
				}
				return _equDesc;
			}
			set
			{
				if (Row != null)
				{
					Row["equdesc"] = mmType.SetNullableDbValue(value);
				}
				_equDesc = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EquDesc"));
			}
		}

		public int? Equid
		{
			get
			{
				if (Row != null)
				{
					return (int?)mmType.GetNullableDbValue(Row["equid"]);
				}
				return _equid;
			}
			set
			{
				if (Row != null)
				{
					Row["equid"] = mmType.SetNullableDbValue(value);
				}
				_equid = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Equid"));
			}
		}

		/// <summary>
		/// Guest count and quantity are decimals here, while MenuEquipment converts them to int
		/// when it builds views.
		/// </summary>
		public decimal? NumGuests
		{
			get
			{
				if (Row != null)
				{
					return (decimal?)mmType.GetNullableDbValue(Row["numguests"]);
				}
				return _numGuests;
			}
			set
			{
				if (Row != null)
				{
					Row["numguests"] = mmType.SetNullableDbValue(value);
				}
				_numGuests = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NumGuests"));
			}
		}

		public decimal? EquQty
		{
			get
			{
				if (Row != null)
				{
					return (decimal?)mmType.GetNullableDbValue(Row["equqty"]);
				}
				return _equQty;
			}
			set
			{
				if (Row != null)
				{
					Row["equqty"] = mmType.SetNullableDbValue(value);
				}
				_equQty = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EquQty"));
			}
		}

		public string MenuEquCuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["Menuequ_cuser"]);
				}
				return _menuEquCuser;
			}
			set
			{
				if (Row != null)
				{
					Row["Menuequ_cuser"] = mmType.SetNullableDbValue(value);
				}
				_menuEquCuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MenuEquCuser"));
			}
		}

		/// <summary>
		/// Creation time is non-nullable; MenuEquipment's defaults set it from Utility.Now for new
		/// rows.
		/// </summary>
		public DateTime MenuEquCreate
		{
			get
			{
				if (Row != null)
				{
					return (DateTime)mmType.GetNonNullableDbValue(Row["Menuequ_create"], "System.DateTime");
				}
				return _menuEquCreate;
			}
			set
			{
				if (Row != null)
				{
					Row["Menuequ_create"] = value;
				}
				_menuEquCreate = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MenuEquCreate"));
			}
		}

		public string MenuEquEuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["Menuequ_euser"]);
				}
				return _menuEquEuser;
			}
			set
			{
				if (Row != null)
				{
					Row["Menuequ_euser"] = mmType.SetNullableDbValue(value);
				}
				_menuEquEuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MenuEquEuser"));
			}
		}

		/// <summary>
		/// Edit time is the only nullable DateTime, matching the DateTime? read in
		/// PopulateMenuEquipmentView.
		/// </summary>
		public DateTime? MenuEquEdit
		{
			get
			{
				if (Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(Row["Menuequ_edit"]);
				}
				return _menuEquEdit;
			}
			set
			{
				if (Row != null)
				{
					Row["Menuequ_edit"] = mmType.SetNullableDbValue(value);
				}
				_menuEquEdit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MenuEquEdit"));
			}
		}

		/// <summary>
		/// Read and written like the key, as a non-nullable value.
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
				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}

		public MenuEquipmentEntity()
		{
		}
	}
}
