/*
 * Business object for rows of dbo.rfrdby, keyed by rfr_id, that hands out ReferralTypeEntity
 * objects bound to its current DataRow. It picks its data access object by the application's data
 * access mode and builds a ReferralTypeRules validator over itself. It fills defaults into new
 * entities and fetches single rows or lists through named stored procedures.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class ReferralType : ABusinessObjectGeneric<ReferralTypeEntity>
	{
		private ReferralTypeEntity _entity;

		public override ReferralTypeEntity Entity
		{
			// The one cached entity is rebound to the current DataRow on every read, so once the
			// object moves to another row, the same instance shows that row's values.
			get
			{
				if ( _entity == null )
				{
					_entity = this.CreateEntityObject();
				}

				_entity.SetDataRow( DataRow );
				return _entity;
			}
			// Adopting an entity also adopts its row, and null detaches the object from any row.
			set
			{
				_entity = value;
				if ( _entity != null )
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}

		public virtual ReferralTypeRules Rules
		{
			get
			{
				return (ReferralTypeRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual ReferralTypeDataAccess DataAccessObject
		{
			get
			{
				return (ReferralTypeDataAccess)GetDataAccessObject();
			}
		}

		public ReferralType() : base()
		{
			this.TableName = "Rfrdby";
			this.PhysicalDbcObjectName = "dbo.rfrdby";
			this.PrimaryKey = "rfr_id";
			HookConstructor();

			this.EntityCentric = true;
			this.RemoteDataAccessClass = "ReferralTypeDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject( string dataAccessClassName )
		{
			// In WCF mode the factory builds the object from the given class name. Otherwise a
			// local ReferralTypeDataAccess is created directly.
			if ( mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF )
			{
				return mmAppBase.Factory.CreateDataAccessObject( dataAccessClassName );
			}
			else
			{
				return new ReferralTypeDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new ReferralTypeRules( this );
		}

		protected override void HookSetDefaultValues( ReferralTypeEntity entity )
		{
			// New entities start active and stamped with the current time, with an empty creator
			// and name, and hidden from the web.
			entity.IsActive = true;
			entity.rfd_create = Utility.Now;
			entity.rfd_cuser = "";
			entity.rfr_by = "";
			entity.showWeb = false;


		}

		protected override void HookConstructor()
		{
		}

		public ReferralTypeEntity GetByPk( int referralTypePk )
		{
			// The key is passed as @rfr_id, the same parameter the by-key command in
			// ReferralTypeDataAccess declares.
			return GetEntity( "dbo.usp_rfrdbySelectByPK", CreateParameter( "@rfr_id", referralTypePk ) );
		}

		public mmBindingList<ReferralTypeEntity> GetActive()
		{
			// Row filtering happens in the stored procedure, and this method only wraps the result
			// as a binding list.
			return GetEntityList( "dbo.usp_rfrdbySelectActive" );
		}

		public mmBindingList<ReferralTypeEntity> GetActiveWeb()
		{
			return GetEntityList( "dbo.usp_rfrdbySelectActiveWeb" );
		}
	}
}
