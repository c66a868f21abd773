/*
 * Holds one reseller certificate record as typed properties that read and write through a bound
 * data row when one is attached, and through private backing fields otherwise. Every setter writes
 * the row first when there is one, then the backing field, then raises a property-changed
 * notification, so listeners hear of a change only after both stores hold it. String and nullable
 * columns go through mmType's nullable helpers in both directions. The non-nullable int, bool and
 * DateTime columns are written as they are and read back through an unboxing cast.
 * ResellerCertificateRules reads these properties to check for required values.
 */
using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
  /// <summary>
  /// Row is inherited and decides where each property lives: while it is set, the column named
  /// after the property is the source of truth, and the backing fields are kept in step only by the
  /// setters.
  /// </summary>
  public class ResellerCertificateEntity : ABusinessEntity
  {
        /// <summary>
        /// The getters use these fields only while Row is null. Because they ignore them otherwise,
        /// a value set before a row was attached is not visible afterwards unless the row holds it
        /// too.
        /// </summary>
        string _certificateNumber;
        System.DateTime _created;
        string _createdBy;
        int _customerFk;
        System.Nullable<System.DateTime> _edited;
        string _editedBy;
        System.DateTime _effectiveDate;
        bool _isActive;
        int _resellerCertificatePk;
        string _state;
        int _storedFilesFk;

        public string CertificateNumber
        {
            get
            {
                if ( Row != null )
                {
                    // The result of GetNullableDbValue is cast with as, so any value that is not a
                    // string comes back as null instead of throwing.
                    return mmType.GetNullableDbValue( Row[ "CertificateNumber" ] ) as string;
                }
                else
                {
                    return _certificateNumber;
                }
            }
            set
            {
                if ( Row != null )
                {
                    // The row is written before the field and before the event. If the DataRow
                    // indexer throws, for example on an unknown column name, neither the field nor
                    // any listener is touched.
                    Row[ "CertificateNumber" ] = mmType.SetNullableDbValue( value );
                }
                _certificateNumber = value;
                // The event name must match the property name exactly for data binding to refresh
                // the right member.
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "CertificateNumber" ) );
            }
        }
        public System.DateTime Created
        {
            get
            {
                if ( Row != null )
                {
                    // This is an unboxing cast, so the value from GetNonNullableDbValue must be a
                    // boxed DateTime or an InvalidCastException is thrown. The second argument
                    // names the expected type as a string.
                    return ( System.DateTime ) mmType.GetNonNullableDbValue( Row[ "Created" ], "System.DateTime" );
                }
                else
                {
                    return _created;
                }
            }
            set
            {
                if ( Row != null )
                {
                    // Non-nullable columns are assigned directly, without SetNullableDbValue,
                    // because a value of this type can never be null.
                    Row[ "Created" ] = value;
                }
                _created = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "Created" ) );
            }
        }
        public string CreatedBy
        {
            get
            {
                if ( Row != null )
                {
                    return mmType.GetNullableDbValue( Row[ "CreatedBy" ] ) as string;
                }
                else
                {
                    return _createdBy;
                }
            }
            set
            {
                if ( Row != null )
                {
                    Row[ "CreatedBy" ] = mmType.SetNullableDbValue( value );
                }
                _createdBy = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "CreatedBy" ) );
            }
        }
        /// <summary>
        /// With no row attached and nothing set yet, this returns 0, the default for int.
        /// </summary>
        public int CustomerFk
        {
            get
            {
                if ( Row != null )
                {
                    return ( int ) mmType.GetNonNullableDbValue( Row[ "CustomerFk" ], "System.Int32" );
                }
                else
                {
                    return _customerFk;
                }
            }
            set
            {
                if ( Row != null )
                {
                    Row[ "CustomerFk" ] = value;
                }
                _customerFk = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "CustomerFk" ) );
            }
        }
        /// <summary>
        /// This is the only nullable value-type property. Unlike Created and EffectiveDate, it uses
        /// the nullable helpers in both directions, and its as-cast yields null for anything that
        /// is not a boxed DateTime.
        /// </summary>
        public System.Nullable<System.DateTime> Edited
        {
            get
            {
                if ( Row != null )
                {
                    return mmType.GetNullableDbValue( Row[ "Edited" ] ) as System.Nullable<System.DateTime>;
                }
                else
                {
                    return _edited;
                }
            }
            set
            {
                if ( Row != null )
                {
                    Row[ "Edited" ] = mmType.SetNullableDbValue( value );
                }
                _edited = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "Edited" ) );
            }
        }
        public string EditedBy
        {
            get
            {
                if ( Row != null )
                {
                    return mmType.GetNullableDbValue( Row[ "EditedBy" ] ) as string;
                }
                else
                {
                    return _editedBy;
                }
            }
            set
            {
                if ( Row != null )
                {
                    Row[ "EditedBy" ] = mmType.SetNullableDbValue( value );
                }
                _editedBy = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "EditedBy" ) );
            }
        }
        public System.DateTime EffectiveDate
        {
            get
            {
                if ( Row != null )
                {
                    return ( System.DateTime ) mmType.GetNonNullableDbValue( Row[ "EffectiveDate" ], "System.DateTime" );
                }
                else
                {
                    return _effectiveDate;
                }
            }
            set
            {
                if ( Row != null )
                {
                    Row[ "EffectiveDate" ] = value;
                }
                _effectiveDate = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "EffectiveDate" ) );
            }
        }
        /// <summary>
        /// Any value GetNonNullableDbValue returns other than a boxed bool makes this cast throw.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if ( Row != null )
                {
                    return ( bool ) mmType.GetNonNullableDbValue( Row[ "IsActive" ], "System.Boolean" );
                }
                else
                {
                    return _isActive;
                }
            }
            set
            {
                if ( Row != null )
                {
                    Row[ "IsActive" ] = value;
                }
                _isActive = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "IsActive" ) );
            }
        }
        /// <summary>
        /// On an attached row, setting this writes straight into the row's key column, so the row's
        /// key value changes along with the field.
        /// </summary>
        public int ResellerCertificatePk
        {
            get
            {
                if ( Row != null )
                {
                    return ( int ) mmType.GetNonNullableDbValue( Row[ "ResellerCertificatePk" ], "System.Int32" );
                }
                else
                {
                    return _resellerCertificatePk;
                }
            }
            set
            {
                if ( Row != null )
                {
                    Row[ "ResellerCertificatePk" ] = value;
                }
                _resellerCertificatePk = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "ResellerCertificatePk" ) );
            }
        }
        /// <summary>
        /// As with the other string properties, the value goes through SetNullableDbValue before it
        /// reaches the row, while the backing field keeps the raw value.
        /// </summary>
        public string State
        {
            get
            {
                if ( Row != null )
                {
                    return mmType.GetNullableDbValue( Row[ "State" ] ) as string;
                }
                else
                {
                    return _state;
                }
            }
            set
            {
                if ( Row != null )
                {
                    Row[ "State" ] = mmType.SetNullableDbValue( value );
                }
                _state = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "State" ) );
            }
        }
        /// <summary>
        /// The rules class checks this property only under a condition that depends on the parent
        /// business object (see ValidateStoredFilesFk).
        /// </summary>
        public int StoredFilesFk
        {
            get
            {
                if ( Row != null )
                {
                    return ( int ) mmType.GetNonNullableDbValue( Row[ "StoredFilesFk" ], "System.Int32" );
                }
                else
                {
                    return _storedFilesFk;
                }
            }
            set
            {
                if ( Row != null )
                {
                    Row[ "StoredFilesFk" ] = value;
                }
                _storedFilesFk = value;
                OnPropertyChanged( new System.ComponentModel.PropertyChangedEventArgs( "StoredFilesFk" ) );
            }
        }
	}
}
