using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
	///<summary> 
	///This class handles the physical management of and interaction with the dbo.SecondaryContact table.
	/// </summary>
	public class SecondaryContact : ABusinessObjectGeneric<SecondaryContactEntity>
	{
		#region Instance Variables

		SecondaryContactEntity _entity;
		public override SecondaryContactEntity Entity
		{
			get 
			{
				// Same caching pattern as Seating. The entity is created once and rebound to the
				// current row on every get.
				if (_entity == null) _entity = (SecondaryContactEntity)this.CreateEntityObject();
				_entity.SetDataRow(base.DataRow);
				return _entity;
			}
			set 
			{
				_entity = value;
				if (_entity != null) base.DataRow = _entity.GetDataRow();
				else     base.DataRow = null;
			}
		}

		public virtual SecondaryContactRules Rules
		{
			get { return (SecondaryContactRules)base.BusinessRuleObj; }
			set { base.BusinessRuleObj = value; }}

		public virtual SecondaryContactDataAccess DataAccessObject
		{
			get { return (SecondaryContactDataAccess)base.GetDataAccessObject(); }}

		#endregion

		///<summary>
		/// Default Constructor
		///</summary>
		public SecondaryContact()
		{
			this.TableName				= "SecondaryContact";
			this.PhysicalDbcObjectName	= "dbo.SecondaryContact";
			// Key column name. It must match the @SecondaryContactPk parameter the select-by-pk
			// procedure expects.
			this.PrimaryKey				= "SecondaryContactPk";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set.
			this.HookConstructor();
			this.EntityCentric			= true;
			this.RemoteDataAccessClass	= "SecondaryContactDataAccess";
		}

		#region Override Methods

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				// NOTE: This LOB is using the default constructor for Data Access, which will use the value of
				// the base.RemoteDataAccessClass property assigned to the base constructor or in the constructor of this class.
				// If you want an overloaded constructor for your Data Access, you have to create it here. 
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			} else
				{return (SecondaryContactDataAccess)new SecondaryContactDataAccess();}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{return new SecondaryContactRules(this);}

		protected override void HookSetDefaultValues(SecondaryContactEntity entity)
		{
			if (entity != null)
			{
				// Only the creation time is defaulted. No other field gets a starting value.
				entity.Created = Utility.Now;
			}
		}

		protected override void HookConstructor()
		{
			// With this set, adding a new parent row also adds a new secondary contact.
			this.AutoNewOnParentAdded = true;
		}

		/// <summary>
		/// This method* gets a SecondaryContact instance by pk.
		/// Instance data can be accessed via the Entity property or in typed DataReader or DataSet wrappers.
		///</summary>
		/// <param name="secondaryContactPk">The value of the pk of the instance to get</param>
		public SecondaryContactEntity GetByPk(int secondaryContactPk)
		{
			return GetEntity("dbo.usp_SecondaryContactSelectByPK", new IDbDataParameter[] {CreateParameter("@SecondaryContactPk", secondaryContactPk)});
		}
		/// <summary>
		/// This method* gets a SecondaryContact instance by Customer.
		/// Instance data can be accessed via the Entity property or in typed DataReader or DataSet wrappers.
		///</summary>
		/// <param name="customerPk">The value of the pk (in this case a fk) of the instance to get</param>
		public SecondaryContactEntity GetByCustomer(int customerPk)
		{
			// Each getter loads through a different procedure keyed on a different parameter. Only
			// one contact entity is returned, even when several rows match.
			return GetEntity("dbo.usp_SecondaryContactSelectByCustomerPK", new IDbDataParameter[] {CreateParameter("@CustomerPk", customerPk)});
		}
		/// <summary>
		/// This method* gets a SecondaryContact instance by Prospect.
		/// Instance data can be accessed via the Entity property or in typed DataReader or DataSet wrappers.
		///</summary>
		/// <param name="prospectPk">The value of the pk (in this case a fk) of the instance to get</param>
		public SecondaryContactEntity GetByProspect(int prospectPk)
		{
			return GetEntity("dbo.usp_SecondaryContactSelectByProspectPK", new IDbDataParameter[] {CreateParameter("@ProspectPk", prospectPk)});
		}

		protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
		{
			// Loads the contacts that belong to the parent just retrieved. The key is cast to int,
			// so a parent key of any other type throws. Any other parent type, or a null key,
			// loads nothing.
			if (bizObj is Customer && e.PrimaryKeyValue != null)
				this.GetByCustomer((int)e.PrimaryKeyValue);
			else if (bizObj is Prospect && e.PrimaryKeyValue != null)
				this.GetByProspect((int)e.PrimaryKeyValue);
		}

		/// <summary>
		/// When the parent is a Customer or a Prospect, the list may be deleted only if its first
		/// entity is not also linked to the other parent type.
		/// </summary>
		protected override bool HookPreDeleteEntityList(mmBindingList<SecondaryContactEntity> entityList)
		{
			// Only the first entity is checked for a link to the other parent type, so the result
			// for the whole list depends on it alone.
			if (entityList != null && entityList.Count > 0)
			{
				SecondaryContactEntity entity = entityList[0];
				if (this.ParentBizObj is Customer)
				{
					// Under a Customer parent, a contact that is also linked to a Prospect is
					// kept, so deleting the customer's contacts does not remove the prospect's.
					return !entity.ProspectFk.HasValue;
				}
				else if (this.ParentBizObj is Prospect)
				{
					return !entity.CustomerFk.HasValue;
				}
 			}
			// An empty or null list, or a parent that is neither type, falls back to the
			// framework's default.
			return base.HookPreDeleteEntityList(entityList);
		}
		/// <summary>
		/// When the parent is a Customer or a Prospect, the entity may be deleted only if it is not
		/// also linked to the other parent type.
		/// </summary>
		protected override bool HookPreDeleteEntity(SecondaryContactEntity entity)
		{
			// The same two-parent rule applies per entity. A contact is deleted only if no other
			// parent type still refers to it.
			if (this.ParentBizObj is Customer)
			{
				return !entity.ProspectFk.HasValue;
			}
			else if (this.ParentBizObj is Prospect)
			{
				return !entity.CustomerFk.HasValue;
			}
			return base.HookPreDeleteEntity(entity);
		}
		#endregion
	}
}
