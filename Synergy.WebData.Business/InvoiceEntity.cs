/*
 * Holds one invoice's columns, backed either by an attached DataRow or by private fields. Each
 * getter reads Row when one is attached and otherwise returns its field. Each setter writes Row
 * when attached, always stores the field, then raises PropertyChanged with the property's name.
 * While a row is attached, fields hold only values set through the properties, so after detaching,
 * getters return those values rather than the row's.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Runtime serialization captures the private fields below, which hold only values assigned
	/// through the setters.
	/// </summary>
	[Serializable]
	public class InvoiceEntity : ABusinessEntity
	{
	
		#region Private fields
        private System.Boolean? _ein_amendedafterprint;
        private string _ein_costcenter;
        private int? _ein_cusfk;
        private System.DateTime? _ein_date;
        private int? _ein_evefk;
        /// <summary>
        /// ein_invoiceno and ein_pk are the only non-nullable fields, so they read 0 until set.
        /// </summary>
        private int _ein_invoiceno;
        private System.DateTime? _ein_lastprint;
        private int? _ein_num;
        private int _ein_pk;
        private string _ein_status;
        private string _invoice_no;

		#endregion

		#region Public properites

        /// <summary>
        /// Nullable columns are read through GetNullableDbValue and cast to the property type.
        /// </summary>
        public System.Boolean? ein_amendedafterprint
        { 
            get 
			{ 
				if(Row!=null)
					return (System.Boolean?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ein_amendedafterprint"]); 
				return _ein_amendedafterprint;
			} 
            set
            {
				// Writes to the row go through SetNullableDbValue, so a null property value is
				// converted before it reaches the row.
				if(Row!=null)
					Row["ein_amendedafterprint"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ein_amendedafterprint = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_amendedafterprint"));
			}
        }
        public string ein_costcenter
        { 
            get 
			{ 
				if(Row!=null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ein_costcenter"]); 
				return _ein_costcenter;
			} 
            set
            {
				if(Row!=null)
					Row["ein_costcenter"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ein_costcenter = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_costcenter"));
			}
        }
        /// <summary>
        /// Although nullable, Invoice's default-value hook sets this to 0.
        /// </summary>
        public int? ein_cusfk
        { 
            get 
			{ 
				if(Row!=null)
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ein_cusfk"]); 
				return _ein_cusfk;
			} 
            set
            {
				if(Row!=null)
					Row["ein_cusfk"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ein_cusfk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_cusfk"));
			}
        }
        public System.DateTime? ein_date
        { 
            get 
			{ 
				if(Row!=null)
					return (System.DateTime?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ein_date"]); 
				return _ein_date;
			} 
            set
            {
				if(Row!=null)
					Row["ein_date"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ein_date = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_date"));
			}
        }
        public int? ein_evefk
        { 
            get 
			{ 
				if(Row!=null)
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ein_evefk"]); 
				return _ein_evefk;
			} 
            set
            {
				if(Row!=null)
					Row["ein_evefk"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ein_evefk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_evefk"));
			}
        }
        /// <summary>
        /// Read through GetNonNullableDbValue with the type name "System.Int32", so the cast to int
        /// expects a non-null result.
        /// </summary>
        public int ein_invoiceno
        { 
            get 
			{ 
				if(Row!=null)
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ein_invoiceno"], "System.Int32"); 
				return _ein_invoiceno;
			} 
            set
            {
				// The value is written to the row directly without SetNullableDbValue, since an
				// int is never null.
				if(Row!=null)
					Row["ein_invoiceno"]=value;
				_ein_invoiceno = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_invoiceno"));
			}
        }
        public System.DateTime? ein_lastprint
        { 
            get 
			{ 
				if(Row!=null)
					return (System.DateTime?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ein_lastprint"]); 
				return _ein_lastprint;
			} 
            set
            {
				if(Row!=null)
					Row["ein_lastprint"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ein_lastprint = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_lastprint"));
			}
        }
        /// <summary>
        /// ein_num is nullable here even though the adapter binds it as a plain Int parameter.
        /// </summary>
        public int? ein_num
        { 
            get 
			{ 
				if(Row!=null)
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ein_num"]); 
				return _ein_num;
			} 
            set
            {
				if(Row!=null)
					Row["ein_num"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ein_num = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_num"));
			}
        }
        /// <summary>
        /// Primary key used by the delete, update and select-by-key commands; the insert command
        /// does not send it.
        /// </summary>
        public int ein_pk
        { 
            get 
			{ 
				if(Row!=null)
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ein_pk"], "System.Int32"); 
				return _ein_pk;
			} 
            set
            {
				// Written directly like ein_invoiceno; setting it raises PropertyChanged even when
				// the value is unchanged.
				if(Row!=null)
					Row["ein_pk"]=value;
				_ein_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_pk"));
			}
        }
        /// <summary>
        /// The adapter sends this column as fixed-length Char; HookSetDefaultValues starts it as an
        /// empty string.
        /// </summary>
        public string ein_status
        { 
            get 
			{ 
				if(Row!=null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ein_status"]); 
				return _ein_status;
			} 
            set
            {
				if(Row!=null)
					Row["ein_status"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ein_status = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ein_status"));
			}
        }
        /// <summary>
        /// A text invoice number, separate from the integer ein_invoiceno; both are sent by insert
        /// and update.
        /// </summary>
        public string invoice_no
        { 
            get 
			{ 
				if(Row!=null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["invoice_no"]); 
				return _invoice_no;
			} 
            set
            {
				if(Row!=null)
					Row["invoice_no"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_invoice_no = value;
				OnPropertyChanged(new PropertyChangedEventArgs("invoice_no"));
			}
        }

		#endregion
	}
}
