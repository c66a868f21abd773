/*
 * Holds a staff id, a name and two decimal figures, Actual and Assigned, as a view object derived
 * from SynergyViewBase. Each setter stores the new value and calls OnPropertyChanged with the
 * property's name only when the value differs from the stored one, so assigning the same value
 * again does nothing.
 */
namespace Synergy.WebData.Business
{
    public class StaffActualAssignedView : SynergyViewBase
    {
        private int _staffId;
        private string _name;
        private decimal _actual;
		private decimal _assigned;

        public int StaffId { 
            get { return _staffId; }
            set
            {
                if (_staffId != value)
                {
                    _staffId = value;
                    OnPropertyChanged("StaffId");
                }
            }
            }

        public string Name { 
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
            }

        /// <summary>
        /// Decimal equality ignores trailing zeros. With Actual at 8.0, setting 8.00 compares
        /// equal, so the field keeps 8.0 and no call is made.
        /// </summary>
        public decimal Actual { 
            get { return _actual; }
            set
            {
                if (_actual != value)
                {
                    _actual = value;
                    OnPropertyChanged("Actual");
                }
            }
            }
		public decimal Assigned
		{
			get { return _assigned; }
			set
			{
				if (_assigned != value)
				{
					_assigned = value;
					OnPropertyChanged("Assigned");
				}
			}
		}

        public StaffActualAssignedView()
        {
            
        } 
    }
}
