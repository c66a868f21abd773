/*
 * Wraps the equpict table as a business object, set up the same way as the price-type object. It
 * keeps one reused entity that is rebound to the current row on every read and uses EqupictRules
 * as its rule object. Its data-access object comes from the factory in WCF mode and is built
 * locally otherwise. New entities get empty picture strings and a zero equipment id.
 */
using MiraLix.MM.Main.Business;



namespace Synergy.WebData.Business
{
	public class Equpict : ABusinessObjectGeneric<EqupictEntity>
	{
		private EqupictEntity _entity;
		public override EqupictEntity Entity
		{
			get
			{
				if ((_entity == null))
				{
					_entity = this.CreateEntityObject();
				}
				// Because the entity is rebound on each read, the returned object is tied to
				// whatever DataRow is current at that moment, including a null DataRow after it
				// has been cleared.
				_entity.SetDataRow(this.DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				if ((_entity != null))
				{
					this.DataRow = _entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}
		
		public virtual EqupictRules Rules
		{
			get
			{
				return (EqupictRules)(this.BusinessRuleObj);
			}
			set
			{
				this.BusinessRuleObj = (MiraLix.MM.Main.Business.mmBusinessRule)(value);
			}
		}

		public virtual EqupictDataAccess DataAccessObject
		{
			get
			{
				return (EqupictDataAccess)(this.GetDataAccessObject());
			}
		}

		public Equpict()
			: base()
		{
			this.TableName = "Equpict";
			this.PhysicalDbcObjectName = "dbo.equpict";
			this.PrimaryKey = "epi_pk";


			this.HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "EqupictDataAccess";
		}
		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if ((MiraLix.MM.Main.mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF))
			{
				return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new EqupictDataAccess();
			}
		}

		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new EqupictRules(this);
		}

		protected override void HookSetDefaultValues(EqupictEntity entity)
		{



			entity.equ_pict = ""; //equ_pict
			entity.equid = 0; //equid
			entity.web_epict = ""; //web_epict
		}

		protected override void HookConstructor()
		{
		}
	}

}
