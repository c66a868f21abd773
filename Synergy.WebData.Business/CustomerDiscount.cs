#pragma warning disable 1591 //disable "Missing XML comment for publicly visible type or member" warning.

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System.Data;
using System.Xml.Serialization;
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for customer discount records, held in dbo.cusdiscnt and keyed by dis_pk.
	/// </summary>
	public class CustomerDiscount : ABusinessObjectGeneric<CustomerDiscountEntity>
	{
		CustomerDiscountEntity _entity;
		
		#region Constructor
		public CustomerDiscount()
		{
			// TableName is the logical name and PhysicalDbcObjectName is the schema-qualified
			// table. Both must refer to the same table.
			this.TableName = "Cusdiscnt";
			this.PhysicalDbcObjectName = "dbo.cusdiscnt";
			this.PrimaryKey = "dis_pk";
			HookConstructor();
			this.EntityCentric = true;
			// This name is used to create the data access object when data access runs in service
			// mode.
			this.RemoteDataAccessClass = "CustomerDiscountDataAccess";
		}
		#endregion //Constructor
	
		#region Override Properties
		/// <summary>
		/// A single entity instance is reused. Each get rebinds it to the current DataRow, so a
		/// reference obtained earlier follows the row the object is on now.
		/// </summary>
		public override CustomerDiscountEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}

				_entity.SetDataRow(this.DataRow);

				return _entity;
			}
			set
			{
				_entity = value;

				if (_entity != null)
				{
					// Setting an entity replaces the current DataRow with that entity's row.
					// Setting null clears the row.
					this.DataRow = _entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}

		public virtual CustomerDiscountRules Rules
		{
			get
			{
				return (CustomerDiscountRules)this.BusinessRuleObj;
			}
			set
			{
				this.BusinessRuleObj = value;
			}
		}

		/// <summary>
		/// Gets the CustomerDiscountDataAccess object for the contained entity type.
		/// </summary>
		/// <value>The CustomerDiscountDataAccess object for the entity type.</value>
		public virtual CustomerDiscountDataAccess DataAccessObject
		{
			get
			{
				return (CustomerDiscountDataAccess)this.GetDataAccessObject();
			}
		}

		#endregion //Override Properties
	
		#region Override Methods
		/// <summary>
		/// Creates the CustomerDiscount-specific data access object by class name.
		/// </summary>
		/// <param name="dataAccessClassName">Namespace qualified full type name of the data access class to create. Must implement IDataAccess.</param>
		/// <returns>An object implementing IDataAccess if successful. Otherwise, null.</returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
		  	// In WCF mode the data access class is created by name through the factory. In any
		  	// other mode the local class is created directly and the name is ignored.
		  	if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new CustomerDiscountDataAccess();
			}
		}


		/// <summary>
		/// Creates the business rule object.
		/// </summary>
		/// <returns>
		/// The mmBusinessRule implementing object.
		/// </returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CustomerDiscountRules(this);
		}

		/// <summary>
		/// Set the default values for a new entity. The default values are used in calls to CreateEntity and AddNewEntity.
		/// </summary>
		/// <param name="entity">The entity to set defaults on.</param>
		protected override void HookSetDefaultValues(CustomerDiscountEntity entity)
		{
			// Defaults for new entities are zero for numbers and empty strings for text, so these
			// columns start non-null. A cusid of zero means no customer has been assigned yet.
			entity.cusid = 0;
			entity.def_pkg = "";
			entity.evr_dpct = 0;
			entity.rev_code = "";
			entity.rev_name = "";
		}

		/// <summary>
		/// Hook for constructor code.
		/// </summary>
		protected override void HookConstructor()
		{
		}
		#endregion //Override Methods

		#region Custom Methods
		public CustomerDiscountEntity GetByPk(int customerDiscountPk)
		{
			// Returns one entity found by primary key through the schema-qualified stored
			// procedure.
			return GetEntity("dbo.usp_cusdiscntSelectByPK", CreateParameter("@dis_pk", customerDiscountPk));
		}

		public mmBindingList<CustomerDiscountEntity> GetByCustomerId(int customerId)
		{
			// Returns every discount row for the customer; the list may be empty. This procedure
			// name is not schema-qualified, unlike the one used by GetByPk.
			return GetEntityList<CustomerDiscountEntity>("usp_cusdiscntSelectByCustomerId", CreateParameter("@cusid", customerId));
		}

		#endregion //Custom Methods
	}
}
#pragma warning restore 1591 //restore "Missing XML comment for publicly visible type or member" warning
