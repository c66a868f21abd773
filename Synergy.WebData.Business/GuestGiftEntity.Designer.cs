using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The GuestGift entity. This object is a strongly typed object representing a row in the underlying table.
	/// </summary>
	public partial class GuestGiftEntity : ABusinessEntity
	{
		int? _cusid;
		DateTime _gtg_create;
		string _gtg_cuser;
		DateTime? _gtg_date;
		string _gtg_description;
		DateTime? _gtg_edit;
		string _gtg_euser;
		int? _gtg_gifttype;
		int _gtg_pk;
		decimal _gtg_points;
		decimal? _gtg_qty;
		bool _isActive;
		int? _pro_id;

		/// <summary>
		/// Constructs a new GuestGiftEntity.
		/// </summary>
		public GuestGiftEntity() {
		}

		/// <summary>
		/// cusid.
		/// </summary>
        public int? cusid
        {
            get
            {
                if ( Row != null ) {
                    return ( int? )MiraLix.MM.Main.mmType.GetNullableDbValue( Row[ "cusid" ] );
                }
                return ( int? )_cusid;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "cusid" ] = MiraLix.MM.Main.mmType.SetNullableDbValue( value );
                }
                _cusid = ( int? )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "cusid" ) );
            }
        }        

		/// <summary>
		/// gtg_create.
		/// </summary>
        public System.DateTime gtg_create
        {
            get
            {
                if ( Row != null ) {
                    return ( System.DateTime )MiraLix.MM.Main.mmType.GetNonNullableDbValue( Row[ "gtg_create" ], "System.DateTime" );
                }
                return ( System.DateTime )_gtg_create;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_create" ] = value;
                }
                _gtg_create = ( System.DateTime )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_create" ) );
            }
        }        

		/// <summary>
		/// gtg_cuser.
		/// </summary>
        public string gtg_cuser
        {
            get
            {
                if ( Row != null ) {
                    return ( string )MiraLix.MM.Main.mmType.GetNullableDbValue( Row[ "gtg_cuser" ] );
                }
                return ( string )_gtg_cuser;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_cuser" ] = MiraLix.MM.Main.mmType.SetNullableDbValue( value );
                }
                _gtg_cuser = ( string )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_cuser" ) );
            }
        }        

		/// <summary>
		/// gtg_date.
		/// </summary>
        public System.DateTime? gtg_date
        {
            get
            {
                if ( Row != null ) {
                    return ( System.DateTime? )MiraLix.MM.Main.mmType.GetNullableDbValue( Row[ "gtg_date" ] );
                }
                return ( System.DateTime? )_gtg_date;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_date" ] = MiraLix.MM.Main.mmType.SetNullableDbValue( value );;
                }
                _gtg_date = ( System.DateTime? )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_date" ) );
            }
        }        

		/// <summary>
		/// gtg_description.
		/// </summary>
        public string gtg_description
        {
            get
            {
                if ( Row != null ) {
                    return ( string )MiraLix.MM.Main.mmType.GetNullableDbValue( Row[ "gtg_description" ] );
                }
                return ( string )_gtg_description;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_description" ] = MiraLix.MM.Main.mmType.SetNullableDbValue( value );
                }
                _gtg_description = ( string )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_description" ) );
            }
        }        

		/// <summary>
		/// gtg_edit.
		/// </summary>
        public System.DateTime? gtg_edit
        {
            get
            {
                if ( Row != null ) {
                    return ( System.DateTime? )MiraLix.MM.Main.mmType.GetNullableDbValue( Row[ "gtg_edit" ] );
                }
                return ( System.DateTime? )_gtg_edit;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_edit" ] = MiraLix.MM.Main.mmType.SetNullableDbValue( value );;
                }
                _gtg_edit = ( System.DateTime? )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_edit" ) );
            }
        }        

		/// <summary>
		/// gtg_euser.
		/// </summary>
        public string gtg_euser
        {
            get
            {
                if ( Row != null ) {
                    return ( string )MiraLix.MM.Main.mmType.GetNullableDbValue( Row[ "gtg_euser" ] );
                }
                return ( string )_gtg_euser;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_euser" ] = MiraLix.MM.Main.mmType.SetNullableDbValue( value );
                }
                _gtg_euser = ( string )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_euser" ) );
            }
        }        

		/// <summary>
		/// gtg_gifttype.
		/// </summary>
        public int? gtg_gifttype
        {
            get
            {
                if ( Row != null ) {
                    return ( int? )MiraLix.MM.Main.mmType.GetNullableDbValue( Row[ "gtg_gifttype" ] );
                }
                return ( int? )_gtg_gifttype;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_gifttype" ] = MiraLix.MM.Main.mmType.SetNullableDbValue( value );
                }
                _gtg_gifttype = ( int? )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_gifttype" ) );
            }
        }        

		/// <summary>
		/// gtg_pk.
		/// </summary>
        public int gtg_pk
        {
            get
            {
                if ( Row != null ) {
                    return ( int )MiraLix.MM.Main.mmType.GetNonNullableDbValue( Row[ "gtg_pk" ], "System.Int32" );
                }
                return ( int )_gtg_pk;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_pk" ] = value;
                }
                _gtg_pk = ( int )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_pk" ) );
            }
        }        

		/// <summary>
		/// gtg_points.
		/// </summary>
        public decimal gtg_points
        {
            get
            {
                if ( Row != null ) {
                    return ( decimal )MiraLix.MM.Main.mmType.GetNonNullableDbValue( Row[ "gtg_points" ], "System.Decimal" );
                }
                return ( decimal )_gtg_points;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_points" ] = value;
                }
                _gtg_points = ( decimal )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_points" ) );
            }
        }        

		/// <summary>
		/// gtg_qty.
		/// </summary>
        public decimal? gtg_qty
        {
            get
            {
                if ( Row != null ) {
                    return ( decimal? )MiraLix.MM.Main.mmType.GetNullableDbValue( Row[ "gtg_qty" ] );
                }
                return ( decimal? )_gtg_qty;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "gtg_qty" ] = MiraLix.MM.Main.mmType.SetNullableDbValue( value );
                }
                _gtg_qty = ( decimal? )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "gtg_qty" ) );
            }
        }        

		/// <summary>
		/// IsActive.
		/// </summary>
        public bool IsActive
        {
            get
            {
                if ( Row != null ) {
                    return ( bool )MiraLix.MM.Main.mmType.GetNonNullableDbValue( Row[ "IsActive" ], "System.Boolean" );
                }
                return ( bool )_isActive;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "IsActive" ] = value;
                }
                _isActive = ( bool )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "IsActive" ) );
            }
        }        

		/// <summary>
		/// pro_id.
		/// </summary>
        public int? pro_id
        {
            get
            {
                if ( Row != null ) {
                    return ( int? )MiraLix.MM.Main.mmType.GetNullableDbValue( Row[ "pro_id" ] );
                }
                return ( int? )_pro_id;
            }
            set
            {
                if ( Row != null ) {
                    Row[ "pro_id" ] = MiraLix.MM.Main.mmType.SetNullableDbValue( value );
                }
                _pro_id = ( int? )value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "pro_id" ) );
            }
        }        
	}
}
