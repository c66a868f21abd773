/*
 * Business object for the containr table, built on the same pattern as Codes. It caches a
 * ContainrEntity that is rebound to the current DataRow, chooses web-service or local data access
 * by mode, and attaches ContainrRules. Its only query is a primary-key lookup through a stored
 * procedure.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
	public class Containr : ABusinessObjectGeneric<ContainrEntity>
	{
		private ContainrEntity _entity;

		/// <summary>
		/// As in Codes, one cached entity is rebound to the current DataRow on every read.
		/// </summary>
		public override ContainrEntity Entity
		{
			get
			{
				if(_entity == null)
				{
					_entity = CreateEntityObject();
				}

				_entity.SetDataRow(DataRow);
                
				return _entity;
			}

			set
			{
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

		public virtual ContainrRules Rules
		{
			get
			{
				return (ContainrRules)BusinessRuleObj;
			}

			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual ContainrDataAccess DataAccessObject
		{
			get
			{
				return (ContainrDataAccess)GetDataAccessObject();
			}
		}

		public Containr()
		{
			TableName = "Containr";
			PhysicalDbcObjectName = "dbo.containr";
			// Must match the ctr_pk column name used by ContainrEntity.
			PrimaryKey= "ctr_pk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "ContainrDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if(mmDataAccessMode.WebService == mmAppBase.DefaultDataAccessMode)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new ContainrDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new ContainrRules(this);
		}

		/// <summary>
		/// New entities get empty strings for code, name and type, IsActive true, and zero for
		/// ctr_unite and rept_seq; the int 0 converts implicitly to decimal?.
		/// </summary>
		protected override void HookSetDefaultValues(ContainrEntity entity)
		{
			entity.code_ctr = string.Empty;
			entity.ctr_name = string.Empty;
			entity.ctr_type = string.Empty;
			entity.ctr_unite = 0M;
			entity.IsActive = true;
			entity.rept_seq = 0;
		}

		/// <summary>
		/// Implements the <see cref="MiraLix.MM.Main.Business.mmBusinessObject.HookConstructor()">HookConstructor()</see> abstract method
		/// </summary>
		protected override void HookConstructor()
		{
		}


		public ContainrEntity GetByPk(int containrPk)
		{
			return GetEntity("dbo.usp_containrSelectByPK",
						CreateParameter("@ctr_pk",containrPk));
		}

	}
 } 
