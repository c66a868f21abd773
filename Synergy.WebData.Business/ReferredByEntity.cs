/*
 * Serializable holder for one dbo.rfrdby row as used by ReferredBy. Every property prefers the
 * attached DataRow and falls back to a private field when no row is set. Each setter updates both
 * the row and the field before raising PropertyChanged with the column name. String columns and
 * the edit date pass through mmType's nullable helpers. The flags, key and creation date use
 * type-named conversions.
 */
using MiraLix.MM.Main;
using System;
using System.ComponentModel;

namespace Synergy.WebData.Business
{

	[Serializable()]
	public class ReferredByEntity : ABusinessEntity
	{
		/// <summary>
		/// These fields serve reads only while Row is null. Every set also writes them, so they
		/// hold the last value assigned through this entity, not values merely loaded into a row.
		/// </summary>
		private bool _isActive;
		private System.DateTime _rfd_create;
		private string _rfd_cuser;
		private DateTime? _rfd_edit;
		private string _rfd_euser;
		private string _rfr_by;
		private int _rfr_id;
		private bool _showWeb;


		public bool IsActive
		{
			get
			{
				if ( Row != null )
                {
					// GetNonNullableDbValue converts the column to the named type, and the result
					// is unboxed here.
					return (bool)mmType.GetNonNullableDbValue( Row["IsActive"], "System.Boolean" );
                }
				return _isActive;
			}
			set
			{
				if ( Row != null )
                {
					// The flag is written to the row as is, since this column does not use the
					// nullable helper.
					Row["IsActive"] = value;
                }
				_isActive = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "IsActive" ) );
			}
		}

		public System.DateTime rfd_create
		{
			get
			{
				if ( Row != null )
                {
					// The creation date is read as a non-null DateTime, so it goes through the
					// type-named conversion.
					return (System.DateTime)mmType.GetNonNullableDbValue( Row["rfd_create"], "System.DateTime" );
                }
				return _rfd_create;
			}
			set
			{
				if ( Row != null )
                {
					Row["rfd_create"] = value;
                }
				_rfd_create = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "rfd_create" ) );
			}
		}

		public string rfd_cuser
		{
			get
			{
				if ( Row != null )
                {
					return (string)mmType.GetNullableDbValue( Row["rfd_cuser"] );
                }
				return _rfd_cuser;
			}
			set
			{
				if ( Row != null )
                {
					// Strings are stored through SetNullableDbValue, unlike the flag, key and
					// creation-date columns.
					Row["rfd_cuser"] = mmType.SetNullableDbValue( value );
                }
				_rfd_cuser = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "rfd_cuser" ) );
			}
		}

		public DateTime? rfd_edit
		{
			get
			{
				if ( Row != null )
                {
					// Only the edit date is nullable here, so the cast is to DateTime? and the
					// result may be null.
					return (DateTime?)mmType.GetNullableDbValue( Row["rfd_edit"] );
                }
				return _rfd_edit;
			}
			set
			{
				if ( Row != null )
                {
					Row["rfd_edit"] = mmType.SetNullableDbValue( value );
                }
				_rfd_edit = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "rfd_edit" ) );
			}
		}

		public string rfd_euser
		{
			get
			{
				if ( Row != null )
                {
					return (string)mmType.GetNullableDbValue( Row["rfd_euser"] );
                }
				return _rfd_euser;
			}
			set
			{
				if ( Row != null )
                {
					Row["rfd_euser"] = mmType.SetNullableDbValue( value );
                }
				_rfd_euser = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "rfd_euser" ) );
			}
		}

		public string rfr_by
		{
			get
			{
				if ( Row != null )
                {
					return (string)mmType.GetNullableDbValue( Row["rfr_by"] );
                }
				return _rfr_by;
			}
			set
			{
				if ( Row != null )
                {
					Row["rfr_by"] = mmType.SetNullableDbValue( value );
                }
				_rfr_by = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "rfr_by" ) );
			}
		}

		public int rfr_id
		{
			get
			{
				if ( Row != null )
                {
					// rfr_id is the key that the update, delete and by-key procedures receive as
					// @rfr_id.
					return (int)mmType.GetNonNullableDbValue( Row["rfr_id"], "System.Int32" );
                }
				return _rfr_id;
			}
			set
			{
				if ( Row != null )
                {
					Row["rfr_id"] = value;
                }
				_rfr_id = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "rfr_id" ) );
			}
		}

		public bool showWeb
		{
			get
			{
				if ( Row != null )
                {
					return (bool)mmType.GetNonNullableDbValue( Row["showWeb"], "System.Boolean" );
                }
				return _showWeb;
			}
			set
			{
				if ( Row != null )
                {
					// showWeb maps to the bit column sent as @showWeb by the insert and update
					// commands.
					Row["showWeb"] = value;
                }
				_showWeb = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "showWeb" ) );
			}
		}

		public ReferredByEntity() : base()
		{
		}
	}
}
