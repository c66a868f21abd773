/*
 * Wraps rows of the dbo.menugrps table, keyed by men_pk, as MenuGroupEntity objects. The
 * constructor sets the table, key and remote data-access class name; the data-access and rule
 * objects are then created on demand through the two factory overrides. Entity and DataRow stay
 * linked both ways, new entities receive defaults from HookSetDefaultValues, and GetByPk loads one
 * row through a stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	[Serializable]
	public class MenuGroup : ABusinessObjectGeneric<MenuGroupEntity>
	{
		private MenuGroupEntity _entity = null;
		public override MenuGroupEntity Entity 
		{
			get
			{
				if(_entity == null) 
				{
					_entity  = CreateEntityObject();
				}
				// The one cached entity is re-pointed at the current DataRow on every read, so
				// callers always see the row the object holds now.
				_entity.SetDataRow(this.DataRow);

				return _entity;
			}
			set
			{
				_entity = value;
				// Assigning null also clears DataRow, so a later read builds a new entity over no
				// row.
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}

		public virtual MenuGroupRules Rules 
		{
			get
			{
				return (MenuGroupRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}
		
		public virtual MenuGroupDataAccess DataAccessObject 
		{
			get
			{
				return (MenuGroupDataAccess)GetDataAccessObject();
			}
		}
		public MenuGroup()
		{
			TableName = "Menugrps";
			PhysicalDbcObjectName = "dbo.menugrps";
			PrimaryKey = "men_pk";
			HookConstructor();
            EntityCentric = true;
			this.RemoteDataAccessClass = "MenuGroupDataAccess";
		}
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the class name given in the
			// constructor; otherwise a local instance is used.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
			    return new MenuGroupDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new MenuGroupRules(this);
		}

		protected override void HookSetDefaultValues(MenuGroupEntity entity)
		{
			//generated region start HookSetDefaultValues
			entity.men_code = string.Empty;
			entity.men_create = Utility.Now;
			entity.men_cuser = string.Empty;
			entity.men_web = false;
			entity.print_ord = 1;
			entity.IsActive = true;
			entity.web_sequence = 0;
			entity.men_web = false;
			//generated region end HookSetDefaultValues
		}

		protected override void HookConstructor()
		{
		}
		#region Data Access Methods
		public MenuGroupEntity GetByPk(int menuGroupPk)
		{
			//generated region start GetByPk

			IDbDataParameter[] paramArray = 
			{ 
				CreateParameter("@men_pk", menuGroupPk),
			} ;

			// Passes the key as @men_pk and returns the procedure's result as an entity.
			return GetEntity("dbo.usp_menugrpsSelectByPK", paramArray);


			//generated region end GetByPk
		}
		#endregion
	}
}
