using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Scalar View from ChangeOrder
	/// </summary>
	public class ChangeOrderQuantityView : SynergyViewBase
	{
		#region ViewBase class attributes 
      
      
		private int _changeOrderPk;
      
		private string _description;
      
		private System.Nullable<int> _itemPk;
      
		private System.Nullable<decimal> _origQuantity;
      
		private System.Nullable<decimal> _newQuantity;
      
		private System.Nullable<System.DateTime> _changeDate;
		#endregion
		
		#region ViewBase class properties
      
        /// <summary>
        /// Scalar View strongly typed property from _590.getChangeOrderQuantityView.ChangeOrderPK.
        /// </summary>
        public int ChangeOrderPk 
        {	
			get { return _changeOrderPk; }	
			set
			{
				// The property names differ in case and spelling from the source columns, so any
				// mapping must use the names as written here.
				if (_changeOrderPk != value)
				{
					_changeOrderPk = value;
					OnPropertyChanged("ChangeOrderPk");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from _590.getChangeOrderQuantityView.Description.
        /// </summary>
        public string Description 
        {	
			get { return _description; }	
			set
			{
				if (_description != value)
				{
					_description = value;
					OnPropertyChanged("Description");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from _590.getChangeOrderQuantityView.ItemPK.
        /// </summary>
        public System.Nullable<int> ItemPk 
        {	
			get { return _itemPk; }	
			set
			{
				if (_itemPk != value)
				{
					_itemPk = value;
					OnPropertyChanged("ItemPk");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from _590.getChangeOrderQuantityView.OrigQuantity.
        /// </summary>
        public System.Nullable<decimal> OrigQuantity 
        {	
			get { return _origQuantity; }	
			set
			{
				if (_origQuantity != value)
				{
					_origQuantity = value;
					OnPropertyChanged("OrigQuantity");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from _590.getChangeOrderQuantityView.NewQuantity.
        /// </summary>
        public System.Nullable<decimal> NewQuantity 
        {	
			get { return _newQuantity; }	
			set
			{
				if (_newQuantity != value)
				{
					_newQuantity = value;
					OnPropertyChanged("NewQuantity");
				}
			}
        }		
      
        /// <summary>
        /// Scalar View strongly typed property from _590.getChangeOrderQuantityView.ChangeDate.
        /// </summary>
        public System.Nullable<System.DateTime> ChangeDate 
        {	
			get { return _changeDate; }	
			set
			{
				if (_changeDate != value)
				{
					_changeDate = value;
					OnPropertyChanged("ChangeDate");
				}
			}
        }		
		#endregion
    }
}
