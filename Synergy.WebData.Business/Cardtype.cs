using System.Linq;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for the list of accepted card types, keyed by cardtypeid.
	/// </summary>
	public class Cardtype : ABusinessObjectGeneric<CardtypeEntity>
	{
		private CardtypeEntity _entity;
		public override CardtypeEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity  =  CreateEntityObject();
				}
				// The entity is re-pointed at the current DataRow on every get, so it never shows
				// a stale row.
				_entity.SetDataRow(     DataRow);
				return _entity;
			}
			set
			{
				_entity  =  value;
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

		public virtual CardtypeRules Rules
		{
			get { return (CardtypeRules)this.BusinessRuleObj; }
			set { this.BusinessRuleObj = value; }
		}

		public virtual CardtypeDataAccess DataAccessObject
		{
			get	{ return (CardtypeDataAccess)GetDataAccessObject(); }
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public Cardtype() : base()
		{
			this.TableName = "Cardtype";
			this.PhysicalDbcObjectName = "dbo.cardtype";
			this.PrimaryKey = "cardtypeid";
			HookConstructor();
			// EntityCentric is set after HookConstructor, so it overrides anything the hook sets.
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "CardtypeDataAccess";
		}

		/// <summary>
		/// Overrides the default method of the same name in mmBusinessObject
		/// to create the data access object based upon the value of the
		/// DefaultDataAccessMode property.
		/// </summary>
		/// <param name="dataAccessClassName"></param>
		/// <returns></returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In remoting mode the object is built from RemoteDataAccessClass by name, so that
			// string must keep matching the class name "CardtypeDataAccess".
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new CardtypeDataAccess();
			}
		}

		/// <summary>
		/// Instantiates the Business Rules class
		/// </summary>
		protected override  mmBusinessRule CreateBusinessRuleObject()
		{
			return (CardtypeRules)new CardtypeRules(this);
		}

		/// <summary>
		/// Called during DataAccessObject_FillComplete event, allowing developers to 
		/// apply custom default values after de-normalized fields have had their values
		/// set.
		/// </summary>
		protected override void HookSetDefaultValues(CardtypeEntity entity)
		{
			// Now, set any default values for this new entity
			entity.cct_text = "";
			// New card types default to active with empty text. Note that the active flag here is
			// spelled isActive, not IsActive as on Callback.
			entity.isActive = true;
		}

		/// <summary>
		///  Called from class constructor to allow developers to initialize values
		///  or set hard-coded defaults for various properties or local variables.
		/// </summary>
		protected override void HookConstructor()
		{
		}

		public mmBindingList<CardtypeEntity> GetActive()
		{
			return GetEntityList("dbo.usp_cardtypeSelectActive");
		}

		/// <summary>
		/// Retrieve a single instance of the BusinessEntity using it's Primary Key
		/// </summary>
		public CardtypeEntity GetByPk(int cardtypePk)
		{
			// The parameter name must match the key column, cardtypeid, which the select-by-key
			// procedure expects.
			return (CardtypeEntity)this.GetEntity("dbo.usp_cardtypeSelectByPK", new IDbDataParameter[] {CreateParameter("@cardtypeid", cardtypePk)});
		}
	}
}
