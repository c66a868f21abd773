using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;    
using MiraLix.MM.Main.Collections;
   
namespace Synergy.WebData.Business
{
    ///<summary>
    ///Represents the "Days" business object.
    ///</summary>
    ///<remarks>Inherits from the "ABusinessObjectGeneric" base class.
    ///<p>Use the "Defaults" object to specify entity, record defaults within this class.
    ///Use the "Rules" object to specify entity, record validation within this class.</p>
    ///</remarks>
    public class Days : ABusinessObjectGeneric<DaysEntity>
    {
        /// <summary>
        /// Days
        /// </summary>
        private DaysEntity _entity;

        /// <summary>
        /// Backing field for the Defaults setter, which also stores the value in the framework's
        /// DefaultValues that the Defaults getter reads.
        /// </summary>
        private DaysDefaults _defaults;

        /// <summary>
        /// The entity bound to the current data row.
        /// </summary>
        public override DaysEntity Entity
        {
            // Each read rebinds the cached entity to the current DataRow, so the same entity
            // instance follows row navigation rather than holding a snapshot.
            get
            {
                // Create an empty default entity version if the entity has not been defined.
                if(_entity == null)
                    _entity = CreateEntityObject();

                // Call framework method to assign entity property overrides to base members and associate data row.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            // Assigning an entity replaces the business object's DataRow with the entity's row;
            // assigning null clears it, and the next read then binds a fresh entity to no row.
            set
            {
                _entity = value;
                if(_entity != null)
                    // Call framework method to get (copy) data row if entity is specified.
                    DataRow = _entity.GetDataRow();
                else
                    // Clear out the data row if a null entity is specified.
                    DataRow = null;
            }
        }        

        /// <summary>
        /// Defines custom entity, recordset validation methods.
        /// </summary>
        public virtual DaysRules Rules
        {
            get
            {
                // The cast fails if BusinessRuleObj holds a rule object of another type, so a
                // replacement set through this property must be a DaysRules.
                return (DaysRules) BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Stores defaults or preset values for new records.
        /// </summary>
        public virtual DaysDefaults Defaults
        {
            get
            {
                // Returns whatever DefaultValues holds cast to DaysDefaults; a null DefaultValues
                // yields null, which HookSetDefaultValues guards against.
                return (DaysDefaults) DefaultValues;
            }
            set
            {
                _defaults = value;
                DefaultValues = value;
            }
        }

        /// <summary>
        /// Allows access to the data access class instance.
        /// </summary>
        public virtual DaysDataAccess DataAccessObject
        {
            get
            {
                return (DaysDataAccess) GetDataAccessObject();
            }
        }

        #region Business Object Members

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Days()
            :base()
        {
            // TableName is the logical table name, while PhysicalDbcObjectName is the database
            // object; PrimaryKey must match the daysId column used by the update and delete
            // commands.
            TableName = "Days";
            PhysicalDbcObjectName = "dbo.days";
            PrimaryKey = "daysId";

            // Runs before EntityCentric and RemoteDataAccessClass are set, so a hook body cannot
            // rely on those two values yet.
            HookConstructor();

            EntityCentric = true;
            RemoteDataAccessClass = "DaysDataAccess";
        }

        /// <summary>
        /// Used internally to create the appropriate "DataAccess" layer object.
        /// </summary>
        /// <param name="dataAccessClassName"></param>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the class is built by name through the factory, so
            // RemoteDataAccessClass must keep matching the DaysDataAccess class name.
            if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new DaysDataAccess();
        }
        
        /// <summary>
        /// Used internally to create the business rule object.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new DaysRules(this);
        }

        /// <summary>
        /// Used internally to fire after entity object has been created to allow
        /// the user to initialize entity defaults.
        /// </summary>
        /// <param name="entity"></param>
        protected override void HookSetDefaultValues(DaysEntity entity)
        {
            // Use record defaults stored in the "Defaults" object to set
            // initial values for a new record/row.

            if(DefaultValues != null)
            {
                // Define defaults in the Defaults class then retrieve
                // those values and set them into a new entity/row.
                entity.day_day = Defaults.day_day;
            }

            // These defaults set every field that DaysRules checks as required, except day_day,
            // which comes from Defaults only when DefaultValues is set.
            entity.day_create = Utility.Now;
            // Empty strings on day_cuser, WebAction and WebMessage still fail the rules, because
            // those checks call IsEmpty with the extra true argument; the caller must fill them
            // before saving.
            entity.day_cuser = "";
            entity.day_text = "";
            entity.isActive = true;
            entity.WebAction = "";
            entity.WebMessage = "";
        }

        /// <summary>
        /// Optionally, called after the base constructor is called.
        /// </summary>
        protected override void HookConstructor()
        {            
        }

        #endregion

        #region Stored Procedure Methods

        /// <summary>
        /// Only the date part of the argument is sent, so any time of day on the same date selects
        /// the same rows.
        /// </summary>
        public System.Data.DataSet GetDaysByDay(System.DateTime day)
        {
        return GetDataSet("GetDaysByDay",System.Data.CommandType.StoredProcedure,
        CreateParameter("@day", day.Date));
        }

        /// <summary>
        /// Returns a single entity for the given date; the time of day is dropped before the call.
        /// </summary>
        public DaysEntity GetActiveByDay(System.DateTime day)
        {
            return GetEntity("dbo.usp_daysSelectActiveByDay",
                CreateParameter("@day", day.Date));
		}

        /// <summary>
        /// Takes no parameters; the stored procedure alone decides what counts as future.
        /// </summary>
        public mmBindingList<DaysEntity> GetActiveFuture()
        {
            return GetEntityList("usp_daysSelectActiveFuture");
		}

        /// <summary>
        /// Unlike the by-day lookups, the full date and time are sent here, so the time of day
        /// affects the result.
        /// </summary>
        public mmBindingList<DaysEntity> GetAfter(System.DateTime date)
        {
            return GetEntityList("usp_daysSelectAfterDate",
                CreateParameter("@Date", date));
		}

        /// <summary>
        /// Looks up by daysId through the same procedure as CreateSelectByPkCommand.
        /// </summary>
        public DaysEntity GetByPk(int daysPk)
        {
            return GetEntity("dbo.usp_daysSelectByPK",
                CreateParameter("@daysId", daysPk));
		}
        #endregion
    }
}
