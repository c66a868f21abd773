/*
 * Wraps the dbo.Schedules table as an entity-centric business object keyed on ScheduleID and hands
 * out ScheduleEntity objects bound to its current DataRow. Saving and loading go through
 * ScheduleDataAccess, which is created directly or, in WCF mode, by class name through the
 * factory. Validation goes through ScheduleRules, which the base class reaches via
 * BusinessRuleObj. New entities get their starting values in HookSetDefaultValues, and each query
 * method runs one named stored procedure and returns the rows as entities.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using System.Windows.Forms;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Schedule type.
    /// </summary>
    public class Schedule : ABusinessObjectGeneric<ScheduleEntity> 
	{

        /// <summary>
        /// Cached entity instance, reused by every read of Entity and rebound to the current row on
        /// each read.
        /// </summary>
        private ScheduleEntity _entity;

        public override ScheduleEntity Entity
        {
            get
            {
                if (_entity == null)
                    _entity = CreateEntityObject();

                // Rebinding on every read keeps the entity pointing at whatever DataRow the
                // business object holds now, so after moving to another row the same instance
                // reads that row's values.
                _entity.SetDataRow(DataRow);

                return _entity;
            }
            set
            {
                _entity = value;
                // Assigning an entity also moves the business object onto that entity's row;
                // assigning null clears DataRow.
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }

        }

        /// <summary> 
        /// Business Rule Class
        /// </summary>
        public virtual ScheduleRules Rules
        {
            get 
			{
				return (ScheduleRules) this.BusinessRuleObj;
			}
            set 
			{
				this.BusinessRuleObj = value;
			}
        }

        /// <summary> 
        /// Data Access Class
        /// </summary>
        public virtual ScheduleDataAccess DataAccessObject
        {
            get 
			{
				return (ScheduleDataAccess) this.GetDataAccessObject();
			}
        }
       
		/// <summary>
		/// Default Constructor
		/// </summary>
        public Schedule()
        {
			this.TableName = "Schedules";			
            this.PhysicalDbcObjectName = "dbo.Schedules";
            this.PrimaryKey = "ScheduleID";
            // Runs before EntityCentric and RemoteDataAccessClass are assigned below, so code
            // added to HookConstructor does not yet see the values this constructor gives them.
            this.HookConstructor(); 
			 
			this.EntityCentric = true; 
			// Must stay equal to the data access class name, because the WCF branch of
			// CreateDataAccessObject builds the object from this string.
			this.RemoteDataAccessClass = "ScheduleDataAccess";
        }       
        
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the data access object is created by name through the factory,
            // so RemoteDataAccessClass must name this class. In any other mode it is created
            // directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                // The class name argument is not used on this path, so it always yields a
                // ScheduleDataAccess.
                return new ScheduleDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new ScheduleRules(this);
        }

        protected override void HookSetDefaultValues(ScheduleEntity entity)
        {
            // Text fields start as empty strings rather than null; whether an empty string passes
            // the required-field checks in ScheduleRules is decided by mmType.IsEmpty.
            entity.costcenter = "";
            entity.evt_code_game = "";
            entity.evt_code_pre = "";
            entity.IsActive = true;
            // The creation time is stamped when defaults are applied, not when the row is saved.
            entity.sch_create = Utility.Now;
            entity.sch_cuser = "";
            entity.ScheduleInfo = "";
            entity.ScheduleTime = "";
        }
   
        #region Extended Methods ......................

	    /// <summary>
	    /// Extended Constructor - here you can place any initialization code that you need.
	    /// It is called from the class constructor <see>Schedule</see>.
	    /// </summary>
        protected override void HookConstructor()
        {
        }

	    /// <summary>
	    /// This method returns the ScheduleEntity
	    /// that has the given primary key value.
		/// </summary>
        public ScheduleEntity GetByPk(int schedulePk)
        {
            // Runs the same procedure as ScheduleDataAccess.CreateSelectByPkCommand, passing the
            // key as @ScheduleID through this object's own parameter.
            return GetEntity("dbo.usp_SchedulesSelectByPK", 
                this.CreateParameter("@ScheduleID", schedulePk));
        }

        public mmBindingList<ScheduleEntity> GetOrderableEvents()
        {
            return this.GetEntityList("dbo.usp_SchedulesSelectOrderable");
        }

        public mmBindingList<ScheduleEntity> GetOrderableEvents(string costcenter)
        {
            return this.GetEntityList("dbo.usp_SchedulesSelectOrderableByCostCenter",
                CreateParameter("@CostCenter", costcenter));
        }

        public mmBindingList<ScheduleEntity> GetEventsByDay(DateTime day)
        {
            // The whole DateTime, including its time part, is sent as @Day; how a day is matched
            // is left to the procedure.
            return this.GetEntityList("dbo.usp_SchedulesSelectByDate",
                CreateParameter("@Day", day));
        }

        public mmBindingList<ScheduleEntity> GetGameDayEvents(DateTime day, string costcenter)
        {
            // Both the day and the cost center narrow the result; the parameter names must match
            // those the procedure declares.
            return this.GetEntityList("dbo.usp_SchedulesSelectGameDayByCostCenter",
                CreateParameter("@Day", day),
                CreateParameter("@CostCenter", costcenter));
        }

        public mmBindingList<ScheduleEntity> GetCurrentAndFutureActive()
        {
            return this.GetEntityList("dbo.usp_SchedulesSelectCurrentAndFutureActive");
        }

#endregion

    }
}
