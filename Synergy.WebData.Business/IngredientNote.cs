/*
 * Holds ingredient notes from the ingnotes table, with ign_pk as the key. The Entity property
 * keeps one cached entity object, and each get points it at the object's current DataRow. The
 * matching rules object and data access object are made through the create overrides. New entities
 * get default values, and two stored procedures load either one note or a list of them.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class IngredientNote : ABusinessObjectGeneric<IngredientNoteEntity>
	{
		private IngredientNoteEntity _entity;
		public override IngredientNoteEntity Entity
		{
			get
			{
				// Because the row is reset on every read, one cached instance always shows
				// whichever DataRow is current.
				if (_entity == null) _entity = CreateEntityObject();
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				// Setting null also clears DataRow, so the next get creates a fresh entity with no
				// row.
				if (_entity != null) DataRow = _entity.GetDataRow();
				else DataRow = null;
			}
		}

		public virtual IngredientNoteRules Rules
		{
			get { return (IngredientNoteRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}
		public virtual IngredientNoteDataAccess DataAccessObject
		{
			get { return (IngredientNoteDataAccess)GetDataAccessObject(); }
		}

		public IngredientNote()
		{
			TableName = "Ingnotes";
			PhysicalDbcObjectName = "dbo.ingnotes";
			PrimaryKey = "ign_pk";
			// HookConstructor is empty here, so setting EntityCentric and RemoteDataAccessClass
			// after it changes nothing.
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "IngredientNoteDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the class named by RemoteDataAccessClass;
			// otherwise a local instance is used.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			return new IngredientNoteDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new IngredientNoteRules(this);
		}

		/// <summary>
		/// A null entity is left alone. Otherwise the strings are set to empty, ingid and quantity
		/// to zero, and the note starts active.
		/// </summary>
		protected override void HookSetDefaultValues(IngredientNoteEntity entity)
		{
			if (entity != null)
			{
				entity.ign_create = Utility.Now;
				entity.ign_cuser = "";
				entity.ingdesc = "";
				entity.ingid = 0;
				entity.IsActive = true;
				entity.munit = "";
				entity.note = "";
				entity.pri_dunit = "";
				entity.quantity = decimal.Zero;
			}
		}

		protected override void HookConstructor() {}

		public IngredientNoteEntity GetByPk(int ingredientNotePk)
		{
			// The key is passed as @ign_pk to the select-by-key procedure.
			return GetEntity("dbo.usp_ingnotesSelectByPK", new IDbDataParameter[] { CreateParameter("@ign_pk", ingredientNotePk) });
		}

		public mmBindingList<IngredientNoteEntity> GetByIngredient(int ingredientPk)
		{
			// The ingredient key is passed as @IngredientPk, and all matching notes come back as a
			// binding list.
			return GetEntityList("dbo.usp_ingnotesSelectByIngredient", new IDbDataParameter[] { CreateParameter("@IngredientPk", ingredientPk) });
		}
	}
}
