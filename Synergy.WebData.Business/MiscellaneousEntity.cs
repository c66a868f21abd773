/*
 * Wraps one miscellaneous-item record as an entity that supports data binding. Each column-backed
 * property reads and writes the base class's Row when one is attached, and falls back to a private
 * field otherwise. Each of those setters writes the Row first, then the field, then raises
 * PropertyChanged, even when the same value is assigned again. Two values are not columns of that
 * Row. Photograph is loaded lazily from StoredFiles by photoFk, and RentalTaxCode is loaded lazily
 * from MiscTaxCode by misid and written through the Miscellaneous business object. Both lookups
 * need BusinessObject's data access object to be an mmDataAccessSql; otherwise they return null
 * and leave their caches empty.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using Synergy.WebData.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
  /// <summary>
  /// Serializable entity. Its private fields match the Row columns one for one. The exceptions are
  /// _photograph and _rentalTaxCode, which are lookup caches with no column in Row.
  /// </summary>
  [Serializable()]
  public class MiscellaneousEntity : ABusinessEntity, IIsActive
  {
		/// <summary>
		/// Like every column-backed field below, this is read only while Row is null. With a Row
		/// attached, the property reads the column, and the field only keeps the last value
		/// assigned through the setter. It can therefore differ from what the Row holds.
		/// </summary>
		private int? _photoFk;
		/// <summary>
		/// Cache for Photograph. Null means not loaded or nothing found, and either way the next
		/// Photograph read queries StoredFiles again. The photoFk setter clears it.
		/// </summary>
		private byte[] _photograph;
		/// <summary>
		/// Cache for RentalTaxCode. Null means the lookup has not run yet. string.Empty means it
		/// ran and found no MiscTaxCode value, so it is not repeated.
		/// </summary>
		private string _rentalTaxCode;
		private string _altdesc;
		private string _alttext;
		private decimal? _commtd;
		private string _descriptn;
		private bool _doNotReprice;
		private DateTime? _hi_date;
		private bool _isActive;
		private bool? _isDelivery;
		private bool? _isShipping;
		private decimal? _items_pack;
		private string _iunit;
		private DateTime? _lo_date;
		private string _loc_code;
		private string _master;
		private string _mgp_code;
		private decimal? _mis_adjt;
		private decimal? _mis_ccos;
		private decimal? _mis_crat;
		private DateTime? _mis_create;
		private string _mis_cuser;
		private DateTime? _mis_date;
		private DateTime? _mis_edit;
		private string _mis_euser;
		private decimal? _mis_hand;
		private decimal? _mis_hcos;
		private decimal? _mis_inve;
		private decimal? _mis_lcos;
		private string _mis_note;
		private decimal? _mis_par;
		private string _mis_pict;
		private string _mis_pos;
		private decimal? _mis_qty;
		private bool? _mis_scale;
		private decimal? _mis_selprc;
		private string _mis_size;
		private decimal? _mis_ucos;
		private bool? _mis_web;
		private string _misdesc;
		/// <summary>
		/// Non-nullable key, 0 until assigned. RentalTaxCode uses it both for its lookup and for
		/// SetRentalTaxCode.
		/// </summary>
		private int _misid;
		private string _munit;
		private bool? _new_cost;
		private decimal? _on_order;
		private string _pack_size;
		private bool? _print_prop;
		private string _punit;
		private bool _sellItem;
		private string _ship_Via;
		private int? _thumbnailFk;
		/// <summary>
		/// Opaque bytes. The entity never compares or interprets them and only passes them between
		/// Row and field.
		/// </summary>
		private byte[] _timestamp_column;
		/// <summary>
		/// ven_code stands alone, followed by numbered ven_code1 to ven_code5. The date, pref, pric
		/// and stk groups below repeat the same 1-to-5 numbering, and every member is a separate
		/// column.
		/// </summary>
		private int? _ven_code;
		private int? _ven_code1;
		private int? _ven_code2;
		private int? _ven_code3;
		private int? _ven_code4;
		private int? _ven_code5;
		private DateTime? _ven_date1;
		private DateTime? _ven_date2;
		private DateTime? _ven_date3;
		private DateTime? _ven_date4;
		private DateTime? _ven_date5;
		private decimal? _ven_last;
		private string _ven_pref1;
		private string _ven_pref2;
		private string _ven_pref3;
		private string _ven_pref4;
		private string _ven_pref5;
		private decimal? _ven_pric1;
		private decimal? _ven_pric2;
		private decimal? _ven_pric3;
		private decimal? _ven_pric4;
		private decimal? _ven_pric5;
		private string _ven_stk1;
		private string _ven_stk2;
		private string _ven_stk3;
		private string _ven_stk4;
		private string _ven_stk5;
		private string _web_code;
		private string _web_group;
		/// <summary>
		/// Foreign key for Photograph. Unlike other nullable columns, changing it also invalidates
		/// the photo cache and announces a second property.
		/// </summary>
		public int? photoFk
		{
			// The key is stored and the cache cleared before either notification fires. A handler
			// that reads Photograph in response therefore loads bytes for the new key instead of
			// seeing stale ones.
			set
			{
				// Nullable values pass through mmType.SetNullableDbValue before reaching Row.
				// Every nullable column setter in this class uses the same helper.
				if (Row != null)
				{
					Row["photoFk"] = mmType.SetNullableDbValue(value);
				}
				_photoFk = value;
				// Force reload of Photograph
				_photograph = null;
				OnPropertyChanged(new PropertyChangedEventArgs("photoFk"));
				// Photograph is announced even though nothing is fetched until its next read,
				// because its value now depends on the new key. Assigning the same key again still
				// clears the cache and causes a reload.
				OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
			}
            get 
			{
				// Row takes precedence, so the field is only a fallback for an entity that is not
				// bound to a row.
				if (Row != null)
				{
					// The cast accepts only null or a boxed Int32 from the helper. A boxed value
					// of another numeric type would throw InvalidCastException.
					return (int?) mmType.GetNullableDbValue(Row["photoFk"]);
				}
				return _photoFk;}
		}
		
		/// <summary>
		/// Read-only image bytes. The only way to force a refresh is to assign photoFk, which
		/// clears the cache.
		/// </summary>
		public byte[] Photograph
		{
            get
			{
				// A filled cache skips the query, so repeated reads cost one database round trip
				// until photoFk changes.
				if (_photograph == null)
				{
					if (photoFk.HasValue)
					{
						// Zero and negative keys count as no photo, just as a null key does. For
						// example, photoFk 0 returns null without touching the database.
						if (photoFk.Value > 0)
						{
							// The key is sent as the @StoredFilesPk parameter instead of being
							// concatenated into the SQL text.
							string strSql = "SELECT FileData FROM StoredFiles WHERE StoredFilesPk = @StoredFilesPk";
							// The as-cast yields null for any other data access type. The getter
							// then returns null and tries again on the next read.
							var ds = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
							if (ds != null)
							{
								Utility utility = new Utility();
								// When the lookup yields null, the cache stays null whichever way
								// the comparison below goes. A missing file is therefore queried
								// again on every read.
								var fileData = (byte[]) mmType.GetNullableDbValue(ds.ExecScalar(strSql, utility.CreateSqlParameter("@StoredFilesPk", photoFk.Value)));
								// _photograph is still null at this point, so the comparison only
								// checks the fresh bytes against an empty cache. When
								// ByteArrayCompare returns false, the cache is filled and
								// Photograph is announced from inside its own getter. A handler
								// that re-reads Photograph then hits the filled cache instead of
								// querying again.
								if (!Utility.ByteArrayCompare(fileData, _photograph))
								{
									_photograph = fileData;
									OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
								}
							}
						}
					}
				}
            	return _photograph;
			}
		}

		/// <summary>
		/// Tax code stored outside this entity's Row, in MiscTaxCode keyed by misid. It is read
		/// lazily and written through the Miscellaneous business object, never through Row.
		/// </summary>
		public string RentalTaxCode
		{
			set
			{
				// Comparing against the getter may run the lookup first, so an unloaded code is
				// fetched before deciding whether anything changed. For example, with no
				// MiscTaxCode value the cache is "": assigning "" does nothing, while assigning
				// "R1" goes on to the business object.
				if (RentalTaxCode != value)
				{
					// If GetBusinessObject does not return a Miscellaneous, the assignment is
					// dropped silently, with no write, no cache update and no notification.
					Miscellaneous businessObject = GetBusinessObject() as Miscellaneous;
					if (businessObject != null)
					{
						// Uses the current misid, so misid must be set first. The cache and
						// notification change only after this call returns, so an exception here
						// leaves the previous cached value in place.
						businessObject.SetRentalTaxCode(misid, value);
						_rentalTaxCode = value;
						OnPropertyChanged(new PropertyChangedEventArgs("RentalTaxCode"));
					}
				}
			}
			get
			{
				// Only a null cache triggers the lookup. Assigning null through the setter empties
				// the cache again, so the next read re-queries MiscTaxCode. Changing misid does
				// not clear the cache.
				if (_rentalTaxCode == null)
				{
					if (BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) is mmDataAccessSql ds)
					{
						Utility utility = new Utility();
						// misid is sent as the @MiscellaneousPk parameter. When a Row is attached,
						// its value comes from the Row column.
						var rentalTaxCode = (string) mmType.GetNullableDbValue(ds.ExecScalar("SELECT RentalTaxCode FROM MiscTaxCode WHERE MiscellaneousFk = @MiscellaneousPk", utility.CreateSqlParameter("@MiscellaneousPk", misid)));
						// A missing row or null column is cached as string.Empty, so that lookup
						// does not run twice. If the data access object is not mmDataAccessSql,
						// this line is skipped, the cache stays null, and null is returned.
						_rentalTaxCode = rentalTaxCode ?? string.Empty;
					}
				}
				return _rentalTaxCode;
			}
		}
		
		/// <summary>
		/// Row is written before the field and before the notification. PropertyChanged handlers
		/// that read altdesc therefore see the new value whether or not a Row is attached.
		/// </summary>
		public string altdesc
		{
			set
			{
				if (Row != null)
				{
					Row["altdesc"] = mmType.SetNullableDbValue(value);
				}
				_altdesc = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("altdesc"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["altdesc"]);
				}
				return _altdesc;}
		}
		
		/// <summary>
		/// Kept independent of altdesc and descriptn. No property here derives one text from
		/// another, so each must be set on its own.
		/// </summary>
		public string alttext
		{
			set
			{
				if (Row != null)
				{
					Row["alttext"] = mmType.SetNullableDbValue(value);
				}
				_alttext = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("alttext"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["alttext"]);
				}
				return _alttext;}
		}
		
		/// <summary>
		/// Nullable decimal. Assigning null clears the value in the Row, through
		/// SetNullableDbValue, and in the field.
		/// </summary>
		public decimal? commtd
		{
			set
			{
				if (Row != null)
				{
					Row["commtd"] = mmType.SetNullableDbValue(value);
				}
				_commtd = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("commtd"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["commtd"]);
				}
				return _commtd;}
		}
		
		public string descriptn
		{
			set
			{
				if (Row != null)
				{
					Row["descriptn"] = mmType.SetNullableDbValue(value);
				}
				_descriptn = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("descriptn"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["descriptn"]);
				}
				return _descriptn;}
		}
		
		/// <summary>
		/// Non-nullable flag. The setter stores the bool in Row directly, and the getter reads
		/// through GetNonNullableDbValue with the type name "System.Boolean" before casting to
		/// bool.
		/// </summary>
		public bool DoNotReprice
		{
			set
			{
				if (Row != null)
				{
					// No SetNullableDbValue is needed because a bool cannot be null.
					Row["DoNotReprice"] = value;
				}
				_doNotReprice = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("DoNotReprice"));
			}
            get 
			{
				if (Row != null)
				{
					return ((bool) mmType.GetNonNullableDbValue(Row["DoNotReprice"], "System.Boolean"));
				}
				return _doNotReprice;}
		}
		
		/// <summary>
		/// Nullable DateTime. The getter's cast accepts only null or a boxed DateTime from the
		/// helper.
		/// </summary>
		public DateTime? hi_date
		{
			set
			{
				if (Row != null)
				{
					Row["hi_date"] = mmType.SetNullableDbValue(value);
				}
				_hi_date = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("hi_date"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["hi_date"]);
				}
				return _hi_date;}
		}
		
		/// <summary>
		/// DoNotReprice, IsActive, misid and SellItem are the only four columns written to Row
		/// without SetNullableDbValue. All four use GetNonNullableDbValue when read.
		/// </summary>
		public bool IsActive
		{
			set
			{
				if (Row != null)
				{
					Row["IsActive"] = value;
				}
				_isActive = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
            get 
			{
				if (Row != null)
				{
					return ((bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"));
				}
				return _isActive;}
		}
		
		/// <summary>
		/// A three-state flag, where null stays distinct from false in both Row and field.
		/// </summary>
		public bool? IsDelivery
		{
			set
			{
				if (Row != null)
				{
					Row["IsDelivery"] = mmType.SetNullableDbValue(value);
				}
				_isDelivery = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("IsDelivery"));
			}
            get 
			{
				if (Row != null)
				{
					return (bool?) mmType.GetNullableDbValue(Row["IsDelivery"]);
				}
				return _isDelivery;}
		}
		
		public bool? IsShipping
		{
			set
			{
				if (Row != null)
				{
					Row["IsShipping"] = mmType.SetNullableDbValue(value);
				}
				_isShipping = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("IsShipping"));
			}
            get 
			{
				if (Row != null)
				{
					return (bool?) mmType.GetNullableDbValue(Row["IsShipping"]);
				}
				return _isShipping;}
		}
		
		/// <summary>
		/// A nullable decimal, separate from the string pack_size further down. Nothing here keeps
		/// the two consistent.
		/// </summary>
		public decimal? items_pack
		{
			set
			{
				if (Row != null)
				{
					Row["items_pack"] = mmType.SetNullableDbValue(value);
				}
				_items_pack = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("items_pack"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["items_pack"]);
				}
				return _items_pack;}
		}
		
		public string iunit
		{
			set
			{
				if (Row != null)
				{
					Row["iunit"] = mmType.SetNullableDbValue(value);
				}
				_iunit = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("iunit"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["iunit"]);
				}
				return _iunit;}
		}
		
		/// <summary>
		/// Paired by name with hi_date, but no ordering between the two dates is enforced. Either
		/// can be set to any value independently.
		/// </summary>
		public DateTime? lo_date
		{
			set
			{
				if (Row != null)
				{
					Row["lo_date"] = mmType.SetNullableDbValue(value);
				}
				_lo_date = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("lo_date"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["lo_date"]);
				}
				return _lo_date;}
		}
		
		public string loc_code
		{
			set
			{
				if (Row != null)
				{
					Row["loc_code"] = mmType.SetNullableDbValue(value);
				}
				_loc_code = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("loc_code"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["loc_code"]);
				}
				return _loc_code;}
		}
		
		public string master
		{
			set
			{
				if (Row != null)
				{
					Row["master"] = mmType.SetNullableDbValue(value);
				}
				_master = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("master"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["master"]);
				}
				return _master;}
		}
		
		public string mgp_code
		{
			set
			{
				if (Row != null)
				{
					Row["mgp_code"] = mmType.SetNullableDbValue(value);
				}
				_mgp_code = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mgp_code"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["mgp_code"]);
				}
				return _mgp_code;}
		}
		
		/// <summary>
		/// The numeric mis_ columns below are independent nullable decimals. None is computed from
		/// another in this entity, so setting one never updates or announces the others.
		/// </summary>
		public decimal? mis_adjt
		{
			set
			{
				if (Row != null)
				{
					Row["mis_adjt"] = mmType.SetNullableDbValue(value);
				}
				_mis_adjt = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_adjt"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_adjt"]);
				}
				return _mis_adjt;}
		}
		
		public decimal? mis_ccos
		{
			set
			{
				if (Row != null)
				{
					Row["mis_ccos"] = mmType.SetNullableDbValue(value);
				}
				_mis_ccos = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_ccos"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_ccos"]);
				}
				return _mis_ccos;}
		}
		
		public decimal? mis_crat
		{
			set
			{
				if (Row != null)
				{
					Row["mis_crat"] = mmType.SetNullableDbValue(value);
				}
				_mis_crat = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_crat"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_crat"]);
				}
				return _mis_crat;}
		}
		
		/// <summary>
		/// mis_create, mis_cuser, mis_edit and mis_euser are plain columns. This entity never fills
		/// any of them itself when other values change.
		/// </summary>
		public DateTime? mis_create
		{
			set
			{
				if (Row != null)
				{
					Row["mis_create"] = mmType.SetNullableDbValue(value);
				}
				_mis_create = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_create"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["mis_create"]);
				}
				return _mis_create;}
		}
		
		public string mis_cuser
		{
			set
			{
				if (Row != null)
				{
					Row["mis_cuser"] = mmType.SetNullableDbValue(value);
				}
				_mis_cuser = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_cuser"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["mis_cuser"]);
				}
				return _mis_cuser;}
		}
		
		public DateTime? mis_date
		{
			set
			{
				if (Row != null)
				{
					Row["mis_date"] = mmType.SetNullableDbValue(value);
				}
				_mis_date = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_date"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["mis_date"]);
				}
				return _mis_date;}
		}
		
		public DateTime? mis_edit
		{
			set
			{
				if (Row != null)
				{
					Row["mis_edit"] = mmType.SetNullableDbValue(value);
				}
				_mis_edit = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_edit"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["mis_edit"]);
				}
				return _mis_edit;}
		}
		
		public string mis_euser
		{
			set
			{
				if (Row != null)
				{
					Row["mis_euser"] = mmType.SetNullableDbValue(value);
				}
				_mis_euser = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_euser"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["mis_euser"]);
				}
				return _mis_euser;}
		}
		
		public decimal? mis_hand
		{
			set
			{
				if (Row != null)
				{
					Row["mis_hand"] = mmType.SetNullableDbValue(value);
				}
				_mis_hand = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_hand"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_hand"]);
				}
				return _mis_hand;}
		}
		
		public decimal? mis_hcos
		{
			set
			{
				if (Row != null)
				{
					Row["mis_hcos"] = mmType.SetNullableDbValue(value);
				}
				_mis_hcos = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_hcos"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_hcos"]);
				}
				return _mis_hcos;}
		}
		
		public decimal? mis_inve
		{
			set
			{
				if (Row != null)
				{
					Row["mis_inve"] = mmType.SetNullableDbValue(value);
				}
				_mis_inve = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_inve"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_inve"]);
				}
				return _mis_inve;}
		}
		
		public decimal? mis_lcos
		{
			set
			{
				if (Row != null)
				{
					Row["mis_lcos"] = mmType.SetNullableDbValue(value);
				}
				_mis_lcos = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_lcos"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_lcos"]);
				}
				return _mis_lcos;}
		}
		
		public string mis_note
		{
			set
			{
				if (Row != null)
				{
					Row["mis_note"] = mmType.SetNullableDbValue(value);
				}
				_mis_note = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_note"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["mis_note"]);
				}
				return _mis_note;}
		}
		
		public decimal? mis_par
		{
			set
			{
				if (Row != null)
				{
					Row["mis_par"] = mmType.SetNullableDbValue(value);
				}
				_mis_par = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_par"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_par"]);
				}
				return _mis_par;}
		}
		
		/// <summary>
		/// A string column unrelated to photoFk. Changing it neither clears the Photograph cache
		/// nor raises a Photograph notification.
		/// </summary>
		public string mis_pict
		{
			set
			{
				if (Row != null)
				{
					Row["mis_pict"] = mmType.SetNullableDbValue(value);
				}
				_mis_pict = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_pict"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["mis_pict"]);
				}
				return _mis_pict;}
		}
		
		public string mis_pos
		{
			set
			{
				if (Row != null)
				{
					Row["mis_pos"] = mmType.SetNullableDbValue(value);
				}
				_mis_pos = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_pos"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["mis_pos"]);
				}
				return _mis_pos;}
		}
		
		/// <summary>
		/// Kept apart from mis_hand and on_order. Assigning any of them triggers no recalculation
		/// of the others.
		/// </summary>
		public decimal? mis_qty
		{
			set
			{
				if (Row != null)
				{
					Row["mis_qty"] = mmType.SetNullableDbValue(value);
				}
				_mis_qty = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_qty"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_qty"]);
				}
				return _mis_qty;}
		}
		
		/// <summary>
		/// Like the other bool? columns here, this has three states. Callers must test it with ==
		/// true or GetValueOrDefault, because a bool? cannot be used directly as an if condition.
		/// </summary>
		public bool? mis_scale
		{
			set
			{
				if (Row != null)
				{
					Row["mis_scale"] = mmType.SetNullableDbValue(value);
				}
				_mis_scale = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_scale"));
			}
            get 
			{
				if (Row != null)
				{
					return (bool?) mmType.GetNullableDbValue(Row["mis_scale"]);
				}
				return _mis_scale;}
		}
		
		public decimal? mis_selprc
		{
			set
			{
				if (Row != null)
				{
					Row["mis_selprc"] = mmType.SetNullableDbValue(value);
				}
				_mis_selprc = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_selprc"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_selprc"]);
				}
				return _mis_selprc;}
		}
		
		public string mis_size
		{
			set
			{
				if (Row != null)
				{
					Row["mis_size"] = mmType.SetNullableDbValue(value);
				}
				_mis_size = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_size"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["mis_size"]);
				}
				return _mis_size;}
		}
		
		public decimal? mis_ucos
		{
			set
			{
				if (Row != null)
				{
					Row["mis_ucos"] = mmType.SetNullableDbValue(value);
				}
				_mis_ucos = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_ucos"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["mis_ucos"]);
				}
				return _mis_ucos;}
		}
		
		public bool? mis_web
		{
			set
			{
				if (Row != null)
				{
					Row["mis_web"] = mmType.SetNullableDbValue(value);
				}
				_mis_web = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("mis_web"));
			}
            get 
			{
				if (Row != null)
				{
					return (bool?) mmType.GetNullableDbValue(Row["mis_web"]);
				}
				return _mis_web;}
		}
		
		public string misdesc
		{
			set
			{
				if (Row != null)
				{
					Row["misdesc"] = mmType.SetNullableDbValue(value);
				}
				_misdesc = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("misdesc"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["misdesc"]);
				}
				return _misdesc;}
		}
		
		/// <summary>
		/// Non-nullable key, read via GetNonNullableDbValue with "System.Int32". Assigning it
		/// raises only its own notification. It does not reset the cached RentalTaxCode, which
		/// keeps the code loaded for the previous misid.
		/// </summary>
		public int misid
		{
			set
			{
				if (Row != null)
				{
					Row["misid"] = value;
				}
				_misid = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("misid"));
			}
            get 
			{
				if (Row != null)
				{
					return ((int) mmType.GetNonNullableDbValue(Row["misid"], "System.Int32"));
				}
				return _misid;}
		}
		
		public string munit
		{
			set
			{
				if (Row != null)
				{
					Row["munit"] = mmType.SetNullableDbValue(value);
				}
				_munit = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("munit"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["munit"]);
				}
				return _munit;}
		}
		
		/// <summary>
		/// Nullable bool column with the same Row-then-field-then-notify order as every other
		/// column setter.
		/// </summary>
		public bool? new_cost
		{
			set
			{
				if (Row != null)
				{
					Row["new_cost"] = mmType.SetNullableDbValue(value);
				}
				_new_cost = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("new_cost"));
			}
            get 
			{
				if (Row != null)
				{
					return (bool?) mmType.GetNullableDbValue(Row["new_cost"]);
				}
				return _new_cost;}
		}
		
		public decimal? on_order
		{
			set
			{
				if (Row != null)
				{
					Row["on_order"] = mmType.SetNullableDbValue(value);
				}
				_on_order = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("on_order"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["on_order"]);
				}
				return _on_order;}
		}
		
		public string pack_size
		{
			set
			{
				if (Row != null)
				{
					Row["pack_size"] = mmType.SetNullableDbValue(value);
				}
				_pack_size = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("pack_size"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["pack_size"]);
				}
				return _pack_size;}
		}
		
		public bool? print_prop
		{
			set
			{
				if (Row != null)
				{
					Row["print_prop"] = mmType.SetNullableDbValue(value);
				}
				_print_prop = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("print_prop"));
			}
            get 
			{
				if (Row != null)
				{
					return (bool?) mmType.GetNullableDbValue(Row["print_prop"]);
				}
				return _print_prop;}
		}
		
		public string punit
		{
			set
			{
				if (Row != null)
				{
					Row["punit"] = mmType.SetNullableDbValue(value);
				}
				_punit = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("punit"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["punit"]);
				}
				return _punit;}
		}
		
		/// <summary>
		/// Stored directly in Row, like IsActive. The getter's cast expects the helper to return a
		/// boxed bool.
		/// </summary>
		public bool SellItem
		{
			set
			{
				if (Row != null)
				{
					Row["SellItem"] = value;
				}
				_sellItem = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("SellItem"));
			}
            get 
			{
				if (Row != null)
				{
					return ((bool) mmType.GetNonNullableDbValue(Row["SellItem"], "System.Boolean"));
				}
				return _sellItem;}
		}
		
		/// <summary>
		/// The column keeps its capital S and underscore. Both the Row indexer and the notification
		/// use the literal "Ship_Via", so renaming the property would change neither string.
		/// </summary>
		public string Ship_Via
		{
			set
			{
				if (Row != null)
				{
					Row["Ship_Via"] = mmType.SetNullableDbValue(value);
				}
				_ship_Via = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("Ship_Via"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["Ship_Via"]);
				}
				return _ship_Via;}
		}
		
		/// <summary>
		/// Unlike photoFk, no lazily loaded bytes sit behind this key in this class. Setting it
		/// raises only its own notification.
		/// </summary>
		public int? ThumbnailFk
		{
			set
			{
				if (Row != null)
				{
					Row["ThumbnailFk"] = mmType.SetNullableDbValue(value);
				}
				_thumbnailFk = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ThumbnailFk"));
			}
            get 
			{
				if (Row != null)
				{
					return (int?) mmType.GetNullableDbValue(Row["ThumbnailFk"]);
				}
				return _thumbnailFk;}
		}
		
		/// <summary>
		/// The getter's cast requires a non-null column to hold a byte array. The entity never
		/// compares or checks its contents.
		/// </summary>
		public byte[] timestamp_column
		{
			set
			{
				if (Row != null)
				{
					Row["timestamp_column"] = mmType.SetNullableDbValue(value);
				}
				_timestamp_column = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
			}
            get 
			{
				if (Row != null)
				{
					return (byte[]) mmType.GetNullableDbValue(Row["timestamp_column"]);
				}
				return _timestamp_column;}
		}
		
		/// <summary>
		/// Independent of the numbered ven_code1 to ven_code5. No property keeps it equal to any of
		/// them.
		/// </summary>
		public int? ven_code
		{
			set
			{
				if (Row != null)
				{
					Row["ven_code"] = mmType.SetNullableDbValue(value);
				}
				_ven_code = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_code"));
			}
            get 
			{
				if (Row != null)
				{
					return (int?) mmType.GetNullableDbValue(Row["ven_code"]);
				}
				return _ven_code;}
		}
		
		public int? ven_code1
		{
			set
			{
				if (Row != null)
				{
					Row["ven_code1"] = mmType.SetNullableDbValue(value);
				}
				_ven_code1 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_code1"));
			}
            get 
			{
				if (Row != null)
				{
					return (int?) mmType.GetNullableDbValue(Row["ven_code1"]);
				}
				return _ven_code1;}
		}
		
		public int? ven_code2
		{
			set
			{
				if (Row != null)
				{
					Row["ven_code2"] = mmType.SetNullableDbValue(value);
				}
				_ven_code2 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_code2"));
			}
            get 
			{
				if (Row != null)
				{
					return (int?) mmType.GetNullableDbValue(Row["ven_code2"]);
				}
				return _ven_code2;}
		}
		
		public int? ven_code3
		{
			set
			{
				if (Row != null)
				{
					Row["ven_code3"] = mmType.SetNullableDbValue(value);
				}
				_ven_code3 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_code3"));
			}
            get 
			{
				if (Row != null)
				{
					return (int?) mmType.GetNullableDbValue(Row["ven_code3"]);
				}
				return _ven_code3;}
		}
		
		public int? ven_code4
		{
			set
			{
				if (Row != null)
				{
					Row["ven_code4"] = mmType.SetNullableDbValue(value);
				}
				_ven_code4 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_code4"));
			}
            get 
			{
				if (Row != null)
				{
					return (int?) mmType.GetNullableDbValue(Row["ven_code4"]);
				}
				return _ven_code4;}
		}
		
		public int? ven_code5
		{
			set
			{
				if (Row != null)
				{
					Row["ven_code5"] = mmType.SetNullableDbValue(value);
				}
				_ven_code5 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_code5"));
			}
            get 
			{
				if (Row != null)
				{
					return (int?) mmType.GetNullableDbValue(Row["ven_code5"]);
				}
				return _ven_code5;}
		}
		
		/// <summary>
		/// Slot n of ven_code, ven_date, ven_pref, ven_pric and ven_stk lines up only through the
		/// number in its name. Each is its own column and is never cross-checked.
		/// </summary>
		public DateTime? ven_date1
		{
			set
			{
				if (Row != null)
				{
					Row["ven_date1"] = mmType.SetNullableDbValue(value);
				}
				_ven_date1 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_date1"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["ven_date1"]);
				}
				return _ven_date1;}
		}
		
		public DateTime? ven_date2
		{
			set
			{
				if (Row != null)
				{
					Row["ven_date2"] = mmType.SetNullableDbValue(value);
				}
				_ven_date2 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_date2"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["ven_date2"]);
				}
				return _ven_date2;}
		}
		
		public DateTime? ven_date3
		{
			set
			{
				if (Row != null)
				{
					Row["ven_date3"] = mmType.SetNullableDbValue(value);
				}
				_ven_date3 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_date3"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["ven_date3"]);
				}
				return _ven_date3;}
		}
		
		public DateTime? ven_date4
		{
			set
			{
				if (Row != null)
				{
					Row["ven_date4"] = mmType.SetNullableDbValue(value);
				}
				_ven_date4 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_date4"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["ven_date4"]);
				}
				return _ven_date4;}
		}
		
		public DateTime? ven_date5
		{
			set
			{
				if (Row != null)
				{
					Row["ven_date5"] = mmType.SetNullableDbValue(value);
				}
				_ven_date5 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_date5"));
			}
            get 
			{
				if (Row != null)
				{
					return (DateTime?) mmType.GetNullableDbValue(Row["ven_date5"]);
				}
				return _ven_date5;}
		}
		
		/// <summary>
		/// Stand-alone nullable decimal, not tied to any numbered ven_pric slot by the code here.
		/// </summary>
		public decimal? ven_last
		{
			set
			{
				if (Row != null)
				{
					Row["ven_last"] = mmType.SetNullableDbValue(value);
				}
				_ven_last = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_last"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["ven_last"]);
				}
				return _ven_last;}
		}
		
		public string ven_pref1
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pref1"] = mmType.SetNullableDbValue(value);
				}
				_ven_pref1 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pref1"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_pref1"]);
				}
				return _ven_pref1;}
		}
		
		public string ven_pref2
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pref2"] = mmType.SetNullableDbValue(value);
				}
				_ven_pref2 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pref2"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_pref2"]);
				}
				return _ven_pref2;}
		}
		
		public string ven_pref3
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pref3"] = mmType.SetNullableDbValue(value);
				}
				_ven_pref3 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pref3"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_pref3"]);
				}
				return _ven_pref3;}
		}
		
		public string ven_pref4
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pref4"] = mmType.SetNullableDbValue(value);
				}
				_ven_pref4 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pref4"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_pref4"]);
				}
				return _ven_pref4;}
		}
		
		public string ven_pref5
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pref5"] = mmType.SetNullableDbValue(value);
				}
				_ven_pref5 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pref5"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_pref5"]);
				}
				return _ven_pref5;}
		}
		
		/// <summary>
		/// Numbered price slots accept any decimal or null, and no slot is derived from another.
		/// </summary>
		public decimal? ven_pric1
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pric1"] = mmType.SetNullableDbValue(value);
				}
				_ven_pric1 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pric1"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["ven_pric1"]);
				}
				return _ven_pric1;}
		}
		
		public decimal? ven_pric2
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pric2"] = mmType.SetNullableDbValue(value);
				}
				_ven_pric2 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pric2"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["ven_pric2"]);
				}
				return _ven_pric2;}
		}
		
		public decimal? ven_pric3
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pric3"] = mmType.SetNullableDbValue(value);
				}
				_ven_pric3 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pric3"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["ven_pric3"]);
				}
				return _ven_pric3;}
		}
		
		public decimal? ven_pric4
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pric4"] = mmType.SetNullableDbValue(value);
				}
				_ven_pric4 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pric4"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["ven_pric4"]);
				}
				return _ven_pric4;}
		}
		
		public decimal? ven_pric5
		{
			set
			{
				if (Row != null)
				{
					Row["ven_pric5"] = mmType.SetNullableDbValue(value);
				}
				_ven_pric5 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_pric5"));
			}
            get 
			{
				if (Row != null)
				{
					return (decimal?) mmType.GetNullableDbValue(Row["ven_pric5"]);
				}
				return _ven_pric5;}
		}
		
		/// <summary>
		/// Numbered string slots, stored and announced one at a time like the other vendor groups.
		/// </summary>
		public string ven_stk1
		{
			set
			{
				if (Row != null)
				{
					Row["ven_stk1"] = mmType.SetNullableDbValue(value);
				}
				_ven_stk1 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_stk1"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_stk1"]);
				}
				return _ven_stk1;}
		}
		
		public string ven_stk2
		{
			set
			{
				if (Row != null)
				{
					Row["ven_stk2"] = mmType.SetNullableDbValue(value);
				}
				_ven_stk2 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_stk2"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_stk2"]);
				}
				return _ven_stk2;}
		}
		
		public string ven_stk3
		{
			set
			{
				if (Row != null)
				{
					Row["ven_stk3"] = mmType.SetNullableDbValue(value);
				}
				_ven_stk3 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_stk3"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_stk3"]);
				}
				return _ven_stk3;}
		}
		
		public string ven_stk4
		{
			set
			{
				if (Row != null)
				{
					Row["ven_stk4"] = mmType.SetNullableDbValue(value);
				}
				_ven_stk4 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_stk4"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_stk4"]);
				}
				return _ven_stk4;}
		}
		
		public string ven_stk5
		{
			set
			{
				if (Row != null)
				{
					Row["ven_stk5"] = mmType.SetNullableDbValue(value);
				}
				_ven_stk5 = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("ven_stk5"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["ven_stk5"]);
				}
				return _ven_stk5;}
		}
		
		public string web_code
		{
			set
			{
				if (Row != null)
				{
					Row["web_code"] = mmType.SetNullableDbValue(value);
				}
				_web_code = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("web_code"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["web_code"]);
				}
				return _web_code;}
		}
		
		/// <summary>
		/// A new column needs a private field and a property in the same Row-then-field-then-notify
		/// order. The Row indexer and PropertyChangedEventArgs must both use the exact column name.
		/// </summary>
		public string web_group
		{
			set
			{
				if (Row != null)
				{
					Row["web_group"] = mmType.SetNullableDbValue(value);
				}
				_web_group = value;
            	OnPropertyChanged(new PropertyChangedEventArgs("web_group"));
			}
            get 
			{
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["web_group"]);
				}
				return _web_group;}
		}

	  /// <summary>
	  /// Does no initialisation of its own, so field defaults apply. DoNotReprice, IsActive and
	  /// SellItem start false, misid starts 0, and every other value starts null.
	  /// </summary>
	  public MiscellaneousEntity() : base()
	  {
	  }
  }
}
