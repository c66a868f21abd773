/*
 * Business object for the states table: the constructor names the table, key and remote data
 * class, Entity rebinds one StateEntity to the current row, and rules and data access come from
 * StateRules and StateDataAccess. It adds single-record and list lookups through stored procedures
 * and an existence check by state code.
 */
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class State : ABusinessObjectGeneric<StateEntity>
	{
		public State()

		{
			TableName = "States";
			PhysicalDbcObjectName = "dbo.states";
			PrimaryKey = "state";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "StateDataAccess";
		}

		private StateEntity _entity = null;
		/// <summary>
		/// The getter creates the entity once and rebinds it to the current DataRow on every read;
		/// assigning null clears the DataRow.
		/// </summary>
		public override StateEntity Entity
		{
			get
			{
				if(this._entity == null) 
					this._entity = base.CreateEntityObject();

				this._entity.SetDataRow(this.DataRow);
				return this._entity;
			}
			set
			{
				this._entity = value;

				if(this._entity != null) 
					this.DataRow = this._entity.GetDataRow();

				else 
					this.DataRow = null;
			}
		}

		public virtual new StateRules Rules
		{
			get
			{
				return (StateRules)this.BusinessRuleObj;
			}
			set
			{
				this.BusinessRuleObj = value;
			}
		}

		public virtual new StateDataAccess DataAccessObject
		{
			get
			{
				return (StateDataAccess)base.GetDataAccessObject();
			}
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// WCF mode resolves the data access class by the RemoteDataAccessClass name; otherwise
			// a local StateDataAccess is used.
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new StateDataAccess();
		}

		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new StateRules(this);
		}

		/// <summary>
		/// New entities start active, with empty code and name.
		/// </summary>
		protected override void HookSetDefaultValues(StateEntity entity)
		{
			entity.active = true;
			entity.state = "";
			entity.statename = "";
		}

		protected override void HookConstructor()
		{
		}
	
		
		public StateEntity GetByPk(int statesPk)
		{ 
			return base.GetEntity("dbo.usp_statesSelectByPk", new IDbDataParameter[] {  
				this.CreateParameter("@StatesPk", statesPk)});
		}
		
		public StateEntity GetByState(string state)
		{ 
			return base.GetEntity("dbo.usp_statesSelectByState", new IDbDataParameter[] {  
				this.CreateParameter("@state", state)});
		}
		
		public mmBindingList<StateEntity> GetActive()
		{ 
			return base.GetEntityList("dbo.usp_StatesSelectActive");
		}
		
		
		/// <summary>
		/// Returns true when the parameterized query finds any row with that code: the selected
		/// literal only marks a hit, and no match gives a null scalar, so the result is false.
		/// </summary>
		public bool StateExists(string state)
		{ 
			return this.ExecScalar(@"SELECT 'x' FROM states WHERE state = @State", 
				CreateParameter("@State", state)) != null;
		}
	}
}
