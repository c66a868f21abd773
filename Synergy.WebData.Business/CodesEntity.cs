/*
 * Exposes one Codes row's columns as properties. Each property reads and writes through the bound
 * DataRow when one is set, and through a private field otherwise. Every setter writes the row
 * first, then the field, then raises PropertyChanged with the column name, so a listener reading
 * the property back sees the new value.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{

	[Serializable()]
	public class CodesEntity : ABusinessEntity 
	{
		#region Fields

		/// <summary>
		/// Backing values are read only while no row is bound. Setters update them even when a row
		/// is bound, so after unbinding they hold the last value set through the property, not what
		/// the row last held.
		/// </summary>
		private DateTime _cds_create;
		private string _cds_cuser;
		private DateTime? _cds_edit;
		private string _cds_euser;
		private string _code;
		private int _codesPk;
		private string _codeType;
		private bool _isActive;
		private bool _isDesktop;
		private bool _isWeb;

		#endregion

		#region Constructors

		public CodesEntity()
		{
		}

		#endregion


		#region Properties

		/// <summary>
		/// Non-nullable columns are read with GetNonNullableDbValue plus a type name and written to
		/// the row as plain values. Nullable columns go through GetNullableDbValue and
		/// SetNullableDbValue.
		/// </summary>
		public DateTime cds_create
		{
			get
			{
				if (Row != null)
					return (DateTime) mmType.GetNonNullableDbValue(Row["cds_create"],"System.DateTime");
				else
					return _cds_create;
			}

			// If the row rejects the value, the exception is thrown before the field update and
			// the event, so neither happens.
			set
			{
				if (Row != null)
					Row["cds_create"] = value;
				_cds_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cds_create"));
			}
		}

		public string cds_cuser
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["cds_cuser"]);
				else
					return _cds_cuser;
			}

			set
			{
				if (Row != null)
					Row["cds_cuser"] = mmType.SetNullableDbValue(value);
				_cds_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cds_cuser"));
			}
		}

		/// <summary>
		/// The cast to DateTime? assumes the helper yields null or a boxed DateTime; unboxing any
		/// other type throws InvalidCastException.
		/// </summary>
		public Nullable<DateTime> cds_edit
		{
			get
			{
				if (Row != null)
					return (Nullable<DateTime>) mmType.GetNullableDbValue(Row["cds_edit"]);
				else
					return _cds_edit;
			}

			set
			{
				if (Row != null)
					Row["cds_edit"] = mmType.SetNullableDbValue(value);
				_cds_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cds_edit"));
			}
		}

		public string cds_euser
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["cds_euser"]);
				else
					return _cds_euser;
			}

			set
			{
				if (Row != null)
					Row["cds_euser"] = mmType.SetNullableDbValue(value);
				_cds_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cds_euser"));
			}
		}

		public string Code
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["Code"]);
				else
					return _code;
			}

			set
			{
				if (Row != null)
					Row["Code"] = mmType.SetNullableDbValue(value);
				_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Code"));
			}
		}

		/// <summary>
		/// Codes.CodesPkComparer uses this key for equality and hashing. Changing it on an entity
		/// already in a hashed set leaves the entity under its old hash.
		/// </summary>
		public int CodesPk
		{
			get
			{
				if (Row != null)
					return (int) mmType.GetNonNullableDbValue(Row["CodesPk"],"System.Int32");
				else
					return _codesPk;
			}

			set
			{
				if (Row != null)
					Row["CodesPk"] = value;
				_codesPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CodesPk"));
			}
		}

		public string CodeType
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["CodeType"]);
				else
					return _codeType;
			}

			set
			{
				if (Row != null)
					Row["CodeType"] = mmType.SetNullableDbValue(value);
				_codeType = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CodeType"));
			}
		}

		/// <summary>
		/// IsActive, IsDesktop and IsWeb follow the non-nullable pattern; Codes gives them the
		/// defaults true, false and false.
		/// </summary>
		public bool IsActive
		{
			get
			{
				if (Row != null)
					return (bool) mmType.GetNonNullableDbValue(Row["IsActive"],"System.Boolean");
				else
					return _isActive;
			}

			set
			{
				if (Row != null)
					Row["IsActive"] = value;
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		public bool IsDesktop
		{
			get
			{
				if (Row != null)
					return (bool) mmType.GetNonNullableDbValue(Row["IsDesktop"],"System.Boolean");
				else
					return _isDesktop;
			}

			set
			{
				if (Row != null)
					Row["IsDesktop"] = value;
				_isDesktop = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsDesktop"));
			}
		}

		public bool IsWeb
		{
			get
			{
				if (Row != null)
					return (bool) mmType.GetNonNullableDbValue(Row["IsWeb"],"System.Boolean");
				else
					return _isWeb;
			}

			set
			{
				if (Row != null)
					Row["IsWeb"] = value;
				_isWeb = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsWeb"));
			}
		}

		#endregion

	}
 } 
