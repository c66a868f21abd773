/*
 * Reporting-period business object that ties ReportingPeriodEntity, ReportingPeriodRules and
 * ReportingPeriodDataAccess together. The constructor names the table and its PeriodID key, new
 * entities get their starting values from HookSetDefaultValues, and GetByPk loads one period
 * through the select-by-key stored procedure.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Description of ReportingPeriod.
	/// </summary>
	public class ReportingPeriod : ABusinessObjectGeneric<ReportingPeriodEntity>
	{
		#region Business Object Members
		
		private ReportingPeriodEntity _entity = null;
		
		/// <summary>
		/// Gets or sets the business entity object.
		/// </summary>
		public override ReportingPeriodEntity Entity
		{
			// Creates the entity on first use and rebinds it to the current DataRow on every read,
			// so the one instance reflects whichever row the object now points at.
			get
			{
				if (_entity == null)
					_entity	= CreateEntityObject() as ReportingPeriodEntity;
				
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			// Assigning an entity moves the object onto that entity's row; assigning null clears
			// the row.
			set	
			{ 
				_entity	= value;
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
					DataRow = null;
			}
		}

		// Provides easier access for rules
		public virtual ReportingPeriodRules	Rules
		{
			get { return BusinessRuleObj as ReportingPeriodRules; }
			set	{ BusinessRuleObj = value; } 
		}
		
		// Provides easier access to the data access object.
		public virtual ReportingPeriodDataAccess DataAccessObject
		{
			get	{ return GetDataAccessObject() as ReportingPeriodDataAccess; }
		}
		
		public ReportingPeriod() : base()
		{	
			// Use this form for stored procedures
			TableName				= "ReportingPeriods";
			PhysicalDbcObjectName	= "dbo.ReportingPeriods";
			PrimaryKey				= "PeriodID";
			
			HookConstructor();
			
			// Has to be set AFTER HookConstructor.
			EntityCentric		= true;
			
			// Used when remoting 
			RemoteDataAccessClass	= "ReportingPeriodDataAccess";
		}

		/// <summary>
		/// In WCF mode the factory builds the object from the given class name; in every other mode
		/// the name is ignored and a local ReportingPeriodDataAccess is created.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
			return new ReportingPeriodDataAccess();
		}
		
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
				return new ReportingPeriodRules(this);
		}
		
		/// <summary>
		/// Both dates start at Utility.Now, the creator name starts as an empty string, and
		/// PeriodNumber and PeriodYear start at 0. These values reach ReportingPeriodRules unless
		/// callers replace them.
		/// </summary>
		protected override void HookSetDefaultValues(ReportingPeriodEntity entity)
		{
			entity.IsActive = true;
			entity.Period_create = Utility.Now;
			entity.Period_cuser = "";
			entity.PeriodFromDate = Utility.Now;
			entity.PeriodNumber = 0;
			entity.PeriodToDate = Utility.Now;
			entity.PeriodYear = 0;

		}
		
		protected override void HookConstructor() {}
		#endregion // Business Object Members
		
		#region Custom Methods
		
		public ReportingPeriodEntity GetByPk(int reportingPeriodPk)
		{
			IDbDataParameter[] parameters = new IDbDataParameter[1];
			
			parameters[0] = CreateParameter("@PeriodID", reportingPeriodPk);
			return GetEntity("dbo.usp_ReportingPeriodsSelectByPK", parameters);
		}
		#endregion // Custom Methods
		
	}
}
