/*
 * Business object for the ReportWindow table. The constructor names the table, the database object
 * and the key column, then marks the object as entity-centric and names the remote data access
 * class. CreateDataAccessObject picks how the SQL data access object is built, and
 * CreateBusinessRuleObject attaches a ReportWindowRules instance. New entities get fixed defaults
 * from HookSetDefaultValues. The Entity property keeps one cached entity bound to the current
 * DataRow, and GetByPk loads a single row through a stored procedure.
 */
namespace Synergy.WebData.Business
{
    #region Namespace Imports

    using System;
    using System.Data;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Data;

    #endregion

    public class ReportWindow : ABusinessObjectGeneric<ReportWindowEntity>
    {
        #region Fields

        /// <summary>
        /// Cached entity, created on first read of Entity and reused after that; each read rebinds
        /// it to the current DataRow.
        /// </summary>
        private ReportWindowEntity _entity = null;

        #endregion

        #region Constructors

        public ReportWindow() : base()
        {
            TableName = "ReportWindow";
            PhysicalDbcObjectName = "dbo.ReportWindow";
            PrimaryKey = "ReportWindowPk";

            // Runs after the three mapping names are set but before EntityCentric and
            // RemoteDataAccessClass are assigned below, so an override sees the mappings but not
            // those two values.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "ReportWindowDataAccess";
        }
        #endregion

        #region Methods

        #region CreateDataAccessObject

        /// <summary>
        /// Creates a specific Data Access Object based on the current Application Mode.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the data access object is created through the factory using the
            // class name; in every other mode ReportWindowDataAccess is created directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new ReportWindowDataAccess();
            }
        }
        #endregion

        #region CreateBusinessRuleObject
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Rules object hosted by this instance; the Rules property below casts BusinessRuleObj
            // back to this type.
            return new ReportWindowRules(this);
        }
        #endregion

        /// <summary>
        /// Defaults for a new entity: active, FromDateOffset -30 and ToDateOffset 30 (an offset
        /// range of 60 centred on zero), and autocomplete and both date inputs hidden.
        /// </summary>
        protected override void HookSetDefaultValues(ReportWindowEntity entity)
        {
            entity.IsActive = true;
            entity.FromDateOffset = -30;
            entity.ShowAutoComplete = false;
            entity.ShowFromDate = false;
            entity.ShowToDate = false;
            entity.ToDateOffset = 30;
        }

        protected override void HookConstructor()
        {
        }
        #endregion

        #region Properties

        public override ReportWindowEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // The same instance is rebound on every read, so a reference kept by a caller
                // shows whichever row is current, not the row it was first read from.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                if (_entity != null)
                {
                    // Setting an entity also moves DataRow to that entity's row; setting null
                    // clears DataRow.
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        /// <summary>
        /// Hides the base Rules with a typed view; the cast throws InvalidCastException if
        /// BusinessRuleObj holds a different rule type.
        /// </summary>
        public new virtual ReportWindowRules Rules
        {
            get { return (ReportWindowRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual ReportWindowDataAccess DataAccessObject
        {
            // Cast of whatever GetDataAccessObject returns, so in WCF mode it holds only if the
            // factory produced a ReportWindowDataAccess.
            get { return (ReportWindowDataAccess)GetDataAccessObject(); }
        }
        #endregion

        #region ExtendedProcedures

        /// <summary>
        /// Loads one entity by key through usp_ReportWindowSelectByPK, the same procedure
        /// ReportWindowDataAccess.CreateSelectByPkCommand uses.
        /// </summary>
        public ReportWindowEntity GetByPk(int reportWindowPk)
        {
            return GetEntity("dbo.usp_ReportWindowSelectByPK"
                            , CreateParameter("@ReportWindowPk", reportWindowPk)
                            );
        }
        #endregion
    }
}
