/*
 * Business object for recipe ingredient rows in the pritems table, exposed as
 * RecipeIngredientEntity objects and loaded through stored procedures. Entity reads wrap the
 * current DataRow, and new entities get their values from HookSetDefaultValues. Data access goes
 * through a local RecipeIngredientDataAccess, or through the factory in WCF mode.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.Data;

	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;

	public class RecipeIngredient : ABusinessObjectGeneric<RecipeIngredientEntity>
	{
		private RecipeIngredientEntity _entity;

		/// <summary>
		/// The getter creates one entity lazily and rebinds it to the current DataRow on every
		/// read, so the same instance tracks whichever row is current. The setter pushes the
		/// entity's row into DataRow, or clears DataRow when given null.
		/// </summary>
		public override RecipeIngredientEntity Entity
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

		#region Constructor

		public RecipeIngredient()
		{
			TableName = "Pritems";
			PhysicalDbcObjectName = "dbo.pritems";
			PrimaryKey = "pri_pk";

			// HookConstructor is empty here, so calling it before EntityCentric and
			// RemoteDataAccessClass are set has no effect on them.
			HookConstructor();

			EntityCentric = true;
			RemoteDataAccessClass = "RecipeIngredientDataAccess";
		}

		#endregion

		#region Class Methods

		#region Object Factory Properties

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the given class name; otherwise the
			// name is ignored and a local RecipeIngredientDataAccess is returned.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}

			return new RecipeIngredientDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new RecipeIngredientRules(this);
		}

		public virtual RecipeIngredientRules Rules
		{
			// The cast throws InvalidCastException if BusinessRuleObj was set to a rule object of
			// another type.
			get { return (RecipeIngredientRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual RecipeIngredientDataAccess DataAccessObject
		{
			get { return (RecipeIngredientDataAccess)GetDataAccessObject(); }
		}

		#endregion

		protected override void HookSetDefaultValues(RecipeIngredientEntity entity)
		{
			entity.ingdesc = "";
			entity.IsActive = true;
			entity.master_id = 0;
			entity.pack_list = "";
			entity.pri_crat = 0;
			// Text fields start empty, numbers at zero and flags fixed; pri_create takes
			// Utility.Now at the moment defaults are applied.
			entity.pri_create = Utility.Now;
			entity.pri_cuser = "";
			entity.pri_dqy = 0;
			entity.pri_dunit = "";
			entity.pri_fixed = 0;
			entity.pri_lcos = 0;
			entity.pri_qy = 0;
			entity.pri_scale = false;
			entity.pri_subpkg = "";
			entity.pri_ucos = 0;
			entity.pri_unit = "";
			entity.pricode = "";
			entity.recid = 0;
			entity.sequence = 0;
		}

		protected override void HookConstructor()
		{
		}

		#endregion

		#region Get Methods

		public RecipeIngredientEntity GetByPk(int recipeIngredientPk)
		{
			return base.GetEntity("dbo.usp_pritemsSelectByPK",
				this.CreateParameter("pri_pk", recipeIngredientPk));

		}

		// by the Active Recipe
		public mmBindingList<RecipeIngredientEntity> GetByActiveRecipe(int recipePk)
		{
			return base.GetEntityList("dbo.usp_pritemsSelectActiveByRecipePk",
				this.CreateParameter("@RecipePk", recipePk));
		}

		// by all Recipes
		public mmBindingList<RecipeIngredientEntity> GetByRecipe(int recipePk)
		{
			return base.GetEntityList("dbo.usp_pritemsSelectByRecipePk",
				this.CreateParameter("@RecipePk", recipePk));
		}

		public decimal GetNextSequence(int recipePk)
		{
			// A null or DBNull maximum, as for a recipe with no ingredients, becomes 0 and gives
			// 10; a maximum of 30 gives 40, keeping sequences in steps of ten.
			return ((decimal?)mmType.GetNullableDbValue(
					this.ExecSprocScalar("dbo.usp_pritemsGetMaxSequence", this.CreateParameter("@RecipePk", recipePk))))
				.GetValueOrDefault() + 10;
		}

		public decimal GetUnitConversionForNewUnit(int pritemsPk, string newUnitOFMeasure, int ingredientPk = 0, bool isSubrecipe = false)
		{
			decimal? value = (decimal?)mmType.GetNullableDbValue(
				this.ExecSprocScalar(
					"usp_pritemsGetUnitConversionForNewUnit"
					, this.CreateParameter("@PritemsPk", pritemsPk)
					, this.CreateParameter("@Unit", newUnitOFMeasure)
					, this.CreateParameter("@Ingid", ingredientPk)
					, this.CreateParameter("@IsSubrecipe", isSubrecipe)));

			// When the procedure returns null or DBNull, the method answers 1 rather than 0; the
			// defaults ingredientPk 0 and isSubrecipe false are sent as they are.
			if (value == null)
				return 1M;
			else
				return value.GetValueOrDefault();
		}

		#endregion
	}
}
