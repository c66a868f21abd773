/*
 * Route entity whose properties read and write the bound DataRow when one is attached and fall
 * back to private fields when not. Every setter writes both the row and the field, then raises
 * PropertyChanged with the property's name. Reference and nullable columns pass through the
 * nullable DB-value helpers. Non-nullable columns are read with GetNonNullableDbValue and a type
 * name, and are stored as-is.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The "RouteEntity" Entity class.
	/// </summary>
	[Serializable]
	public class RouteEntity : ABusinessEntity
	{
		/// <summary>
		/// Backing fields are used only while Row is null. Once a row is attached, getters ignore
		/// them, although setters keep them updated.
		/// </summary>
		private DateTime _created;
		private string _description;
		private bool _isActive;
		private string _route;
		private int _routesPk;
		private string _rts_cuser;
		private DateTime? _rts_edit;
		private string _rts_euser;

		/// <summary>Created</summary>
		public DateTime Created
		{
			get
			{
				if (Row != null)
				{
					// GetNonNullableDbValue is given the CLR type name, so a DBNull column is
					// converted to a value of that type rather than cast directly.
					return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
				}

				return _created;
			}
			set
			{
				if (Row != null)
				{
					// Non-nullable values are written straight to the row with no DBNull
					// conversion.
					Row["Created"] = value;
				}
				_created = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}
		}

		/// <summary>Description</summary>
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
					// A string passes through SetNullableDbValue before it is stored, and the
					// getter reverses this with GetNullableDbValue.
					Row["Description"] = mmType.SetNullableDbValue(value);
				}

				_description = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Description"));
			}
		}

		/// <summary>IsActive</summary>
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

		/// <summary>Route</summary>
		public string Route
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["Route"]);
				}

				return _route;
			}
			set
			{
				if (Row != null)
				{
					Row["Route"] = mmType.SetNullableDbValue(value);
				}

				_route = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Route"));
			}
		}

		/// <summary>RoutesPk</summary>
		public int RoutesPk
		{
			get
			{
				if (Row != null)
				{
					// When a row is bound, the key is read from the row, so a value set before the
					// row was attached is not returned.
					return (int)mmType.GetNonNullableDbValue(Row["RoutesPk"], "System.Int32");
				}

				return _routesPk;
			}
			set
			{
				if (Row != null)
				{
					Row["RoutesPk"] = value;
				}
				_routesPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("RoutesPk"));
			}
		}

		/// <summary>rts_cuser</summary>
		public string rts_cuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["rts_cuser"]);
				}

				return _rts_cuser;
			}
			set
			{
				if (Row != null)
				{
					Row["rts_cuser"] = mmType.SetNullableDbValue(value);
				}

				_rts_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("rts_cuser"));
			}
		}

		/// <summary>rts_edit</summary>
		public DateTime? rts_edit
		{
			get
			{
				if (Row != null)
				{
					// Nullable date, so an empty column is expected to read back as null rather
					// than a default date.
					return (DateTime?)mmType.GetNullableDbValue(Row["rts_edit"]);
				}

				return _rts_edit;
			}
			set
			{
				if (Row != null)
				{
					Row["rts_edit"] = mmType.SetNullableDbValue(value);
				}
				_rts_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("rts_edit"));
			}
		}

		/// <summary>rts_euser</summary>
		public string rts_euser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["rts_euser"]);
				}

				return _rts_euser;
			}
			set
			{
				if (Row != null)
				{
					// The same dual write as the other setters, so a later unbind still leaves the
					// last value in the backing field.
					Row["rts_euser"] = mmType.SetNullableDbValue(value);
				}

				_rts_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("rts_euser"));
			}
		}
	}
}
