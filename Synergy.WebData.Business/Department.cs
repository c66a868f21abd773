using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;    
using MiraLix.MM.Main.Collections;
   
namespace Synergy.WebData.Business
{
    ///<summary>
    ///Represents the "Department" business object.
    ///</summary>
    ///<remarks>Inherits from the "ABusinessObjectGeneric" base class.
    ///<p>Use the "Rules" object to specify entity, record validation within this class.</p>
    ///</remarks>
    public class Department : ABusinessObjectGeneric<DepartmentEntity>
    {
        /// <summary>
        /// Department
        /// </summary>
        private DepartmentEntity _entity;

        /// <summary>
        /// The entity bound to the current data row.
        /// </summary>
        public override DepartmentEntity Entity
        {
            get
            {
                // Create an empty default entity version if the entity has not been defined.
                if(_entity == null)
                    _entity = CreateEntityObject();

                // Call framework method to assign entity property overrides to base members and associate data row.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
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
        public virtual DepartmentRules Rules
        {
            get
            {
                return (DepartmentRules) BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }


        /// <summary>
        /// Allows access to the data access class instance.
        /// </summary>
        public virtual DepartmentDataAccess DataAccessObject
        {
            get
            {
                return (DepartmentDataAccess) GetDataAccessObject();
            }
        }

        #region Business Object Members

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Department()
            :base()
        {
            // TableName differs from the class name; PrimaryKey must match DepartmentPK in the
            // update and delete commands.
            TableName = "Departments";
            PhysicalDbcObjectName = "dbo.Departments";
            PrimaryKey = "DepartmentPK";

            // Runs before EntityCentric and RemoteDataAccessClass are set.
            HookConstructor();

            EntityCentric = true;
            RemoteDataAccessClass = "DepartmentDataAccess";
        }

        /// <summary>
        /// Used internally to create the appropriate "DataAccess" layer object.
        /// </summary>
        /// <param name="dataAccessClassName"></param>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the name passed in must resolve to DepartmentDataAccess through the
            // factory.
            if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new DepartmentDataAccess();
        }
        
        /// <summary>
        /// Used internally to create the business rule object.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new DepartmentRules(this);
        }

        /// <summary>
        /// Used internally to fire after entity object has been created to allow
        /// the user to initialize entity defaults.
        /// </summary>
        /// <param name="entity"></param>
        protected override void HookSetDefaultValues(DepartmentEntity entity)
        {
            // There is no Defaults object here; every new department gets these fixed values, and
            // DisplayOrder starts at zero.
            entity.Department = "";
            entity.DisplayName = "";
            entity.DisplayOrder = 0;
            // Takes the creation time from Utility.Now when the entity is created, not when it is
            // saved.
            entity.dpt_create = Utility.Now;
            entity.dpt_cuser = "";
            entity.IsActive = true;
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
        /// Returns a single department by key through the same procedure the data access class uses
        /// for key lookups.
        /// </summary>
        public DepartmentEntity GetByPk(int departmentPk)
        {
            return GetEntity("dbo.usp_DepartmentsSelectByPK",
                CreateParameter("@DepartmentPK", departmentPk));
		}

        /// <summary>
        /// Takes no parameters; the procedure alone decides which departments count as active and
        /// their order.
        /// </summary>
        public mmBindingList<DepartmentEntity> GetActive()
        {
            return GetEntityList("dbo.usp_DepartmentsSelectActive");
		}
        #endregion
    }
}
