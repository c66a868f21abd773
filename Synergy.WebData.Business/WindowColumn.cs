/*
 * Loads and defaults window-column records for the dbo.WindowColumns table. Data access goes
 * through the application factory in WCF mode and to a local WindowColumnDataAccess otherwise. The
 * constructor sets the table, key and remote class names that the base business object works from.
 * The Entity property keeps one entity instance and rebinds it to the current DataRow on every
 * read, so rows fetched through GetByPk or GetWindowColumnsByWindowsPk are seen and edited through
 * that same instance.
 */
using System.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using SqlDbType = System.Data.SqlDbType;

namespace Synergy.WebData.Business {
    public class WindowColumn : ABusinessObjectGeneric<WindowColumnEntity> {

        #region Entity

        private WindowColumnEntity _entity = null;
        /// <summary>
        /// The entity is created once and then reused. Rebinding it on every get means a caller
        /// always sees the row the base object holds right now. Assigning null clears DataRow as
        /// well.
        /// </summary>
        public override WindowColumnEntity Entity {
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

        public virtual WindowColumnRules Rules {
            get { return (WindowColumnRules)base.BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        #endregion
        #region DataAccessObject
        
        public virtual WindowColumnDataAccess DataAccessObject { 
            get {
                return (WindowColumnDataAccess)base.GetDataAccessObject(); 
            } 
        }

        #endregion
        #region Constructor

        public WindowColumn() : base() {
            TableName = "WindowColumns";
            PhysicalDbcObjectName = "dbo.WindowColumns";
            PrimaryKey = "WindowColumnsPk";
            // HookConstructor runs after the table, physical object and key names are set but
            // before EntityCentric and RemoteDataAccessClass are set, so an override sees the
            // names but not those two settings.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "WindowColumnDataAccess";
        }

        #endregion
        #region Factory

        protected override mmDataAccessBase CreateDataAccessObject(string	dataAccessClassName) {
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF) {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            
            return new WindowColumnDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject() {
            return new WindowColumnRules(this);
        }

        /// <summary>
        /// New records start active and with Sequence 0.
        /// </summary>
        protected override void HookSetDefaultValues(WindowColumnEntity entity) {
            entity.IsActive = true;
            entity.Sequence = 0;
        }

        protected override void HookConstructor() {
        }

        #endregion
        #region Custom Business Methods

        public WindowColumnEntity GetByPk(int windowColumnPk) {
            return base.GetEntity("dbo.usp_WindowColumnsSelectByPK", new IDbDataParameter[] {
                CreateParameter("@WindowColumnsPk", windowColumnPk)
            });
        }

        public mmBindingList<WindowColumnEntity> GetWindowColumnsByWindowsPk(int windowsPk) {
            return GetEntityList("dbo.usp_WindowColumnsSelectByWindowPk", new IDbDataParameter[] {
                CreateParameter("@WindowsPk", windowsPk)
            });
        }

        #endregion
    }
}
