/*
 * Loads and defaults guest-gift records held in dbo.guestgift, keyed by gtg_pk, through the
 * business-object base class. The constructor fixes the table, key and data-access class name.
 * CreateDataAccessObject and CreateBusinessRuleObject supply the instances behind the
 * DataAccessObject and Rules properties, and each lookup method runs a stored procedure with one
 * parameter.
 */
namespace Synergy.WebData.Business
{
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;
	using System.Data;
	using MiraLix.MM.Main;

	public class GuestGift : ABusinessObjectGeneric<GuestGiftEntity>
	{
		#region Constructors

		/// <summary>
		/// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so those
		/// two values are not yet assigned when the hook runs; the override here is empty.
		/// </summary>
		public GuestGift()
		{
			TableName           = "Guestgift";
			PhysicalDbcObjectName   = "dbo.guestgift";
			PrimaryKey              = "gtg_pk";

			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "GuestGiftDataAccess";
		}

		#endregion
		#region Data Access Methods

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the data access object is built by name through the factory.
			// Otherwise a local GuestGiftDataAccess is always used.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);

			return new GuestGiftDataAccess();
		}

		#endregion
		#region Business Rules Factory Methods

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new GuestGiftRules(this);
		}

		/// <summary>
		/// Fills a new entity with the creation stamp from Utility.Now, empty strings for user and
		/// description, zero for type, points and quantity, and IsActive true.
		/// </summary>
		protected override void HookSetDefaultValues(GuestGiftEntity entity)
		{
			entity.gtg_create = Utility.Now;
			entity.gtg_cuser = "";
			entity.gtg_description = "";
			entity.gtg_gifttype = 0;
			entity.gtg_points = 0M;
			entity.gtg_qty = default(decimal);
			entity.IsActive = true;
		}

		#endregion
		#region Helper Factory Methods

		protected override void HookConstructor()
		{
		}

		#endregion
		#region Properties

		private GuestGiftEntity _entity;

		/// <summary>
		/// The getter creates the entity on first use and rebinds it to the current DataRow on
		/// every read, so it follows whatever row the business object points at. Setting null
		/// clears DataRow as well.
		/// </summary>
		public override GuestGiftEntity Entity
		{
			get
			{
				if (_entity == null)
					_entity = CreateEntityObject();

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

		/// <summary>
		/// The cast holds because CreateBusinessRuleObject returns a GuestGiftRules; assigning
		/// another rule type makes the getter throw InvalidCastException.
		/// </summary>
		public virtual GuestGiftRules Rules
		{
			get { return (GuestGiftRules) BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual GuestGiftDataAccess DataAccessObject
		{
			get { return (GuestGiftDataAccess) GetDataAccessObject(); }
		}

		#endregion
		#region Relations

		#endregion



		#region Public Methods

		public GuestGiftEntity GetByPk(int guestGiftPk)
		{
			IDbDataParameter[] parameterArray = new IDbDataParameter[1];
			parameterArray[0] = CreateParameter("@gtg_pk", guestGiftPk);
			return GetEntity("dbo.usp_guestgiftSelectByPK", parameterArray);
		}

		public mmBindingList<GuestGiftEntity> GetActiveGuestgGiftsByCustomerId(int customerId)
		{
			IDbDataParameter[] parameterArray = new IDbDataParameter[1];
			parameterArray[0] = CreateParameter("@cusid", customerId);
			return GetEntityList("dbo.usp_GuestgiftSelectActiveBycusid", parameterArray);
		}

		public mmBindingList<GuestGiftEntity> GetActiveGuestGiftsByProspectId(int prospectId)
		{
			IDbDataParameter[] parameterArray = new IDbDataParameter[1];
			parameterArray[0] = CreateParameter("@pro_id", prospectId);
			return GetEntityList("dbo.usp_GuestgiftSelectActiveBypro_id", parameterArray);
		}
		#endregion
	}
}
