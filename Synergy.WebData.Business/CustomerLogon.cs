using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;


namespace Synergy.WebData.Business
{
	/// <summary>
	/// The Customer Logon business object. Represents a(n) CustomerLogon entity.
	/// </summary>
	public class CustomerLogon : ABusinessObjectGeneric<CustomerLogonEntity>
	{
		/// <summary>
		/// Returns the entity for the current instance of the CustomerLogon business class.  The entity
		/// returned is an instance of a CustomerLogonEntity object.
		/// </summary>
		private CustomerLogonEntity _entity = null;
		public override CustomerLogonEntity Entity 
		{    
			get    
			{     
				// As with CustomerDefault, the cached entity is rebound to the current DataRow on
				// each read.
				if (_entity == null)     
				{      
					_entity = CreateEntityObject();
				}    
				_entity.SetDataRow(DataRow);    
				return _entity;    
			}     
	    		set    
			{     
	      			_entity = value; 
	      			if (_entity != null)
		  			DataRow = _entity.GetDataRow();
					else
		  			DataRow = null;
			}    
		}

		// ---------------------------------------------		
		
		public virtual CustomerLogonRules Rules
		{
			get { return (CustomerLogonRules)BusinessRuleObj;                 }
			set { BusinessRuleObj = value;                     }
		}    

		public virtual CustomerLogonDataAccess DataAccessObject
		{
			get { return (CustomerLogonDataAccess)GetDataAccessObject(); }
		}
		public CustomerLogon()
		{
			this.TableName = "CustomerLogons";
			this.PhysicalDbcObjectName = "dbo.CustomerLogons";
			this.PrimaryKey = "CustomerLogonsPk";
			this.HookConstructor();
	    		this.EntityCentric = true;
		}
		// ---------------------------------------------
		// Method Called by the base class's
		// GetDataAccessObject() method to create a new data access
		// instance for this business object.
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// Always uses a local data access object, with no web service branch, and sets no
			// RemoteDataAccessClass.
			return new CustomerLogonDataAccess();
		}
		// ---------------------------------------------
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CustomerLogonRules(this);
		}
		// ---------------------------------------------
		protected override void HookSetDefaultValues(CustomerLogonEntity entity)
		{
			if (entity != null)
			{
				// CustomerPk starts at 0 until a customer is assigned; LoggedIn is stamped with
				// the current time when the record is created.
				entity.CustomerPk = 0;
				entity.LoggedIn = Utility.Now;
			}
		}
		// ---------------------------------------------
		protected override void HookConstructor()
		{
		}
		// ------------------------------------------
		public CustomerLogonEntity GetByPk(int customerLogonPk)
		{
			return GetEntity("dbo.usp_CustomerLogonsSelectByPK",
				CreateParameter("@CustomerLogonsPk", customerLogonPk));
		}
		// ------------------------------------------
	}
}
