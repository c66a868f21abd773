/*
 * Holds one flat row of event, recipe, customer and delivery fields for data binding, on top of
 * SynergyViewBase. Each property keeps a private backing field. Its setter writes the field and
 * calls the base OnPropertyChanged only when the incoming value differs, so reassigning the
 * current value raises nothing. Beyond these guarded assignments there is only a parameterless
 * constructor that defers to the base.
 */
using System;
using System.Linq.Expressions;

namespace Synergy.WebData.Business
{
	public class EventKitchenPrepView : SynergyViewBase
	{
		/// <summary>
		/// _eveid starts at 0, so assigning 0 to a fresh instance raises no eveid notification.
		/// </summary>
		private int _eveid;
		public int eveid 
		{
			get { return _eveid; } 
			set 
			{ 
				// String inequality compares contents, not references, so setting an equal string
				// built elsewhere leaves the field and any listeners untouched; null and empty
				// count as different values.
				if( _eveid != value ) 
				{ 
					_eveid = value; 
					OnPropertyChanged("eveid"); 
				} 
			} 
		} 

		private int _recid;
		public int recid 
		{
			get { return _recid; } 
			set 
			{ 
				if( _recid != value ) 
				{ 
					_recid = value; 
					OnPropertyChanged("recid"); 
				} 
			} 
		} 

		private string _rec_area;
		public string rec_area 
		{
			get { return _rec_area; } 
			set 
			{ 
				if( _rec_area != value ) 
				{ 
					_rec_area = value; 
					OnPropertyChanged("rec_Area"); 
				} 
			} 
		} 

		private string _rec_equi;
		public string rec_equi 
		{
			get { return _rec_equi; } 
			set 
			{ 
				if( _rec_equi != value ) 
				{ 
					_rec_equi = value; 
					OnPropertyChanged("rec_equi"); 
				} 
			} 
		} 

		private string _recdesc;
		public string recdesc 
		{
			get { return _recdesc; } 
			set 
			{ 
				if( _recdesc != value ) 
				{ 
					_recdesc = value; 
					OnPropertyChanged("recdesc"); 
				} 
			} 
		} 

		private DateTime? _eve_date;
		public DateTime? eve_date 
		{
			get { return _eve_date; } 
			set 
			{ 
				// The nullable comparison is lifted: null to null is equal and sends nothing,
				// while null to a date, or one date to another, counts as a change and notifies.
				if( _eve_date != value ) 
				{ 
					_eve_date = value; 
					OnPropertyChanged("eve_date"); 
				} 
			} 
		} 

		private string _evt_code;
		public string evt_code 
		{
			get { return _evt_code; } 
			set 
			{ 
				if( _evt_code != value ) 
				{ 
					_evt_code = value; 
					OnPropertyChanged("evt_code"); 
				} 
			} 
		} 

		private string _status;
		public string status 
		{
			get { return _status; } 
			set 
			{ 
				if( _status != value ) 
				{ 
					_status = value; 
					OnPropertyChanged("status"); 
				} 
			} 
		} 

		private string _eve_stat;
		public string eve_stat 
		{
			get { return _eve_stat; } 
			set 
			{ 
				if( _eve_stat != value ) 
				{ 
					_eve_stat = value; 
					OnPropertyChanged("eve_stat"); 
				} 
			} 
		} 

		private string _cus_name;
		public string cus_name 
		{
			get { return _cus_name; } 
			set 
			{ 
				if( _cus_name != value ) 
				{ 
					_cus_name = value; 
					OnPropertyChanged("cus_name"); 
				} 
			} 
		} 

		private string _costcenter;
		public string costcenter 
		{
			get { return _costcenter; } 
			set 
			{ 
				if( _costcenter != value ) 
				{ 
					_costcenter = value; 
					OnPropertyChanged("costcenter"); 
				} 
			} 
		} 

		private string _region;
		public string region 
		{
			get { return _region; } 
			set 
			{ 
				if( _region != value ) 
				{ 
					_region = value; 
					OnPropertyChanged("region"); 
				} 
			} 
		} 

		private DateTime? _del_date2;
		public DateTime? del_date2 
		{
			get { return _del_date2; } 
			set 
			{ 
				// Works like eve_date: clearing a set date to null raises a notification, and
				// clearing one that is already null does not.
				if( _del_date2 != value ) 
				{ 
					_del_date2 = value; 
					OnPropertyChanged("del_date2"); 
				} 
			} 
		} 

		private string _sta_name;
		public string sta_name 
		{
			get { return _sta_name; } 
			set 
			{ 
				if( _sta_name != value ) 
				{ 
					_sta_name = value; 
					OnPropertyChanged("sta_name"); 
				} 
			} 
		} 

		private string _ctp_text;
		public string ctp_text 
		{
			get { return _ctp_text; } 
			set 
			{ 
				if( _ctp_text != value ) 
				{ 
					_ctp_text = value; 
					OnPropertyChanged("ctp_text"); 
				} 
			} 
		} 


		//=======================================================================================
		#region Constructors
		//=======================================================================================

		public EventKitchenPrepView() : base()
		{
		}	
			#endregion
	}
}
