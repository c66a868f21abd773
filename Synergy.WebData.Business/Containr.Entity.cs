/*
 * Holds the twelve columns of one container record and exposes each column as a property. When a
 * data row is attached, the property reads and writes that row; when Row is null, it uses a
 * private backing field instead. Every setter writes the row first (if present), then the field,
 * then raises PropertyChanged with the column name, so the field always holds the last value
 * assigned through the property. Values loaded straight into Row are not copied into the fields,
 * so after the row is detached the getters return only what was set through the properties.
 * Nullable columns go through mmType's nullable helpers in both directions, while ctr_pk and
 * IsActive use a typed non-nullable read and a direct write.
 */
using System;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Entity definition for Containr.
	/// </summary>
	[Serializable] 
	public class ContainrEntity : ABusinessEntity {

		#region Private member variables

		/// <summary>
		/// These backing fields are read only while Row is null, but the setters keep them updated
		/// even when a row is attached.
		/// </summary>
		private string _code_ctr; 
		private string _ctr_code; 
		private Nullable<DateTime> _ctr_create; 
		private string _ctr_cuser; 
		private Nullable<DateTime> _ctr_edit; 
		private string _ctr_euser; 
		private string _ctr_name; 
		private int _ctr_pk; 
		private string _ctr_type; 
		private Nullable<decimal> _ctr_unite; 
		private bool _isActive; 
		private Nullable<decimal> _rept_seq; 

		#endregion

		#region Public Properties

		/// <summary>
		/// Property 'code_ctr'
		/// </summary>
		public string code_ctr {
			// The Row check is repeated in every getter: an attached row always wins over the
			// backing field, so the two can differ if the row was filled by other code.
			get {
				if (Row != null) {
					return (string)(mmType.GetNullableDbValue(Row["code_ctr"]));
				} else {
					return _code_ctr;
				}
			}
			set {
				if (Row != null) {
					// The value passes through SetNullableDbValue before it reaches the row
					// column, and the getter reads it back through GetNullableDbValue before
					// casting.
					Row["code_ctr"] = mmType.SetNullableDbValue(value);
				}

				_code_ctr = value;

				// The new value is not compared with the old one, so assigning the same value
				// again still raises the event.
				OnPropertyChanged(new PropertyChangedEventArgs("code_ctr"));
			}
		}


		/// <summary>
		/// Property 'ctr_code'
		/// </summary>
		public string ctr_code {
			get {
				if (Row != null) {
					return (string)(mmType.GetNullableDbValue(Row["ctr_code"]));
				} else {
					return _ctr_code;
				}
			}
			set {
				if (Row != null) {
					Row["ctr_code"] = mmType.SetNullableDbValue(value);
				}

				_ctr_code = value;

				OnPropertyChanged(new PropertyChangedEventArgs("ctr_code"));
			}
		}


		/// <summary>
		/// Property 'ctr_create'
		/// </summary>
		public Nullable<DateTime> ctr_create {
			get {
				if (Row != null) {
					// The result of GetNullableDbValue is cast to Nullable<DateTime>, so the
					// column must hold a value that unboxes to that type.
					return (Nullable<DateTime>)(mmType.GetNullableDbValue(Row["ctr_create"]));
				} else {
					return _ctr_create;
				}
			}
			set {
				if (Row != null) {
					Row["ctr_create"] = mmType.SetNullableDbValue(value);
				}

				_ctr_create = value;

				OnPropertyChanged(new PropertyChangedEventArgs("ctr_create"));
			}
		}


		/// <summary>
		/// Property 'ctr_cuser'
		/// </summary>
		public string ctr_cuser {
			get {
				if (Row != null) {
					return (string)(mmType.GetNullableDbValue(Row["ctr_cuser"]));
				} else {
					return _ctr_cuser;
				}
			}
			set {
				if (Row != null) {
					Row["ctr_cuser"] = mmType.SetNullableDbValue(value);
				}

				_ctr_cuser = value;

				OnPropertyChanged(new PropertyChangedEventArgs("ctr_cuser"));
			}
		}


		/// <summary>
		/// Property 'ctr_edit'
		/// </summary>
		public Nullable<DateTime> ctr_edit {
			get {
				if (Row != null) {
					return (Nullable<DateTime>)(mmType.GetNullableDbValue(Row["ctr_edit"]));
				} else {
					return _ctr_edit;
				}
			}
			set {
				if (Row != null) {
					Row["ctr_edit"] = mmType.SetNullableDbValue(value);
				}

				_ctr_edit = value;

				OnPropertyChanged(new PropertyChangedEventArgs("ctr_edit"));
			}
		}


		/// <summary>
		/// Property 'ctr_euser'
		/// </summary>
		public string ctr_euser {
			get {
				if (Row != null) {
					return (string)(mmType.GetNullableDbValue(Row["ctr_euser"]));
				} else {
					return _ctr_euser;
				}
			}
			set {
				if (Row != null) {
					Row["ctr_euser"] = mmType.SetNullableDbValue(value);
				}

				_ctr_euser = value;

				OnPropertyChanged(new PropertyChangedEventArgs("ctr_euser"));
			}
		}


		/// <summary>
		/// Property 'ctr_name'
		/// </summary>
		public string ctr_name {
			get {
				if (Row != null) {
					return (string)(mmType.GetNullableDbValue(Row["ctr_name"]));
				} else {
					return _ctr_name;
				}
			}
			set {
				if (Row != null) {
					Row["ctr_name"] = mmType.SetNullableDbValue(value);
				}

				_ctr_name = value;

				OnPropertyChanged(new PropertyChangedEventArgs("ctr_name"));
			}
		}


		/// <summary>
		/// Property 'ctr_pk'
		/// </summary>
		public int ctr_pk {
			get {
				if (Row != null) {
					// Unlike the nullable columns, the key is read with a typed non-nullable
					// conversion named by "System.Int32" and then cast to int.
					return (int)(mmType.GetNonNullableDbValue(Row["ctr_pk"], "System.Int32"));
				} else {
					return _ctr_pk;
				}
			}
			set {
				if (Row != null) {
					// The int is stored in the row as is, without SetNullableDbValue, since an int
					// value cannot be null.
					Row["ctr_pk"] = value;
				}

				_ctr_pk = value;

				OnPropertyChanged(new PropertyChangedEventArgs("ctr_pk"));
			}
		}


		/// <summary>
		/// Property 'ctr_type'
		/// </summary>
		public string ctr_type {
			get {
				if (Row != null) {
					return (string)(mmType.GetNullableDbValue(Row["ctr_type"]));
				} else {
					return _ctr_type;
				}
			}
			set {
				if (Row != null) {
					Row["ctr_type"] = mmType.SetNullableDbValue(value);
				}

				_ctr_type = value;

				OnPropertyChanged(new PropertyChangedEventArgs("ctr_type"));
			}
		}


		/// <summary>
		/// Property 'ctr_unite'
		/// </summary>
		public Nullable<decimal> ctr_unite {
			get {
				if (Row != null) {
					return (Nullable<decimal>)(mmType.GetNullableDbValue(Row["ctr_unite"]));
				} else {
					return _ctr_unite;
				}
			}
			set {
				if (Row != null) {
					Row["ctr_unite"] = mmType.SetNullableDbValue(value);
				}

				_ctr_unite = value;

				OnPropertyChanged(new PropertyChangedEventArgs("ctr_unite"));
			}
		}


		/// <summary>
		/// Property 'IsActive'
		/// </summary>
		public bool IsActive {
			get {
				if (Row != null) {
					// This is read the same way as ctr_pk, with "System.Boolean" naming the target
					// type for the non-nullable conversion.
					return (bool)(mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"));
				} else {
					return _isActive;
				}
			}
			set {
				if (Row != null) {
					Row["IsActive"] = value;
				}

				_isActive = value;

				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}


		/// <summary>
		/// Property 'rept_seq'
		/// </summary>
		public Nullable<decimal> rept_seq {
			get {
				if (Row != null) {
					return (Nullable<decimal>)(mmType.GetNullableDbValue(Row["rept_seq"]));
				} else {
					return _rept_seq;
				}
			}
			set {
				if (Row != null) {
					// Like the other decimal column, a null rept_seq reaches the row through
					// SetNullableDbValue, while the backing field keeps the Nullable<decimal> as
					// given.
					Row["rept_seq"] = mmType.SetNullableDbValue(value);
				}

				_rept_seq = value;

				OnPropertyChanged(new PropertyChangedEventArgs("rept_seq"));
			}
		}


		#endregion

    }

}
