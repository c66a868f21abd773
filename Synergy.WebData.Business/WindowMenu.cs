/*
 * Business object for WindowMenu records: it names the table, key and data access class, picks a
 * local or remote data access object, supplies the rules object and defaults for new entities, and
 * offers two reads through stored procedures. The Entity property keeps one entity instance bound
 * to the object's current DataRow.
 */
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
	public class WindowMenu : ABusinessObjectGeneric<WindowMenuEntity>
	{
		#region CTORs

		public WindowMenu() 
		{
		    TableName           = "WindowMenu";
		    PhysicalDbcObjectName= "dbo.WindowMenu";
		    PrimaryKey          = "WindowMenuPk";
			// HookConstructor is empty here and runs before EntityCentric and
			// RemoteDataAccessClass are set.
			HookConstructor();
			EntityCentric			= true; 
			RemoteDataAccessClass	= "WindowMenuDataAccess";
		}

		#endregion

		#region Initialization routines

		protected override  mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the given class name; otherwise the
			// name is ignored and a local WindowMenuDataAccess is returned.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else 		{
				return new WindowMenuDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new WindowMenuRules(this);        
		}

		/// <summary>
		/// New entities start with all five category flags and IsActive on, at sequence 0.
		/// </summary>
		protected override void HookSetDefaultValues(WindowMenuEntity entity)
		{
			entity.Beverage = true;
			entity.Equipment = true;
			entity.Food = true;
			entity.Miscellaneous = true;
			entity.Staff = true;
			entity.IsActive = true;
			entity.Sequence = 0;
		}

		protected override void HookConstructor()
        {
        }

		WindowMenuEntity _entity;

		public override WindowMenuEntity Entity
		{
			set
				{
				_entity = value;

				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
				}
			// The getter creates the entity on first use and rebinds it to the current DataRow on
			// every read, so a changed DataRow shows through the same instance.
			get
				{
				if (_entity == null)
					_entity = CreateEntityObject();

				_entity.SetDataRow(DataRow);
				return _entity;
				}
		}

		public virtual WindowMenuRules     Rules
		{
			set
				{
				BusinessRuleObj = value;
				}
			get
				{
				return (WindowMenuRules) BusinessRuleObj;
				}
		}

		public virtual WindowMenuDataAccess DataAccessObject
		{
			get
				{
				return (WindowMenuDataAccess) GetDataAccessObject();	
				}
		}

        #endregion

		#region Public data methods

		public mmBindingList<WindowMenuEntity> GetActive()
		{
			return GetEntityList("usp_WindowMenuSelectActive");
		} 

		public WindowMenuEntity GetByPk(int windowMenuPk)
		{
			return GetEntity("dbo.usp_WindowMenuSelectByPK", 
				CreateParameter("@WindowMenuPk", windowMenuPk)); 
		} 

		#endregion

	}
}
