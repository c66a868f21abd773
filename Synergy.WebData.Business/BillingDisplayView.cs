/*
 * Holds one billing entry for display and editing, with card, check, receipt and user fields. Each
 * property notifies through OnPropertyChanged only when its value differs. The one derived value
 * is IsVoidable, which is computed on each read from evb_trancd, evb_amount and evb_type. Those
 * three setters raise IsVoidable alongside their own name so that bound views recompute it. Apart
 * from that, no property depends on another, and values can be assigned in any order.
 */
using System;

namespace Synergy.WebData.Business
{
	public class BillingDisplayView : SynergyViewBase
	{
		/// <summary>
		/// The byte array is compared by reference in its setter. Assigning a new array with
		/// identical contents still counts as a change, while changing the stored array in place
		/// raises nothing.
		/// </summary>
		byte[] _cccrypt = null;

		public byte[] cccrypt
		{
			get { return _cccrypt; }
			set
			{
				if( _cccrypt != value )
				{
					_cccrypt = value;
					OnPropertyChanged( "cccrypt" );
				}
			}
		}

		string _costCenter;
		public string CostCenter
		{
			get { return _costCenter; }
			set
			{
				if( _costCenter != value )
				{
					_costCenter = value;
					OnPropertyChanged( "CostCenter" );
				}
			}
		}

		string _creditCardNumber;
		public string CreditCardNumber
		{
			get { return _creditCardNumber; }
			set
			{
				if( _creditCardNumber != value )
				{
					_creditCardNumber = value;
					OnPropertyChanged( "CreditCardNumber" );
				}
			}
		}

		/// <summary>
		/// Setting evb_amount also raises IsVoidable, because a zero amount makes an entry
		/// non-voidable. For example, changing 0 to 25.00 can flip IsVoidable from false to true.
		/// </summary>
		decimal _evb_amount;
		public decimal evb_amount
		{
			get { return _evb_amount; }
			set
			{
				if( _evb_amount != value )
				{
					_evb_amount = value;
					OnPropertyChanged( "evb_amount" );
					OnPropertyChanged( "IsVoidable" );
				}
			}
		}

		string _evb_art;
		public string evb_art
		{
			get { return _evb_art; }
			set
			{
				if( _evb_art != value )
				{
					_evb_art = value;
					OnPropertyChanged( "evb_art" );
				}
			}
		}

		string _evb_authnum = null;
		public string evb_authnum
		{
			get { return _evb_authnum; }
			set
			{
				if( _evb_authnum != value )
				{
					_evb_authnum = value;
					OnPropertyChanged( "evb_authnum" );
				}
			}
		}

		string _evb_bankname;
		public string evb_bankname
		{
			get { return _evb_bankname; }
			set
			{
				if( _evb_bankname != value )
				{
					_evb_bankname = value;
					OnPropertyChanged( "evb_bankname" );
				}
			}
		}

		/// <summary>
		/// Expiry is held as a nullable DateTime, where null means none was supplied. Null compares
		/// equal to null, so clearing it twice notifies once.
		/// </summary>
		DateTime? _evb_cardexpire = null;
		public DateTime? evb_cardexpire
		{
			get { return _evb_cardexpire; }
			set
			{
				if( _evb_cardexpire != value )
				{
					_evb_cardexpire = value;
					OnPropertyChanged( "evb_cardexpire" );
				}
			}
		}

		string _evb_cardname;
		public string evb_cardname
		{
			get { return _evb_cardname; }
			set
			{
				if( _evb_cardname != value )
				{
					_evb_cardname = value;
					OnPropertyChanged( "evb_cardname" );
				}
			}
		}

		string _evb_cardnum;
		public string evb_cardnum
		{
			get { return _evb_cardnum; }
			set
			{
				if( _evb_cardnum != value )
				{
					_evb_cardnum = value;
					OnPropertyChanged( "evb_cardnum" );
				}
			}
		}

		string _evb_cardtype;
		public string evb_cardtype
		{
			get { return _evb_cardtype; }
			set
			{
				if( _evb_cardtype != value )
				{
					_evb_cardtype = value;
					OnPropertyChanged( "evb_cardtype" );
				}
			}
		}

		string _evb_carstr = null;
		public string evb_carstr
		{
			get { return _evb_carstr; }
			set
			{
				if( _evb_carstr != value )
				{
					_evb_carstr = value;
					OnPropertyChanged( "evb_carstr" );
				}
			}
		}

		string _evb_carzip = null;
		public string evb_carzip
		{
			get { return _evb_carzip; }
			set
			{
				if( _evb_carzip != value )
				{
					_evb_carzip = value;
					OnPropertyChanged( "evb_carzip" );
				}
			}
		}

		string _evb_checknum;
		public string evb_checknum
		{
			get { return _evb_checknum; }
			set
			{
				if( _evb_checknum != value )
				{
					_evb_checknum = value;
					OnPropertyChanged( "evb_checknum" );
				}
			}
		}

		DateTime? _evb_date = null;
		public DateTime? evb_date
		{
			get { return _evb_date; }
			set
			{
				if( _evb_date != value )
				{
					_evb_date = value;
					OnPropertyChanged( "evb_date" );
				}
			}
		}

		int? _evb_evefk = null;
		public int? evb_evefk
		{
			get { return _evb_evefk; }
			set
			{
				if( _evb_evefk != value )
				{
					_evb_evefk = value;
					OnPropertyChanged( "evb_evefk" );
				}
			}
		}

		string _evb_invfk = null;
		public string evb_invfk
		{
			get { return _evb_invfk; }
			set
			{
				if( _evb_invfk != value )
				{
					_evb_invfk = value;
					OnPropertyChanged( "evb_invfk" );
				}
			}
		}

		string _evb_method = null;
		public string evb_method
		{
			get { return _evb_method; }
			set
			{
				if( _evb_method != value )
				{
					_evb_method = value;
					OnPropertyChanged( "evb_method" );
				}
			}
		}

		string _evb_order;
		public string evb_order
		{
			get { return _evb_order; }
			set
			{
				if( _evb_order != value )
				{
					_evb_order = value;
					OnPropertyChanged( "evb_order" );
				}
			}
		}

		/// <summary>
		/// Unlike the nullable foreign keys above, evb_payfk and evb_pk are plain ints. They start
		/// at 0 and can never be null, so 0 cannot be told apart from an unset key here.
		/// </summary>
		int _evb_payfk;
		public int evb_payfk
		{
			get { return _evb_payfk; }
			set
			{
				if( _evb_payfk != value )
				{
					_evb_payfk = value;
					OnPropertyChanged( "evb_payfk" );
				}
			}
		}

		int _evb_pk;
		public int evb_pk
		{
			get { return _evb_pk; }
			set
			{
				if( _evb_pk != value )
				{
					_evb_pk = value;
					OnPropertyChanged( "evb_pk" );
				}
			}
		}

		string _evb_receiptnum;
		public string evb_receiptnum
		{
			get { return _evb_receiptnum; }
			set
			{
				if( _evb_receiptnum != value )
				{
					_evb_receiptnum = value;
					OnPropertyChanged( "evb_receiptnum" );
				}
			}
		}

		DateTime? _evb_recvdate = null;
		public DateTime? evb_recvdate
		{
			get { return _evb_recvdate; }
			set
			{
				if( _evb_recvdate != value )
				{
					_evb_recvdate = value;
					OnPropertyChanged( "evb_recvdate" );
				}
			}
		}

		string _evb_respcd;
		public string evb_respcd
		{
			get { return _evb_respcd; }
			set
			{
				if( _evb_respcd != value )
				{
					_evb_respcd = value;
					OnPropertyChanged( "evb_respcd" );
				}
			}
		}

		int? _evb_rsvfk = null;
		public int? evb_rsvfk
		{
			get { return _evb_rsvfk; }
			set
			{
				if( _evb_rsvfk != value )
				{
					_evb_rsvfk = value;
					OnPropertyChanged( "evb_rsvfk" );
				}
			}
		}

		/// <summary>
		/// The transaction code drives IsVoidable through both the "0" check and the emptiness
		/// check, so its setter raises IsVoidable as well.
		/// </summary>
		string _evb_trancd = null;
		public string evb_trancd
		{
			get { return _evb_trancd; }
			set
			{
				if( _evb_trancd != value )
				{
					_evb_trancd = value;
					OnPropertyChanged( "evb_trancd" );
					OnPropertyChanged( "IsVoidable" );
				}
			}
		}

		/// <summary>
		/// evb_type feeds IsVoidable, so its setter raises IsVoidable as well as its own name. A view
		/// bound to IsVoidable therefore refreshes when only the type changes.
		/// </summary>
		string _evb_type;
		public string evb_type
		{
			get { return _evb_type; }
			set
			{
				if( _evb_type != value )
				{
					_evb_type = value;
					OnPropertyChanged( "evb_type" );
					OnPropertyChanged( "IsVoidable" );
				}
			}
		}

		DateTime? _evb_updated = null;
		public DateTime? evb_updated
		{
			get { return _evb_updated; }
			set
			{
				if( _evb_updated != value )
				{
					_evb_updated = value;
					OnPropertyChanged( "evb_updated" );
				}
			}
		}

		string _evb_usrfk = null;
		public string evb_usrfk
		{
			get { return _evb_usrfk; }
			set
			{
				if( _evb_usrfk != value )
				{
					_evb_usrfk = value;
					OnPropertyChanged( "evb_usrfk" );
				}
			}
		}

		/// <summary>
		/// Computed on every read, with no backing field. It is true only when evb_trancd is not
		/// exactly "0", SynergyExtensions.IsNotEmpty accepts it, evb_amount is nonzero and evb_type
		/// is not "V" in any case. A null trancd passes the "0" test and is left to IsNotEmpty. For
		/// trancd "4711", amount -10.00 and type "P" it is true. With type "v" it is false, and
		/// with trancd "0" it is false whatever the amount.
		/// </summary>
		public bool IsVoidable
		{
			get
			{
				// The type test uses CurrentCultureIgnoreCase, so the match against "V" follows
				// the current culture's case rules.
				return !"0".Equals( evb_trancd ) && SynergyExtensions.IsNotEmpty( evb_trancd ) && evb_amount != 0 && !string.Equals( evb_type, "V", StringComparison.CurrentCultureIgnoreCase );
			}
		}

		/// <summary>
		/// locked only stores and reports its flag. No setter here checks it, so it does not by
		/// itself block changes to other properties.
		/// </summary>
		bool _locked;
		public bool locked
		{
			get { return _locked; }
			set
			{
				if( _locked != value )
				{
					_locked = value;
					OnPropertyChanged( "locked" );
				}
			}
		}

		string _note;
		public string Note
		{
			get { return _note; }
			set
			{
				if( _note != value )
				{
					_note = value;
					OnPropertyChanged( "Note" );
				}
			}
		}

		/// <summary>
		/// PaidPercent is stored as given. Nothing here derives it from evb_amount or limits its
		/// range.
		/// </summary>
		decimal _paidPercent;
		public decimal PaidPercent
		{
			get { return _paidPercent; }
			set
			{
				if( _paidPercent != value )
				{
					_paidPercent = value;
					OnPropertyChanged( "PaidPercent" );
				}
			}
		}

		/// <summary>
		/// The user fields are independent strings. Setting usr_pk does not update the name fields
		/// or UserName, so callers must set each one.
		/// </summary>
		string _usr_pk;
		public string usr_pk
		{
			get { return _usr_pk; }
			set
			{
				if( _usr_pk != value )
				{
					_usr_pk = value;
					OnPropertyChanged( "usr_pk" );
				}
			}
		}

		string _usr_lastname;
		public string usr_lastname
		{
			get { return _usr_lastname; }
			set
			{
				if( _usr_lastname != value )
				{
					_usr_lastname = value;
					OnPropertyChanged( "usr_lastname" );
				}
			}
		}

		string _usr_firstname;
		public string usr_firstname
		{
			get { return _usr_firstname; }
			set
			{
				if( _usr_firstname != value )
				{
					_usr_firstname = value;
					OnPropertyChanged( "usr_firstname" );
				}
			}
		}

		string _userName;
		public string UserName
		{
			get { return _userName; }
			set
			{
				if( _userName != value )
				{
					_userName = value;
					OnPropertyChanged( "UserName" );
				}
			}
		}
	}
}
