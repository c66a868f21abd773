using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Typed view of one ingvnst row. While bound to a Row, getters read the row and setters write
	/// both the row and the backing field; unbound, only the fields are used.
	/// </summary>
	[Serializable]
	public class IngvnstEntity:ABusinessEntity
	{
		#region Private fields
        /// <summary>
        /// Backing fields hold values only while no Row is attached; values set before attaching
        /// are not copied into the row.
        /// </summary>
        private int _ingid;
        private System.DateTime? _ivk_create;
        private string _ivk_cuser;
        private System.DateTime? _ivk_edit;
        private string _ivk_euser;
        private int _ivk_id;
        private int _ivk_pk;
        private decimal _ven_code;
        private string _ven_stk;
		#endregion

		#region Public properites

        /// <summary>
        /// Gets or sets the value of the ingid column.
        /// </summary>
        public int ingid
        { 
            get 
			{ 
				// A DBNull in a non-nullable column is mapped to a default value instead of
				// failing the cast.
				if(Row!=null)
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ingid"], "System.Int32"); 
				return _ingid;
			} 
            set
            {
				// The value is written to the row first, so the PropertyChanged event fires after
				// the row already holds it.
				if(Row!=null)
					Row["ingid"]=value;
				_ingid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ingid"));
			}
        }
        /// <summary>
        /// Gets or sets the value of the ivk_create column.
        /// </summary>
        public System.DateTime? ivk_create
        { 
            get 
			{ 
				if(Row!=null)
					return (System.DateTime?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ivk_create"]); 
				return _ivk_create;
			} 
            set
            {
				// A null value is converted into a database null before being stored in the row.
				if(Row!=null)
					Row["ivk_create"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ivk_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ivk_create"));
			}
        }
        /// <summary>
        /// Gets or sets the value of the ivk_cuser column.
        /// </summary>
        public string ivk_cuser
        { 
            get 
			{ 
				if(Row!=null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ivk_cuser"]); 
				return _ivk_cuser;
			} 
            set
            {
				if(Row!=null)
					Row["ivk_cuser"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ivk_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ivk_cuser"));
			}
        }
        /// <summary>
        /// Gets or sets the value of the ivk_edit column.
        /// </summary>
        public System.DateTime? ivk_edit
        { 
            get 
			{ 
				if(Row!=null)
					return (System.DateTime?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ivk_edit"]); 
				return _ivk_edit;
			} 
            set
            {
				if(Row!=null)
					Row["ivk_edit"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ivk_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ivk_edit"));
			}
        }
        /// <summary>
        /// Gets or sets the value of the ivk_euser column.
        /// </summary>
        public string ivk_euser
        { 
            get 
			{ 
				if(Row!=null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ivk_euser"]); 
				return _ivk_euser;
			} 
            set
            {
				if(Row!=null)
					Row["ivk_euser"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ivk_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ivk_euser"));
			}
        }
        /// <summary>
        /// Gets or sets the value of the ivk_id column.
        /// </summary>
        public int ivk_id
        { 
            get 
			{ 
				if(Row!=null)
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ivk_id"], "System.Int32"); 
				return _ivk_id;
			} 
            set
            {
				if(Row!=null)
					Row["ivk_id"]=value;
				_ivk_id = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ivk_id"));
			}
        }
        /// <summary>
        /// Gets or sets the value of the ivk_pk column.
        /// </summary>
        public int ivk_pk
        { 
            get 
			{ 
				// ivk_pk is required by the rules; when it is empty the entity fails validation
				// before any save.
				if(Row!=null)
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ivk_pk"], "System.Int32"); 
				return _ivk_pk;
			} 
            set
            {
				if(Row!=null)
					Row["ivk_pk"]=value;
				_ivk_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ivk_pk"));
			}
        }
        /// <summary>
        /// Gets or sets the value of the ven_code column.
        /// </summary>
        public decimal ven_code
        { 
            get 
			{ 
				// ven_code is a decimal and uses SqlDbType.Decimal in the commands; changing its
				// type means changing both places.
				if(Row!=null)
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ven_code"], "System.Decimal"); 
				return _ven_code;
			} 
            set
            {
				if(Row!=null)
					Row["ven_code"]=value;
				_ven_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_code"));
			}
        }
        /// <summary>
        /// Gets or sets the value of the ven_stk column.
        /// </summary>
        public string ven_stk
        { 
            get 
			{ 
				if(Row!=null)
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ven_stk"]); 
				return _ven_stk;
			} 
            set
            {
				if(Row!=null)
					Row["ven_stk"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_ven_stk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_stk"));
			}
        }
		#endregion
	}
}
