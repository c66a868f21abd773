/*
 * Business object over the same dbo.rfrdby table and rfr_id key, working with ReferredByEntity,
 * ReferredByRules and ReferredByDataAccess. It builds its data access object by mode and fills
 * defaults into new entities. It loads one row by key or the active rows through stored
 * procedures.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
    public class ReferredBy : ABusinessObjectGeneric<ReferredByEntity>
	{
		private ReferredByEntity _entity;

		/// <summary>
		/// The cached entity is created once and rebound to the current DataRow on each read.
		/// Setting it takes over the entity's row, or clears the row when the value is null.
		/// </summary>
		public override ReferredByEntity Entity
		{
			get
			{
				if ( _entity == null )
				{
					_entity = this.CreateEntityObject();
				}

				_entity.SetDataRow( DataRow );
				return _entity;
			}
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

		public virtual ReferredByRules Rules
		{
			get
			{
				return (ReferredByRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual ReferredByDataAccess DataAccessObject
		{
			get
			{
				return (ReferredByDataAccess)GetDataAccessObject();
			}
		}

		public ReferredBy() : base()
		{
			this.TableName = "Rfrdby";
			this.PhysicalDbcObjectName = "dbo.rfrdby";
			this.PrimaryKey = "rfr_id";
			HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "ReferredByDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject( string dataAccessClassName )
		{
			// WCF mode resolves the data access class by name through the factory. Other modes
			// create ReferredByDataAccess locally.
			if ( mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF )
			{
				return mmAppBase.Factory.CreateDataAccessObject( dataAccessClassName );
			}
			else
			{
				return new ReferredByDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new ReferredByRules( this );
		}

		protected override void HookSetDefaultValues( ReferredByEntity entity )
		{
			// New entities default to active, created now, with an empty creator and name, and not
			// shown on the web.
			entity.IsActive = true;
			entity.rfd_create = Utility.Now;
			entity.rfd_cuser = "";
			entity.rfr_by = "";
			entity.showWeb = false;


		}

		protected override void HookConstructor()
		{
		}

		public ReferredByEntity GetByPk( int referredByPk )
		{
			// The key travels as @rfr_id to the same by-key procedure that ReferredByDataAccess
			// declares.
			return GetEntity( "dbo.usp_rfrdbySelectByPK", CreateParameter( "@rfr_id", referredByPk ) );
		}

		public mmBindingList<ReferredByEntity> GetActive()
		{
			return GetEntityList( "dbo.usp_rfrdbySelectActive" );
		}
	}
}
