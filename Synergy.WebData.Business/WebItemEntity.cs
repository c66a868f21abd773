using System;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for WebItemsEntity.
	/// </summary>
	[System.Serializable()]
	public class WebItemEntity : ABusinessEntity
	{
		#region Constructors
		/// <summary>
		/// When a DataRow is attached, each property reads and writes that row; when none is
		/// attached, the private field serves as the store.
		/// </summary>
		public WebItemEntity() : base() {}
		#endregion

		#region Properties

		#region Type nullable<Int32>
		/// <summary>
		/// Nullable because the column allows nulls; the getter turns DBNull into null.
		/// </summary>
		private Nullable<int> _deliveryScheduleFk;
		public Nullable<int> DeliveryScheduleFk
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (Nullable<int>) mmType.GetNullableDbValue(Row["DeliveryScheduleFk"]);}
				else {return _deliveryScheduleFk;} }
			set
			{
				// Writes go through SetNullableDbValue so a null value is stored as a database
				// null.
				if (Row != null) {Row["DeliveryScheduleFk"] = mmType.SetNullableDbValue(value);}

				// The field is set even when a row exists, so the value survives if the row is
				// later detached.
				_deliveryScheduleFk = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("DeliveryScheduleFk"));
			}
		}
		#endregion

		#region Type String
		private string _department;
		public string Department
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (String) mmType.GetNullableDbValue(Row["Department"]);}
				else {return _department;} }
			set
			{
				if (Row != null) {Row["Department"] = mmType.SetNullableDbValue(value);}

				_department = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("Department"));
			}
		}
		#endregion

		#region Type Decimal
		/// <summary>
		/// A non-nullable read: GetNonNullableDbValue is given the target type so a database null
		/// can come back as that type's default instead of failing the cast.
		/// </summary>
		private decimal _displayOrder;
		public decimal DisplayOrder
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (Decimal) mmType.GetNonNullableDbValue(Row["DisplayOrder"], "System.Decimal");}
				else {return _displayOrder;} }
			set
			{
				// The value goes to the row directly with no null conversion, because a decimal is
				// never null.
				if (Row != null) {Row["DisplayOrder"] = value;}

				_displayOrder = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("DisplayOrder"));
			}
		}
		#endregion

		#region Type bool
		/// <summary>
		/// Reads use the same non-nullable conversion as DisplayOrder, so a null column comes back
		/// as a bool.
		/// </summary>
		private bool _gameDayOrder;
		public bool GameDayOrder
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (Boolean) mmType.GetNonNullableDbValue(Row["GameDayOrder"], "System.Boolean");}
				else {return _gameDayOrder;} }
			set
			{
				if (Row != null) {Row["GameDayOrder"] = value;}

				_gameDayOrder = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("GameDayOrder"));
			}
		}
		#endregion

		#region Type bool
		private bool _isActive;
		public bool IsActive
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (Boolean) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");}
				else {return _isActive;} }
			set
			{
				if (Row != null) {Row["IsActive"] = value;}

				_isActive = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}
		#endregion

		#region Type Int32
		private int _itemFK;
		/// <summary>
		/// Validated as required in WebItemRules through mmType.IsEmpty.
		/// </summary>
		public int ItemFK
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (Int32) mmType.GetNonNullableDbValue(Row["ItemFK"], "System.Int32");}
				else {return _itemFK;} }
			set
			{
				if (Row != null) {Row["ItemFK"] = value;}

				_itemFK = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("ItemFK"));
			}
		}
		#endregion

		#region Type String
		private string _sourceTable;
		public string SourceTable
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (String) mmType.GetNullableDbValue(Row["SourceTable"]);}
				else {return _sourceTable;} }
			set
			{
				if (Row != null) {Row["SourceTable"] = mmType.SetNullableDbValue(value);}

				_sourceTable = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("SourceTable"));
			}
		}
		#endregion

		#region Type String
		private string _webCode;
		public string WebCode
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (String) mmType.GetNullableDbValue(Row["WebCode"]);}
				else {return _webCode;} }
			set
			{
				if (Row != null) {Row["WebCode"] = mmType.SetNullableDbValue(value);}

				_webCode = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("WebCode"));
			}
		}
		#endregion

		#region Type Int32
		private int _webDivisionsFK;
		public int WebDivisionsFK
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (Int32) mmType.GetNonNullableDbValue(Row["WebDivisionsFK"], "System.Int32");}
				else {return _webDivisionsFK;} }
			set
			{
				if (Row != null) {Row["WebDivisionsFK"] = value;}

				_webDivisionsFK = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("WebDivisionsFK"));
			}
		}
		#endregion

		#region Type Int32
		private int _webItemsPK;
		/// <summary>
		/// Sent only on update and delete, never on insert.
		/// </summary>
		public int WebItemsPK
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (Int32) mmType.GetNonNullableDbValue(Row["WebItemsPK"], "System.Int32");}
				else {return _webItemsPK;} }
			set
			{
				if (Row != null) {Row["WebItemsPK"] = value;}

				_webItemsPK = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("WebItemsPK"));
			}
		}
		#endregion

		#region Type DateTime
		private DateTime _wit_create;
		/// <summary>
		/// Not nullable, while wit_edit is, so a new item must carry a creation time before the
		/// rules pass.
		/// </summary>
		public DateTime wit_create
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (DateTime) mmType.GetNonNullableDbValue(Row["wit_create"], "System.DateTime");}
				else {return _wit_create;} }
			set
			{
				if (Row != null) {Row["wit_create"] = value;}

				_wit_create = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("wit_create"));
			}
		}
		#endregion

		#region Type String
		private string _wit_cuser;
		public string wit_cuser
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (String) mmType.GetNullableDbValue(Row["wit_cuser"]);}
				else {return _wit_cuser;} }
			set
			{
				if (Row != null) {Row["wit_cuser"] = mmType.SetNullableDbValue(value);}

				_wit_cuser = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("wit_cuser"));
			}
		}
		#endregion

		#region Type nullable<DateTime>
		private Nullable<DateTime> _wit_edit;
		/// <summary>
		/// Stays null until the item has been edited.
		/// </summary>
		public Nullable<DateTime> wit_edit
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (Nullable<DateTime>) mmType.GetNullableDbValue(Row["wit_edit"]);}
				else {return _wit_edit;} }
			set
			{
				if (Row != null) {Row["wit_edit"] = mmType.SetNullableDbValue(value);}

				_wit_edit = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("wit_edit"));
			}
		}
		#endregion

		#region Type String
		private string _wit_euser;
		public string wit_euser
		{
			// get from collection/database or previously set value
			get { if (Row != null)
			{ return (String) mmType.GetNullableDbValue(Row["wit_euser"]);}
				else {return _wit_euser;} }
			set
			{
				if (Row != null) {Row["wit_euser"] = mmType.SetNullableDbValue(value);}

				_wit_euser = value;
				// Notify of Change 
				OnPropertyChanged(new PropertyChangedEventArgs("wit_euser"));
			}
		}
		#endregion

		#endregion
	}
}
