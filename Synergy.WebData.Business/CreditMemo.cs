/*
 * Business object for credit memo rows. It binds one reusable CreditMemoEntity to its current
 * DataRow and supplies CreditMemoRules for validation. Depending on the application's data access
 * mode, it uses either a factory-made data access object or a local CreditMemoDataAccess.
 * GetNotHandledByEvent loads entities through a stored procedure filtered by event id.
 */
using MiraLix.MM.Main.Collections;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for credit memos (dbo.CreditMemo), keyed by CreditMemoPk.
	/// </summary>
	public class CreditMemo : ABusinessObjectGeneric<CreditMemoEntity>
	{
		private CreditMemoEntity _entity;

		/// <summary>
		/// The getter creates the entity once and rebinds it to the current DataRow on every read,
		/// so it always reflects whichever row the object holds now. Assigning null also clears
		/// DataRow.
		/// </summary>
		public override CreditMemoEntity Entity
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

		public virtual CreditMemoRules Rules
		{
			get { return (CreditMemoRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual CreditMemoDataAccess DataAccessObject
		{
			get { return (CreditMemoDataAccess)GetDataAccessObject(); }
		}

		public CreditMemo()
		{
			TableName = "CreditMemo";
			PhysicalDbcObjectName = "dbo.CreditMemo";
			PrimaryKey = "CreditMemoPk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "CreditMemoDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the data access object from the class name passed in.
			// Otherwise a local CreditMemoDataAccess is always created and the name is not used.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new CreditMemoDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CreditMemoRules(this);
		}

		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// The credit memos of the event not yet handled.
		/// </summary>
		public mmBindingList<CreditMemoEntity> GetNotHandledByEvent(int eventId)
		{
			return GetEntityList("dbo.usp_CreditMemoSelectNotHandledByEvent", CreateParameter("@EventId", eventId));
		}
	}
}
