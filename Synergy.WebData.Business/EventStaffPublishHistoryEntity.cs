/*
 * Holds one publish-history record as four properties that read and write the attached DataRow
 * (Row) when there is one, and private fields otherwise. Every setter writes both the row and the
 * field and raises PropertyChanged, even when the value is unchanged.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One dbo.EventStaffPublishHistory row: when an event's staff schedule was published, for which levels and by whom.
	/// </summary>
	public class EventStaffPublishHistoryEntity : ABusinessEntity
	{
		private string _createdBy;
		private int _eventFk;
		private string _levels;
		private DateTime _publishDate;

		/// <summary>
		/// Strings go through mmType's nullable helpers, while the int and DateTime properties are
		/// read with a type name and written to the row as is.
		/// </summary>
		public string CreatedBy
		{
			get
			{
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["CreatedBy"]);

				return this._createdBy;
			}
			set
			{
				if (this.Row != null)
					this.Row["CreatedBy"] = mmType.SetNullableDbValue(value);

				// The field is written even with a row attached, so once the row is removed the
				// getter returns the last value set here, not what the row held.
				this._createdBy = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
		}

		public int EventFk
		{
			get
			{
				if (this.Row != null)
					return (int)mmType.GetNonNullableDbValue(this.Row["EventFk"], "System.Int32");

				return this._eventFk;
			}
			set
			{
				if (this.Row != null)
					this.Row["EventFk"] = value;

				this._eventFk = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("EventFk"));
			}
		}

		public string Levels
		{
			get
			{
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["Levels"]);

				return this._levels;
			}
			set
			{
				if (this.Row != null)
					this.Row["Levels"] = mmType.SetNullableDbValue(value);

				this._levels = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Levels"));
			}
		}

		public DateTime PublishDate
		{
			get
			{
				if (this.Row != null)
					return (DateTime)mmType.GetNonNullableDbValue(this.Row["PublishDate"], "System.DateTime");

				return this._publishDate;
			}
			set
			{
				if (this.Row != null)
					this.Row["PublishDate"] = value;

				this._publishDate = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("PublishDate"));
			}
		}
	}
}
