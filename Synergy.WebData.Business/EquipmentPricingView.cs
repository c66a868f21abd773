/*
 * Carries one equipment item's int key equid, its description equdesc and five decimal figures,
 * under the same short names used for both the properties and their notifications. Every setter
 * stores its value and calls OnPropertyChanged with its exact lowercase name only when the new
 * value differs from the stored one. None of the decimals is nullable, so an unset one reads as 0.
 */
namespace Synergy.WebData.Business
{
    public class EquipmentPricingView:SynergyViewBase
    {
        private int _equid;

        public int equid
        {
            get { return _equid; }
            set
            {
                if (_equid != value)
                {
                    _equid = value;
                    // Notified names keep the same lowercase form as the properties; anything
                    // listening by name must use that exact spelling.
                    OnPropertyChanged("equid");
                }
            }
        }

        private string _equdesc;

        public string equdesc
        {
            get { return _equdesc; }
            set
            {
                if (_equdesc != value)
                {
                    _equdesc = value;
                    OnPropertyChanged("equdesc");
                }
            }
        }

        /// <summary>
        /// Decimal equality is numeric, so setting 12.50m when 12.5m is stored counts as no change:
        /// the field keeps its old scale and no notification is raised.
        /// </summary>
        private decimal _equ_rental;

        public decimal equ_rental
        {
            get { return _equ_rental; }
            set
            {
                if (_equ_rental != value)
                {
                    _equ_rental = value;
                    OnPropertyChanged("equ_rental");
                }
            }
        }

        private decimal _equ_ucos;

        public decimal equ_ucos
        {
            get { return _equ_ucos; }
            set
            {
                if (_equ_ucos != value)
                {
                    _equ_ucos = value;
                    OnPropertyChanged("equ_ucos");
                }
            }
        }

        private decimal _rent_life;

        public decimal rent_life
        {
            get { return _rent_life; }
            set
            {
                if (_rent_life != value)
                {
                    _rent_life = value;
                    OnPropertyChanged("rent_life");
                }
            }
        }

        private decimal _turn_cost;

        public decimal turn_cost
        {
            get { return _turn_cost; }
            set
            {
                if (_turn_cost != value)
                {
                    _turn_cost = value;
                    OnPropertyChanged("turn_cost");
                }
            }
        }

        private decimal _equ_rplace;

        public decimal equ_rplace
        {
            get { return _equ_rplace; }
            set
            {
                if (_equ_rplace != value)
                {
                    _equ_rplace = value;
                    OnPropertyChanged("equ_rplace");
                }
            }
        }
    }
}
