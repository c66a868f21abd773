using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for payments received from customers (dbo.payment), keyed by pay_pk. Card
	/// processing writes one row per charge and links the billing rows of the events to it.
	/// </summary>
	public class Payment : ABusinessObjectGeneric<PaymentEntity>
	{
		private PaymentEntity _entity;

		public override PaymentEntity Entity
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

		public virtual PaymentRules Rules
		{
			get { return (PaymentRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual PaymentDataAccess DataAccessObject
		{
			get { return (PaymentDataAccess)GetDataAccessObject(); }
		}

		public Payment()
		{
			TableName = "Payment";
			PhysicalDbcObjectName = "dbo.payment";
			PrimaryKey = "pay_pk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "PaymentDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new PaymentDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new PaymentRules(this);
		}

		/// <summary>
		/// The text columns start empty rather than null: PaymentRules takes only a null as
		/// missing for them, and a card payment has no bank, check or receipt number.
		/// </summary>
		protected override void HookSetDefaultValues(PaymentEntity entity)
		{
			entity.payauthnum = string.Empty;
			entity.paybankname = string.Empty;
			entity.paycardname = string.Empty;
			entity.paycardnum = string.Empty;
			entity.paycardtype = string.Empty;
			entity.paychecknum = string.Empty;
			entity.paydate = Utility.Now;
			entity.paymethod = string.Empty;
			entity.paynotapplied = decimal.Zero;
			entity.payreceiptnum = string.Empty;
		}

		protected override void HookConstructor()
		{
		}
	}
}
