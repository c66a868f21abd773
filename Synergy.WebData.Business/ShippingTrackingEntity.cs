/*
 * Entity for one ShippingTracking row, whose properties work in two modes. When a DataRow is bound
 * (Row is not null), each getter reads its column and each setter writes it. When no row is bound,
 * the values live only in the private fields. Every setter also updates its field and raises
 * PropertyChanged with the property name, so the field holds the last value set even while a row
 * is bound. String columns and the nullable EditedOn go through the mmType nullable helpers, while
 * the value-type columns are read with a type name and written as they are.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class ShippingTrackingEntity : ABusinessEntity
	{
		#region Private Data Field Members

		/// <summary>
		/// These fields are the backing store when no Row is bound; while a Row is bound the
		/// getters ignore them and read the columns.
		/// </summary>
		private System.String	_createdBy;
		private System.DateTime	_createdOn;
		private System.String	_editedBy;
		private System.Nullable<DateTime>	_editedOn;
		private System.Int32	_eventId;
		private System.Int32	_packages;
		private System.String	_shipperId;
		private System.Int32	_shippingTrackingPk;
		private System.String	_trackingNumber;
		private System.String	_voidIndicator;
		private System.Decimal	_weight;

		#endregion Private Data Field Members

		#region Public Properties

		public System.String CreatedBy
		{
			// Example: with a row bound, a change made directly to Row["CreatedBy"] shows up here,
			// while _createdBy still keeps the value from the last set.
			get { return Row == null ? _createdBy : (string) mmType.GetNullableDbValue(Row["CreatedBy"]); }
			set { if (Row != null) Row["CreatedBy"] = mmType.SetNullableDbValue(value); _createdBy = value; OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy")); }
		}
		public System.DateTime CreatedOn
		{
			get { return Row == null ? _createdOn : (DateTime) mmType.GetNonNullableDbValue(Row["CreatedOn"], "System.DateTime"); }
			set { if (Row != null) Row["CreatedOn"] = value; _createdOn = value; OnPropertyChanged(new PropertyChangedEventArgs("CreatedOn")); }
		}
		public System.String EditedBy
		{
			get { return Row == null ? _editedBy : (string) mmType.GetNullableDbValue(Row["EditedBy"]); }
			set { if (Row != null) Row["EditedBy"] = mmType.SetNullableDbValue(value); _editedBy = value; OnPropertyChanged(new PropertyChangedEventArgs("EditedBy")); }
		}
		/// <summary>
		/// EditedOn is the only nullable date, so unlike CreatedOn it is read and written through
		/// the nullable helpers and may hold null.
		/// </summary>
		public System.Nullable<DateTime> EditedOn
		{
			get { return Row == null ? _editedOn : (DateTime?) mmType.GetNullableDbValue(Row["EditedOn"]); }
			set { if (Row != null) Row["EditedOn"] = mmType.SetNullableDbValue(value); _editedOn = value; OnPropertyChanged(new PropertyChangedEventArgs("EditedOn")); }
		}
		public System.Int32 EventId
		{
			get { return Row == null ? _eventId : (int) mmType.GetNonNullableDbValue(Row["EventId"], "System.Int32"); }
			set { if (Row != null) Row["EventId"] = value; _eventId = value; OnPropertyChanged(new PropertyChangedEventArgs("EventId")); }
		}
		public System.Int32 Packages
		{
			get { return Row == null ? _packages : (int) mmType.GetNonNullableDbValue(Row["Packages"], "System.Int32"); }
			set { if (Row != null) Row["Packages"] = value; _packages = value; OnPropertyChanged(new PropertyChangedEventArgs("Packages")); }
		}
		public System.String ShipperId
		{
			get { return Row == null ? _shipperId : (string) mmType.GetNullableDbValue(Row["ShipperId"]); }
			set { if (Row != null) Row["ShipperId"] = mmType.SetNullableDbValue(value); _shipperId = value; OnPropertyChanged(new PropertyChangedEventArgs("ShipperId")); }
		}
		public System.Int32 ShippingTrackingPk
		{
			get { return Row == null ? _shippingTrackingPk : (int) mmType.GetNonNullableDbValue(Row["ShippingTrackingPk"], "System.Int32"); }
			set { if (Row != null) Row["ShippingTrackingPk"] = value; _shippingTrackingPk = value; OnPropertyChanged(new PropertyChangedEventArgs("ShippingTrackingPk")); }
		}
		public System.String TrackingNumber
		{
			get { return Row == null ? _trackingNumber : (string) mmType.GetNullableDbValue(Row["TrackingNumber"]); }
			set { if (Row != null) Row["TrackingNumber"] = mmType.SetNullableDbValue(value); _trackingNumber = value; OnPropertyChanged(new PropertyChangedEventArgs("TrackingNumber")); }
		}
		public System.String VoidIndicator
		{
			get { return Row == null ? _voidIndicator : (string) mmType.GetNullableDbValue(Row["VoidIndicator"]); }
			set { if (Row != null) Row["VoidIndicator"] = mmType.SetNullableDbValue(value); _voidIndicator = value; OnPropertyChanged(new PropertyChangedEventArgs("VoidIndicator")); }
		}
		public System.Decimal Weight
		{
			get { return Row == null ? _weight : (decimal) mmType.GetNonNullableDbValue(Row["Weight"], "System.Decimal"); }
			// Example: setting 2.5m on a bound entity writes 2.5m to Row["Weight"], stores it in
			// _weight, then raises PropertyChanged for "Weight".
			set { if (Row != null) Row["Weight"] = value; _weight = value; OnPropertyChanged(new PropertyChangedEventArgs("Weight")); }
		}

		#endregion Public Properties
	}
}
