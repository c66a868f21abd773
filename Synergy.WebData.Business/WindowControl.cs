/*
 * Loads and defaults the controls that belong to a window, stored in dbo.WindowControls. The
 * constructor sets the table, key and remote class names for the base business object. The factory
 * methods choose where data access runs and attach WindowControlRules for validation. Entity keeps
 * a single entity instance that is rebound to the current DataRow on every read, so records
 * fetched by GetByPk or GetByWindowPk are edited through that instance.
 */
using System.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {
    public class WindowControl : ABusinessObjectGeneric<WindowControlEntity> {

        #region Entity

        private WindowControlEntity _entity = null;
        /// <summary>
        /// The entity is created lazily once and reused. Each get points it at the current DataRow,
        /// and setting null also clears DataRow.
        /// </summary>
        public override WindowControlEntity Entity {
            get {
                if (_entity == null) {
                    _entity = CreateEntityObject();
                }
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set {
                _entity = value;
                if (_entity != null) {
                    DataRow = _entity.GetDataRow();
                } else {
                    DataRow = null;
                }
            }
        }

        #endregion
        #region Rules

        public virtual WindowControlRules Rules {
            get { return (WindowControlRules)base.BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        #endregion
        #region DataAccessObject

        public virtual WindowControlDataAccess DataAccessObject {
            get {
                return (WindowControlDataAccess)base.GetDataAccessObject();
            }
        }

        #endregion
        #region Constructor

        public WindowControl() : base() {
            TableName = "WindowControls";
            PhysicalDbcObjectName = "dbo.WindowControls";
            PrimaryKey = "WindowControlsPk";
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "WindowControlDataAccess";
        }

        #endregion
        #region Factory

        /// <summary>
        /// Only in WCF mode is the class chosen by name through the application factory. Any other
        /// mode builds a local WindowControlDataAccess, whose commands call the
        /// dbo.usp_WindowControls procedures.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) {
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF) {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            return new WindowControlDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject() {
            return new WindowControlRules(this);
        }

        /// <summary>
        /// New controls start active, with EnableOnSelection off and Sequence 0.
        /// </summary>
        protected override void HookSetDefaultValues(WindowControlEntity entity) {
            entity.IsActive = true;
            entity.EnableOnSelection = false;
            entity.Sequence = 0;
        }

        protected override void HookConstructor() {
        }

        #endregion
        #region Custom Business Methods

        public WindowControlEntity GetByPk(int windowControlPk) {
            return base.GetEntity("dbo.usp_WindowControlsSelectByPK", new IDbDataParameter[] {
                CreateParameter("@WindowControlsPk", windowControlPk)
            });
        }

        public mmBindingList<WindowControlEntity> GetByWindowPk(int windowPk) {
            return GetEntityList("dbo.usp_WindowControlsSelectByWindowPK", new IDbDataParameter[] {
                CreateParameter("@WindowsPk", windowPk)
            });
        }

        #endregion
    }
}
