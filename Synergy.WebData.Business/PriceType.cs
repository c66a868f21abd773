/*
 * Business object for price type records. The constructor names the table, physical object and
 * primary key. The class supplies its own data access, rules object and defaults for new entities,
 * plus a lookup by primary key and a stored-procedure call keyed by price type.
 */
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class PriceType : ABusinessObjectGeneric<PriceTypeEntity>
	{
		public PriceType()
		{
			TableName = "Pricetype";
			PhysicalDbcObjectName = "dbo.pricetype";
			PrimaryKey = "prt_pk";

			HookConstructor();

			EntityCentric = true;

			RemoteDataAccessClass = "PriceTypeDataAccess";
		}

		private PriceTypeEntity _entity = null;

		/// <summary>
		/// The getter creates the entity once and then rebinds it to the current DataRow on every
		/// read, so it follows whichever row the business object holds; setting null clears
		/// DataRow.
		/// </summary>
		public override PriceTypeEntity Entity
		{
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
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}
				_entity.SetDataRow(DataRow);
				return (_entity);
			}
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the given class name; otherwise a
			// local PriceTypeDataAccess is returned whatever name is passed.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new PriceTypeDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new PriceTypeRules(this);
		}

		protected override void HookSetDefaultValues(PriceTypeEntity entity)
		{
			entity.IsActive = true;
			entity.price_type = "";
			entity.prt_create = Utility.Now;
			entity.prt_cuser = "";
		}

		protected override void HookConstructor()
		{
		}

		public virtual PriceTypeRules Rules
		{
			set
			{
				BusinessRuleObj = (mmBusinessRule)(PriceTypeRules)value;
			}
			get
			{
				return ((PriceTypeRules)BusinessRuleObj);
			}
		}

		public virtual PriceTypeDataAccess DataAccessObject
		{
			get
			{
				return ((PriceTypeDataAccess)GetDataAccessObject());
			}
		}

		public PriceTypeEntity GetByPk(int priceTypePk)
		{
			return GetEntity("dbo.usp_pricetypeSelectByPK",
				CreateParameter("@prt_pk", priceTypePk));
		}

		public void PopulateEquPrcType(int priceTypePk, string userLanId = null)
		{
			// When no user id is passed, the current user's LAN id from UserMgr is sent instead.
			if (userLanId == null)
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}
			ExecSproc("dbo.usp_PopulateEquPrcType",
				CreateParameter("@PriceTypePk", priceTypePk),
				CreateParameter("@UserLanid", userLanId)
			);
		}
	}
}
