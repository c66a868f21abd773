/*
 * Exposes one record's columns as a set of properties that either proxy an attached row or, when
 * there is none, hold values in private fields. Every property follows one pattern. Its getter
 * reads Row through the mmType conversion helpers when Row is set and otherwise returns its
 * backing field. Its setter writes Row first when present, then always updates the backing field,
 * then raises OnPropertyChanged with the property's own name. Row and OnPropertyChanged come from
 * ABusinessEntity, so the row and the fields form two parallel stores, and which one a read sees
 * depends only on whether Row is null at the moment of the read.
 */
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Marks the type for runtime serialization, which takes in the private backing fields declared
	/// below, so values assigned while detached are part of the serialized state.
	/// </summary>
	[System.Serializable()]

	public class EventStaffItemEntity : ABusinessEntity
	{
		#region Public Properties
		
		/// <summary>
		/// Backing store for cont_notes, read only while Row is null. The setter keeps it current
		/// even when a row is attached, so it mirrors the last value assigned through the property,
		/// not necessarily the row's current value.
		/// </summary>
		private
		string _cont_notes;
		
		/// <summary>
		/// The column key "cont_notes" and the name passed to PropertyChangedEventArgs both equal
		/// the property name. Renaming the property without changing both strings breaks the row
		/// lookup and leaves listeners waiting for the old name.
		/// </summary>
		public string cont_notes
		{
			get 
			{
				// Case null selects the detached path; any non-null Row falls to default, so an
				// attached row always wins over the field. For example, setting cont_notes to "a"
				// while detached and then attaching a row whose column holds "b" makes this getter
				// return "b".
				switch (Row)
				{
					case null:
						return _cont_notes;
						break;
					default:
						// The helper returns an object that is cast to string; a null reference
						// passes through the cast as null, while any result that is not a string
						// makes the cast throw InvalidCastException.
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["cont_notes"] );
						break;
				}
			}
			set
			{
				// With a null Row the switch does nothing and control goes straight to the field
				// update, so detached assignments never touch any row.
				switch (Row)
				{
					case null:
						break;
					default:
						// SetNullableDbValue converts the value before it is stored in the column.
						// The row is written before the field, so if this assignment throws, the
						// field and the listeners are left untouched.
						Row["cont_notes"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				// The field is updated on both paths. Without this, detaching the row later would
				// make the getter return a value from before this assignment.
				_cont_notes = value;
				// Raised on every assignment, including one that repeats the current value, and
				// only after the row and the field hold the new value, so a handler that reads
				// cont_notes sees the new value.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cont_notes"));
			}

		}
		private
		decimal? _desalt;
		
		public decimal? desalt
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _desalt;
						break;
					default:
						// The (decimal?) unboxing cast accepts a boxed System.Decimal or null
						// only; a boxed double or any other numeric type makes it throw
						// InvalidCastException, so the helper must hand back exactly Decimal.
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["desalt"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["desalt"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_desalt = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("desalt"));
			}

		}
		private
		string _descriptn;
		
		public string descriptn
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _descriptn;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["descriptn"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["descriptn"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_descriptn = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("descriptn"));
			}

		}
		private
		string _dress_code;
		
		public string dress_code
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _dress_code;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["dress_code"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["dress_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_dress_code = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dress_code"));
			}

		}
		private
		string _dressed;
		
		public string dressed
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _dressed;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["dressed"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["dressed"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_dressed = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dressed"));
			}

		}
		private
		int? _financialRollupFk;
		
		public int? FinancialRollupFk
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _financialRollupFk;
						break;
					default:
						// (int?) needs the helper to return a boxed Int32 or a null reference; a
						// boxed Int64 or Int16 is not unboxed to int? and throws
						// InvalidCastException.
						return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["FinancialRollupFk"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["FinancialRollupFk"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_financialRollupFk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FinancialRollupFk"));
			}

		}
		private
		int? _master_id;
		
		public int? master_id
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _master_id;
						break;
					default:
						return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["master_id"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["master_id"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_master_id = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("master_id"));
			}

		}
		private
		string _meals;
		
		public string meals
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _meals;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["meals"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["meals"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_meals = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("meals"));
			}

		}
		private
		int? _orig_spi_pk;
		
		/// <summary>
		/// A separate nullable column from spi_pk, with its own backing field; assigning either one
		/// never changes the other.
		/// </summary>
		public int? orig_spi_pk
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _orig_spi_pk;
						break;
					default:
						return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["orig_spi_pk"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["orig_spi_pk"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_orig_spi_pk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("orig_spi_pk"));
			}

		}
		private
		string _page_break;
		
		public string page_break
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _page_break;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["page_break"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["page_break"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_page_break = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("page_break"));
			}

		}
		private
		bool? _print_prop;
		
		/// <summary>
		/// Three-state flag where null is distinct from false. For example, print_prop == true is
		/// false both when the value is null and when it is false, so callers must decide how null
		/// is treated.
		/// </summary>
		public bool? print_prop
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _print_prop;
						break;
					default:
						return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["print_prop"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["print_prop"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_print_prop = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("print_prop"));
			}

		}
		private
		string _prod_notes;
		
		public string prod_notes
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _prod_notes;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["prod_notes"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["prod_notes"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_prod_notes = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("prod_notes"));
			}

		}
		private
		decimal? _psi_crat;
		
		public decimal? psi_crat
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _psi_crat;
						break;
					default:
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["psi_crat"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["psi_crat"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_psi_crat = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_crat"));
			}

		}
		private
		decimal? _psi_lcos;
		
		public decimal? psi_lcos
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _psi_lcos;
						break;
					default:
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["psi_lcos"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["psi_lcos"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_psi_lcos = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_lcos"));
			}

		}
		private
		decimal? _psi_qy;
		
		public decimal? psi_qy
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _psi_qy;
						break;
					default:
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["psi_qy"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["psi_qy"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_psi_qy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_qy"));
			}

		}
		private
		bool? _psi_scale;
		
		public bool? psi_scale
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _psi_scale;
						break;
					default:
						return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["psi_scale"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["psi_scale"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_psi_scale = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_scale"));
			}

		}
		private
		string _psi_subpkg;
		
		public string psi_subpkg
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _psi_subpkg;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["psi_subpkg"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["psi_subpkg"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_psi_subpkg = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_subpkg"));
			}

		}
		private
		decimal? _psi_ucos;
		
		public decimal? psi_ucos
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _psi_ucos;
						break;
					default:
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["psi_ucos"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["psi_ucos"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_psi_ucos = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_ucos"));
			}

		}
		private
		string _psi_unit;
		
		public string psi_unit
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _psi_unit;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["psi_unit"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["psi_unit"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_psi_unit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_unit"));
			}

		}
		private
		string _psicode;
		
		public string psicode
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _psicode;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["psicode"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["psicode"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_psicode = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psicode"));
			}

		}
		/// <summary>
		/// Non-nullable backing field; it starts at 0, so a detached entity reports pstaid as 0
		/// until it is assigned.
		/// </summary>
		private
		int _pstaid;
		
		public int pstaid
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _pstaid;
						break;
					default:
						// The non-nullable helper receives the column value together with the CLR
						// type name "System.Int32", and its result is unboxed with (int). That
						// cast throws NullReferenceException if the helper returns a null
						// reference and InvalidCastException for any boxed type other than Int32.
						return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue ( Row["pstaid"], "System.Int32" );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						// An int cannot be null, so the value is boxed and stored directly,
						// without the SetNullableDbValue conversion used by the nullable setters.
						Row["pstaid"] = value;
						break;
				}
				_pstaid = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pstaid"));
			}

		}
		private
		string _schd_end;
		
		/// <summary>
		/// Held as a string rather than a DateTime, so the value passes through with no parsing or
		/// validation; any time comparison with schd_start must parse both first.
		/// </summary>
		public string schd_end
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _schd_end;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["schd_end"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["schd_end"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_schd_end = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("schd_end"));
			}

		}
		private
		string _schd_start;
		
		public string schd_start
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _schd_start;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["schd_start"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["schd_start"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_schd_start = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("schd_start"));
			}

		}
		private
		decimal? _sel_price;
		
		/// <summary>
		/// sel_price and sellprice are separate columns with separate backing fields. Setting one
		/// raises a notification only for its own name and leaves the other unchanged.
		/// </summary>
		public decimal? sel_price
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _sel_price;
						break;
					default:
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["sel_price"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["sel_price"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_sel_price = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sel_price"));
			}

		}
		private
		decimal? _sellprice;
		
		public decimal? sellprice
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _sellprice;
						break;
					default:
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["sellprice"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["sellprice"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_sellprice = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sellprice"));
			}

		}
		private
		decimal? _sequence;
		
		/// <summary>
		/// Declared as decimal?, so in-memory ordering must handle null entries. In C#, null &lt;
		/// 1m and null &gt;= 1m are both false, which breaks a sort that relies on plain
		/// comparisons.
		/// </summary>
		public decimal? sequence
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _sequence;
						break;
					default:
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["sequence"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["sequence"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_sequence = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sequence"));
			}

		}
		private
		string _set_up;
		
		public string set_up
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _set_up;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["set_up"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["set_up"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_set_up = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("set_up"));
			}

		}
		private
		string _sktype;
		
		public string sktype
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _sktype;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["sktype"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["sktype"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_sktype = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sktype"));
			}

		}
		private
		int _spi_pk;
		
		/// <summary>
		/// Follows the same non-nullable path as pstaid: reads unbox an Int32 from
		/// GetNonNullableDbValue, writes store the int as is, and a detached, unassigned entity
		/// reports 0.
		/// </summary>
		public int spi_pk
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _spi_pk;
						break;
					default:
						return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue ( Row["spi_pk"], "System.Int32" );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["spi_pk"] = value;
						break;
				}
				_spi_pk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("spi_pk"));
			}

		}
		private
		System.DateTime? _sps_create;
		
		/// <summary>
		/// Nullable DateTime; while detached and unassigned it returns null rather than
		/// DateTime.MinValue, because the backing field is DateTime? and defaults to null.
		/// </summary>
		public System.DateTime? sps_create
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _sps_create;
						break;
					default:
						return (System.DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["sps_create"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["sps_create"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_sps_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sps_create"));
			}

		}
		private
		string _sps_cuser;
		
		public string sps_cuser
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _sps_cuser;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["sps_cuser"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["sps_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_sps_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sps_cuser"));
			}

		}
		private
		System.DateTime? _sps_edit;
		
		public System.DateTime? sps_edit
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _sps_edit;
						break;
					default:
						return (System.DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["sps_edit"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["sps_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_sps_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sps_edit"));
			}

		}
		private
		string _sps_euser;
		
		public string sps_euser
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _sps_euser;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["sps_euser"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["sps_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_sps_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sps_euser"));
			}

		}
		private
		int? _ssi_spsfk;
		
		public int? ssi_spsfk
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _ssi_spsfk;
						break;
					default:
						return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["ssi_spsfk"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["ssi_spsfk"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_ssi_spsfk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ssi_spsfk"));
			}

		}
		private
		decimal? _staff_asgn;
		
		public decimal? staff_asgn
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _staff_asgn;
						break;
					default:
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["staff_asgn"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["staff_asgn"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_staff_asgn = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("staff_asgn"));
			}

		}
		private
		string _take_down;
		
		public string take_down
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _take_down;
						break;
					default:
						return (string)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["take_down"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["take_down"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_take_down = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("take_down"));
			}

		}
		private
		bool _taxable;
		
		/// <summary>
		/// Non-nullable flag: detached and unassigned it reads false. With a row attached, the read
		/// goes through GetNonNullableDbValue with "System.Boolean" and then an unboxing (bool)
		/// cast.
		/// </summary>
		public bool taxable
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _taxable;
						break;
					default:
						return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue ( Row["taxable"], "System.Boolean" );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["taxable"] = value;
						break;
				}
				_taxable = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("taxable"));
			}

		}
		private
		decimal? _taxrate;
		
		public decimal? taxrate
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _taxrate;
						break;
					default:
						return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue ( Row["taxrate"] );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["taxrate"] = MiraLix.MM.Main.mmType.SetNullableDbValue ( value );
						break;
				}
				_taxrate = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("taxrate"));
			}

		}
		private
		decimal _taxrate2;
		
		/// <summary>
		/// Unlike taxrate, which is decimal?, taxrate2 can never report null: while detached and
		/// unassigned it reads 0m. The two are independent columns, and setting one has no effect
		/// on the other.
		/// </summary>
		public decimal taxrate2
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _taxrate2;
						break;
					default:
						// The type name "System.Decimal" matches the (decimal) unboxing cast; if
						// the helper returns anything other than a boxed Decimal, the cast throws.
						return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue ( Row["taxrate2"], "System.Decimal" );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						Row["taxrate2"] = value;
						break;
				}
				_taxrate2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("taxrate2"));
			}

		}
		/// <summary>
		/// Byte-array backing field; as a reference type it defaults to null, so a detached,
		/// unassigned entity returns null here even though the attached path uses the non-nullable
		/// helper.
		/// </summary>
		private
		byte[] _timestamp_column;
		
		public byte[] timestamp_column
		{
			get 
			{
				switch (Row)
				{
					case null:
						return _timestamp_column;
						break;
					default:
						// A null reference passes through the byte[] cast unchanged, so unlike the
						// int, bool and decimal reads, this cast cannot throw
						// NullReferenceException; a result that is not a byte array still throws
						// InvalidCastException.
						return (byte[])MiraLix.MM.Main.mmType.GetNonNullableDbValue ( Row["timestamp_column"], "System.Byte[]" );
						break;
				}
			}
			set
			{
				switch (Row)
				{
					case null:
						break;
					default:
						// The array goes into the column with no conversion step, in the same way
						// as the other non-nullable setters.
						Row["timestamp_column"] = value;
						break;
				}
				// The field holds the same array reference the caller passed. Changing that
				// array's elements afterwards changes what the detached getter returns, and it
				// raises no change notification.
				_timestamp_column = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("timestamp_column"));
			}

		}
		#endregion
		#region Public Methods
		#endregion
		#region Private Methods
		#endregion
	}
}
