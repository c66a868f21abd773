using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
	/// <para>Entity Centric Pattern - Handles remote operations using a business entity class.</para>
	/// </summary>
    public class StoredProcedureParameters : ABusinessObjectGeneric<StoredProcedureParametersEntity>
    {
        private StoredProcedureParametersEntity _entity;

        /// <summary>
        /// Provides Entity Centric access to this business object. Only used for Entity Centric
        /// business objects.
        /// </summary>
        public override StoredProcedureParametersEntity Entity
        {
            get
            {
                // The entity is made once and reused; each read points it at the current DataRow,
                // so a copy kept from an earlier read follows later navigation.
                if (_entity == null)
                {
                    _entity = this.CreateEntityObject();
                }
                _entity.SetDataRow(this.DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                if (_entity != null)
                {
                    // Setting the entity replaces the object's current row with the entity's row;
                    // assigning null clears it.
                    this.DataRow = _entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        } // Entity

        public virtual StoredProcedureParametersRules Rules
        {
            get { return (StoredProcedureParametersRules)this.BusinessRuleObj; }
            set { this.BusinessRuleObj = (mmBusinessRule)value; }
        }

        /// <summary>
        /// Provides access to the data access layer from the business layer.
        /// </summary>
        public virtual StoredProcedureParametersDataAccess DataAccessObject
        {
            get { return (StoredProcedureParametersDataAccess)this.GetDataAccessObject(); }
        }

        public StoredProcedureParameters()
        {
            this.TableName = "StoredProcedureParameters";
            this.PhysicalDbcObjectName = "dbo.StoredProcedureParameters";
            this.PrimaryKey = "StoredProcedureParametersPk";
            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so a
            // subclass override cannot rely on those values yet.
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "StoredProcedureParametersDataAccess";
        }

        #region " HookSetDefaultValues "

        /// <summary>
        /// Specifies a method which will be invoked automatically after the AddNew method
        /// is invoked on the Table.
        /// </summary>
        protected override void HookSetDefaultValues(StoredProcedureParametersEntity entity)
        {
            base.HookSetDefaultValues(entity);
            // New parameter records start active and not a list, with Created set to Utility.Now,
            // before the caller changes anything.
            entity.Created = Utility.Now;
            entity.IsActive = true;
            entity.IsList = false;
        }

        #endregion

        #region " Class Definition "

        /// <summary>
        /// Creates the data access object through the factory in remote data access mode,
        /// otherwise creates a local StoredProcedureParametersDataAccess object.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In remote mode the data access class is made by name through the factory, so
            // RemoteDataAccessClass must match a class the factory can create.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new StoredProcedureParametersDataAccess();
            }
        }

        /// <summary>
        /// Establishes a custom BusinessRule Derivative and passes a reference to this BusinessObject
        /// to it.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new StoredProcedureParametersRules(this);
        }

        /// <summary>
        /// This routine is used by certain implementations of the MetaData Modeling Framework Business Object
        /// layer to perform business object centric tasks.
        /// </summary>
        protected override void HookConstructor() { }

        #endregion

        #region " Data Interface Methods and Properties "

        /// <summary>
        /// Performs a Get Operation using the "SELECT By Pk/SelectByPk" (usp_StoredProcedureParametersSelectByPK)  with the specified
        /// StoredProcedureParametersPk and returns a single StoredProcedureParametersEntity
        /// object entity.
        /// </summary>
        /// <returns>StoredProcedureParametersEntity</returns>
        /// <remarks>
        /// Can return a null value.
        /// </remarks>
        public StoredProcedureParametersEntity GetByPk(int storedProcedureParametersPk)
        {
            // Returns null when no row has the given key; callers must check for it.
            return this.GetEntity("dbo.usp_StoredProcedureParametersSelectByPK",
                                   this.CreateParameter("@StoredProcedureParametersPk", storedProcedureParametersPk));
        }

        /// <summary>
        /// Performs a Get Operation using the "SELECT By ReportWindow Pk /SelectByReportWindowPk" (usp_StoredProcedureParametersSelectByReportWindowPK)  with the specified
        /// ReportWindowPk and returns a strongly-typed collection object.
        /// </summary>
        /// <returns>StoredProcedureParametersEntity</returns>
        /// <remarks>
        /// Will not return a null value.
        /// </remarks>
        public mmBindingList<StoredProcedureParametersEntity> GetByReportWindowPk(int reportWindowPk)
        {
            // Returns an empty list, never null, when the report window has no parameters.
            return this.GetEntityList("dbo.usp_StoredProcedureParametersSelectByReportWindowPK",                                   
                                   this.CreateParameter("@ReportWindowPk", reportWindowPk));
        }

        #endregion
    }
}
