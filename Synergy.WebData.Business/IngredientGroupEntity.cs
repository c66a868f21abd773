/*
 * Holds one ingredient group record. Each property reads from and writes to the bound DataRow when
 * one is set, and uses a private field otherwise. Setters always write the field as well as the
 * row and raise PropertyChanged with the property name. Getters prefer the row, so values loaded
 * into the row show through even when a field still holds an older value. Nullable columns pass
 * through GetNullableDbValue and SetNullableDbValue. igp_create, igp_pk and IsActive instead cast
 * GetNonNullableDbValue with a type name, and their setters store the raw value.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business {
	[Serializable]
	public class IngredientGroupEntity : ABusinessEntity {
		#region *** Data ***
		/// <summary>
		/// The backing fields are read only while no DataRow is bound, and they keep the last value
		/// set through the entity.
		/// </summary>
		private string _igp_code;
		private DateTime _igp_create;
		private string _igp_cuser;
		/// <summary>
		/// Unlike igp_create, the edit stamp may be absent, so it is nullable here and goes through
		/// the nullable conversion helpers.
		/// </summary>
		private System.Nullable<DateTime> _igp_edit;
		private string _igp_euser;
		private string _igp_master;
		private Int32 _igp_pk;
		private string _ingr_group;
		private bool _isActive;
		private System.Nullable<Decimal> _ven1;
		private System.Nullable<Decimal> _ven2;
		private System.Nullable<Decimal> _ven3;
		private System.Nullable<Decimal> _ven4;
		private System.Nullable<Decimal> _ven5;
		#endregion

		public string igp_code {
			get {
				if ( Row != null ) {
					return ( string ) mmType.GetNullableDbValue( Row["igp_code"] );
				} else {
					return _igp_code;
				}
			}
			set {
				if ( Row != null ) {
					// The row gets the converted value and the field gets the raw one, so the two
					// can hold different representations of a null.
					Row["igp_code"] =  mmType.SetNullableDbValue( value );
				}
				_igp_code = value;
				// Raised on every set, even when the value is unchanged, because there is no
				// equality check.
				OnPropertyChanged( new PropertyChangedEventArgs( "igp_code" ) );
			}
		}
		
		public DateTime igp_create {
			get {
				if ( Row != null ) {
					// The type name string must match the cast; if they differ, this getter throws
					// InvalidCastException.
					return ( DateTime ) mmType.GetNonNullableDbValue( Row["igp_create"], "System.DateTime" );
				} else {
					return _igp_create;
				}
			}
			set {
				if ( Row != null ) {
					// Written without SetNullableDbValue because a DateTime is never null.
					Row["igp_create"] =  value;
				}
				_igp_create = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "igp_create" ) );
			}
		}
		
		public string igp_cuser {
			get {
				if ( Row != null ) {
					return ( string ) mmType.GetNullableDbValue( Row["igp_cuser"] );
				} else {
					return _igp_cuser;
				}
			}
			set {
				if ( Row != null ) {
					Row["igp_cuser"] =  mmType.SetNullableDbValue( value );
				}
				_igp_cuser = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "igp_cuser" ) );
			}
		}
		
		public System.Nullable<DateTime> igp_edit {
			get {
				if ( Row != null ) {
					return ( System.Nullable<DateTime> ) mmType.GetNullableDbValue( Row["igp_edit"] );
				} else {
					return _igp_edit;
				}
			}
			set {
				if ( Row != null ) {
					Row["igp_edit"] =  mmType.SetNullableDbValue( value );
				}
				_igp_edit = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "igp_edit" ) );
			}
		}
		
		public string igp_euser {
			get {
				if ( Row != null ) {
					return ( string ) mmType.GetNullableDbValue( Row["igp_euser"] );
				} else {
					return _igp_euser;
				}
			}
			set {
				if ( Row != null ) {
					Row["igp_euser"] =  mmType.SetNullableDbValue( value );
				}
				_igp_euser = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "igp_euser" ) );
			}
		}
		
		public string igp_master {
			get {
				if ( Row != null ) {
					return ( string ) mmType.GetNullableDbValue( Row["igp_master"] );
				} else {
					return _igp_master;
				}
			}
			set {
				if ( Row != null ) {
					Row["igp_master"] =  mmType.SetNullableDbValue( value );
				}
				_igp_master = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "igp_master" ) );
			}
		}

		public Int32 igp_pk {
			get {
				if ( Row != null ) {
					// The key is read as a non-nullable Int32, so a row must carry a value in
					// igp_pk for this getter to return one.
					return ( Int32 ) mmType.GetNonNullableDbValue( Row["igp_pk"], "System.Int32" );
				} else {
					return _igp_pk;
				}
			}
			set {
				if ( Row != null ) {
					Row["igp_pk"] =  value;
				}
				_igp_pk = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "igp_pk" ) );
			}
		}
		
		public string ingr_group {
			get {
				if ( Row != null ) {
					return ( string ) mmType.GetNullableDbValue( Row["ingr_group"] );
				} else {
					return _ingr_group;
				}
			}
			set {
				if ( Row != null ) {
					Row["ingr_group"] =  mmType.SetNullableDbValue( value );
				}
				_ingr_group = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "ingr_group" ) );
			}
		}
		
		public bool IsActive {
			get {
				if ( Row != null ) {
					// Uses the same non-nullable pattern as igp_pk, with "System.Boolean" matching
					// the bool cast.
					return ( bool ) mmType.GetNonNullableDbValue( Row["IsActive"], "System.Boolean" );
				} else {
					return _isActive;
				}
			}
			set {
				if ( Row != null ) {
					Row["IsActive"] =  value;
				}
				_isActive = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "IsActive" ) );
			}
		}
		
		public System.Nullable<Decimal> ven1 {
			get {
				if ( Row != null ) {
					// ven1 through ven5 share one nullable decimal pattern, so a new column of
					// this kind should copy it and keep its field, row key and event name
					// identical.
					return ( System.Nullable<Decimal> ) mmType.GetNullableDbValue( Row["ven1"] );
				} else {
					return _ven1;
				}
			}
			set {
				if ( Row != null ) {
					Row["ven1"] =  mmType.SetNullableDbValue( value );
				}
				_ven1 = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "ven1" ) );
			}
		}
		
		public System.Nullable<Decimal> ven2 {
			get {
				if ( Row != null ) {
					return ( System.Nullable<Decimal> ) mmType.GetNullableDbValue( Row["ven2"] );
				} else {
					return _ven2;
				}
			}
			set {
				if ( Row != null ) {
					Row["ven2"] =  mmType.SetNullableDbValue( value );
				}
				_ven2 = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "ven2" ) );
			}
		}
		
		public System.Nullable<Decimal> ven3 {
			get {
				if ( Row != null ) {
					return ( System.Nullable<Decimal> ) mmType.GetNullableDbValue( Row["ven3"] );
				} else {
					return _ven3;
				}
			}
			set {
				if ( Row != null ) {
					Row["ven3"] =  mmType.SetNullableDbValue( value );
				}
				_ven3 = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "ven3" ) );
			}
		}
		
		public System.Nullable<Decimal> ven4 {
			get {
				if ( Row != null ) {
					return ( System.Nullable<Decimal> ) mmType.GetNullableDbValue( Row["ven4"] );
				} else {
					return _ven4;
				}
			}
			set {
				if ( Row != null ) {
					Row["ven4"] =  mmType.SetNullableDbValue( value );
				}
				_ven4 = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "ven4" ) );
			}
		}
		
		public System.Nullable<Decimal> ven5 {
			get {
				if ( Row != null ) {
					return ( System.Nullable<Decimal> ) mmType.GetNullableDbValue( Row["ven5"] );
				} else {
					return _ven5;
				}
			}
			set {
				if ( Row != null ) {
					Row["ven5"] =  mmType.SetNullableDbValue( value );
				}
				_ven5 = value;
				// The event name must match the property name exactly, or bound views will not
				// refresh this value.
				OnPropertyChanged( new PropertyChangedEventArgs( "ven5" ) );
			}
		}
	}
}
