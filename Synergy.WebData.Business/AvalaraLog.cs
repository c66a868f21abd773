/*
 * Business object for the AvalaraLog table, whose entries are keyed by event. It binds a single
 * reusable entity to the current data row and fills new entries with the current time, event 0 and
 * a not-final flag. It provides lookups by key and by event, and TaxIsFinal reports whether the
 * newest entry for an event is marked final.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System.Data;
using System.Collections.Generic;
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for AvalaraLogBusinessEntity.
	/// </summary>
	public class AvalaraLog : ABusinessObjectGeneric<AvalaraLogEntity>
	{
		#region Private Instance Variables
		private AvalaraLogEntity _entity;
		#endregion

		#region Public Properties
		public override AvalaraLogEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					this._entity = this.CreateEntityObject();
				}
				// The entity is rebound to the current DataRow on every read, so it always
				// reflects the row the object holds now.
				this._entity.SetDataRow(this.DataRow);
				return this._entity;
			}
			set
			{
				_entity = value;
				if (_entity != null)
				{
					this.DataRow = this._entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}
		public new virtual AvalaraLogRules Rules
		{
			get
			{return (AvalaraLogRules)this.BusinessRuleObj;}
			set{this.BusinessRuleObj = value;}
		}
		public new virtual AvalaraLogDataAccess DataAccessObject
		{get{return (AvalaraLogDataAccess)this.GetDataAccessObject();}}
		#endregion

		#region Constructor/Destructor
		/// <summary>
		/// Constructor for the AvalaraLogBusinessEntity class.
		/// </summary>
		public AvalaraLog()
		{
			this.TableName = "AvalaraLog";
            this.PhysicalDbcObjectName = "dbo.AvalaraLog";
            this._primaryKey = "AvalaraLogPk";  
			this.HookConstructor();
			this.EntityCentric = true;
            this.RemoteDataAccessClass = "AvalaraLogDataAccess";
		}
		#endregion

		#region Instantiate MM and Rules objects
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// WCF mode builds the data access object by name through the application factory;
			// otherwise a local AvalaraLogDataAccess is used.
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new AvalaraLogDataAccess();
		}
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new AvalaraLogRules(this);
		}
		#endregion

		#region Optional Hooks for Subclass
		protected override void HookSetDefaultValues(AvalaraLogEntity entity)
		{
			// A null entity gets no defaults and causes no error.
			if (entity != null)
			{
				entity.Created = Utility.Now;
				entity.EventId = 0;
				entity.IsFinal = false;
			}
		}		
		#endregion

		#region PK Select Statement
		/// <summary>
		/// Pk Select Statement
		/// </summary>
		protected override void HookConstructor()
		{
		}
		#endregion

		#region Public Methods and Functions
		public AvalaraLogEntity GetByPk(int avalaraLogPk)
		{
			return GetEntity("dbo.usp_AvalaraLogSelectByPK", this.CreateParameter("@AvalaraLogPk", avalaraLogPk));
		}
		public mmBindingList<AvalaraLogEntity> GetByEventId(int eventId)
		{
			return GetEntityList("dbo.usp_AvalaraLogSelectByEventId", this.CreateParameter("@EventId", eventId));
		}
		public bool TaxIsFinal(int eventId)
		{
			// The newest entry wins because rows are ordered by descending key. For example, with
			// key 5 final and key 7 not final for event 3, the answer is false.
			var result = this.ExecScalar(@"SELECT TOP 1 [IsFinal] FROM [dbo].[AvalaraLog] WHERE [EventId] = @EventId ORDER BY [AvalaraLogPk] DESC", 
				CreateParameter("@EventId", eventId));

			// When the cast yields null, GetValueOrDefault turns it into false.
			return ((bool?)result.GetNullableDbValue()).GetValueOrDefault();
		}
		#endregion
	}
}
