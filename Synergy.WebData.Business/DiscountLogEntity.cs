/*
 * Holds one DiscountLog record as seven properties that read and write a bound data row when Row
 * is set, and otherwise fall back to private backing fields. Each setter updates the row when
 * present, then the backing field, then raises a property-change notification with the property's
 * name. Value-type columns are read through GetNonNullableDbValue with a type name, while string
 * columns go through the nullable get and set helpers.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business entity to contain data for table DiscountLog
	/// </summary>
	public class DiscountLogEntity : ABusinessEntity
	{
		/// <summary>
		/// These fields are only returned while Row is null; once a row is bound, getters read the
		/// row instead, though setters still keep the fields in step.
		/// </summary>
		private DateTime _discounted;
		private Int32 _discountLogPk;
		private Decimal _discountPct;
		private Int32 _eventId;
		private String _reason;
		private String _revCode;
		private String _userName;

		/// <summary>
		/// Accessor property for field Discounted
		/// </summary>
		public DateTime Discounted
		{
			get
			{
				// The type name passed here must match the cast on the result; the Int32 and
				// Decimal getters follow the same pattern with their own names.
				if (Row != null) return (DateTime)mmType.GetNonNullableDbValue(Row["Discounted"],"System.DateTime"); 
				return _discounted;
			}
			set
			{
				if (Row != null) Row["Discounted"] = value;
				_discounted = value;
				// The notification comes last, so a listener that reads the property back sees the
				// new value from either the row or the field.
				OnPropertyChanged(new PropertyChangedEventArgs("Discounted"));
			}
		}

		/// <summary>
		/// Accessor property for field DiscountLogPk
		/// </summary>
		public Int32 DiscountLogPk
		{
			get
			{
				if (Row != null) return (Int32)mmType.GetNonNullableDbValue(Row["DiscountLogPk"],"System.Int32"); 
				return _discountLogPk;
			}
			set
			{
				if (Row != null) Row["DiscountLogPk"] = value;
				_discountLogPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("DiscountLogPk"));
			}
		}

		/// <summary>
		/// Accessor property for field DiscountPct
		/// </summary>
		public Decimal DiscountPct
		{
			get
			{
				if (Row != null) return (Decimal)mmType.GetNonNullableDbValue(Row["DiscountPct"],"System.Decimal"); 
				return _discountPct;
			}
			set
			{
				if (Row != null) Row["DiscountPct"] = value;
				_discountPct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("DiscountPct"));
			}
		}

		/// <summary>
		/// Accessor property for field EventId
		/// </summary>
		public Int32 EventId
		{
			get
			{
				if (Row != null) return (Int32)mmType.GetNonNullableDbValue(Row["EventId"],"System.Int32"); 
				return _eventId;
			}
			set
			{
				if (Row != null) Row["EventId"] = value;
				_eventId = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EventId"));
			}
		}

		/// <summary>
		/// Accessor property for field Reason
		/// </summary>
		public String Reason
		{
			get
			{
				// String columns use the nullable helpers, so these properties can return null,
				// unlike the value-type properties above.
				if (Row != null) return (String)mmType.GetNullableDbValue(Row["Reason"]); 
				return _reason;
			}
			set
			{
				// The value is passed through SetNullableDbValue before it is stored in the row,
				// while the backing field keeps the value exactly as given.
				if (Row != null) Row["Reason"] = mmType.SetNullableDbValue(value);
				_reason = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Reason"));
			}
		}

		/// <summary>
		/// Accessor property for field RevCode
		/// </summary>
		public String RevCode
		{
			get
			{
				if (Row != null) return (String)mmType.GetNullableDbValue(Row["RevCode"]); 
				return _revCode;
			}
			set
			{
				if (Row != null) Row["RevCode"] = mmType.SetNullableDbValue(value);
				_revCode = value;
				OnPropertyChanged(new PropertyChangedEventArgs("RevCode"));
			}
		}

		/// <summary>
		/// Accessor property for field UserName
		/// </summary>
		public String UserName
		{
			get
			{
				if (Row != null) return (String)mmType.GetNullableDbValue(Row["UserName"]); 
				return _userName;
			}
			set
			{
				if (Row != null) Row["UserName"] = mmType.SetNullableDbValue(value);
				_userName = value;
				OnPropertyChanged(new PropertyChangedEventArgs("UserName"));
			}
		}
	}
}
