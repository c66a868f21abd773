/*
 * Exposes one containr row's columns as properties. Each property reads from the bound DataRow
 * when present and from a private field otherwise. Setters write the row, then the field, then
 * raise PropertyChanged named after the column, so listeners that read back see the new value.
 * Only cds_create, ctr_pk and IsActive are non-nullable and use GetNonNullableDbValue with a type
 * name; every other property has a nullable type and passes through GetNullableDbValue and
 * SetNullableDbValue.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{

	[Serializable()]
	public class ContainrEntity : ABusinessEntity 
	{
		#region Fields

		/// <summary>
		/// Fields supply values only while no row is bound. Setters still write them when a row is
		/// bound, so they keep the last value set through a property, not changes made to the row
		/// directly.
		/// </summary>
		private DateTime _cds_create;
		private string _cds_cuser;
		private DateTime? _cds_edit;
		private string _cds_euser;
		private decimal? _c_mass;
		private decimal? _c_temp;
		private string _code_ctr;
		private string _ctr_class;
		private int? _ctr_fk_mom;
		private string _ctr_idnt;
		private bool? _ctr_idnt_print;
		private string _ctr_loca;
		private decimal? _ctr_max;
		private decimal? _ctr_min;
		private string _ctr_mrk1;
		private string _ctr_mrk2;
		private string _ctr_mrk3;
		private int? _ctr_next;
		private int _ctr_pk;
		private DateTime? _ctr_pstimest;
		private string _ctr_name;
		private string _ctr_reverse;
		private string _ctr_size;
		private int? _ctr_sort;
		private decimal? _ctr_strt;
		private string _ctr_type;
		private decimal? _ctr_unite;
		private decimal? _ctr_usag;
		private bool? _greg;
		private bool _isActive;
		private decimal? _min_out;
		private decimal? _max_inn;
		private string _color;
		private string _shape;
		private decimal? _rept_seq;

		#endregion

		#region Constructors

		public ContainrEntity()
		{
		}

		#endregion


		#region Properties

		/// <summary>
		/// The type-name string tells the helper which type to produce, and the cast must match it:
		/// here a DateTime with "System.DateTime".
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

			// The value goes straight into the row without any null conversion, because a DateTime
			// cannot be null.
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
		/// The cast to DateTime? works only if the helper returns null or a boxed DateTime; a
		/// column of another type throws InvalidCastException.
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

			// A value assigned here reaches the row through SetNullableDbValue, while the field
			// stores the assigned value itself, null included.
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

		/// <summary>
		/// Decimal columns are unboxed with (decimal?). A row value boxed as double or int instead
		/// of decimal throws on the cast, so the DataColumn type must be decimal.
		/// </summary>
		public decimal? c_mass
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["c_mass"]);
				else
					return _c_mass;
			}

			set
			{
				if (Row != null)
					Row["c_mass"] = mmType.SetNullableDbValue(value);
				_c_mass = value;
				OnPropertyChanged(new PropertyChangedEventArgs("c_mass"));
			}
		}

		public decimal? c_temp
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["c_temp"]);
				else
					return _c_temp;
			}

			set
			{
				if (Row != null)
					Row["c_temp"] = mmType.SetNullableDbValue(value);
				_c_temp = value;
				OnPropertyChanged(new PropertyChangedEventArgs("c_temp"));
			}
		}

		/// <summary>
		/// The column name, the field and the event name all use the spelling code_ctr, so renaming
		/// the property means keeping all three string uses in step.
		/// </summary>
		public string code_ctr
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["code_ctr"]);
				else
					return _code_ctr;
			}

			set
			{
				if (Row != null)
					Row["code_ctr"] = mmType.SetNullableDbValue(value);
				_code_ctr = value;
				OnPropertyChanged(new PropertyChangedEventArgs("code_ctr"));
			}
		}

		public string ctr_class
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_class"]);
				else
					return _ctr_class;
			}

			set
			{
				if (Row != null)
					Row["ctr_class"] = mmType.SetNullableDbValue(value);
				_ctr_class = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_class"));
			}
		}

		/// <summary>
		/// Unboxing to int? requires the helper to return an Int32 or null.
		/// </summary>
		public int? ctr_fk_mom
		{
			get
			{
				if (Row != null)
					return (int?) mmType.GetNullableDbValue(Row["ctr_fk_mom"]);
				else
					return _ctr_fk_mom;
			}

			set
			{
				if (Row != null)
					Row["ctr_fk_mom"] = mmType.SetNullableDbValue(value);
				_ctr_fk_mom = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_fk_mom"));
			}
		}

		public string ctr_idnt
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_idnt"]);
				else
					return _ctr_idnt;
			}

			set
			{
				if (Row != null)
					Row["ctr_idnt"] = mmType.SetNullableDbValue(value);
				_ctr_idnt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_idnt"));
			}
		}

		/// <summary>
		/// For bool? the property itself separates null, true and false; the helper alone decides
		/// how an empty cell is returned.
		/// </summary>
		public bool? ctr_idnt_print
		{
			get
			{
				if (Row != null)
					return (bool?) mmType.GetNullableDbValue(Row["ctr_idnt_print"]);
				else
					return _ctr_idnt_print;
			}

			set
			{
				if (Row != null)
					Row["ctr_idnt_print"] = mmType.SetNullableDbValue(value);
				_ctr_idnt_print = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_idnt_print"));
			}
		}

		public string ctr_loca
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_loca"]);
				else
					return _ctr_loca;
			}

			set
			{
				if (Row != null)
					Row["ctr_loca"] = mmType.SetNullableDbValue(value);
				_ctr_loca = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_loca"));
			}
		}

		/// <summary>
		/// ctr_max and ctr_min are set independently; this class enforces no ordering between them.
		/// </summary>
		public decimal? ctr_max
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["ctr_max"]);
				else
					return _ctr_max;
			}

			set
			{
				if (Row != null)
					Row["ctr_max"] = mmType.SetNullableDbValue(value);
				_ctr_max = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_max"));
			}
		}

		public decimal? ctr_min
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["ctr_min"]);
				else
					return _ctr_min;
			}

			set
			{
				if (Row != null)
					Row["ctr_min"] = mmType.SetNullableDbValue(value);
				_ctr_min = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_min"));
			}
		}

		/// <summary>
		/// ctr_mrk1, ctr_mrk2 and ctr_mrk3 follow the same nullable string pattern, each stored in
		/// its own column.
		/// </summary>
		public string ctr_mrk1
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_mrk1"]);
				else
					return _ctr_mrk1;
			}

			set
			{
				if (Row != null)
					Row["ctr_mrk1"] = mmType.SetNullableDbValue(value);
				_ctr_mrk1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_mrk1"));
			}
		}

		public string ctr_mrk2
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_mrk2"]);
				else
					return _ctr_mrk2;
			}

			set
			{
				if (Row != null)
					Row["ctr_mrk2"] = mmType.SetNullableDbValue(value);
				_ctr_mrk2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_mrk2"));
			}
		}

		public string ctr_mrk3
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_mrk3"]);
				else
					return _ctr_mrk3;
			}

			set
			{
				if (Row != null)
					Row["ctr_mrk3"] = mmType.SetNullableDbValue(value);
				_ctr_mrk3 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_mrk3"));
			}
		}

		public int? ctr_next
		{
			get
			{
				if (Row != null)
					return (int?) mmType.GetNullableDbValue(Row["ctr_next"]);
				else
					return _ctr_next;
			}

			set
			{
				if (Row != null)
					Row["ctr_next"] = mmType.SetNullableDbValue(value);
				_ctr_next = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_next"));
			}
		}

		public int ctr_pk
		{
			get
			{
				if (Row != null)
					return (int) mmType.GetNonNullableDbValue(Row["ctr_pk"],"System.Int32");
				else
					return _ctr_pk;
			}

			// Written to the row as a plain int; an unbound entity reports 0 until the key is set.
			set
			{
				if (Row != null)
					Row["ctr_pk"] = value;
				_ctr_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_pk"));
			}
		}

		/// <summary>
		/// A nullable timestamp, read and written the same way as cds_edit.
		/// </summary>
		public DateTime? ctr_pstimest
		{
			get
			{
				if (Row != null)
					return (DateTime?) mmType.GetNullableDbValue(Row["ctr_pstimest"]);
				else
					return _ctr_pstimest;
			}

			set
			{
				if (Row != null)
					Row["ctr_pstimest"] = mmType.SetNullableDbValue(value);
				_ctr_pstimest = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_pstimest"));
			}
		}

		public string ctr_name
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_name"]);
				else
					return _ctr_name;
			}

			set
			{
				if (Row != null)
					Row["ctr_name"] = mmType.SetNullableDbValue(value);
				_ctr_name = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_name"));
			}
		}

		public string ctr_reverse
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_reverse"]);
				else
					return _ctr_reverse;
			}

			set
			{
				if (Row != null)
					Row["ctr_reverse"] = mmType.SetNullableDbValue(value);
				_ctr_reverse = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_reverse"));
			}
		}

		public string ctr_size
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_size"]);
				else
					return _ctr_size;
			}

			set
			{
				if (Row != null)
					Row["ctr_size"] = mmType.SetNullableDbValue(value);
				_ctr_size = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_size"));
			}
		}

		/// <summary>
		/// Follows the int? pattern of ctr_fk_mom and ctr_next.
		/// </summary>
		public int? ctr_sort
		{
			get
			{
				if (Row != null)
					return (int?) mmType.GetNullableDbValue(Row["ctr_sort"]);
				else
					return _ctr_sort;
			}

			set
			{
				if (Row != null)
					Row["ctr_sort"] = mmType.SetNullableDbValue(value);
				_ctr_sort = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_sort"));
			}
		}

		public decimal? ctr_strt
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["ctr_strt"]);
				else
					return _ctr_strt;
			}

			set
			{
				if (Row != null)
					Row["ctr_strt"] = mmType.SetNullableDbValue(value);
				_ctr_strt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_strt"));
			}
		}

		public string ctr_type
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ctr_type"]);
				else
					return _ctr_type;
			}

			set
			{
				if (Row != null)
					Row["ctr_type"] = mmType.SetNullableDbValue(value);
				_ctr_type = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_type"));
			}
		}

		/// <summary>
		/// Containr sets this to 0M for new entities, so it starts non-null even though the type
		/// allows null.
		/// </summary>
		public decimal? ctr_unite
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["ctr_unite"]);
				else
					return _ctr_unite;
			}

			// Assigning null after that default is allowed and reaches the row through
			// SetNullableDbValue.
			set
			{
				if (Row != null)
					Row["ctr_unite"] = mmType.SetNullableDbValue(value);
				_ctr_unite = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_unite"));
			}
		}

		public decimal? ctr_usag
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["ctr_usag"]);
				else
					return _ctr_usag;
			}

			set
			{
				if (Row != null)
					Row["ctr_usag"] = mmType.SetNullableDbValue(value);
				_ctr_usag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ctr_usag"));
			}
		}

		/// <summary>
		/// A nullable bool, read and written like ctr_idnt_print.
		/// </summary>
		public bool? greg
		{
			get
			{
				if (Row != null)
					return (bool?) mmType.GetNullableDbValue(Row["greg"]);
				else
					return _greg;
			}

			set
			{
				if (Row != null)
					Row["greg"] = mmType.SetNullableDbValue(value);
				_greg = value;
				OnPropertyChanged(new PropertyChangedEventArgs("greg"));
			}
		}

		/// <summary>
		/// One of the three non-nullable properties; Containr defaults it to true for new rows.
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

		/// <summary>
		/// min_out and max_inn are nullable decimals with the same exact-type unboxing requirement
		/// as ctr_min and ctr_max.
		/// </summary>
		public decimal? min_out
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["min_out"]);
				else
					return _min_out;
			}

			set
			{
				if (Row != null)
					Row["min_out"] = mmType.SetNullableDbValue(value);
				_min_out = value;
				OnPropertyChanged(new PropertyChangedEventArgs("min_out"));
			}
		}

		public decimal? max_inn
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["max_inn"]);
				else
					return _max_inn;
			}

			set
			{
				if (Row != null)
					Row["max_inn"] = mmType.SetNullableDbValue(value);
				_max_inn = value;
				OnPropertyChanged(new PropertyChangedEventArgs("max_inn"));
			}
		}

		/// <summary>
		/// color and shape are plain nullable strings; this class enforces no format on either.
		/// </summary>
		public string color
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["color"]);
				else
					return _color;
			}

			set
			{
				if (Row != null)
					Row["color"] = mmType.SetNullableDbValue(value);
				_color = value;
				OnPropertyChanged(new PropertyChangedEventArgs("color"));
			}
		}

		public string shape
		{
			get
			{
				if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["shape"]);
				else
					return _shape;
			}

			set
			{
				if (Row != null)
					Row["shape"] = mmType.SetNullableDbValue(value);
				_shape = value;
				OnPropertyChanged(new PropertyChangedEventArgs("shape"));
			}
		}

		/// <summary>
		/// Declared decimal?, yet Containr assigns the int 0 as its default, which converts
		/// implicitly to 0M.
		/// </summary>
		public decimal? rept_seq
		{
			get
			{
				if (Row != null)
					return (decimal?) mmType.GetNullableDbValue(Row["rept_seq"]);
				else
					return _rept_seq;
			}

			// Like every setter here, it raises PropertyChanged even when the new value equals the
			// old one, because no comparison is made.
			set
			{
				if (Row != null)
					Row["rept_seq"] = mmType.SetNullableDbValue(value);
				_rept_seq = value;
				OnPropertyChanged(new PropertyChangedEventArgs("rept_seq"));
			}
		}

		#endregion

	}
 } 
