using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>This class represents the business object defined for the nxtactn table.</summary>
	public class NextAction : ABusinessObjectGeneric<NextActionEntity>
	{
		#region	 Accessor Properties

		/// <summary>
		/// One entity instance is cached and rebound to the current row on each read of Entity.
		/// </summary>
		private NextActionEntity _entity = null;
		public override NextActionEntity Entity 
		{
			get 
			{
				if (_entity == null)
				{
					_entity = this.CreateEntityObject();
				}
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}
		public virtual NextActionRules	Rules
			{
				get { return	(NextActionRules)this.BusinessRuleObj; }
				set	{ this.BusinessRuleObj = value; }
		}
		public virtual NextActionDataAccess	DataAccessObject
			{ get { return	(NextActionDataAccess)this.GetDataAccessObject(); } }
		#endregion

		#region Constructor
		
		/// <summary>This constructor tells the business object which entity type/name and table name and primary key the class
		/// is generic over.  In addition, some hookpoint code is executed for customizing construction code.</summary>
		public NextAction()
		{
			// TableName and the physical object name differ in case; the second names the database
			// object.
			this.TableName = "Nxtactn";
			this.PhysicalDbcObjectName = "dbo.nxtactn";
			this.PrimaryKey = "nxt_id";		// NOTE: Special Notice -- Only single column primary keys are supported in the Framework

			this.HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "NextActionDataAccess";
		}
		/// <summary>This creates a non-customized data access object instance of the kind specific for this business
		/// object using the default data access mode for the current application in effect.</summary>
		/// <returns>The conretely typed data access object instance as type mmDataAccessBase.</returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new NextActionDataAccess();
			}
		}
		/// <summary>This creates a non-customized business rule object.</summary>
		/// <returns>The concretely typed business rule object instance as type mmBusinessRule.</returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new NextActionRules(this);
		}
		/// <summary>Sets defaults consistently as defined in the database w/in this business object for all
		/// properties in the passed entity reference.</summary>
		/// <param name="entity">The entity object whose properties are to receive default values.</param>
		protected override void HookSetDefaultValues(NextActionEntity entity)
		{
			entity.IsActive = true;
			// New actions default to not being electronic-invoice actions, so GetActiveElectronic
			// only finds them once this is set.
			entity.IsElectInvoice = false;
			entity.nxt_action = "";
			entity.nxt_create = Utility.Now;
			entity.nxt_cuser = "";
		}

		#endregion

		#region Hook Methods

		/// <summary>Hook point for custom construction code; no customization is needed.</summary>
		protected override void HookConstructor()
		{
		}

		#endregion


        #region Typed Methods
		public NextActionEntity GetByPK(int nextActionPk)
		{
			return this.GetEntity("dbo.usp_nxtactnSelectByPK", new IDbDataParameter [] {this.CreateParameter("@nxt_id", nextActionPk)});
		}

		/// <summary>
		/// The procedure takes no parameters; any active or electronic filter is applied inside it.
		/// </summary>
		public mmBindingList<NextActionEntity> GetActiveElectronic()
		{
			return this.GetEntityList("dbo.usp_nxtactnSelectActiveElectronic");
		}
        #endregion
	}
}
