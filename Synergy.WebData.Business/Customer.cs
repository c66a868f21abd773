using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for customers (dbo.customer), keyed by cusid.
	/// </summary>
	public class Customer : ABusinessObjectGeneric<CustomerEntity>
	{
		private CustomerEntity _entity;

		public override CustomerEntity Entity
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
				_entity = value;
				DataRow = _entity != null ? _entity.GetDataRow() : null;
			}
		}

		public virtual CustomerRules Rules
		{
			get { return (CustomerRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual CustomerDataAccess DataAccessObject
		{
			get { return (CustomerDataAccess)GetDataAccessObject(); }
		}

		public Customer()
		{
			TableName = "Customer";
			PhysicalDbcObjectName = "dbo.customer";
			PrimaryKey = "cusid";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "CustomerDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new CustomerDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CustomerRules(this);
		}

		protected override void HookConstructor()
		{
		}

		public CustomerEntity GetByPk(int customerPk)
		{
			return GetEntity("dbo.usp_customerSelectByPK", CreateParameter("@cusid", customerPk));
		}

		/// <summary>
		/// True when the customer is a member of at least one organization.
		/// </summary>
		public bool IsInOrganization(int customerPk)
		{
			object count = ExecScalar("SELECT COUNT(*) FROM CustomerOrganization WHERE CustomerFk = @CustomerPk",
				CreateParameter("@CustomerPk", customerPk));
			return System.Convert.ToInt32(mmType.GetNullableDbValue(count) ?? 0) > 0;
		}

		/// <summary>
		/// The accounting contact of the customer's organization; the customer itself when the
		/// organization has none.
		/// </summary>
		public CustomerEntity GetOrganizationAccountingContactByCustomer(int customerPk)
		{
			int? contactPk = (int?)mmType.GetNullableDbValue(ExecScalar(
				"SELECT TOP 1 o2.CustomerFk FROM CustomerOrganization o1 INNER JOIN CustomerOrganization o2 ON o1.OrganizationFk = o2.OrganizationFk WHERE o1.CustomerFk = @CustomerPk AND o2.IsAccountingContact = 1",
				CreateParameter("@CustomerPk", customerPk)));
			return GetByPk(contactPk ?? customerPk);
		}

		/// <summary>
		/// Stores the file and links it to the customer; false when the customer id is 0 or the
		/// file could not be stored.
		/// </summary>
		public bool StoreEventFile(int customerId, string fileNameWithPath, string fileType, string description, string tags, string source = "Customer")
		{
			if (customerId == 0)
			{
				return false;
			}

			var storedFile = new StoredFile();
			var storedFilePk = storedFile.StoreFile(fileNameWithPath, fileType, description, source, tags);
			if (storedFilePk > 0)
			{
				return ExecNonQuery("INSERT INTO CustomerStoredFiles (CustomerFk, StoredFilesFk) VALUES (@CustomerFk, @StoredFilesFk)",
					CommandType.Text, DatabaseKey,
					CreateParameter("@CustomerFk", customerId),
					CreateParameter("@StoredFilesFk", storedFilePk)) > 0;
			}
			return false;
		}
	}
}
