/*
 * Wraps one pricetype data row, with one property per column. Each property keeps a private
 * backing field, and when the entity is bound to a Row it reads and writes that row instead.
 * Setters write both the row and the field, then raise PropertyChanged. Nullable columns go
 * through mmType's nullable helpers, while non-nullable ones are read with a type name.
 */
using System;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class PriceTypeEntity : ABusinessEntity
	{
		public PriceTypeEntity()
		{
		}
		
        private bool _isActive;
		public bool IsActive
		{
			set
			{
				// The backing field is set even when a row is bound, but while Row is not null the
				// getter never reads it, so the field only matters for an unbound entity.
				if (Row != null)
				{
					Row["IsActive"] = value;
				}
				_isActive = value;
				// Raised on every assignment, including one that leaves the value unchanged.
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
			get
			{
				if (Row != null)
				{
					return ((bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"));
				}
				else
				{
					return (_isActive);
				}
			}
		}
        private string _price_type;
		public string price_type
		{
			set
			{
				if (Row != null)
				{
					// String columns go through SetNullableDbValue on write and GetNullableDbValue
					// on read instead of storing the raw value.
					Row["price_type"] = (object)mmType.SetNullableDbValue(value);
				}
				_price_type = value;
				OnPropertyChanged(new PropertyChangedEventArgs("price_type"));
			}
			get
			{
				if (Row != null)
				{
					return ((string)mmType.GetNullableDbValue(Row["price_type"]));
				}
				else
				{
					return (_price_type);
				}
			}
		}
        private DateTime _prt_create;
		public DateTime prt_create
		{
			set
			{
				if (Row != null)
				{
					Row["prt_create"] = value;
				}
				_prt_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("prt_create"));
			}
			get
			{
				if (Row != null)
				{
					// Non-nullable columns are read through GetNonNullableDbValue with the CLR
					// type name, and the result is cast to that type.
					return ((DateTime)mmType.GetNonNullableDbValue(Row["prt_create"], "System.DateTime"));
				}
				else
				{
					return (_prt_create);
				}
			}
		}
        private string _prt_cuser;
		public string prt_cuser
		{
			set
			{
				if (Row != null)
				{
					Row["prt_cuser"] = (object)mmType.SetNullableDbValue(value);
				}
				_prt_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("prt_cuser"));
			}
			get
			{
				if (Row != null)
				{
					return ((string)mmType.GetNullableDbValue(Row["prt_cuser"]));
				}
				else
				{
					return (_prt_cuser);
				}
			}
		}
        private DateTime? _prt_edit;
		public DateTime? prt_edit
		{
			set
			{
				if (Row != null)
				{
					Row["prt_edit"] = (object)mmType.SetNullableDbValue(value);
				}
				_prt_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("prt_edit"));
			}
			get
			{
				if (Row != null)
				{
					// prt_edit is a nullable DateTime, so it uses the nullable helpers like the
					// string columns instead of the type-named read used for prt_create.
					return ((DateTime?)mmType.GetNullableDbValue(Row["prt_edit"]));
				}
				else
				{
					return (_prt_edit);
				}
			}
		}
        private string _prt_euser;
		public string prt_euser
		{
			set
			{
				if (Row != null)
				{
					Row["prt_euser"] = (object)mmType.SetNullableDbValue(value);
				}
				_prt_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("prt_euser"));
			}
			get
			{
				if (Row != null)
				{
					return ((string)mmType.GetNullableDbValue(Row["prt_euser"]));
				}
				else
				{
					return (_prt_euser);
				}
			}
		}
        private int _prt_pk;
		public int prt_pk
		{
			set
			{
				if (Row != null)
				{
					Row["prt_pk"] = value;
				}
				_prt_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("prt_pk"));
			}
			get
			{
				if (Row != null)
				{
					return ((int)mmType.GetNonNullableDbValue(Row["prt_pk"], "System.Int32"));
				}
				else
				{
					return (_prt_pk);
				}
			}
		}

	}
}
