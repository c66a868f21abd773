using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for menus (dbo.menus), keyed by menid: packages of recipes sold together.
	/// </summary>
	public class Menu : ABusinessObjectGeneric<MenuEntity>
	{
		private MenuEntity _entity;

		public override MenuEntity Entity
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

		public virtual MenuRules Rules
		{
			get { return (MenuRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual MenuDataAccess DataAccessObject
		{
			get { return (MenuDataAccess)GetDataAccessObject(); }
		}

		public Menu()
		{
			TableName = "Menus";
			PhysicalDbcObjectName = "dbo.menus";
			PrimaryKey = "menid";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "MenuDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new MenuDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new MenuRules(this);
		}

		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// The note of the menu; null when the menu does not exist or has no note.
		/// </summary>
		public string GetMenNoteByPk(int menuPk)
		{
			return (string)mmType.GetNullableDbValue(ExecScalar("SELECT men_note FROM menus WHERE menid = @MenuPk", CreateParameter("@MenuPk", menuPk)));
		}

		/// <summary>
		/// The fields of the menu that a new food line (spfitems) of a packaged item takes; null when
		/// the menu does not exist.
		/// </summary>
		public SpfitemsInsertData GetSpfitemsData(int menuPk)
		{
			FillDataSet(this.DataSet, "usp_menusGetSpfitemsData", "SpfitemsData", CommandType.StoredProcedure,
				CreateParameter("@MenuPk", menuPk));
			SpfitemsInsertData retval = null;
			if (this.DataSet.Tables.Contains("SpfitemsData"))
			{
				var table = this.DataSet.Tables["SpfitemsData"];
				if (table.Rows.Count > 0)
				{
					retval = SpfitemsInsertData.PopulateSpfitemsInsertData(table.Rows[0]);
				}
				if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
				if (DataSet.Tables.Count == 0) DataSet = null;
			}
			return retval;
		}
	}
}
