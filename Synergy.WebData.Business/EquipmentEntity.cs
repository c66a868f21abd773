/*
 * Gives one equipment record typed, change-notifying properties that read and write either an
 * attached Row or, when Row is null, private backing fields. Each column getter reads Row when it
 * is set and the matching field otherwise. Each column setter writes Row when present, then the
 * field, then raises PropertyChanged. Four image properties and RentalTaxCode run SQL through the
 * business object's data access on first read and cache what they get in fields that later reads
 * return. Setting a photo key clears its cached bytes, so the next read of the matching image
 * property queries again.
 */
using System;

using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;

using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business {
/// <summary>
/// Binary serialization takes every field declared here unless it is marked otherwise, so any
/// cached photo byte arrays and the cached tax code travel with a serialized instance along with
/// the column values.
/// </summary>
[Serializable()]
public class EquipmentEntity : ABusinessEntity, ICreateEdit
{
	/// <summary>
	/// Backing fields hold each column's value while Row is null. Every setter also writes them
	/// when a Row is present, so they track the last value set through this entity, not changes
	/// made to the Row by other code.
	/// </summary>
	private string _altdesc;
	private string _alttext;
	private string _assembly;
	/// <summary>
	/// Nullable value-type fields let a detached entity hold null for a column, matching what the
	/// getter can return from an attached row.
	/// </summary>
	private Nullable<decimal> _commtd;
	private Nullable<Boolean> _consumable;
	private string _descriptn;
	private string _egp_code;
	private string _eqelink;
	private Nullable<decimal> _equ_actual;
	private Nullable<decimal> _equ_adjt;
	private string _equ_amps;
	private Nullable<decimal> _equ_ccos;
	private string _equ_code2;
	private Nullable<decimal> _equ_crat;
	private Nullable<DateTime> _equ_create;
	private string _equ_cuser;
	private Nullable<DateTime> _equ_date;
	private Nullable<DateTime> _equ_edit;
	private string _equ_euser;
	private Nullable<decimal> _equ_hand;
	private Nullable<decimal> _equ_hcos;
	/// <summary>
	/// Kept apart from _equid: equ_id is a nullable column, while equid is a non-nullable int that
	/// RentalTaxCode uses as its key for both the lookup and the update.
	/// </summary>
	private Nullable<int> _equ_id;
	private Nullable<decimal> _equ_inve;
	private Nullable<decimal> _equ_lcos;
	private string _equ_note;
	private Nullable<decimal> _equ_par;
	private string _equ_pict;
	private string _equ_pos;
	private Nullable<decimal> _equ_qty;
	private Nullable<decimal> _equ_rental;
	private Nullable<decimal> _equ_rplace;
	private Nullable<Boolean> _equ_scale;
	private Nullable<decimal> _equ_setup;
	private string _equ_size;
	private Nullable<decimal> _equ_takedo;
	private Nullable<decimal> _equ_turnar;
	private Nullable<decimal> _equ_ucos;
	private string _equ_volts;
	private Nullable<Boolean> _equ_web;
	private Nullable<Boolean> _equ_webcat;
	private string _equdesc;
	private string _equegpde;
	/// <summary>
	/// Starts at 0. With no Row, equid returns this field, so a tax-code read on a fresh entity
	/// sends 0 as the key.
	/// </summary>
	private int _equid;
	private string _height;
	private Nullable<DateTime> _hi_date;
	private Nullable<DateTime> _insrv_date;
	private Nullable<int> _inv_count;
	/// <summary>
	/// The plain bool and int fields (_isActive, _maxOrder, _minOrder, _newequip, _sellItem)
	/// default to false or 0 rather than null, so a detached entity cannot express a missing value
	/// for these columns.
	/// </summary>
	private bool _isActive;
	private Nullable<decimal> _items_pack;
	private string _iunit;
	private Nullable<Boolean> _kitchen;
	private string _length;
	private Nullable<Boolean> _linen;
	private Nullable<DateTime> _lo_date;
	private string _loc_code;
	private string _location;
	private Nullable<DateTime> _lst_date;
	private string _lst_maint;
	private string _master;
	private int _maxOrder;
	private int _minOrder;
	private string _munit;
	private Nullable<Boolean> _new_cost;
	private bool _newequip;
	private Nullable<DateTime> _nxt_date;
	private string _nxt_maint;
	private Nullable<decimal> _on_order;
	private string _pack_size;
	private Nullable<Boolean> _price_bk;
	private Nullable<Boolean> _print_prop;
	private Nullable<Boolean> _printcatalog;
	private string _punit;
	private Nullable<DateTime> _pur_date;
	private Nullable<Boolean> _purchase;
	private Nullable<Boolean> _recpack;
	private Nullable<decimal> _rent_life;
	private string _rFIDTag;
	private bool _sellItem;
	private string _serial_no;
	private Nullable<Boolean> _subrental;
	private Nullable<Boolean> _track_inv;
	private Nullable<decimal> _turn_cost;
	private string _upc_code;
	private Nullable<int> _ven_code;
	/// <summary>
	/// Five numbered slots each of ven_code, ven_date, ven_pref, ven_pric and ven_stk share a
	/// suffix only; nothing in this class links the members of a slot.
	/// </summary>
	private Nullable<int> _ven_code1;
	private Nullable<int> _ven_code2;
	private Nullable<int> _ven_code3;
	private Nullable<int> _ven_code4;
	private Nullable<int> _ven_code5;
	private Nullable<DateTime> _ven_date1;
	private Nullable<DateTime> _ven_date2;
	private Nullable<DateTime> _ven_date3;
	private Nullable<DateTime> _ven_date4;
	private Nullable<DateTime> _ven_date5;
	private Nullable<decimal> _ven_last;
	private string _ven_pref1;
	private string _ven_pref2;
	private string _ven_pref3;
	private string _ven_pref4;
	private string _ven_pref5;
	private Nullable<decimal> _ven_pric1;
	private Nullable<decimal> _ven_pric2;
	private Nullable<decimal> _ven_pric3;
	private Nullable<decimal> _ven_pric4;
	/// <summary>
	/// Unlike _ven_pric1 to _ven_pric4, this slot is a double, not a decimal.
	/// </summary>
	private Nullable<double> _ven_pric5;
	private string _ven_stk1;
	private string _ven_stk2;
	private string _ven_stk3;
	private string _ven_stk4;
	private string _ven_stk5;
	private Nullable<Boolean> _watchitem;
	private string _web_code;
	private Nullable<Boolean> _web_email;
	private string _web_epict;
	private string _web_group;
	private string _weight;
	private string _width;
	/// <summary>
	/// Keys into StoredFiles for the four image sizes. The byte[] fields below cache the FileData
	/// fetched for each key.
	/// </summary>
	private Nullable<int> _photoFk;
	private Nullable<int> _photoFKSmall;
	private Nullable<int> _photoFKLarge;
	private Nullable<int> _photoFKHiRes;
	/// <summary>
	/// A null cache means not loaded yet or nothing found, and either way the matching getter
	/// queries again on its next read. Setting the matching key property resets the cache to null.
	/// </summary>
	private byte[] _photograph;
	private byte[] _photoSmall;
	private byte[] _photoLarge;
	private byte[] _photoHiRes;
	/// <summary>
	/// Returned by equi_group only while Row is null; the property has no setter that writes it.
	/// </summary>
	private string _equi_group;
	/// <summary>
	/// Null means the tax code has not been loaded. After a lookup it holds the code, or
	/// string.Empty when the query found nothing, so later reads skip the database.
	/// </summary>
	private string _rentalTaxCode;

	/// <summary>
	/// The column properties follow this pattern. Example: with Row null, setting altdesc to "X"
	/// changes only _altdesc, and the getter returns "X". With Row non-null, the getter ignores
	/// _altdesc and returns the row's "altdesc" column, cast to string.
	/// </summary>
	public string altdesc
	{
		get
		{
			// Row is indexed by the literal column name, which must match a column of exactly that
			// spelling in the row's table.
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["altdesc"]);
			} else {
				return _altdesc;
			} 
		}
		// The value passes through mmType.SetNullableDbValue before it reaches the row, so a null
		// is stored in whatever form that helper returns, not as a raw null.
		set {
			if (Row != null) {
				Row["altdesc"] = mmType.SetNullableDbValue(value);
			} 
			_altdesc = value;
			// The setter never compares old and new values, so assigning the same value again
			// still raises PropertyChanged.
			OnPropertyChanged(new PropertyChangedEventArgs("altdesc")); } 
	}
	
	public string alttext
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["alttext"]);
			} else {
				return _alttext;
			} 
		}
		set {
			if (Row != null) {
				Row["alttext"] = mmType.SetNullableDbValue(value);
			} 
			_alttext = value;
			OnPropertyChanged(new PropertyChangedEventArgs("alttext")); } 
	}
	
	public string assembly
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["assembly"]);
			} else {
				return _assembly;
			} 
		}
		set {
			if (Row != null) {
				Row["assembly"] = mmType.SetNullableDbValue(value);
			} 
			_assembly = value;
			OnPropertyChanged(new PropertyChangedEventArgs("assembly")); } 
	}
	
	/// <summary>
	/// The cast to Nullable&lt;decimal&gt; succeeds only when GetNullableDbValue returns null or a
	/// boxed decimal. Any other boxed numeric type makes the unboxing cast throw
	/// InvalidCastException.
	/// </summary>
	public Nullable<decimal> commtd
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["commtd"]);
			} else {
				return _commtd;
			} 
		}
		set {
			if (Row != null) {
				Row["commtd"] = mmType.SetNullableDbValue(value);
			} 
			_commtd = value;
			OnPropertyChanged(new PropertyChangedEventArgs("commtd")); } 
	}
	
	/// <summary>
	/// Nullable&lt;Boolean&gt; has three states: true, false and null for an unset column. Test it
	/// with == true or GetValueOrDefault() rather than reading .Value, which throws on null.
	/// </summary>
	public Nullable<Boolean> consumable
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["consumable"]);
			} else {
				return _consumable;
			} 
		}
		set {
			if (Row != null) {
				Row["consumable"] = mmType.SetNullableDbValue(value);
			} 
			_consumable = value;
			OnPropertyChanged(new PropertyChangedEventArgs("consumable")); } 
	}
	
	public string descriptn
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["descriptn"]);
			} else {
				return _descriptn;
			} 
		}
		set {
			if (Row != null) {
				Row["descriptn"] = mmType.SetNullableDbValue(value);
			} 
			_descriptn = value;
			OnPropertyChanged(new PropertyChangedEventArgs("descriptn")); } 
	}
	
	/// <summary>
	/// egp_code and equegpde are separate columns; setting one leaves the other as it was.
	/// </summary>
	public string egp_code
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["egp_code"]);
			} else {
				return _egp_code;
			} 
		}
		set {
			if (Row != null) {
				Row["egp_code"] = mmType.SetNullableDbValue(value);
			} 
			_egp_code = value;
			OnPropertyChanged(new PropertyChangedEventArgs("egp_code")); } 
	}
	
	public string eqelink
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["eqelink"]);
			} else {
				return _eqelink;
			} 
		}
		set {
			if (Row != null) {
				Row["eqelink"] = mmType.SetNullableDbValue(value);
			} 
			_eqelink = value;
			OnPropertyChanged(new PropertyChangedEventArgs("eqelink")); } 
	}
	
	public Nullable<decimal> equ_actual
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_actual"]);
			} else {
				return _equ_actual;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_actual"] = mmType.SetNullableDbValue(value);
			} 
			_equ_actual = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_actual")); } 
	}
	
	public Nullable<decimal> equ_adjt
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_adjt"]);
			} else {
				return _equ_adjt;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_adjt"] = mmType.SetNullableDbValue(value);
			} 
			_equ_adjt = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_adjt")); } 
	}
	
	public string equ_amps
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equ_amps"]);
			} else {
				return _equ_amps;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_amps"] = mmType.SetNullableDbValue(value);
			} 
			_equ_amps = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_amps")); } 
	}
	
	public Nullable<decimal> equ_ccos
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_ccos"]);
			} else {
				return _equ_ccos;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_ccos"] = mmType.SetNullableDbValue(value);
			} 
			_equ_ccos = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_ccos")); } 
	}
	
	public string equ_code2
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equ_code2"]);
			} else {
				return _equ_code2;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_code2"] = mmType.SetNullableDbValue(value);
			} 
			_equ_code2 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_code2")); } 
	}
	
	public Nullable<decimal> equ_crat
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_crat"]);
			} else {
				return _equ_crat;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_crat"] = mmType.SetNullableDbValue(value);
			} 
			_equ_crat = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_crat")); } 
	}
	
	/// <summary>
	/// The column named by CreatedField. Like equ_cuser, equ_edit and equ_euser, it is only stored
	/// here; this class fills in no timestamp or user on its own.
	/// </summary>
	public Nullable<DateTime> equ_create
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["equ_create"]);
			} else {
				return _equ_create;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_create"] = mmType.SetNullableDbValue(value);
			} 
			_equ_create = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_create")); } 
	}
	
	/// <summary>
	/// The column named by CreatedByField.
	/// </summary>
	public string equ_cuser
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equ_cuser"]);
			} else {
				return _equ_cuser;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_cuser"] = mmType.SetNullableDbValue(value);
			} 
			_equ_cuser = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_cuser")); } 
	}
	
	public Nullable<DateTime> equ_date
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["equ_date"]);
			} else {
				return _equ_date;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_date"] = mmType.SetNullableDbValue(value);
			} 
			_equ_date = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_date")); } 
	}
	
	/// <summary>
	/// The column named by EditedField.
	/// </summary>
	public Nullable<DateTime> equ_edit
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["equ_edit"]);
			} else {
				return _equ_edit;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_edit"] = mmType.SetNullableDbValue(value);
			} 
			_equ_edit = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_edit")); } 
	}
	
	/// <summary>
	/// The column named by EditedByField.
	/// </summary>
	public string equ_euser
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equ_euser"]);
			} else {
				return _equ_euser;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_euser"] = mmType.SetNullableDbValue(value);
			} 
			_equ_euser = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_euser")); } 
	}
	
	public Nullable<decimal> equ_hand
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_hand"]);
			} else {
				return _equ_hand;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_hand"] = mmType.SetNullableDbValue(value);
			} 
			_equ_hand = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_hand")); } 
	}
	
	public Nullable<decimal> equ_hcos
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_hcos"]);
			} else {
				return _equ_hcos;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_hcos"] = mmType.SetNullableDbValue(value);
			} 
			_equ_hcos = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_hcos")); } 
	}
	
	/// <summary>
	/// Unboxing to Nullable&lt;int&gt; needs null or a boxed Int32. A column that comes back as
	/// another integer width, such as Int16 or Int64, makes this cast throw.
	/// </summary>
	public Nullable<int> equ_id
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["equ_id"]);
			} else {
				return _equ_id;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_id"] = mmType.SetNullableDbValue(value);
			} 
			_equ_id = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_id")); } 
	}
	
	public Nullable<decimal> equ_inve
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_inve"]);
			} else {
				return _equ_inve;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_inve"] = mmType.SetNullableDbValue(value);
			} 
			_equ_inve = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_inve")); } 
	}
	
	public Nullable<decimal> equ_lcos
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_lcos"]);
			} else {
				return _equ_lcos;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_lcos"] = mmType.SetNullableDbValue(value);
			} 
			_equ_lcos = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_lcos")); } 
	}
	
	public string equ_note
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equ_note"]);
			} else {
				return _equ_note;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_note"] = mmType.SetNullableDbValue(value);
			} 
			_equ_note = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_note")); } 
	}
	
	public Nullable<decimal> equ_par
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_par"]);
			} else {
				return _equ_par;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_par"] = mmType.SetNullableDbValue(value);
			} 
			_equ_par = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_par")); } 
	}
	
	public string equ_pict
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equ_pict"]);
			} else {
				return _equ_pict;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_pict"] = mmType.SetNullableDbValue(value);
			} 
			_equ_pict = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_pict")); } 
	}
	
	public string equ_pos
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equ_pos"]);
			} else {
				return _equ_pos;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_pos"] = mmType.SetNullableDbValue(value);
			} 
			_equ_pos = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_pos")); } 
	}
	
	public Nullable<decimal> equ_qty
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_qty"]);
			} else {
				return _equ_qty;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_qty"] = mmType.SetNullableDbValue(value);
			} 
			_equ_qty = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_qty")); } 
	}
	
	public Nullable<decimal> equ_rental
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_rental"]);
			} else {
				return _equ_rental;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_rental"] = mmType.SetNullableDbValue(value);
			} 
			_equ_rental = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_rental")); } 
	}
	
	public Nullable<decimal> equ_rplace
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_rplace"]);
			} else {
				return _equ_rplace;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_rplace"] = mmType.SetNullableDbValue(value);
			} 
			_equ_rplace = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_rplace")); } 
	}
	
	public Nullable<Boolean> equ_scale
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["equ_scale"]);
			} else {
				return _equ_scale;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_scale"] = mmType.SetNullableDbValue(value);
			} 
			_equ_scale = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_scale")); } 
	}
	
	public Nullable<decimal> equ_setup
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_setup"]);
			} else {
				return _equ_setup;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_setup"] = mmType.SetNullableDbValue(value);
			} 
			_equ_setup = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_setup")); } 
	}
	
	public string equ_size
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equ_size"]);
			} else {
				return _equ_size;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_size"] = mmType.SetNullableDbValue(value);
			} 
			_equ_size = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_size")); } 
	}
	
	public Nullable<decimal> equ_takedo
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_takedo"]);
			} else {
				return _equ_takedo;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_takedo"] = mmType.SetNullableDbValue(value);
			} 
			_equ_takedo = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_takedo")); } 
	}
	
	public Nullable<decimal> equ_turnar
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_turnar"]);
			} else {
				return _equ_turnar;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_turnar"] = mmType.SetNullableDbValue(value);
			} 
			_equ_turnar = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_turnar")); } 
	}
	
	public Nullable<decimal> equ_ucos
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["equ_ucos"]);
			} else {
				return _equ_ucos;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_ucos"] = mmType.SetNullableDbValue(value);
			} 
			_equ_ucos = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_ucos")); } 
	}
	
	public string equ_volts
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equ_volts"]);
			} else {
				return _equ_volts;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_volts"] = mmType.SetNullableDbValue(value);
			} 
			_equ_volts = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_volts")); } 
	}
	
	public Nullable<Boolean> equ_web
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["equ_web"]);
			} else {
				return _equ_web;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_web"] = mmType.SetNullableDbValue(value);
			} 
			_equ_web = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_web")); } 
	}
	
	public Nullable<Boolean> equ_webcat
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["equ_webcat"]);
			} else {
				return _equ_webcat;
			} 
		}
		set {
			if (Row != null) {
				Row["equ_webcat"] = mmType.SetNullableDbValue(value);
			} 
			_equ_webcat = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equ_webcat")); } 
	}
	
	public string equdesc
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equdesc"]);
			} else {
				return _equdesc;
			} 
		}
		set {
			if (Row != null) {
				Row["equdesc"] = mmType.SetNullableDbValue(value);
			} 
			_equdesc = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equdesc")); } 
	}
	
	public string equegpde
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["equegpde"]);
			} else {
				return _equegpde;
			} 
		}
		set {
			if (Row != null) {
				Row["equegpde"] = mmType.SetNullableDbValue(value);
			} 
			_equegpde = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equegpde")); } 
	}
	
	/// <summary>
	/// Non-nullable columns take a different path. The getter passes GetNonNullableDbValue the type
	/// name "System.Int32" along with the raw value. The setter stores the int in Row as is,
	/// without SetNullableDbValue, because an int can't be null.
	/// </summary>
	public int equid
	{
		get
		{
			if (Row != null) {
				// The (int) unboxing cast needs exactly a boxed Int32 back from
				// GetNonNullableDbValue.
				return (int)mmType.GetNonNullableDbValue(Row["equid"], "System.Int32");
			} else {
				return _equid;
			} 
		}
		set {
			if (Row != null) {
				// Changing equid does not reset _rentalTaxCode, so a code read before the change
				// is still what RentalTaxCode returns afterwards.
				Row["equid"] = value;
			} 
			_equid = value;
			OnPropertyChanged(new PropertyChangedEventArgs("equid")); } 
	}
	
	/// <summary>
	/// height, length, width and weight are string columns. Values are stored as given, with no
	/// parsing or conversion.
	/// </summary>
	public string height
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["height"]);
			} else {
				return _height;
			} 
		}
		set {
			if (Row != null) {
				Row["height"] = mmType.SetNullableDbValue(value);
			} 
			_height = value;
			OnPropertyChanged(new PropertyChangedEventArgs("height")); } 
	}
	
	/// <summary>
	/// Stored independently of lo_date; setting one never adjusts the other.
	/// </summary>
	public Nullable<DateTime> hi_date
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["hi_date"]);
			} else {
				return _hi_date;
			} 
		}
		set {
			if (Row != null) {
				Row["hi_date"] = mmType.SetNullableDbValue(value);
			} 
			_hi_date = value;
			OnPropertyChanged(new PropertyChangedEventArgs("hi_date")); } 
	}
	
	public Nullable<DateTime> insrv_date
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["insrv_date"]);
			} else {
				return _insrv_date;
			} 
		}
		set {
			if (Row != null) {
				Row["insrv_date"] = mmType.SetNullableDbValue(value);
			} 
			_insrv_date = value;
			OnPropertyChanged(new PropertyChangedEventArgs("insrv_date")); } 
	}
	
	public Nullable<int> inv_count
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["inv_count"]);
			} else {
				return _inv_count;
			} 
		}
		set {
			if (Row != null) {
				Row["inv_count"] = mmType.SetNullableDbValue(value);
			} 
			_inv_count = value;
			OnPropertyChanged(new PropertyChangedEventArgs("inv_count")); } 
	}
	
	/// <summary>
	/// The name given to PropertyChangedEventArgs must match the public property name exactly, here
	/// "IsActive" rather than the field's lower-case spelling, or bound listeners won't refresh.
	/// </summary>
	public bool IsActive
	{
		get
		{
			if (Row != null) {
				return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
			} else {
				return _isActive;
			} 
		}
		set {
			if (Row != null) {
				Row["IsActive"] = value;
			} 
			_isActive = value;
			OnPropertyChanged(new PropertyChangedEventArgs("IsActive")); } 
	}
	
	public Nullable<decimal> items_pack
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["items_pack"]);
			} else {
				return _items_pack;
			} 
		}
		set {
			if (Row != null) {
				Row["items_pack"] = mmType.SetNullableDbValue(value);
			} 
			_items_pack = value;
			OnPropertyChanged(new PropertyChangedEventArgs("items_pack")); } 
	}
	
	public string iunit
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["iunit"]);
			} else {
				return _iunit;
			} 
		}
		set {
			if (Row != null) {
				Row["iunit"] = mmType.SetNullableDbValue(value);
			} 
			_iunit = value;
			OnPropertyChanged(new PropertyChangedEventArgs("iunit")); } 
	}
	
	public Nullable<Boolean> kitchen
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["kitchen"]);
			} else {
				return _kitchen;
			} 
		}
		set {
			if (Row != null) {
				Row["kitchen"] = mmType.SetNullableDbValue(value);
			} 
			_kitchen = value;
			OnPropertyChanged(new PropertyChangedEventArgs("kitchen")); } 
	}
	
	public string length
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["length"]);
			} else {
				return _length;
			} 
		}
		set {
			if (Row != null) {
				Row["length"] = mmType.SetNullableDbValue(value);
			} 
			_length = value;
			OnPropertyChanged(new PropertyChangedEventArgs("length")); } 
	}
	
	public Nullable<Boolean> linen
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["linen"]);
			} else {
				return _linen;
			} 
		}
		set {
			if (Row != null) {
				Row["linen"] = mmType.SetNullableDbValue(value);
			} 
			_linen = value;
			OnPropertyChanged(new PropertyChangedEventArgs("linen")); } 
	}
	
	public Nullable<DateTime> lo_date
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["lo_date"]);
			} else {
				return _lo_date;
			} 
		}
		set {
			if (Row != null) {
				Row["lo_date"] = mmType.SetNullableDbValue(value);
			} 
			_lo_date = value;
			OnPropertyChanged(new PropertyChangedEventArgs("lo_date")); } 
	}
	
	public string loc_code
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["loc_code"]);
			} else {
				return _loc_code;
			} 
		}
		set {
			if (Row != null) {
				Row["loc_code"] = mmType.SetNullableDbValue(value);
			} 
			_loc_code = value;
			OnPropertyChanged(new PropertyChangedEventArgs("loc_code")); } 
	}
	
	public string location
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["location"]);
			} else {
				return _location;
			} 
		}
		set {
			if (Row != null) {
				Row["location"] = mmType.SetNullableDbValue(value);
			} 
			_location = value;
			OnPropertyChanged(new PropertyChangedEventArgs("location")); } 
	}
	
	public Nullable<DateTime> lst_date
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["lst_date"]);
			} else {
				return _lst_date;
			} 
		}
		set {
			if (Row != null) {
				Row["lst_date"] = mmType.SetNullableDbValue(value);
			} 
			_lst_date = value;
			OnPropertyChanged(new PropertyChangedEventArgs("lst_date")); } 
	}
	
	public string lst_maint
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["lst_maint"]);
			} else {
				return _lst_maint;
			} 
		}
		set {
			if (Row != null) {
				Row["lst_maint"] = mmType.SetNullableDbValue(value);
			} 
			_lst_maint = value;
			OnPropertyChanged(new PropertyChangedEventArgs("lst_maint")); } 
	}
	
	public string master
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["master"]);
			} else {
				return _master;
			} 
		}
		set {
			if (Row != null) {
				Row["master"] = mmType.SetNullableDbValue(value);
			} 
			_master = value;
			OnPropertyChanged(new PropertyChangedEventArgs("master")); } 
	}
	
	/// <summary>
	/// MaxOrder and MinOrder are independent int columns. Each setter stores any int it is given,
	/// negatives included, without looking at the other.
	/// </summary>
	public int MaxOrder
	{
		get
		{
			if (Row != null) {
				return (int)mmType.GetNonNullableDbValue(Row["MaxOrder"], "System.Int32");
			} else {
				return _maxOrder;
			} 
		}
		set {
			if (Row != null) {
				Row["MaxOrder"] = value;
			} 
			_maxOrder = value;
			OnPropertyChanged(new PropertyChangedEventArgs("MaxOrder")); } 
	}
	
	public int MinOrder
	{
		get
		{
			if (Row != null) {
				return (int)mmType.GetNonNullableDbValue(Row["MinOrder"], "System.Int32");
			} else {
				return _minOrder;
			} 
		}
		set {
			if (Row != null) {
				Row["MinOrder"] = value;
			} 
			_minOrder = value;
			OnPropertyChanged(new PropertyChangedEventArgs("MinOrder")); } 
	}
	
	public string munit
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["munit"]);
			} else {
				return _munit;
			} 
		}
		set {
			if (Row != null) {
				Row["munit"] = mmType.SetNullableDbValue(value);
			} 
			_munit = value;
			OnPropertyChanged(new PropertyChangedEventArgs("munit")); } 
	}
	
	public Nullable<Boolean> new_cost
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["new_cost"]);
			} else {
				return _new_cost;
			} 
		}
		set {
			if (Row != null) {
				Row["new_cost"] = mmType.SetNullableDbValue(value);
			} 
			_new_cost = value;
			OnPropertyChanged(new PropertyChangedEventArgs("new_cost")); } 
	}
	
	public bool newequip
	{
		get
		{
			if (Row != null) {
				return (bool)mmType.GetNonNullableDbValue(Row["newequip"], "System.Boolean");
			} else {
				return _newequip;
			} 
		}
		set {
			if (Row != null) {
				Row["newequip"] = value;
			} 
			_newequip = value;
			OnPropertyChanged(new PropertyChangedEventArgs("newequip")); } 
	}
	
	public Nullable<DateTime> nxt_date
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["nxt_date"]);
			} else {
				return _nxt_date;
			} 
		}
		set {
			if (Row != null) {
				Row["nxt_date"] = mmType.SetNullableDbValue(value);
			} 
			_nxt_date = value;
			OnPropertyChanged(new PropertyChangedEventArgs("nxt_date")); } 
	}
	
	public string nxt_maint
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["nxt_maint"]);
			} else {
				return _nxt_maint;
			} 
		}
		set {
			if (Row != null) {
				Row["nxt_maint"] = mmType.SetNullableDbValue(value);
			} 
			_nxt_maint = value;
			OnPropertyChanged(new PropertyChangedEventArgs("nxt_maint")); } 
	}
	
	public Nullable<decimal> on_order
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["on_order"]);
			} else {
				return _on_order;
			} 
		}
		set {
			if (Row != null) {
				Row["on_order"] = mmType.SetNullableDbValue(value);
			} 
			_on_order = value;
			OnPropertyChanged(new PropertyChangedEventArgs("on_order")); } 
	}
	
	/// <summary>
	/// pack_size is a string column separate from the decimal items_pack, and nothing here converts
	/// between them.
	/// </summary>
	public string pack_size
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["pack_size"]);
			} else {
				return _pack_size;
			} 
		}
		set {
			if (Row != null) {
				Row["pack_size"] = mmType.SetNullableDbValue(value);
			} 
			_pack_size = value;
			OnPropertyChanged(new PropertyChangedEventArgs("pack_size")); } 
	}
	
	public Nullable<Boolean> price_bk
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["price_bk"]);
			} else {
				return _price_bk;
			} 
		}
		set {
			if (Row != null) {
				Row["price_bk"] = mmType.SetNullableDbValue(value);
			} 
			_price_bk = value;
			OnPropertyChanged(new PropertyChangedEventArgs("price_bk")); } 
	}
	
	public Nullable<Boolean> print_prop
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["print_prop"]);
			} else {
				return _print_prop;
			} 
		}
		set {
			if (Row != null) {
				Row["print_prop"] = mmType.SetNullableDbValue(value);
			} 
			_print_prop = value;
			OnPropertyChanged(new PropertyChangedEventArgs("print_prop")); } 
	}
	
	public Nullable<Boolean> printcatalog
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["printcatalog"]);
			} else {
				return _printcatalog;
			} 
		}
		set {
			if (Row != null) {
				Row["printcatalog"] = mmType.SetNullableDbValue(value);
			} 
			_printcatalog = value;
			OnPropertyChanged(new PropertyChangedEventArgs("printcatalog")); } 
	}
	
	public string punit
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["punit"]);
			} else {
				return _punit;
			} 
		}
		set {
			if (Row != null) {
				Row["punit"] = mmType.SetNullableDbValue(value);
			} 
			_punit = value;
			OnPropertyChanged(new PropertyChangedEventArgs("punit")); } 
	}
	
	public Nullable<DateTime> pur_date
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["pur_date"]);
			} else {
				return _pur_date;
			} 
		}
		set {
			if (Row != null) {
				Row["pur_date"] = mmType.SetNullableDbValue(value);
			} 
			_pur_date = value;
			OnPropertyChanged(new PropertyChangedEventArgs("pur_date")); } 
	}
	
	public Nullable<Boolean> purchase
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["purchase"]);
			} else {
				return _purchase;
			} 
		}
		set {
			if (Row != null) {
				Row["purchase"] = mmType.SetNullableDbValue(value);
			} 
			_purchase = value;
			OnPropertyChanged(new PropertyChangedEventArgs("purchase")); } 
	}
	
	public Nullable<Boolean> recpack
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["recpack"]);
			} else {
				return _recpack;
			} 
		}
		set {
			if (Row != null) {
				Row["recpack"] = mmType.SetNullableDbValue(value);
			} 
			_recpack = value;
			OnPropertyChanged(new PropertyChangedEventArgs("recpack")); } 
	}
	
	public Nullable<decimal> rent_life
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["rent_life"]);
			} else {
				return _rent_life;
			} 
		}
		set {
			if (Row != null) {
				Row["rent_life"] = mmType.SetNullableDbValue(value);
			} 
			_rent_life = value;
			OnPropertyChanged(new PropertyChangedEventArgs("rent_life")); } 
	}
	
	public string RFIDTag
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["RFIDTag"]);
			} else {
				return _rFIDTag;
			} 
		}
		set {
			if (Row != null) {
				Row["RFIDTag"] = mmType.SetNullableDbValue(value);
			} 
			_rFIDTag = value;
			OnPropertyChanged(new PropertyChangedEventArgs("RFIDTag")); } 
	}
	
	public bool SellItem
	{
		get
		{
			if (Row != null) {
				return (bool)mmType.GetNonNullableDbValue(Row["SellItem"], "System.Boolean");
			} else {
				return _sellItem;
			} 
		}
		set {
			if (Row != null) {
				Row["SellItem"] = value;
			} 
			_sellItem = value;
			OnPropertyChanged(new PropertyChangedEventArgs("SellItem")); } 
	}
	
	public string serial_no
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["serial_no"]);
			} else {
				return _serial_no;
			} 
		}
		set {
			if (Row != null) {
				Row["serial_no"] = mmType.SetNullableDbValue(value);
			} 
			_serial_no = value;
			OnPropertyChanged(new PropertyChangedEventArgs("serial_no")); } 
	}
	
	public Nullable<Boolean> subrental
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["subrental"]);
			} else {
				return _subrental;
			} 
		}
		set {
			if (Row != null) {
				Row["subrental"] = mmType.SetNullableDbValue(value);
			} 
			_subrental = value;
			OnPropertyChanged(new PropertyChangedEventArgs("subrental")); } 
	}
	
	public Nullable<Boolean> track_inv
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["track_inv"]);
			} else {
				return _track_inv;
			} 
		}
		set {
			if (Row != null) {
				Row["track_inv"] = mmType.SetNullableDbValue(value);
			} 
			_track_inv = value;
			OnPropertyChanged(new PropertyChangedEventArgs("track_inv")); } 
	}
	
	public Nullable<decimal> turn_cost
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["turn_cost"]);
			} else {
				return _turn_cost;
			} 
		}
		set {
			if (Row != null) {
				Row["turn_cost"] = mmType.SetNullableDbValue(value);
			} 
			_turn_cost = value;
			OnPropertyChanged(new PropertyChangedEventArgs("turn_cost")); } 
	}
	
	public string upc_code
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["upc_code"]);
			} else {
				return _upc_code;
			} 
		}
		set {
			if (Row != null) {
				Row["upc_code"] = mmType.SetNullableDbValue(value);
			} 
			_upc_code = value;
			OnPropertyChanged(new PropertyChangedEventArgs("upc_code")); } 
	}
	
	/// <summary>
	/// ven_code stands apart from the numbered ven_code1 to ven_code5. Each is its own column, and
	/// setting one leaves the rest unchanged.
	/// </summary>
	public Nullable<int> ven_code
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["ven_code"]);
			} else {
				return _ven_code;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_code"] = mmType.SetNullableDbValue(value);
			} 
			_ven_code = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_code")); } 
	}
	
	/// <summary>
	/// To clear a whole numbered slot, set each of its five properties (ven_codeN, ven_dateN,
	/// ven_prefN, ven_pricN, ven_stkN); no single member does it.
	/// </summary>
	public Nullable<int> ven_code1
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["ven_code1"]);
			} else {
				return _ven_code1;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_code1"] = mmType.SetNullableDbValue(value);
			} 
			_ven_code1 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_code1")); } 
	}
	
	public Nullable<int> ven_code2
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["ven_code2"]);
			} else {
				return _ven_code2;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_code2"] = mmType.SetNullableDbValue(value);
			} 
			_ven_code2 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_code2")); } 
	}
	
	public Nullable<int> ven_code3
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["ven_code3"]);
			} else {
				return _ven_code3;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_code3"] = mmType.SetNullableDbValue(value);
			} 
			_ven_code3 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_code3")); } 
	}
	
	public Nullable<int> ven_code4
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["ven_code4"]);
			} else {
				return _ven_code4;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_code4"] = mmType.SetNullableDbValue(value);
			} 
			_ven_code4 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_code4")); } 
	}
	
	public Nullable<int> ven_code5
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["ven_code5"]);
			} else {
				return _ven_code5;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_code5"] = mmType.SetNullableDbValue(value);
			} 
			_ven_code5 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_code5")); } 
	}
	
	public Nullable<DateTime> ven_date1
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["ven_date1"]);
			} else {
				return _ven_date1;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_date1"] = mmType.SetNullableDbValue(value);
			} 
			_ven_date1 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_date1")); } 
	}
	
	public Nullable<DateTime> ven_date2
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["ven_date2"]);
			} else {
				return _ven_date2;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_date2"] = mmType.SetNullableDbValue(value);
			} 
			_ven_date2 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_date2")); } 
	}
	
	public Nullable<DateTime> ven_date3
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["ven_date3"]);
			} else {
				return _ven_date3;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_date3"] = mmType.SetNullableDbValue(value);
			} 
			_ven_date3 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_date3")); } 
	}
	
	public Nullable<DateTime> ven_date4
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["ven_date4"]);
			} else {
				return _ven_date4;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_date4"] = mmType.SetNullableDbValue(value);
			} 
			_ven_date4 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_date4")); } 
	}
	
	public Nullable<DateTime> ven_date5
	{
		get
		{
			if (Row != null) {
				return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["ven_date5"]);
			} else {
				return _ven_date5;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_date5"] = mmType.SetNullableDbValue(value);
			} 
			_ven_date5 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_date5")); } 
	}
	
	public Nullable<decimal> ven_last
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["ven_last"]);
			} else {
				return _ven_last;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_last"] = mmType.SetNullableDbValue(value);
			} 
			_ven_last = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_last")); } 
	}
	
	public string ven_pref1
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_pref1"]);
			} else {
				return _ven_pref1;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pref1"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pref1 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pref1")); } 
	}
	
	public string ven_pref2
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_pref2"]);
			} else {
				return _ven_pref2;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pref2"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pref2 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pref2")); } 
	}
	
	public string ven_pref3
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_pref3"]);
			} else {
				return _ven_pref3;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pref3"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pref3 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pref3")); } 
	}
	
	public string ven_pref4
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_pref4"]);
			} else {
				return _ven_pref4;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pref4"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pref4 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pref4")); } 
	}
	
	public string ven_pref5
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_pref5"]);
			} else {
				return _ven_pref5;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pref5"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pref5 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pref5")); } 
	}
	
	public Nullable<decimal> ven_pric1
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["ven_pric1"]);
			} else {
				return _ven_pric1;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pric1"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pric1 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pric1")); } 
	}
	
	public Nullable<decimal> ven_pric2
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["ven_pric2"]);
			} else {
				return _ven_pric2;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pric2"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pric2 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pric2")); } 
	}
	
	public Nullable<decimal> ven_pric3
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["ven_pric3"]);
			} else {
				return _ven_pric3;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pric3"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pric3 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pric3")); } 
	}
	
	public Nullable<decimal> ven_pric4
	{
		get
		{
			if (Row != null) {
				return (Nullable<decimal>)mmType.GetNullableDbValue(Row["ven_pric4"]);
			} else {
				return _ven_pric4;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pric4"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pric4 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pric4")); } 
	}
	
	/// <summary>
	/// Nullable&lt;double&gt;, so the value returned from the row must be null or a boxed double
	/// for the cast to succeed. A boxed decimal here throws, although it works for ven_pric1 to
	/// ven_pric4.
	/// </summary>
	public Nullable<double> ven_pric5
	{
		get
		{
			if (Row != null) {
				return (Nullable<double>)mmType.GetNullableDbValue(Row["ven_pric5"]);
			} else {
				return _ven_pric5;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_pric5"] = mmType.SetNullableDbValue(value);
			} 
			_ven_pric5 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_pric5")); } 
	}
	
	public string ven_stk1
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_stk1"]);
			} else {
				return _ven_stk1;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_stk1"] = mmType.SetNullableDbValue(value);
			} 
			_ven_stk1 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_stk1")); } 
	}
	
	public string ven_stk2
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_stk2"]);
			} else {
				return _ven_stk2;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_stk2"] = mmType.SetNullableDbValue(value);
			} 
			_ven_stk2 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_stk2")); } 
	}
	
	public string ven_stk3
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_stk3"]);
			} else {
				return _ven_stk3;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_stk3"] = mmType.SetNullableDbValue(value);
			} 
			_ven_stk3 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_stk3")); } 
	}
	
	public string ven_stk4
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_stk4"]);
			} else {
				return _ven_stk4;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_stk4"] = mmType.SetNullableDbValue(value);
			} 
			_ven_stk4 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_stk4")); } 
	}
	
	public string ven_stk5
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["ven_stk5"]);
			} else {
				return _ven_stk5;
			} 
		}
		set {
			if (Row != null) {
				Row["ven_stk5"] = mmType.SetNullableDbValue(value);
			} 
			_ven_stk5 = value;
			OnPropertyChanged(new PropertyChangedEventArgs("ven_stk5")); } 
	}
	
	public Nullable<Boolean> watchitem
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["watchitem"]);
			} else {
				return _watchitem;
			} 
		}
		set {
			if (Row != null) {
				Row["watchitem"] = mmType.SetNullableDbValue(value);
			} 
			_watchitem = value;
			OnPropertyChanged(new PropertyChangedEventArgs("watchitem")); } 
	}
	
	public string web_code
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["web_code"]);
			} else {
				return _web_code;
			} 
		}
		set {
			if (Row != null) {
				Row["web_code"] = mmType.SetNullableDbValue(value);
			} 
			_web_code = value;
			OnPropertyChanged(new PropertyChangedEventArgs("web_code")); } 
	}
	
	public Nullable<Boolean> web_email
	{
		get
		{
			if (Row != null) {
				return (Nullable<Boolean>)mmType.GetNullableDbValue(Row["web_email"]);
			} else {
				return _web_email;
			} 
		}
		set {
			if (Row != null) {
				Row["web_email"] = mmType.SetNullableDbValue(value);
			} 
			_web_email = value;
			OnPropertyChanged(new PropertyChangedEventArgs("web_email")); } 
	}
	
	public string web_epict
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["web_epict"]);
			} else {
				return _web_epict;
			} 
		}
		set {
			if (Row != null) {
				Row["web_epict"] = mmType.SetNullableDbValue(value);
			} 
			_web_epict = value;
			OnPropertyChanged(new PropertyChangedEventArgs("web_epict")); } 
	}
	
	public string web_group
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["web_group"]);
			} else {
				return _web_group;
			} 
		}
		set {
			if (Row != null) {
				Row["web_group"] = mmType.SetNullableDbValue(value);
			} 
			_web_group = value;
			OnPropertyChanged(new PropertyChangedEventArgs("web_group")); } 
	}
	
	public string weight
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["weight"]);
			} else {
				return _weight;
			} 
		}
		set {
			if (Row != null) {
				Row["weight"] = mmType.SetNullableDbValue(value);
			} 
			_weight = value;
			OnPropertyChanged(new PropertyChangedEventArgs("weight")); } 
	}
	
	public string width
	{
		get
		{
			if (Row != null) {
				return (string)mmType.GetNullableDbValue(Row["width"]);
			} else {
				return _width;
			} 
		}
		set {
			if (Row != null) {
				Row["width"] = mmType.SetNullableDbValue(value);
			} 
			_width = value;
			OnPropertyChanged(new PropertyChangedEventArgs("width")); } 
	}
	
	/// <summary>
	/// Returns a fixed column name, not a value. The string must stay equal to the column the
	/// equ_create property indexes, so renaming one means renaming the other. The same holds for
	/// the three properties below.
	/// </summary>
	public string CreatedField
	{
		get
		{
			return "equ_create";
		} 
	}
	
	/// <summary>
	/// Must match the column indexed by equ_cuser.
	/// </summary>
	public string CreatedByField
	{
		get
		{
			return "equ_cuser";
		} 
	}
	
	/// <summary>
	/// Must match the column indexed by equ_edit.
	/// </summary>
	public string EditedField
	{
		get
		{
			return "equ_edit";
		} 
	}
	
	/// <summary>
	/// Must match the column indexed by equ_euser.
	/// </summary>
	public string EditedByField
	{
		get
		{
			return "equ_euser";
		} 
	}
	
	/// <summary>
	/// Besides the usual column write, the setter drops the cached Photograph bytes and raises a
	/// change for Photograph, so a bound image reloads from the new key on its next read. The cache
	/// is dropped even when the key is unchanged, which costs one extra query on that read.
	/// </summary>
	public Nullable<int> photoFk
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["photoFk"]);
			} else {
				return _photoFk;
			} 
		}
		set {
			if (Row != null) {
				Row["photoFk"] = mmType.SetNullableDbValue(value);
			} 
			// Clearing _photograph after the key is stored means the next Photograph read sees a
			// null cache together with the new key.
			_photoFk = value;_photograph = null;
			OnPropertyChanged(new PropertyChangedEventArgs("photoFk"));
			OnPropertyChanged(new PropertyChangedEventArgs("Photograph")); } 
	}
	
	/// <summary>
	/// Pairs with PhotoSmall the same way photoFk pairs with Photograph: the setter stores the key
	/// and empties _photoSmall.
	/// </summary>
	public Nullable<int> PhotoFKSmall
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["PhotoFKSmall"]);
			} else {
				return _photoFKSmall;
			} 
		}
		set {
			if (Row != null) {
				Row["PhotoFKSmall"] = mmType.SetNullableDbValue(value);
			} 
			_photoFKSmall = value;_photoSmall = null;
			OnPropertyChanged(new PropertyChangedEventArgs("PhotoFKSmall"));
			OnPropertyChanged(new PropertyChangedEventArgs("PhotoSmall")); } 
	}
	
	/// <summary>
	/// Pairs with PhotoLarge; setting it empties _photoLarge.
	/// </summary>
	public Nullable<int> PhotoFKLarge
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["PhotoFKLarge"]);
			} else {
				return _photoFKLarge;
			} 
		}
		set {
			if (Row != null) {
				Row["PhotoFKLarge"] = mmType.SetNullableDbValue(value);
			} 
			_photoFKLarge = value;_photoLarge = null;
			OnPropertyChanged(new PropertyChangedEventArgs("PhotoFKLarge"));
			OnPropertyChanged(new PropertyChangedEventArgs("PhotoLarge")); } 
	}
	
	/// <summary>
	/// Pairs with PhotoHiRes; setting it empties _photoHiRes.
	/// </summary>
	public Nullable<int> PhotoFKHiRes
	{
		get
		{
			if (Row != null) {
				return (Nullable<int>)mmType.GetNullableDbValue(Row["PhotoFKHiRes"]);
			} else {
				return _photoFKHiRes;
			} 
		}
		set {
			if (Row != null) {
				Row["PhotoFKHiRes"] = mmType.SetNullableDbValue(value);
			} 
			_photoFKHiRes = value;_photoHiRes = null;
			OnPropertyChanged(new PropertyChangedEventArgs("PhotoFKHiRes"));
			OnPropertyChanged(new PropertyChangedEventArgs("PhotoHires")); } 
	}

	/// <summary>
	/// Loads image bytes lazily. It queries only when the cache is null and photoFk holds a
	/// positive key, reading FileData from the StoredFiles row whose StoredFilesPk equals that key.
	/// Example: photoFk is 42 and the cache is empty, so one query runs for key 42; a second read
	/// returns the cached array without a query. A null key, a key of 0 or below, or a data-access
	/// object that isn't mmDataAccessSql returns null without a query.
	/// </summary>
	public byte [] Photograph
	{
		get {
			// The cache check comes first, so an image that is already loaded never touches the
			// database.
			if(_photograph == null) {
				// photoFk is read through its own getter, so with a Row attached the key comes
				// from the row rather than from _photoFk.
				if(photoFk != null) {
					if(photoFk.Value > 0) {					
						// The key is known to be a positive int here, so formatting it puts its
						// decimal digits into the statement. For example, 42 gives "... WHERE
						// StoredFilesPk = 42".
						string sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", photoFk);
						// The as-cast gives null when the business object's data access is some
						// other type, and the null check below then skips loading instead of
						// throwing.
						mmDataAccessSql da = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
						if(da != null) {
							// The ExecScalar result passes through GetNullableDbValue and is cast
							// to byte[]. The cast throws if a non-null object of another type
							// comes back.
							byte[] value = (byte[])mmType.GetNullableDbValue(da.ExecScalar(sql));
							// The cache is assigned and the change is raised only when
							// Utility.ByteArrayCompare reports that the fetched bytes differ from
							// the cache. Otherwise the cache stays null and the next read queries
							// again.
							if (!Utility.ByteArrayCompare(value, _photograph)) {
								_photograph = value;
								// Raising PropertyChanged inside a getter can make a bound
								// listener read Photograph again. When the cache was just set to a
								// non-null array, that nested read returns it without a query.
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
	/// Same lazy load as Photograph, keyed by PhotoFKSmall and cached in _photoSmall, with its own
	/// change notification.
	/// </summary>
	public byte [] PhotoSmall
	{
		get {
			if(_photoSmall == null) {
				// PhotoFKSmall is read through its getter at each check, so with a Row attached
				// every read of the key goes to the row.
				if(PhotoFKSmall != null) {
					if(PhotoFKSmall.Value > 0) {					
						string sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoFKSmall);
						mmDataAccessSql da = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
						if(da != null) {
							byte[] value = (byte[])mmType.GetNullableDbValue(da.ExecScalar(sql));
							if (!Utility.ByteArrayCompare(value, _photoSmall)) {
								_photoSmall = value;
								OnPropertyChanged(new PropertyChangedEventArgs("PhotoSmall"));
							}
						}
					}
				}
			}
			return _photoSmall;
		}
	}

	/// <summary>
	/// Same lazy load, keyed by PhotoFKLarge and cached in _photoLarge. Loading this size has no
	/// effect on the other three caches.
	/// </summary>
	public byte [] PhotoLarge
	{
		get {
			if(_photoLarge == null) {
				if(PhotoFKLarge != null) {
					if(PhotoFKLarge.Value > 0) {					
						string sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoFKLarge);
						mmDataAccessSql da = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
						if(da != null) {
							byte[] value = (byte[])mmType.GetNullableDbValue(da.ExecScalar(sql));
							if (!Utility.ByteArrayCompare(value, _photoLarge)) {
								_photoLarge = value;
								OnPropertyChanged(new PropertyChangedEventArgs("PhotoLarge"));
							}
						}
					}
				}
			}
			return _photoLarge;
		}
	}

	/// <summary>
	/// Same lazy load, keyed by PhotoFKHiRes and cached in _photoHiRes. Each size is cached
	/// separately, so reading all four images of one record can run up to four queries, and reading
	/// this one never fills the smaller caches.
	/// </summary>
	public byte [] PhotoHiRes
	{
		get {
			if(_photoHiRes == null) {
				if(PhotoFKHiRes != null) {
					if(PhotoFKHiRes.Value > 0) {					
						string sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoFKHiRes);
						mmDataAccessSql da = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
						if(da != null) {
							byte[] value = (byte[])mmType.GetNullableDbValue(da.ExecScalar(sql));
							if (!Utility.ByteArrayCompare(value, _photoHiRes)) {
								_photoHiRes = value;
								OnPropertyChanged(new PropertyChangedEventArgs("PhotoHires"));
							}
						}
					}
				}
			}
			return _photoHiRes;
		}
	}

	
	/// <summary>
	/// Read-only: with no setter it raises no PropertyChanged and cannot be written through this
	/// entity. With Row null it returns _equi_group.
	/// </summary>
	public string equi_group {
		get {
			if (Row != null) {
				return (string) mmType.GetNullableDbValue(Row["equi_group"]);
			} else {
				return _equi_group;
			} 
		}
	}

	/// <summary>
	/// Unlike the column properties, the tax code lives in EquipTaxCode, keyed by equid. It is
	/// fetched on first read and cached in _rentalTaxCode. Writes go through the owning Equipment
	/// business object, not through Row.
	/// </summary>
	public string RentalTaxCode {
		get {
			// Null marks the code as not loaded. A missing EquipTaxCode row is stored as
			// string.Empty so it is not taken for unloaded and queried again. Example: with no row
			// for equid 7, the first read caches "" and every later read returns "" from the
			// cache.
			if (_rentalTaxCode == null)
			{
				// If the data-access object is not mmDataAccessSql, nothing is cached and the
				// getter returns null, so the next read tries again.
				mmDataAccessSql da = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
				if (da != null)
				{
					Utility util = new Utility();
					// equid is passed as the @EquipmentPk parameter value instead of being
					// formatted into the SQL text, and the null-to-empty step below decides what
					// gets cached.
					string value = (string)mmType.GetNullableDbValue(da.ExecScalar("SELECT RentalTaxCode FROM EquipTaxCode WHERE EquipmentFk = @EquipmentPk",
						util.CreateSqlParameter("@EquipmentPk", equid)));
					_rentalTaxCode = (value != null? value : string.Empty);
				}
			}
			return _rentalTaxCode;
		}
		set {
			// Comparing against the getter, not the field, forces a load first. Assigning the
			// current code then makes no database write and raises no change. Example: the code is
			// "T1"; setting "T1" does nothing, while setting "T2" calls SetRentalTaxCode(equid,
			// "T2").
			if (RentalTaxCode != value)
			{
				// The result of GetBusinessObject must be an Equipment. Otherwise the as-cast
				// gives null and the assignment is dropped without an error, leaving both the
				// cache and the database unchanged.
				Equipment momma = GetBusinessObject() as Equipment;
				if (momma != null)
				{
					// The database write runs before the cache is updated. If SetRentalTaxCode
					// throws, _rentalTaxCode keeps the old code and no change is raised.
					momma.SetRentalTaxCode(equid, value);
					// After a successful load, assigning null passes the inequality test because
					// the cache holds a string. The null is sent to SetRentalTaxCode and then
					// cached as null, so the next read queries EquipTaxCode again.
					_rentalTaxCode = value;
					OnPropertyChanged(new PropertyChangedEventArgs("RentalTaxCode"));
				}
			}
		}
	}




	/// <summary>
	/// Does nothing. All backing fields keep their defaults (null for strings, nullables and
	/// arrays, 0 or false for int and bool), and those defaults are what the getters return while
	/// Row is null.
	/// </summary>
	public EquipmentEntity() { }
}
 }
