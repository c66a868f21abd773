/*
 * Exposes one data row as typed properties that read and write an attached DataRow, and fall back
 * to private fields when Row is null. Every setter writes the row if there is one, then always the
 * field, then raises a change event. The field therefore mirrors the last value set through the
 * property, not values loaded into the row. Nullable properties go through mmType's nullable get
 * and set helpers, while non-nullable ones give the expected CLR type name when reading and assign
 * the raw value when writing. The column names equal the SourceColumn strings of the data-access
 * insert and update parameters.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class BeverageItemOptionEntity : ABusinessEntity
	{
		/// <summary>
		/// These fields are read only while Row is null; with a row attached they are only written,
		/// as shadows of the row.
		/// </summary>
		private decimal? _adv_deliv;
		private string _bevdesc;
		private string _cont_notes;
		private bool _isActive;
		private int? _master_id;
		private int _optpbi_pk;
		private decimal? _pbe_tsel;
		private int _pbevid;
		private decimal? _pbi_crat;
		private DateTime _pbi_create;
		private string _pbi_cuser;
		private DateTime? _pbi_edit;
		private string _pbi_euser;
		private int? _pbi_fk;
		private decimal? _pbi_lcos;
		private decimal? _pbi_qy;
		private bool? _pbi_scale;
		private string _pbi_subpkg;
		private decimal? _pbi_ucos;
		private string _pbi_unit;
		private string _pbicode;
		private decimal _sequence;
		private decimal? _tsel_delta;
		
		public decimal? adv_deliv {
			get {
				if (Row != null) {
					// The cast to decimal? succeeds only if the helper returns null or a boxed
					// decimal; a boxed value of any other numeric type throws InvalidCastException
					// here.
					return ((decimal?)(mmType.GetNullableDbValue(Row["adv_deliv"])));
				} else {
					return _adv_deliv;
				}
			}
			set {
				if (Row != null) {
					// The row indexer throws ArgumentException when the table has no column with
					// this name, before the field or the event is touched.
					Row["adv_deliv"] = mmType.SetNullableDbValue(value);
				}
				// The field is updated even when a row exists, so if Row later becomes null the
				// getter returns this value, not the row's.
				_adv_deliv = value;
				// Unlike the display view there is no equality check, so setting the same value
				// again still rewrites the column and raises the event.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adv_deliv"));
			}
		}
		
		public string bevdesc {
			get {
				if (Row != null) {
					// Casting a null result to string gives null without throwing.
					return ((string)(mmType.GetNullableDbValue(Row["bevdesc"])));
				} else {
					return _bevdesc;
				}
			}
			set {
				if (Row != null) {
					Row["bevdesc"] = mmType.SetNullableDbValue(value);
				}
				_bevdesc = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bevdesc"));
			}
		}
		
		public string cont_notes {
			get {
				if (Row != null) {
					return ((string)(mmType.GetNullableDbValue(Row["cont_notes"])));
				} else {
					return _cont_notes;
				}
			}
			set {
				if (Row != null) {
					Row["cont_notes"] = mmType.SetNullableDbValue(value);
				}
				_cont_notes = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cont_notes"));
			}
		}
		
		public bool IsActive {
			get {
				if (Row != null) {
					// Non-nullable read: the helper is told which type to expect, and unboxing to
					// bool needs exactly a boxed bool.
					return ((bool)(mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean")));
				} else {
					return _isActive;
				}
			}
			set {
				if (Row != null) {
					// Written directly, without SetNullableDbValue, because a bool value can never
					// be null.
					Row["IsActive"] = value;
				}
				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}
		
		public int? master_id {
			get {
				if (Row != null) {
					return ((int?)(mmType.GetNullableDbValue(Row["master_id"])));
				} else {
					return _master_id;
				}
			}
			set {
				if (Row != null) {
					Row["master_id"] = mmType.SetNullableDbValue(value);
				}
				_master_id = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("master_id"));
			}
		}
		
		public int optpbi_pk {
			get {
				if (Row != null) {
					// optpbi_pk is the key passed to the update, delete and keyed select
					// procedures, and it is absent from the insert parameter list.
					return ((int)(mmType.GetNonNullableDbValue(Row["optpbi_pk"], "System.Int32")));
				} else {
					return _optpbi_pk;
				}
			}
			set {
				if (Row != null) {
					Row["optpbi_pk"] = value;
				}
				_optpbi_pk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("optpbi_pk"));
			}
		}
		
		public decimal? pbe_tsel {
			get {
				if (Row != null) {
					return ((decimal?)(mmType.GetNullableDbValue(Row["pbe_tsel"])));
				} else {
					return _pbe_tsel;
				}
			}
			set {
				if (Row != null) {
					Row["pbe_tsel"] = mmType.SetNullableDbValue(value);
				}
				_pbe_tsel = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbe_tsel"));
			}
		}
		
		public int pbevid {
			get {
				if (Row != null) {
					return ((int)(mmType.GetNonNullableDbValue(Row["pbevid"], "System.Int32")));
				} else {
					return _pbevid;
				}
			}
			set {
				if (Row != null) {
					Row["pbevid"] = value;
				}
				_pbevid = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbevid"));
			}
		}
		
		public decimal? pbi_crat {
			get {
				if (Row != null) {
					return ((decimal?)(mmType.GetNullableDbValue(Row["pbi_crat"])));
				} else {
					return _pbi_crat;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_crat"] = mmType.SetNullableDbValue(value);
				}
				_pbi_crat = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_crat"));
			}
		}
		
		public DateTime pbi_create {
			get {
				if (Row != null) {
					// Non-nullable, unlike pbi_edit; an entity with no row reads DateTime.MinValue
					// here from the field default.
					return ((DateTime)(mmType.GetNonNullableDbValue(Row["pbi_create"], "System.DateTime")));
				} else {
					return _pbi_create;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_create"] = value;
				}
				_pbi_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_create"));
			}
		}
		
		public string pbi_cuser {
			get {
				if (Row != null) {
					return ((string)(mmType.GetNullableDbValue(Row["pbi_cuser"])));
				} else {
					return _pbi_cuser;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_cuser"] = mmType.SetNullableDbValue(value);
				}
				_pbi_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_cuser"));
			}
		}
		
		public DateTime? pbi_edit {
			get {
				if (Row != null) {
					// Nullable counterpart of pbi_create, so it can report that no value is
					// present, which pbi_create never can.
					return ((DateTime?)(mmType.GetNullableDbValue(Row["pbi_edit"])));
				} else {
					return _pbi_edit;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_edit"] = mmType.SetNullableDbValue(value);
				}
				_pbi_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_edit"));
			}
		}
		
		public string pbi_euser {
			get {
				if (Row != null) {
					return ((string)(mmType.GetNullableDbValue(Row["pbi_euser"])));
				} else {
					return _pbi_euser;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_euser"] = mmType.SetNullableDbValue(value);
				}
				_pbi_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_euser"));
			}
		}
		
		public int? pbi_fk {
			get {
				if (Row != null) {
					// Unboxing to int? works for a boxed int or null; a boxed long or decimal from
					// the row throws InvalidCastException.
					return ((int?)(mmType.GetNullableDbValue(Row["pbi_fk"])));
				} else {
					return _pbi_fk;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_fk"] = mmType.SetNullableDbValue(value);
				}
				_pbi_fk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_fk"));
			}
		}
		
		public decimal? pbi_lcos {
			get {
				if (Row != null) {
					return ((decimal?)(mmType.GetNullableDbValue(Row["pbi_lcos"])));
				} else {
					return _pbi_lcos;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_lcos"] = mmType.SetNullableDbValue(value);
				}
				_pbi_lcos = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_lcos"));
			}
		}
		
		public decimal? pbi_qy {
			get {
				if (Row != null) {
					return ((decimal?)(mmType.GetNullableDbValue(Row["pbi_qy"])));
				} else {
					return _pbi_qy;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_qy"] = mmType.SetNullableDbValue(value);
				}
				_pbi_qy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_qy"));
			}
		}
		
		public bool? pbi_scale {
			get {
				if (Row != null) {
					// Nullable bool, unlike IsActive: a null helper result surfaces as null
					// instead of failing the cast.
					return ((bool?)(mmType.GetNullableDbValue(Row["pbi_scale"])));
				} else {
					return _pbi_scale;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_scale"] = mmType.SetNullableDbValue(value);
				}
				_pbi_scale = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_scale"));
			}
		}
		
		public string pbi_subpkg {
			get {
				if (Row != null) {
					return ((string)(mmType.GetNullableDbValue(Row["pbi_subpkg"])));
				} else {
					return _pbi_subpkg;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_subpkg"] = mmType.SetNullableDbValue(value);
				}
				_pbi_subpkg = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_subpkg"));
			}
		}
		
		public decimal? pbi_ucos {
			get {
				if (Row != null) {
					return ((decimal?)(mmType.GetNullableDbValue(Row["pbi_ucos"])));
				} else {
					return _pbi_ucos;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_ucos"] = mmType.SetNullableDbValue(value);
				}
				_pbi_ucos = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_ucos"));
			}
		}
		
		public string pbi_unit {
			get {
				if (Row != null) {
					return ((string)(mmType.GetNullableDbValue(Row["pbi_unit"])));
				} else {
					return _pbi_unit;
				}
			}
			set {
				if (Row != null) {
					Row["pbi_unit"] = mmType.SetNullableDbValue(value);
				}
				_pbi_unit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbi_unit"));
			}
		}
		
		public string pbicode {
			get {
				if (Row != null) {
					return ((string)(mmType.GetNullableDbValue(Row["pbicode"])));
				} else {
					return _pbicode;
				}
			}
			set {
				if (Row != null) {
					Row["pbicode"] = mmType.SetNullableDbValue(value);
				}
				_pbicode = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pbicode"));
			}
		}
		
		public decimal sequence {
			get {
				if (Row != null) {
					// With no row attached, the field default makes this read 0 until a value is
					// set.
					return ((decimal)(mmType.GetNonNullableDbValue(Row["sequence"], "System.Decimal")));
				} else {
					return _sequence;
				}
			}
			set {
				if (Row != null) {
					// Raw write like the other non-nullable properties; the value is never routed
					// through SetNullableDbValue.
					Row["sequence"] = value;
				}
				_sequence = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sequence"));
			}
		}
		
		public decimal? tsel_delta {
			get {
				if (Row != null) {
					return ((decimal?)(mmType.GetNullableDbValue(Row["tsel_delta"])));
				} else {
					return _tsel_delta;
				}
			}
			set {
				if (Row != null) {
					Row["tsel_delta"] = mmType.SetNullableDbValue(value);
				}
				_tsel_delta = value;
				// The event string must stay identical to the property name and column name for
				// listeners that match by name.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tsel_delta"));
			}
		}
	}
}
