/*
 * Holds one help-link record whose properties read and write the attached DataRow (Row) when there
 * is one, and private fields otherwise. Each setter updates both and always raises
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A help link (dbo.HelpLink): the address of the help page of a window.
	/// </summary>
	[Serializable]
	public class HelpLinkEntity : ABusinessEntity
	{
		#region Private Fields
		private Guid _helpLinkPk;
		private string _link;
		private string _linkName;
		private string _windowName;
		#endregion

		#region Public Properties
		/// <summary>
		/// The Guid key is read with the type name "System.Guid" and written to the row unchanged,
		/// unlike the string properties, which pass through mmType's nullable helpers.
		/// </summary>
		public Guid HelpLinkPk
		{
			get
			{
				if (Row != null)
				{
					return (Guid)mmType.GetNonNullableDbValue(Row["HelpLinkPk"], "System.Guid");
				}
				return _helpLinkPk;
			}
			set
			{
				if (Row != null)
				{
					Row["HelpLinkPk"] = value;
				}
				// Written even with a row attached, so the field keeps the last value set, and the
				// getter returns it once Row is null.
				_helpLinkPk = value;
				// Raised on every assignment, including one that repeats the current value.
				OnPropertyChanged(new PropertyChangedEventArgs("HelpLinkPk"));
			}
		}

		public string Link
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["Link"]);
				}
				return _link;
			}
			set
			{
				if (Row != null)
				{
					Row["Link"] = mmType.SetNullableDbValue(value);
				}
				_link = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Link"));
			}
		}

		public string LinkName
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["LinkName"]);
				}
				return _linkName;
			}
			set
			{
				if (Row != null)
				{
					Row["LinkName"] = mmType.SetNullableDbValue(value);
				}
				_linkName = value;
				OnPropertyChanged(new PropertyChangedEventArgs("LinkName"));
			}
		}

		public string WindowName
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["WindowName"]);
				}
				return _windowName;
			}
			set
			{
				if (Row != null)
				{
					Row["WindowName"] = mmType.SetNullableDbValue(value);
				}
				_windowName = value;
				OnPropertyChanged(new PropertyChangedEventArgs("WindowName"));
			}
		}

		#endregion
	}
}
