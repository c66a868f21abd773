/*
 * Loads and creates rows of dbo.StaffSchedule keyed on StaffSchedulePk, and pairs them with
 * StaffScheduleRules and StaffScheduleDataAccess objects. The Entity property wraps whichever
 * DataRow is current, and HookSetDefaultValues fills in each new row. The query methods look up
 * schedules by key, by staff and start date, or by an availability window widened by a configured
 * travel time.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class StaffSchedule : ABusinessObjectGeneric<StaffScheduleEntity>
	{
		private StaffScheduleEntity _entity;

		/// <summary>
		/// Created once, then rebound to the current DataRow on every read, so the same wrapper
		/// object always reflects whichever row is current. Setting it to null clears the DataRow
		/// as well.
		/// </summary>
		public override StaffScheduleEntity Entity
		{
			get
			{
				if(_entity == null)
				{
					_entity = (StaffScheduleEntity)CreateEntityObject();
				}

				_entity.SetDataRow(this.DataRow);

				return _entity;
			}
			set
			{
				_entity = value;

				if(_entity != null)
				{
					this.DataRow = _entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}

		public virtual StaffScheduleRules Rules
		{
			get { return (StaffScheduleRules) base.BusinessRuleObj; }
			set { base.BusinessRuleObj = value; }
		}

		public virtual StaffScheduleDataAccess DataAccessObject
		{
			get { return (StaffScheduleDataAccess) this.GetDataAccessObject(); }
		}

		//Constructors
		#region Constructors

		public StaffSchedule()
		{
			this.TableName = "StaffSchedule";
			this.PhysicalDbcObjectName = "dbo.StaffSchedule";
			this.PrimaryKey = "StaffSchedulePk";

			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so code
			// added there sees them unset.
			HookConstructor();

			this.EntityCentric = true;

			this.RemoteDataAccessClass = "StaffScheduleDataAccess";
		}

		#endregion

		#region Data and Rules Object Creation

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In web service mode the data access object comes from the factory by class name; in
			// any other mode a local StaffScheduleDataAccess is built and the name is ignored.
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new StaffScheduleDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new StaffScheduleRules(this);
		}

		#endregion

		#region Set New RowPointer by Default

		protected override void HookSetDefaultValues(StaffScheduleEntity entity)
		{
			entity.Created = Utility.Now;
			entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
			// MaxValue here and MinValue for the start leave a new schedule's availability open at
			// both ends until real dates are set. StaffFk starts at 0.
			entity.EndAvailability = DateTime.MaxValue;
			entity.IsActive = true;
			entity.StaffFk = 0;
			entity.StartAvailability = DateTime.MinValue;
		}

		protected override void HookConstructor()
		{
			//Custom Constructor Code You Would Like Here
		}

		#endregion

		#region Remote Functions Executed over the WebService

		public StaffScheduleEntity GetByPk(int staffSchedulePk)
		{
			return base.GetEntity("dbo.usp_StaffScheduleSelectByPk", new IDbDataParameter[] { CreateParameter("@StaffSchedulePk", staffSchedulePk) });
		}

		public StaffScheduleEntity GetAvailableStaff(int staffPk, DateTime start, DateTime end)
		{
			int travelTime;
			// If the setting is missing or not a whole number, TryParse leaves travelTime at 0 and
			// the window is not widened. Example: start 10:00, end 12:00 and a setting of 30 query
			// from 09:30 to 12:30.
			int.TryParse(Utility.GetAppSetting("StaffDefaultTravelTime"), out travelTime);
			
			return GetEntity("usp_StaffScheduleSelectAvailableByDateRange",
			                 new IDbDataParameter[]
			                 	{
			                 		CreateParameter("@StaffPk", staffPk),
			                 		CreateParameter("@Start", start.AddMinutes(-travelTime)),
			                 		CreateParameter("@End", end.AddMinutes(travelTime))
			                 	});
		}

		public bool StaffHasSchedule(int staffPk)
		{
			// TOP 1 only tests whether any row exists; the result is true only when a key came
			// back and is greater than zero.
			int? schedulePk = (int?)mmType.GetNullableDbValue(ExecScalar("SELECT TOP 1 StaffSchedulePk FROM dbo.StaffSchedule WHERE StaffFk = @StaffPk", new IDbDataParameter[] { CreateParameter("@StaffPk", staffPk) }));
			return schedulePk.HasValue && schedulePk.Value > 0;
		}

		public mmBindingList<StaffScheduleEntity> GetByStaffAndStartDate(int staffPk, DateTime start)
		{
			return base.GetEntityList("dbo.usp_StaffScheduleSelectByStaffStartDate", new IDbDataParameter[] { this.CreateParameter("@StaffPk", staffPk), this.CreateParameter("@StartDate", start) });
		}

		#endregion
	}
}
