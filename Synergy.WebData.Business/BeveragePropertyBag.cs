/*
 * Holds a menu page text and a scale flag in a serializable object. Each setter stores the
 * incoming value and calls the inherited OnPropertyChanged with the property's name, but only when
 * the value differs from the current one.
 */
using System;

namespace Synergy.WebData.Business
{
    [Serializable]
    public class BeveragePropertyBag : PropertyBag
    {
        private string _menuPage;
        private Boolean _scale;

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
    }   
}
