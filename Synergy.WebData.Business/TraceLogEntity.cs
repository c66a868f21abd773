/*
 * Holds one trace log entry for the TraceLog business object, whose Entity getter calls SetDataRow
 * with its current DataRow before returning this entity. Each property reads the attached Row when
 * there is one and otherwise its private field. Each setter writes the row if present, always
 * updates the field, and then raises PropertyChanged. TraceLogPk and When are read as
 * non-nullable; the other properties, including the nullable int TypePk, pass through the nullable
 * helpers.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business entity/guts for the TraceLog business object.
	/// </summary>
	public class TraceLogEntity : ABusinessEntity
	{
		/// <summary>
		/// Implements the Container property.
		/// </summary>
		public string Container
		{
			get
			{
				// With no row attached the field is returned, so a value set before attaching is
				// seen only until a row is present, after which the Container column wins.
				if (this.Row == null)
				{
					return this._container;
				}
				else
				{
					return (string)mmType.GetNullableDbValue(this.Row["Container"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Container"] = mmType.SetNullableDbValue(value);
				}
				this._container = (string)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Container"));
			}
		}

		/// <summary>
		/// Implements the Method property.
		/// </summary>
		public string Method
		{
			get
			{
				if (this.Row == null)
				{
					return this._method;
				}
				else
				{
					return (string)mmType.GetNullableDbValue(this.Row["Method"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Method"] = mmType.SetNullableDbValue(value);
				}
				this._method = (string)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Method"));
			}
		}

		/// <summary>
		/// Implements the Notes property.
		/// </summary>
		public string Notes
		{
			get
			{
				if (this.Row == null)
				{
					return this._notes;
				}
				else
				{
					return (string)mmType.GetNullableDbValue(this.Row["Notes"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Notes"] = mmType.SetNullableDbValue(value);
				}
				this._notes = (string)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Notes"));
			}
		}

		/// <summary>
		/// Implements the TraceLogPk property.
		/// </summary>
		public int TraceLogPk
		{
			get
			{
				if (this.Row == null)
				{
					return this._traceLogPk;
				}
				else
				{
					// TraceLogPk is the key named in the TraceLog constructor and bound to
					// @TraceLogPk in GetByPk; while detached it reads the field, which is 0 until
					// set.
					return (int)mmType.GetNonNullableDbValue(this.Row["TraceLogPk"]
																			, "System.Int32");
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["TraceLogPk"] = value;
				}
				this._traceLogPk = (int)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TraceLogPk"));
			}
		}

		/// <summary>
		/// Implements the TraceType property.
		/// </summary>
		public string TraceType
		{
			get
			{
				if (this.Row == null)
				{
					return this._traceType;
				}
				else
				{
					return (string)mmType.GetNullableDbValue(this.Row["TraceType"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["TraceType"] = mmType.SetNullableDbValue(value);
				}
				this._traceType = (string)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TraceType"));
			}
		}

		/// <summary>
		/// Implements the TypePk property.
		/// </summary>
		public int? TypePk
		{
			get
			{
				if (this.Row == null)
				{
					return this._typePk;
				}
				else
				{
					// TypePk is the only nullable numeric column here; the int? cast accepts
					// either null or a boxed int from the helper.
					return (int?)mmType.GetNullableDbValue(this.Row["TypePk"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["TypePk"] = mmType.SetNullableDbValue(value);
				}
				this._typePk = (int?)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TypePk"));
			}
		}

		/// <summary>
		/// Implements the User property.
		/// </summary>
		public string User
		{
			get
			{
				if (this.Row == null)
				{
					return this._user;
				}
				else
				{
					return (string)mmType.GetNullableDbValue(this.Row["User"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["User"] = mmType.SetNullableDbValue(value);
				}
				this._user = (string)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("User"));
			}
		}

		/// <summary>
		/// Implements the When property.
		/// </summary>
		public System.DateTime When
		{
			get
			{
				if (this.Row == null)
				{
					return this._when;
				}
				else
				{
					return (System.DateTime)mmType.GetNonNullableDbValue(this.Row["When"]
																			, "System.DateTime");
				}
			}
			set
			{
				if (this.Row != null)
				{
					// When is non-nullable, so it is assigned to the column directly and read back
					// through GetNonNullableDbValue with the type name System.DateTime.
					this.Row["When"] = value;
				}
				this._when = (System.DateTime)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("When"));
			}
		}

		#region "Attributes"
		private string _container;
		private string _method;
		private string _notes;
		/// <summary>
		/// Fields hold values only while no row is attached; the getters ignore them otherwise.
		/// </summary>
		private int _traceLogPk;
		private string _traceType;
		private int? _typePk;
		private string _user;
		private DateTime _when;
		#endregion		
	}
}
