/*
 * Business object for the staff table, keyed on staid and issuing text commands. It hands out a
 * StaffTestEntity bound to its current data row and a StaffTestRules validator.
 */
using System.Data;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
    public partial class StaffTest : ABusinessObject {
        #region Construction	/ Initialization (Destruction)
        public StaffTest() {
            TableName = "staff";
            PrimaryKey = "staid";
            DefaultCommandType = CommandType.Text;
        }
        
		protected override mmBusinessRule CreateBusinessRuleObject() {
            return new StaffTestRules(this);
        }
        #endregion
		#region Properties
		private StaffTestEntity _entity;			
		virtual public StaffTestEntity Entity {					
            get {
				if (_entity == null)
					_entity = new StaffTestEntity();
                // Rebinds on every read, so the one cached entity always reflects the object's
                // current DataRow. This holds even after Entity has been set to another instance.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set {
                _entity = value;
            }
        }
		virtual public StaffTestRules Rules {
            get {
                // Cast of the base rule object, which CreateBusinessRuleObject supplies as a
                // StaffTestRules.
                return (StaffTestRules)BusinessRuleObj;
            }
            set {
                BusinessRuleObj = value;
            }
        }
        #endregion
    }
}
