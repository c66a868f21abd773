using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Scalar View from ChangeOrderEvent
	/// </summary>
	public class ChangeOrderEventView : SynergyViewBase
	{
		#region ViewBase class attributes 
      
      
		private int _eveid;
      
		private System.Nullable<System.DateTime> _eve_date;
      
		private string _type;
      
		private System.Nullable<decimal> _orig_qty;
      
		private System.Nullable<decimal> _new_qty;
      
		private string _descriptn;
      
		private string _appuser;
      
		private string _addl_desc;
      
		private System.Nullable<decimal> _revision;
      
		private string _change_ord;
      
		private string _addl_desc2;
      
		private string _addl_desc3;
      
		private int _chg_pk;
      
		private System.Nullable<System.DateTime> _chg_datetime;
      
		private System.Nullable<bool> _printpk;
      
		private System.Nullable<bool> _printlbl;
      
		private System.Nullable<int> _item_pk;
      
		private System.Nullable<bool> _cleared;
      
		private string _status;
      
		private System.Nullable<System.DateTime> _del_date;
      
		private System.Nullable<System.DateTime> _pickdate;
      
		private string _location;
		#endregion
		
		#region ViewBase class properties
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.eveid.
        /// </summary>
        public int eveid 
        {	
			get { return _eveid; }	
			// Setters raise the change only when the value really differs, unlike the entity,
			// which raises it on every set.
			set
			{
				if (_eveid != value)
				{
					_eveid = value;
					OnPropertyChanged("eveid");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.eve_date.
        /// </summary>
        public System.Nullable<System.DateTime> eve_date 
        {	
			get { return _eve_date; }	
			set
			{
				// Nullable comparison with != treats null and a value as different, so moving to
				// or from null also raises the event.
				if (_eve_date != value)
				{
					_eve_date = value;
					OnPropertyChanged("eve_date");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.type.
        /// </summary>
        public string type 
        {	
			get { return _type; }	
			set
			{
				// String != compares by value, so assigning an equal string with different
				// identity raises nothing.
				if (_type != value)
				{
					_type = value;
					OnPropertyChanged("type");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.orig_qty.
        /// </summary>
        public System.Nullable<decimal> orig_qty 
        {	
			get { return _orig_qty; }	
			set
			{
				if (_orig_qty != value)
				{
					_orig_qty = value;
					OnPropertyChanged("orig_qty");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.new_qty.
        /// </summary>
        public System.Nullable<decimal> new_qty 
        {	
			get { return _new_qty; }	
			set
			{
				if (_new_qty != value)
				{
					_new_qty = value;
					OnPropertyChanged("new_qty");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.descriptn.
        /// </summary>
        public string descriptn 
        {	
			get { return _descriptn; }	
			set
			{
				if (_descriptn != value)
				{
					_descriptn = value;
					OnPropertyChanged("descriptn");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.appuser.
        /// </summary>
        public string appuser 
        {	
			get { return _appuser; }	
			set
			{
				if (_appuser != value)
				{
					_appuser = value;
					OnPropertyChanged("appuser");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.addl_desc.
        /// </summary>
        public string addl_desc 
        {	
			get { return _addl_desc; }	
			set
			{
				if (_addl_desc != value)
				{
					_addl_desc = value;
					OnPropertyChanged("addl_desc");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.revision.
        /// </summary>
        public System.Nullable<decimal> revision 
        {	
			get { return _revision; }	
			set
			{
				if (_revision != value)
				{
					_revision = value;
					OnPropertyChanged("revision");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.change_ord.
        /// </summary>
        public string change_ord 
        {	
			get { return _change_ord; }	
			set
			{
				if (_change_ord != value)
				{
					_change_ord = value;
					OnPropertyChanged("change_ord");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.addl_desc2.
        /// </summary>
        public string addl_desc2 
        {	
			get { return _addl_desc2; }	
			set
			{
				if (_addl_desc2 != value)
				{
					_addl_desc2 = value;
					OnPropertyChanged("addl_desc2");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.addl_desc3.
        /// </summary>
        public string addl_desc3 
        {	
			get { return _addl_desc3; }	
			set
			{
				if (_addl_desc3 != value)
				{
					_addl_desc3 = value;
					OnPropertyChanged("addl_desc3");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.chg_pk.
        /// </summary>
        public int chg_pk 
        {	
			get { return _chg_pk; }	
			set
			{
				if (_chg_pk != value)
				{
					_chg_pk = value;
					OnPropertyChanged("chg_pk");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.chg_datetime.
        /// </summary>
        public System.Nullable<System.DateTime> chg_datetime 
        {	
			get { return _chg_datetime; }	
			set
			{
				if (_chg_datetime != value)
				{
					_chg_datetime = value;
					OnPropertyChanged("chg_datetime");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.printpk.
        /// </summary>
        public System.Nullable<bool> printpk 
        {	
			get { return _printpk; }	
			set
			{
				if (_printpk != value)
				{
					_printpk = value;
					OnPropertyChanged("printpk");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.printlbl.
        /// </summary>
        public System.Nullable<bool> printlbl 
        {	
			get { return _printlbl; }	
			set
			{
				if (_printlbl != value)
				{
					_printlbl = value;
					OnPropertyChanged("printlbl");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.item_pk.
        /// </summary>
        public System.Nullable<int> item_pk 
        {	
			get { return _item_pk; }	
			set
			{
				if (_item_pk != value)
				{
					_item_pk = value;
					OnPropertyChanged("item_pk");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from change_order.cleared.
        /// </summary>
        public System.Nullable<bool> cleared 
        {	
			get { return _cleared; }	
			set
			{
				if (_cleared != value)
				{
					_cleared = value;
					OnPropertyChanged("cleared");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from _579_1.chore_order_status_from_change_order.status.
        /// </summary>
        public string status 
        {	
			get { return _status; }	
			set
			{
				if (_status != value)
				{
					_status = value;
					OnPropertyChanged("status");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from _579_1.chore_order_status_from_change_order.del_date.
        /// </summary>
        public System.Nullable<System.DateTime> del_date 
        {	
			get { return _del_date; }	
			set
			{
				if (_del_date != value)
				{
					_del_date = value;
					OnPropertyChanged("del_date");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from _579_1.chore_order_status_from_change_order.pickdate.
        /// </summary>
        public System.Nullable<System.DateTime> pickdate 
        {	
			get { return _pickdate; }	
			set
			{
				if (_pickdate != value)
				{
					_pickdate = value;
					OnPropertyChanged("pickdate");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from _579_1.chore_order_status_from_change_order.Location.
        /// </summary>
        public string Location 
        {	
			get { return _location; }	
			set
			{
				if (_location != value)
				{
					_location = value;
					// The event name is "Location" with a capital L, so it must match the property
					// name exactly for binding to pick it up.
					OnPropertyChanged("Location");
				}
			}
        }		
		#endregion
    }
}
