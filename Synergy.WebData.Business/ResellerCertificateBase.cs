using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
// Generic Busines Object for the ResellerCertificateEntity Datasets.
	public partial class ResellerCertificate: ABusinessObjectGeneric<ResellerCertificateEntity>
	{
		ResellerCertificateEntity _entity = null;
		
		/// <summary>
		/// The getter creates the entity object once, then rebinds it to the current DataRow on
		/// every read, so callers always see the row that is current at that moment.
		/// </summary>
		public override ResellerCertificateEntity Entity
		{
			get 
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set 
			{
				// Setting the entity also switches the DataRow to its row, and a null entity
				// clears the DataRow.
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
		
		public virtual ResellerCertificateRules Rules
		{
			get{return (ResellerCertificateRules)BusinessRuleObj;}
			set{BusinessRuleObj = value;}
		}

		public virtual ResellerCertificateDataAccess DataAccessObject
		{
			get{return (ResellerCertificateDataAccess)GetDataAccessObject();}
		}
		
		// default constructor
		public ResellerCertificate(): base()
		{
			// Physical Table name. Mainly used for TableStructure Callers.
			TableName = "ResellerCertificate";	
			// set the database object being used for identity calculations.
			PhysicalDbcObjectName = "dbo.ResellerCertificate";	
			// Primary Key name for the the dataset table
			PrimaryKey = "ResellerCertificatePk";	

			//	Called by ControllerObject - used to make any required object customizations
			HookConstructor();
			
			EntityCentric = true;
			
			RemoteDataAccessClass = "ResellerCertificateDataAccess";
		}

		// try to create the DataAccessObject, we don't know which derived
		// class we are using so call the Business layer's, create dataaccess object.
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode, the data access class is created by name through the factory; in
			// any other mode this type is always built directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new ResellerCertificateDataAccess();
			}
		}
		
		// try to create the Rules Object, we don't know which derived class,
		// we are using so call the Business Object Layer's create rule object
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new ResellerCertificateRules(this);
		}
		protected override void HookSetDefaultValues(ResellerCertificateEntity entity)
		{
			// New records default to active, stamped with the current time and today as the
			// effective date; zero foreign keys and empty strings stand for values not yet set.
			if (entity != null)
			{
				// if no special processing is done in this routine, the contents of this
				// routine can be moved up into the despatcher classes
				entity.CertificateNumber = "";
				entity.Created = Utility.Now;
				entity.CreatedBy = "";
				entity.CustomerFk = 0;
				entity.EffectiveDate = Utility.Today;
				entity.IsActive = true;
				entity.State = "";
				entity.StoredFilesFk = 0;
			}
		}
		
		protected override void HookConstructor()
		{
			// Links this table to its parent through the stored file key.
			ForeignParentKeyField = "StoredFilesFk";
		}
		public ResellerCertificateEntity GetByPk(Int32 resellerCertificatePk)
		{
			IDbDataParameter[] parameters = new IDbDataParameter[]
			{
				CreateParameter("@ResellerCertificatePk", resellerCertificatePk),
			};
			return GetEntity("dbo.usp_ResellerCertificateSelectByPK", parameters);
		}
		public MiraLix.MM.Main.Collections.mmBindingList<ResellerCertificateEntity> GetBycustomer(Int32 customerPk)
		{
			IDbDataParameter[] parameters = new IDbDataParameter[]
			{
				CreateParameter("@CustomerPk", customerPk),
			};
			return GetEntityList("dbo.usp_ResellerCertificateSelectByCustomer", parameters);
		}
	}
}
