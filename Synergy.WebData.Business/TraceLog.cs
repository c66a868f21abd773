using System;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for TraceLog.
	/// </summary>
	[System.ComponentModel.DataObject]
	public class TraceLog : ABusinessObjectGeneric<TraceLogEntity>
	{
		private TraceLogEntity _entity;

		/// <summary>
		/// Implements the Entity property.
		/// </summary>
		public override TraceLogEntity Entity
		{
			get
			{
				// The entity object is created once and reused on later reads.
				if (this._entity == null)
				{
					this._entity = CreateEntityObject();
				}
				// The entity is pointed at the current DataRow on every read, so it follows
				// navigation between rows.
				this._entity.SetDataRow(base.DataRow);
				return this._entity;
			}
			set
			{
				// Assigning an entity also moves the business object onto that entity's row.
				this._entity = (TraceLogEntity)value;
				if (this._entity != null)
				{
					base.DataRow = this._entity.GetDataRow();
				}
				else
				{
					// Assigning null leaves the business object with no current row.
					base.DataRow = null;
				}
			}
		}

		/// <summary>
		/// Rules delegation method.
		/// </summary>
		public virtual TraceLogRules Rules
		{
			get
			{
				return (TraceLogRules)this.BusinessRuleObj;
			}
			set 
			{ 
				this.BusinessRuleObj = value; 
			}
		}
		
		/// <summary>
		/// Returns the data access object used by the business object.
		/// </summary>
		public virtual TraceLogDataAccess DataAccessObject
		{
			get
			{
				return (TraceLogDataAccess)base.GetDataAccessObject();
			}
		}

		/// <summary>
		/// Implements the default constructor.
		/// </summary>
		public TraceLog()
		{
			this.TableName = "TraceLog";
			this.PhysicalDbcObjectName = "dbo.TraceLog";
			// TableName, PhysicalDbcObjectName and PrimaryKey are set before HookConstructor runs,
			// so the hook can rely on them.
			this.PrimaryKey = "TraceLogPk";
	
			HookConstructor();
			
			// These two settings come after HookConstructor, so they override anything the hook
			// sets for them.
			this.EntityCentric = true;   	
			this.RemoteDataAccessClass = "TraceLogDataAccess";
		}
			
		/// <summary>
		/// Create a data access object.
		/// </summary>
		/// <param name="dataAccessClassName">Name of data access class.</param>
		/// <returns>The newly created data access object.</returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			mmDataAccessBase dataAccessObj = null;
			// In remote mode the framework's factory builds the object from its class name;
			// otherwise a local TraceLogDataAccess is created.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				dataAccessObj = mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				dataAccessObj = new TraceLogDataAccess();
			}
			return dataAccessObj;
		}
		
		/// <summary>
		/// Create a rulesObject.
		/// </summary>
		/// <returns>The newly created rules object.</returns>
 		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new TraceLogRules(this);
		}
				
		/// <summary>
		/// Method to initialize private members in the class constructor.
		/// </summary>
		protected override void HookConstructor()
		{ 
		}
	
		/// <summary>
		/// Principal hook to set default values for new Data Row.
		/// </summary>
		protected override void HookSetDefaultValues(TraceLogEntity entity)
		{	  
		}

		/// <summary>
		/// Get an object by the primary key.
		/// </summary>
		/// <param name="traceLogPk">TraceLog Pk.</param>
		/// <returns>Instance of class initialized with specified TraceLog.</returns>
		public TraceLogEntity GetByPk(int traceLogPk)
		{   	
			// The result depends on dbo.usp_TraceLogSelectByPK and its @TraceLogPk parameter.
			return base.GetEntity("dbo.usp_TraceLogSelectByPK", 
				this.CreateParameter("@TraceLogPk", traceLogPk));
		}
	
		/// <summary>
		/// Get data by date range.
		/// </summary>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		/// <returns>List of TraceLog objects with specified dates.</returns>
		public mmBindingList<TraceLogEntity> GetByDateRange(DateTime fromDate, DateTime toDate)
		{   	
			// Both dates are passed unchanged; whether the range includes its end points is
			// decided by the stored procedure.
			return base.GetEntityList("dbo.usp_TraceLogSelectByDateRange", 
				this.CreateParameter("@FromDate", fromDate),
				this.CreateParameter("@ToDate", toDate));
		}
	}
}
