/*
 * Holds a menu page text, a scale flag, a section and a group in a serializable object. It has no
 * data contract attributes. Each setter stores the value and calls the inherited OnPropertyChanged
 * with the property's name only when the value changes.
 */
using System;

namespace Synergy.WebData.Business
{
    [Serializable]
    public class MiscellaneousPropertyBag : PropertyBag
    {
        private string _menuPage;
        private Boolean _scale;
		private string _propSection;
		private string _propGroup;

        public string MenuPage
        {
            get { return _menuPage; }
            set
            {
                if (_menuPage != value)
                {
                    _menuPage = value;
                    OnPropertyChanged("MenuPage");
                }
            }
        }

        public Boolean Scale
        {
            get { return _scale; }
            set
            {
                if (_scale != value)
                {
                    _scale = value;
                    OnPropertyChanged("Scale");
                }
            }
        }

		public string PropSection
		{
			get { return _propSection; }
			set
			{
				// Strings compare by content. Reassigning equal section text, even from another
				// instance, raises nothing, while null and "" count as different.
				if (_propSection != value)
				{
					_propSection = value;
					OnPropertyChanged("PropSection");
				}
			}
		}

		public string PropGroup
		{
			get { return _propGroup; }
			set
			{
				if (_propGroup != value)
				{
					_propGroup = value;
					OnPropertyChanged("PropGroup");
				}
			}
		}

    } 
}
