/*
 * Business object for the WindowStoredProcedureParameters table. It names its table, physical
 * object and key column, chooses a data access object by the configured access mode, and loads
 * rows through two stored procedures. New entities get IsActive true and IsList false from the
 * defaults hook, and Rules and DataAccessObject expose the framework-created objects typed to this
 * table. The Entity property keeps one cached entity pointed at the current DataRow.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json;


using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business class for: WindowStoredProcedureParameters
    /// </summary>
    public class  WindowStoredProcedureParameter : ABusinessObjectGeneric<WindowStoredProcedureParameterEntity>
    {
        private WindowStoredProcedureParameterEntity _entity = null;


        /// <summary>
        /// Business class for: WindowStoredProcedureParameters
        /// </summary>
        public WindowStoredProcedureParameter() : base()
        {
            TableName                   =  "WindowStoredProcedureParameters";
            PhysicalDbcObjectName       =  "dbo.WindowStoredProcedureParameters"; 
            PrimaryKey                  =  "WindowStoredProcedureParametersPk"; 
            // HookConstructor runs after the table and key names are set, so an override can rely
            // on them. It runs before EntityCentric and RemoteDataAccessClass are assigned.
            HookConstructor();
            EntityCentric               = true;
            RemoteDataAccessClass       = "WindowStoredProcedureParameterDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the framework factory builds the object from the given class name; in
            // any other mode a local SQL data access object is created directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new WindowStoredProcedureParameterDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new WindowStoredProcedureParameterRules(this);
        }

        protected override void HookSetDefaultValues(WindowStoredProcedureParameterEntity entity)
        {
            // These are the defaults for each new entity: active, and not a list, until changed.
            entity.IsActive = true;
			entity.IsList = false;

        }
        /// <summary>
        /// Override this function to hook into the constructor.
        /// </summary>
        protected override void HookConstructor()
        {

        }

        /// <summary>
        /// Get specific record by PK
        /// </summary>
        /// <paparam name="windowStoredProcedureParameterPk">PK</paparam>
        /// <returns>WindowStoredProcedureParameterEntity object</returns>
        public WindowStoredProcedureParameterEntity GetByPk(Int32 windowStoredProcedureParameterPk)
        {   
            return GetEntity("dbo.usp_WindowStoredProcedureParametersSelectByPK", new IDbDataParameter[] { CreateParameter("@windowStoredProcedureParametersPk", windowStoredProcedureParameterPk)});
        }

        public mmBindingList<WindowStoredProcedureParameterEntity> GetByReportWindowPk(int windowPk)
        {
            // Returns the parameter rows the procedure selects for the given window key, which is
            // passed as @WindowsPk.
            return GetEntityList("dbo.usp_WindowStoredProcedureParametersSelectByWindowPK", new IDbDataParameter[] {CreateParameter("@WindowsPk",windowPk)});

        }

        /// <summary>
        /// Gets the WindowStoredProcedureParameters data object
        /// </summary>
        public virtual WindowStoredProcedureParameterDataAccess DataAccessObject
        {
            get
            {
                // The cast throws InvalidCastException if the object returned is of another type,
                // so in WCF mode the factory has to produce a
                // WindowStoredProcedureParameterDataAccess for this property to work.
                return (WindowStoredProcedureParameterDataAccess)GetDataAccessObject();
            }
        }
        /// <summary>
        /// Gets the WindowStoredProcedureParameters business rule object.
        /// </summary>
        public virtual WindowStoredProcedureParameterRules Rules
        {
            get
            {
                return (WindowStoredProcedureParameterRules)BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }
        /// <summary>
        /// Gets/sets the WindowStoredProcedureParameters business entity
        /// </summary>
        public override WindowStoredProcedureParameterEntity Entity
        {
            get
            {
                // The entity is created once and reused. Each get re-attaches it to the current
                // DataRow, so after the business object moves to another row the same instance
                // reads that row's values.
                if(_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                // Assigning an entity makes its row the current DataRow; assigning null clears the
                // current row as well.
                _entity = value;
                if(_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

    }
}
