/*
 * Business object for last-action records in dbo.lstactn, keyed by lst_id, with the same structure
 * as Language: a lazily bound entity, LastActionRules as its rule object, and a data-access object
 * chosen by access mode. It sets defaults for new records and reads either one record by key or
 * the list from an active-electronic stored procedure.
 */
namespace Synergy.WebData.Business
{
	using System.Data;
    using System.Data.Common;
	using System.Windows.Forms;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;

	public class LastAction : ABusinessObjectGeneric<LastActionEntity> 
	{
		private LastActionEntity _entity;
		/// <summary>
		/// Follows the same create-and-rebind pattern as Language.Entity: one instance is reused
		/// and pointed at the current DataRow on each read.
		/// </summary>
		public override LastActionEntity Entity
		{
			get
			{
				if (this._entity == null)
				{
					this._entity = CreateEntityObject();
				}
				this._entity.SetDataRow(DataRow);
				
				return (LastActionEntity)_entity;
			}
			set
			{
				this._entity = value;
				if (this._entity == null)
				{
					this.DataRow = null;
				}
				else
				{
					this.DataRow = this._entity.GetDataRow();
				}
			}
		}

		public virtual LastActionRules Rules
		{
			get
			{
				return this.BusinessRuleObj as LastActionRules;
			}
			set
			{
				this.BusinessRuleObj = value;
			}
		}

		public virtual LastActionDataAccess DataAccessObject
		{
			get
			{
				return GetDataAccessObject() as LastActionDataAccess;
			}
		}
		public LastAction() 
		{
			this.TableName = "Lstactn";
			this.PhysicalDbcObjectName = "dbo.lstactn";
			this.PrimaryKey = "lst_id";
			this.HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "LastActionDataAccess";
		}
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new LastActionDataAccess();
			}

		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new LastActionRules(this);
		}
		protected override void HookSetDefaultValues(LastActionEntity entity)
		{
			// New records start active and not flagged for electronic invoice, with lst_create set
			// to Utility.Now and empty action and user strings.
			entity.IsActive = true;
			entity.IsElectInvoice = false;
			entity.lac_action = "";
			entity.lst_create = Utility.Now;
			entity.lst_cuser = "";
		}
		protected override void HookConstructor()
		{
		}

		public LastActionEntity GetByPK(int lastActionPk)
		{
			return this.GetEntity
			(
				 "dbo.usp_lstactnSelectByPK",
				 this.CreateParameter("@lst_id", lastActionPk)
			);
		}

		/// <summary>
		/// Runs the stored procedure with no parameters, so any filtering is done inside the
		/// procedure itself.
		/// </summary>
		public mmBindingList<LastActionEntity> GetActiveElectronic()
		{
			return this.GetEntityList	
			(
				"dbo.usp_lstactnSelectActiveElectronic"
			);
		}

	}
}
