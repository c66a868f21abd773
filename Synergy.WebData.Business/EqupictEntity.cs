/*
 * Holds one equpict record for data binding, with one property per column. Each property reads
 * from the attached DataRow when there is one and from its own backing field when there is not. A
 * write goes to the row if one is attached, always updates the backing field, and then raises
 * PropertyChanged. Values written while detached therefore stay in the fields, and once a row is
 * attached the getters read the row instead.
 */
using MiraLix.MM.Main;
using System;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Represents the business entity <see cref="Equpict">Equpict</see>
	/// </summary>
	[global::System.Serializable()] public class EqupictEntity : ABusinessEntity
	{
		#region " Member Variables "

		/// <summary>
		/// The backing fields are read only while Row is null. Nullable types are used for columns
		/// that may hold no value, while the key _epi_pk is a plain int.
		/// </summary>
		private DateTime? _epi_create;
		private string _epi_cuser;
		private DateTime? _epi_edit;
		private string _epi_euser;
		private int _epi_pk;
		private string _equ_pict;
		private int? _equid;
		private string _web_epict;
		#endregion




		#region " Properties "

		public DateTime? epi_create

		{
			get
			{
				// Example: with no row attached, setting epi_create to a date stores it in the
				// field and returns it on read. After a row is attached, the row's epi_create
				// column is returned instead, so the earlier value is not seen unless the row
				// holds it.
				if ((this.Row != null))
				{
					return (DateTime?)(mmType.GetNullableDbValue(this.Row["epi_create"]));
				}
				else
				{
					return _epi_create;
				}
			}
			set
			{
				if ((this.Row != null))
				{
					// Values pass through SetNullableDbValue before reaching the row, which is the
					// counterpart of the GetNullableDbValue call used on read.
					this.Row["epi_create"] = mmType.SetNullableDbValue(value);
				}
				_epi_create = value;

				// The event is raised after both the row and the field are updated, so handlers
				// that read the property see the new value.
				this.OnPropertyChanged(new PropertyChangedEventArgs("epi_create"));
			}
		}


		public string epi_cuser

		{
			get
			{
				if ((this.Row != null))
				{
					return (string)(mmType.GetNullableDbValue(this.Row["epi_cuser"]));
				}
				else
				{
					return _epi_cuser;
				}
			}
			set
			{
				if ((this.Row != null))
				{
					this.Row["epi_cuser"] = mmType.SetNullableDbValue(value);
				}
				_epi_cuser = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("epi_cuser"));
			}
		}


		public DateTime? epi_edit

		{
			get
			{
				if ((this.Row != null))
				{
					return (DateTime?)(mmType.GetNullableDbValue(this.Row["epi_edit"]));
				}
				else
				{
					return _epi_edit;
				}
			}
			set
			{
				if ((this.Row != null))
				{
					this.Row["epi_edit"] = mmType.SetNullableDbValue(value);
				}
				_epi_edit = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("epi_edit"));
			}
		}


		public string epi_euser

		{
			get
			{
				if ((this.Row != null))
				{
					return (string)(mmType.GetNullableDbValue(this.Row["epi_euser"]));
				}
				else
				{
					return _epi_euser;
				}
			}
			set
			{
				if ((this.Row != null))
				{
					this.Row["epi_euser"] = mmType.SetNullableDbValue(value);
				}
				_epi_euser = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("epi_euser"));
			}
		}


		public int epi_pk

		{
			get
			{
				if ((this.Row != null))
				{
					// The key is read through the non-nullable path with its target type named,
					// unlike the nullable columns.
					return (int)(mmType.GetNonNullableDbValue(this.Row["epi_pk"], "System.Int32"));
				}
				else
				{
					return _epi_pk;
				}
			}
			set
			{
				if ((this.Row != null))
				{
					// The int is written straight to the row with no nullable conversion, since an
					// int can never be null.
					this.Row["epi_pk"] = value;
				}
				_epi_pk = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("epi_pk"));
			}
		}


		public string equ_pict

		{
			get
			{
				if ((this.Row != null))
				{
					return (string)(mmType.GetNullableDbValue(this.Row["equ_pict"]));
				}
				else
				{
					return _equ_pict;
				}
			}
			set
			{
				if ((this.Row != null))
				{
					this.Row["equ_pict"] = mmType.SetNullableDbValue(value);
				}
				_equ_pict = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("equ_pict"));
			}
		}


		public int? equid

		{
			get
			{
				if ((this.Row != null))
				{
					// The result is cast to int?, so a row value that GetNullableDbValue maps to
					// null comes back as null rather than 0.
					return (int?)(mmType.GetNullableDbValue(this.Row["equid"]));
				}
				else
				{
					return _equid;
				}
			}
			set
			{
				if ((this.Row != null))
				{
					this.Row["equid"] = mmType.SetNullableDbValue(value);
				}
				_equid = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("equid"));
			}
		}


		public string web_epict

		{
			get
			{
				if ((this.Row != null))
				{
					return (string)(mmType.GetNullableDbValue(this.Row["web_epict"]));
				}
				else
				{
					return _web_epict;
				}
			}
			set
			{
				if ((this.Row != null))
				{
					this.Row["web_epict"] = mmType.SetNullableDbValue(value);
				}
				_web_epict = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("web_epict"));
			}
		}
		#endregion

	}






}
