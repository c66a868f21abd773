/*
 * Holds one payment record, with one property per dbo.payment column. Each property works in two
 * modes: when a DataRow is attached, the getter reads the row and the setter writes both the row
 * and the backing field; with no row, only the field is used. Every setter raises PropertyChanged
 * with the column name, even when the value did not change. The value-type columns pay_pk,
 * payamount, paycusid, paydate and paynotapplied are read through GetNonNullableDbValue, while the
 * strings and paycardexpire go through the nullable helpers.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A payment received from a customer (dbo.payment): card, check or bank, with the amount not yet applied to events.
	/// </summary>
	[Serializable]
	public class PaymentEntity : ABusinessEntity
	{
		#region Private Fields
		/// <summary>
		/// The fields are used only while no DataRow is attached; once Row is set, getters read the
		/// row and ignore the fields, so values set before attaching are not shown.
		/// </summary>
		private int _pay_pk;
		private decimal _payamount;
		private string _payauthnum;
		private string _paybankname;
		private System.Nullable<DateTime> _paycardexpire;
		private string _paycardname;
		private string _paycardnum;
		private string _paycardtype;
		private string _paychecknum;
		private int _paycusid;
		private DateTime _paydate;
		private string _paymethod;
		private decimal _paynotapplied;
		private string _payreceiptnum;
		private string _payusrfk;
		#endregion

		#region Public Properties
		public int pay_pk
		{
			get
			{
				if (Row != null)
				{
					// The helper's result is cast to int, so the pay_pk column must yield an
					// Int32.
					return (int)mmType.GetNonNullableDbValue(Row["pay_pk"], "System.Int32");
				}
				return _pay_pk;
			}
			set
			{
				if (Row != null)
				{
					// Non-nullable values are written to the row as they are, without the nullable
					// helper.
					Row["pay_pk"] = value;
				}
				_pay_pk = value;
				// The event fires after both the row and the field are updated, so a handler that
				// reads pay_pk sees the new value.
				OnPropertyChanged(new PropertyChangedEventArgs("pay_pk"));
			}
		}

		public decimal payamount
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["payamount"], "System.Decimal");
				}
				return _payamount;
			}
			set
			{
				if (Row != null)
				{
					Row["payamount"] = value;
				}
				_payamount = value;
				OnPropertyChanged(new PropertyChangedEventArgs("payamount"));
			}
		}

		public string payauthnum
		{
			get
			{
				if (Row != null)
				{
					// Strings are read through GetNullableDbValue and cast to string; a null
					// result stays null.
					return (string)mmType.GetNullableDbValue(Row["payauthnum"]);
				}
				return _payauthnum;
			}
			set
			{
				if (Row != null)
				{
					// The row gets the value after SetNullableDbValue, while the field keeps the
					// value exactly as assigned.
					Row["payauthnum"] = mmType.SetNullableDbValue(value);
				}
				_payauthnum = value;
				OnPropertyChanged(new PropertyChangedEventArgs("payauthnum"));
			}
		}

		public string paybankname
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["paybankname"]);
				}
				return _paybankname;
			}
			set
			{
				if (Row != null)
				{
					Row["paybankname"] = mmType.SetNullableDbValue(value);
				}
				_paybankname = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paybankname"));
			}
		}

		public System.Nullable<DateTime> paycardexpire
		{
			get
			{
				if (Row != null)
				{
					// Casting the helper's result to DateTime? accepts either a boxed DateTime or
					// null; paycardexpire is the only date here that may be absent.
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["paycardexpire"]);
				}
				return _paycardexpire;
			}
			set
			{
				if (Row != null)
				{
					// A null DateTime? is boxed as a null reference before SetNullableDbValue sees
					// it.
					Row["paycardexpire"] = mmType.SetNullableDbValue(value);
				}
				_paycardexpire = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paycardexpire"));
			}
		}

		public string paycardname
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["paycardname"]);
				}
				return _paycardname;
			}
			set
			{
				if (Row != null)
				{
					Row["paycardname"] = mmType.SetNullableDbValue(value);
				}
				_paycardname = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paycardname"));
			}
		}

		public string paycardnum
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["paycardnum"]);
				}
				return _paycardnum;
			}
			set
			{
				if (Row != null)
				{
					Row["paycardnum"] = mmType.SetNullableDbValue(value);
				}
				_paycardnum = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paycardnum"));
			}
		}

		public string paycardtype
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["paycardtype"]);
				}
				return _paycardtype;
			}
			set
			{
				if (Row != null)
				{
					Row["paycardtype"] = mmType.SetNullableDbValue(value);
				}
				_paycardtype = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paycardtype"));
			}
		}

		public string paychecknum
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["paychecknum"]);
				}
				return _paychecknum;
			}
			set
			{
				if (Row != null)
				{
					Row["paychecknum"] = mmType.SetNullableDbValue(value);
				}
				_paychecknum = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paychecknum"));
			}
		}

		public int paycusid
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["paycusid"], "System.Int32");
				}
				return _paycusid;
			}
			set
			{
				if (Row != null)
				{
					// paycusid is an int and cannot be null; a detached entity holds 0 until it is
					// set.
					Row["paycusid"] = value;
				}
				_paycusid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paycusid"));
			}
		}

		public DateTime paydate
		{
			get
			{
				if (Row != null)
				{
					// paydate is non-nullable; Payment.HookSetDefaultValues sets it to Utility.Now
					// for new payments.
					return (DateTime)mmType.GetNonNullableDbValue(Row["paydate"], "System.DateTime");
				}
				return _paydate;
			}
			set
			{
				if (Row != null)
				{
					Row["paydate"] = value;
				}
				_paydate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paydate"));
			}
		}

		public string paymethod
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["paymethod"]);
				}
				return _paymethod;
			}
			set
			{
				if (Row != null)
				{
					Row["paymethod"] = mmType.SetNullableDbValue(value);
				}
				_paymethod = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paymethod"));
			}
		}

		public decimal paynotapplied
		{
			get
			{
				if (Row != null)
				{
					// paynotapplied is read as a non-nullable decimal; Payment starts it at zero.
					return (decimal)mmType.GetNonNullableDbValue(Row["paynotapplied"], "System.Decimal");
				}
				return _paynotapplied;
			}
			set
			{
				if (Row != null)
				{
					Row["paynotapplied"] = value;
				}
				_paynotapplied = value;
				OnPropertyChanged(new PropertyChangedEventArgs("paynotapplied"));
			}
		}

		public string payreceiptnum
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["payreceiptnum"]);
				}
				return _payreceiptnum;
			}
			set
			{
				if (Row != null)
				{
					Row["payreceiptnum"] = mmType.SetNullableDbValue(value);
				}
				_payreceiptnum = value;
				OnPropertyChanged(new PropertyChangedEventArgs("payreceiptnum"));
			}
		}

		public string payusrfk
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["payusrfk"]);
				}
				return _payusrfk;
			}
			set
			{
				if (Row != null)
				{
					// payusrfk is text here and is sent to the procedures as VarChar.
					Row["payusrfk"] = mmType.SetNullableDbValue(value);
				}
				_payusrfk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("payusrfk"));
			}
		}

		#endregion
	}
}
