namespace Synergy.WebData.Business
{
	#region Using Declarations

	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Web;
	using System.ComponentModel.Design;
	using System.Diagnostics;

	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Data;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;

	using Synergy.WebData.Business.DistanceService;

	#endregion

	public class EventStaff : ABusinessObjectGeneric<EventStaffEntity>
	{
		#region Entity Object

		private EventStaffEntity _entity = null;

		override public EventStaffEntity Entity
		{
			get
			{
				// The entity wrapper is created once and rebound to the current DataRow on every
				// read. Callers see the row that is current at the moment of access.
				if(this._entity == null)
					this._entity = this.CreateEntityObject();

				this._entity.SetDataRow(this.DataRow);
				return this._entity;
			}

			set
			{
				//Overwrites entity object in DataRow.
				this._entity = value;

				// Assigning null also clears the DataRow.
				if(this._entity != null)
					this.DataRow = this._entity.GetDataRow();
				else
					this.DataRow = null;
			}
		}
		#endregion

		public virtual EventStaffRules Rules //20110314: Explicit descendant name override.
		{
			get { return (EventStaffRules) this.BusinessRuleObj; }
			set { this.BusinessRuleObj = value; }
		}

		public virtual EventStaffDataAccess DataAccessObject //20110314: Explicit descendant name override.
		{
			get { return (EventStaffDataAccess)this.GetDataAccessObject(); }
		}

		#region Construction and Database
		//---------------------
		public EventStaff()
		{
			this.TableName = "Evntstff";
			this.PhysicalDbcObjectName = "dbo.evntstff";
			this.PrimaryKey = "evs_pk";
			this.HookConstructor();
			this.EntityCentric = true;

			this.RemoteDataAccessClass = "EventStaffDataAccess";   //20110719 This one is the driver for switching between local and remote Dac.
		}


		//---------------------
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In remote mode the class is created by name through the factory. Otherwise the local
			// EventStaffDataAccess is built directly.
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)  //New mode in MM20110129.
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName); //No Wrapper support for Remote Dac!
			}
			else
			{
				return new EventStaffDataAccess();
			}	//20110122 Hook for new EventStaffDataAccess class.
		}

		//---------------------
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new EventStaffRules(this);
		}

		//---------------------
		protected override void HookSetDefaultValues(EventStaffEntity entity)  //20110701 Replaces R50EventStaffManager method.
		{
			//20110317: Copy DB Column default values here.
			//20110328 Some are not quite right but better than nothing.

			entity.Accepted = false;
			entity.actend = ""; //commented out from original R50 manager. Attempts to copy from spsitems.
			entity.acthrs = decimal.Zero;
			entity.actstart = "";   //commented out from original R50 manager. Attempts to copy from spsitems.
			entity.appuser = "";
			entity.asgn_time = "";  //commented out from original R50 manager. Attempts to copy from spsitems.
			entity.auto_sched = 0;
			entity.bill_addl = decimal.Zero;
			entity.bill_late = decimal.Zero;
			entity.bill_reg = decimal.Zero;
			entity.Bonus = decimal.Zero;
			entity.chng_time = "";
			entity.chng_user = "";
			entity.dress_code = "";
			entity.dressed = "";
			entity.empl_flag = "";
			entity.endtime = ""; //commented out from original R50 manager. Attempts to copy from spsitems.
			entity.eveid = 0;
			entity.evs_accept = 0;
			entity.evs_booked = false;
			entity.evs_cancel = false;
			entity.evs_carpool = false;
			entity.evs_excusd = false;
			entity.evs_reqst = false;
			entity.holiday = decimal.Zero;
			entity.hours = decimal.Zero;
			entity.ic_invoice = "";
			entity.last_actn = "";
			entity.LateArrival = false;
			entity.LateEmailSent = false;
			entity.location = "";
			entity.meals = "";
			entity.number = decimal.Zero;
			entity.officetime = "";
			entity.ot1_pay = decimal.Zero;
			entity.ot2_pay = decimal.Zero;
			entity.other = decimal.Zero;
			entity.post_user = "";
			entity.prev_end = "";
			entity.prev_start = "";
			entity.prod_notes = "";
			entity.rate = decimal.Zero;
			entity.regular = decimal.Zero;
			entity.remarks = "";
			entity.revenue = decimal.Zero;
			entity.send_email = false;
			entity.sktype = "";
			entity.sta_lnam = "";
			entity.staid = 0;
			entity.starttime = "";
			entity.stfprolock = false;
			entity.sunday = decimal.Zero;
			entity.tip = decimal.Zero;
			entity.totcost = decimal.Zero;
			entity.truck = decimal.Zero;
			entity.workend = "";
			entity.workhrs = decimal.Zero;
			entity.workstart = "";
		}

		//--------------------

		protected override void HookConstructor()
		{
		}

		public EventStaffEntity GetByPk(int eventStaffpk)
		{
			return base.GetEntity("dbo.usp_evntstffSelectByPK",this.CreateParameter("@evs_pk", eventStaffpk));
		}

		public mmBindingList<EventStaffEntity> GetByDateRange(DateTime fromDate, DateTime toDate)
		{
			// Widens the upper bound to the last second of toDate, so a one-day range such as
			// 2024-03-05..2024-03-05 covers 00:00:00 through 23:59:59. Time parts passed in are
			// dropped on both ends.
			return base.GetEntityList("dbo.usp_evntstffSelectByDateRange", this.CreateParameter("@FromDate", fromDate.Date), this.CreateParameter("@ToDate", toDate.Date.AddDays(1).AddSeconds(-1))); 
		}

		public mmBindingList<EventStaffEntity> GetConfirmedByDateRange(DateTime fromDate, DateTime toDate)
		{
			return base.GetEntityList("dbo.usp_evntstffSelectConfirmedByDateRange", this.CreateParameter("@FromDate", fromDate.Date), this.CreateParameter("@ToDate", toDate.Date.AddDays(1).AddSeconds(-1))); 
		}

		public DataSet GetEventStaffByDateRange(DateTime fromDate, DateTime toDate)
		{
			return base.GetDataSet("dbo.usp_evntstffSelectByDateRangeWithStatusForDisplay", this.CreateParameter("@FromDate", fromDate.Date), this.CreateParameter("@ToDate", toDate.Date.AddDays(1).AddSeconds(-1))); 
		}

		public DataSet GetEventAuditStaffByDateRange(DateTime fromDate, DateTime toDate)
		{
			return base.GetDataSet("dbo.usp_auditevntstffSelectByDateRangeWithStatusForDisplay", this.CreateParameter("@FromDate", fromDate.Date), this.CreateParameter("@ToDate", toDate.Date.AddDays(1).AddSeconds(-1)));
		}

		public mmBindingList<EventStaffEntity> GetByStaffIdAndDateRange(int staffId, DateTime fromDate, DateTime toDate)
		{
			return base.GetEntityList("dbo.usp_evntstffSelectByStaffIdAndDateRange", this.CreateParameter("@StaffId", staffId), this.CreateParameter("@FromDate", fromDate.Date), this.CreateParameter("@ToDate", toDate.Date.AddDays(1).AddSeconds(-1))); 
		}

		public mmBindingList<EventStaffEntity> GetByEventId(int eventId, string database = null)
		{
			// A database name may be passed to read the same procedure from another database. Null
			// means the current database.
			string dbPrefix = database == null ? String.Empty : database + "."; //Allow 20210618 check first for this mission-critical sproc.

			// The database name is concatenated into the procedure name unescaped, so it must be a
			// plain identifier.
			return GetEntityList(dbPrefix + "dbo.usp_evntstffSelectByEventId", this.CreateParameter("@EventId", eventId)); 
		}

		/// <remarks>Add try/catch loop to loop x number of times with some delay inbetween as a temporary hack fix until we are
		///          able to investigate an underlying DB blocking issue. 20180423</remarks>
		public void InsertFromSpsitems(int eventId, int tryCounter = 0)
		{
			try
			{
				// Any exception, not only SQL errors, triggers a retry. A non-transient failure is
				// therefore repeated five times before surfacing.
				ExecSproc("dbo.usp_evntstffInsertFromSpsItems", this.CreateParameter("@EventId", eventId));
			}
			catch(Exception ex)
			{
				tryCounter++;

				// Gives up on the fifth failure, so the sproc runs at most five times. The last
				// error is kept as the inner exception.
				if(tryCounter > 4)
				{
					throw new InvalidOperationException("Too many Exceptions", ex);
				}
				else
				{
					// The random 250 to 1000 ms pause keeps concurrent callers from retrying in
					// lockstep against the same blocking.
					Thread.Sleep(new Random().Next(250, 1000));
					InsertFromSpsitems(eventId, tryCounter);
				}
			}
		}

		public string TimeClockCheckIn(int eventStaffPk)
		{
			return (string)this.ExecSprocScalar("dbo.usp_evntstffTimeClockCheckIn", this.CreateParameter("@EventStaffPk", eventStaffPk));
		}

		public string TimeClockCheckOut(int eventStaffPk)
		{
			return (string)this.ExecSprocScalar("dbo.usp_evntstffTimeClockOut", this.CreateParameter("@EventStaffPk", eventStaffPk));
		}

		/// <remarks>Add try/catch loop to loop x number of times with some delay inbetween as a temporary hack fix until we are
		///          able to investigate an underlying DB blocking issue. 20180423</remarks>
		public void UpdateActualHoursForOneDay(int eventStaffPk, int tryCounter = 0)
		{
			try
			{
				ExecSproc("usp_evntstffUpdateActualHoursByPk", this.CreateParameter("@evs_pk", eventStaffPk));
			}
			catch(Exception ex)
			{
				tryCounter++;

				// Same five-attempt limit and random back-off as InsertFromSpsitems.
				if(tryCounter > 4)
				{
					throw new InvalidOperationException("Too many Exceptions", ex);
				}
				else
				{
					Thread.Sleep(new Random().Next(250, 1000));
					UpdateActualHoursForOneDay(eventStaffPk, tryCounter);
				}
			}
		}

		public string AssignStaff(int eventStaffPk, int staffPk)
		{
			return (string)ExecSprocScalar("dbo.usp_EvntStffAssignStaffPerson",
																			CreateParameter("@EvntStffPk", eventStaffPk),
																			CreateParameter("@StaffID", staffPk),
																			CreateParameter("@UserId", SynergyExtensions.GetUserLanId(mmAppBase.UserMgr)));
		}

		public void Rename(int eventStaffPk, string newName)
		{
			ExecNonQuery("dbo.upd_NameChange",     //No additional parameter is needed to set the companyid since it defaults to 1.
													 CreateParameter("@Table", "EVNTSTFF"),
													 CreateParameter("@ItemId", eventStaffPk),
													 CreateParameter("@NewName", newName),
													 CreateParameter("@OldName", string.Empty));
		}

		public string UpdateFromEventStaffItems(int eventId)
		{
			// Flag for beta testing of new staff update process, default to false if flag is not set.
			if(Utility.GetBooleanAppSetting("UseNewStaffUpdateProcess"))
			{
				var staffUpdateProcess = new EventStaffUpdateProcess();
				return staffUpdateProcess.Process(eventId);
			}

			return (string)this.ExecSprocScalar("dbo.usp_EvntStff_UpdateFromSpsitems", //20181127 Replacement sproc for the old sp_ sproc.
																CreateParameter("@eveid", eventId));
		}



		[Obsolete("Use EventStaffItem.UpdateStaffAssigned instead.")]
		public void UpdateStaffAssignedFromEventStaff(int eventId)
		{
			foreach(DataRow dr in this.GetAssignmentCountBySkillType(eventId).Rows)
			{
				// One UPDATE per skill type returned, so spsitems rows for skill types with no
				// evntstff rows keep their old staff_asgn.
				this.ExecNonQuery("UPDATE spsitems SET staff_asgn = @Count WHERE pstaid = @EventId AND sktype = @SkillType",
					CommandType.Text, this.DatabaseKey,
					this.CreateParameter("@Count", dr.Field<int>("Count")),
					this.CreateParameter("@EventId", eventId),
					this.CreateParameter("@SkillType", dr.Field<string>("SkillType")));
			}
		}

		public string MoveStaffAssignment(int eventStaffPk, int eventId)
		{
			// A DB null result becomes a null string.
			return ((string) mmType.GetNullableDbValue(this.ExecSprocScalar("dbo.usp_EvntstffMoveStaffPerson",
					CreateParameter("@FromEvs_pk", eventStaffPk),
					CreateParameter("@ToEventID", eventId),
					CreateParameter("@UserId", SynergyExtensions.GetUserLanId(mmAppBase.UserMgr)))));
		}

		/*****************************************************************************/
		#region Payroll
		/// <summary>
		/// Gets event staff payroll view objects for the specified event.
		/// </summary>
		/// <param name="eventId">A valid EventId.</param>
		/// <returns>A <code>list</code> of <see cref="EventStaffPayrollDisplayView"/> objects.</returns>
		public async Task<List<EventStaffPayrollDisplayView>> GetPayDisplayViewsAsync(int eventId)
		{
			// The synchronous query runs on a thread-pool thread so the caller is not blocked. It
			// uses this object's shared DataSet, so concurrent calls on one instance can
			// interfere.
			var dt = await Task.Run<DataTable>(() => { return GetPayrollGridData(eventId); });

			var result = new List<EventStaffPayrollDisplayView>(); 

			foreach(DataRow row in dt.Rows)
			{
				result.Add(PopulateEventStaffPayrollDisplayView(row));
			}

			return result;
		}

		/// <summary>
		///	Gets the raw data table for the specified event payroll grid.
		/// </summary>
		/// <param name="eventId">A valid EventId</param>
		/// <returns>A <code>table</code> object.</returns>
		public DataTable GetPayrollGridData(int eventId)
		{
			// Removes any Payroll table left from an earlier call before refetching. Without this,
			// the fill under the same table name could clash with it.
			if(DataSet != null && DataSet.Tables.Contains("Payroll")) { DataSet.Tables.Remove("Payroll"); } //An old dataset already in here?

			DataSet ds = base.GetDataSet("dbo.usp_evntstffSelectPayrollGrid",
					"Payroll",
					CommandType.StoredProcedure, 
					CreateParameter("@EventId", eventId));
			// Rate is made writable so the payroll grid can edit it in place on the returned
			// table.
			ds.Tables["Payroll"].Columns["Rate"].ReadOnly = false;
			return ds.Tables["Payroll"];
		}

		public string PostPayroll(int eventId, string userLanId = null)
		{
			// if there is another way to get a default value for a param, I haven't found it. method sets a default param, if one is not sent in 

			if(userLanId == null)
				userLanId = SynergyExtensions.GetUserLanId(mmAppBase.UserMgr);
			// A DB null result becomes a null string.
			return (string)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_EvntstffPostPayroll", 
				CreateParameter("@EventID",	eventId),
				CreateParameter("@UserId", userLanId)));
		}


		/// <summary>
		/// Updates payroll columns for an event staff item.
		/// </summary>
		/// <param name="eventStaffPk">The evs_pk of the event staff item to update.</param>
		/// <remarks>The event staff item must be for one day, i.e. start/end of workday and start/end of acttime must be for the same day.</remarks>
		public void UpdatePayrollByPk(int eventStaffPk)
		{
			ExecSproc(@"dbo.usp_EvntStff_UpdatePayrollForOneDayByPK",
				CreateParameter("@evs_pk", eventStaffPk));
			//20181127 This sproc usp_EvntStff_UpdatePayrollForOneDayByPK contains the old stored procedure logic from sp_EvntStff_UpdatePayrollForOneDayByPK. 
		}

		/// <summary>
		/// Gets the number of staff assigned by skill type through the event staff table, not the spsitems table
		/// </summary>
		/// <param name="eventId">A valid EventId.</param>
		/// <returns>A <code>DataTable</code> of <code>SkillType</code> and <code>Count</code> columns</returns>
		public DataTable GetAssignmentCountBySkillType(int eventId)
		{
			// Counts assigned people per skill type, where blank sta_lnam means unassigned. A
			// skill type with slots but nobody assigned gets Count = 0.
			string statement =
@"SELECT SUM(case when sta_lnam = '' then 0 else 1 end) as [Count], sktype as SkillType
FROM evntstff
WHERE eveid = @EventId
GROUP BY sktype";

			var ds = this.GetDataSet(statement, "StaffCounts", CommandType.Text, this.CreateParameter("@EventId", eventId));
			return ds.Tables["StaffCounts"];
		}

		public string SetStaffMileage(int eventId)
		{
			var rtnString = string.Empty;

			var staffList = this.GetByEventId(eventId);
			// An event with no staff rows returns an empty string without reading the address or
			// saving.
			if(staffList.Count > 0)
			{
				// Compared in upper case, so the setting is case-insensitive. A missing setting
				// would throw here before any row is touched.
				var stfMileageStrategy = Utility.GetAppSetting("StaffMileageStrategy").ToUpper();

				// Must be definitely assigned before the loop. Every path out of the try either
				// sets it or returns.
				string eventAddress; //Really need this one even if just an empty string. 20210427

				try
				{
					var sql = "SELECT adres1, cus_city, cus_st FROM eventsxt WHERE eveid = @EventId";
					FillDataSet(this.DataSet, sql, "Address", CommandType.Text, this.CreateParameter("@EventId", eventId));

					var addrDt = this.DataSet.Tables["Address"];
					// Throws when the event has no eventsxt row. The catch returns a message and
					// no mileage is computed.
					var dr = addrDt.Rows[0];
					eventAddress = string.Format("{0}, {1}, {2}", dr.Field<string>("adres1").TrimOrDefault(), dr.Field<string>("cus_city").TrimOrDefault(), dr.Field<string>("cus_st").TrimOrDefault());

					// The Address table is dropped so a later fill of the same name into this
					// DataSet does not collide.
					if(this.DataSet.Tables.CanRemove(addrDt))
						this.DataSet.Tables.Remove(addrDt); //20210427 Added this statement because it makes future issues for the Oracle version of GetDataSet...
				}
				catch(Exception ex)
				{
					return $"Unable to get event address: {Utility.GetFullExceptionMessage(ex)}";
				}

				foreach(var staffEntity in staffList)
				{
					if(stfMileageStrategy == "MORINS")
					{
						// Only rows with an assigned staff member and no truck amount yet are
						// priced. Rows that already carry a mileage value are not recalculated.
						if(staffEntity.staid.HasValue && staffEntity.staid > 0 && (!staffEntity.truck.HasValue || staffEntity.truck == 0))
						{
							var result = MorinsStaffMileage(staffEntity, eventAddress);
							if(result.IsNotEmpty())
							{
								rtnString += result + Environment.NewLine;
							}
						}
					}
					else
					{
						// The strategy is checked inside the loop, so an unknown setting returns
						// on the first row. Nothing is saved and earlier messages are discarded.
						return "Invalid StaffMileageStrategy AppSetting";
					}

				}

				// Saves every entity in the list, including the truck values set by
				// MorinsStaffMileage. A failed save appends the error text to the per-staff
				// messages.
				if(this.SaveEntityList() != mmSaveDataResult.RulesPassed)
				{
					rtnString += SaveErrorMessage;
				}
			}

			return rtnString;
		}

		/// <summary>
		/// Gets the timeclock event staff view for a staff between two dates.
		/// </summary>
		/// <param name="staffPk">ID of staff to query.</param>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		/// <returns>A list of <see cref="TimeclockEventStaffView"/> objects.</returns>
		public List<TimeclockEventStaffView> GetTimeclockEventStaffViews(int staffPk, DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet,
				"dbo.usp_evntstffSTimeclockEventStaffViewsByStaffIdAndDateRange",
				"TimeclockView",
				CommandType.StoredProcedure,
				CreateParameter("@StaffId", staffPk),
				CreateParameter("@FromDate", fromDate),
				CreateParameter("@ToDate", toDate));

			var rtrn = new List<TimeclockEventStaffView>();
			if(DataSet.Tables.Contains("TimeclockView"))
			{
				var table = DataSet.Tables["TimeclockView"];
				foreach(DataRow row in table.Rows)
				{
					rtrn.Add(PopulateTimeclockEventStaffView(row));
				}

				if(DataSet.Tables.CanRemove(table))	//20181127 Clear the table from the dataset.
					DataSet.Tables.Remove(table);   //SHAPE fails if this table (or dataset) is left in place!
			}

			return rtrn;
		}

		/// <summary>
		/// Gets data for exporting to Liberty.
		/// </summary>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		/// <returns>A list of <see cref="ExportLibertyData"/> objects.</returns>
		/// <remarks>Restricts to Confirmed events with Actual Hours > 0.</remarks>
		public IList<ExportLibertyData> GetExportLibertyPayrollData(DateTime fromDate, DateTime toDate)
		{
			// Dates are formatted into the filter text with the current culture instead of being
			// passed as parameters. The sproc receives the whole WHERE clause as a string.
			string filterExpression = $"WHERE dbo.events.status = 'C' AND acthrs > 0 AND dbo.evntstff.eve_date BETWEEN '{fromDate}' AND '{toDate}'";
			string order = $"ORDER BY dbo.evntstff.sta_lnam";
			const string tableName = "ExportData";

			FillDataSet(DataSet, "dbo.usp_EventStaffingPayroll",
				tableName,
				CommandType.StoredProcedure,
				CreateParameter("@tcFilterExpression", filterExpression),
				CreateParameter("@lcOrder", order));

			var rtrn = new List<ExportLibertyData>();
			if(DataSet.Tables.Contains(tableName))
			{
				var table = DataSet.Tables[tableName];
				foreach(DataRow row in table.Rows)
				{
					rtrn.Add(PopulateExportLibertyData(row));
				}

				if(DataSet.Tables.CanRemove(table))	//20181127 Clear the table from the dataset.
					DataSet.Tables.Remove(table);   //SHAPE fails if this table (or dataset) is left in place!
			}

			return rtrn;
		}

		/// <summary>
		/// Gets data for a generic export.
		/// </summary>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		public IList<ExportGenericData> GetGenericExportPayrollData(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet, 
				"dbo.usp_EventStaffingPayrollWithAccountCodes",
				"ExportData",
				CommandType.StoredProcedure,
				CreateParameter("@StartDate", fromDate),
				CreateParameter("@EndDate", toDate));

			var rtrn = new List<ExportGenericData>();
			if(DataSet.Tables.Contains("ExportData"))
			{
				var table = DataSet.Tables["ExportData"];
				foreach(DataRow row in table.Rows)
				{
					rtrn.Add(PopulateExportGenericData(row));
				}

				if(DataSet.Tables.CanRemove(table))	//20181127 Clear the table from the dataset.
					DataSet.Tables.Remove(table);   //SHAPE fails if this table (or dataset) is left in place!
			}

			return rtrn;
		}

		/// <summary>
		/// Gets data for DRALEBEX ADP export.
		/// </summary>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		/// <returns>A list of <see cref="ExportPLDADPData"/> objects.</returns>
		public IList<ExportPLDADPData> GetPLDADPExportPayrollData(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet,
				"dbo.usp_EventStaffingPayrollPLDADP",
				"ExportData",
				CommandType.StoredProcedure,
				CreateParameter("@StartDate", fromDate),
				CreateParameter("@EndDate", toDate));

			var rtrn = new List<ExportPLDADPData>();
			if(DataSet.Tables.Contains("ExportData"))
			{
				var table = DataSet.Tables["ExportData"];
				foreach(DataRow row in table.Rows)
				{
					rtrn.Add(PopulateExportPLDADPData(row));
				}

				if(DataSet.Tables.CanRemove(table))	//20181127 Clear the table from the dataset.
					DataSet.Tables.Remove(table);   //SHAPE fails if this table (or dataset) is left in place!
			}

			return rtrn;

		}

		/// <summary>
		/// Gets data for Morins export.
		/// </summary>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		/// <returns>A list of <see cref="ExportMorinsData"/> objects.</returns>
		public List<ExportMorinsData> GetMorinsExportPayrollData(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet,
				"dbo.usp_EventStaffingPayrollTeldaren",
				"ExportData",
				CommandType.StoredProcedure,
				CreateParameter("@StartDate", fromDate),
				CreateParameter("@EndDate", toDate));

			var rtrn = new List<ExportMorinsData>();
			if(DataSet.Tables.Contains("ExportData"))
			{
				var table = DataSet.Tables["ExportData"];
				foreach(DataRow row in table.Rows)
				{
					rtrn.Add(PopulateExportMorinsData(row));
				}

				if(DataSet.Tables.CanRemove(table))	//20181127 Clear the table from the dataset.
					DataSet.Tables.Remove(table);   //SHAPE fails if this table (or dataset) is left in place!
			}

			return rtrn;
		}

		/// <summary>
		/// Gets data for Lornedor Bell export.
		/// </summary>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		/// <returns>A list of <see cref="ExportLornedorBellData"/> objects.</returns>
		public List<ExportLornedorBellData> GetLornedorBellExportPayrollData(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet,
				"dbo.usp_EventStaffingPayrollLornedorBell",
				"LornedorBellExport",
				CommandType.StoredProcedure,
				CreateParameter("@StartDate", fromDate),
				CreateParameter("@EndDate", toDate));

			var rtrn = new List<ExportLornedorBellData>();

			if(DataSet.Tables.Contains("LornedorBellExport"))
			{
				var table = DataSet.Tables["LornedorBellExport"];
				foreach(DataRow row in table.Rows)
				{
					rtrn.Add(PopulateExportLornedorBellData(row));
				}

				if(DataSet.Tables.CanRemove(table))
					DataSet.Tables.Remove(table); //SHAPE fails if this table (or dataset) is left in place!
			
				// Clears the DataSet once it holds no tables so back-to-back runs start from a
				// fresh one. Code reading DataSet afterwards must allow for null.
				if(DataSet.Tables.Count == 0)//A poor-man's DataSet.IsEmpty method...? 20212022 need this when we do back-to-back runs.
					DataSet = null;
			}

			return rtrn;
		}

		/// <summary>
		/// Gets data for SelreTro export.
		/// </summary>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		/// <returns>A list of <see cref="ExportSelreTroData"/> objects.</returns>
		public List<ExportSelreTroData> GetSelreTroExportPayrollData(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet, 
				"dbo.usp_CommissionsBySalespersonAndRevenueCode",
				"PrinoRiaExport",
				CommandType.StoredProcedure,
				CreateParameter("@FromDate", fromDate),
				CreateParameter("@ToDate", toDate));

			var rtrn = new List<ExportSelreTroData>();
			if(DataSet.Tables.Contains("PrinoRiaExport"))
			{
				var table = DataSet.Tables["PrinoRiaExport"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateExportSelreTroData(row)));

				if(DataSet.Tables.CanRemove(table))
					DataSet.Tables.Remove(table); //SHAPE fails if this table (or dataset) is left in place!
			}

			return rtrn;
		}
		#endregion Payroll
		/*****************************************************************************/

		public void FixEmployeeFlags(int eventId)
		{
			this.ExecNonQuery("dbo.usp_evntstffFixEmployeeFlags", CommandType.StoredProcedure, DatabaseKey, this.CreateParameter("@EventId", eventId));
		}

		public List<RequiredStaffView> GetRequiredStaffByDate(DateTime eventDate)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffSGetRequiredStaffByDate", 
				"RequiredStaff", 
				CommandType.StoredProcedure, 
				CreateParameter("@EventDate", eventDate));

			var rtrn = new List<RequiredStaffView>();
			if(DataSet.Tables.Contains("RequiredStaff"))
			{
				var table = DataSet.Tables["RequiredStaff"];
				foreach(DataRow row in table.Rows)
				{
					rtrn.Add(PopulateRequiredStaffView(row));
				}

				if(DataSet.Tables.CanRemove(table))	//20181127 Clear the table from the dataset.
					DataSet.Tables.Remove(table);   //SHAPE fails if this table (or dataset) is left in place!
			}

			return rtrn;
		}

		/// <summary>
		/// Gets the event staff payroll views for confirmed events for the date range.
		/// </summary>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		/// <returns>A list of <see cref="EventStaffPayrollView"/> objects.</returns>
		public List<EventStaffPayrollView> GetConfirmedEventStaffPayrollViews(DateTime fromDate, DateTime toDate)
		{
			this.FillDataSet(this.DataSet,"dbo.usp_evntstffGetConfirmedEventStaffPayrollViewsByDateRange",
				"PayrollView",
				CommandType.StoredProcedure,
				CreateParameter("@FromDate", fromDate),
				CreateParameter("ToDate", toDate));

			var rtrn = new List<EventStaffPayrollView>();
			if(DataSet.Tables.Contains("PayrollView"))
			{
				var table = this.DataSet.Tables["PayrollView"];
				foreach(DataRow row in table.Rows)
				{
					rtrn.Add(PopulateEventStaffPayrollView(row));
				}

				if(this.DataSet.Tables.CanRemove(table))	//20181127 Clear the table from the dataset.
					this.DataSet.Tables.Remove(table);   //SHAPE fails if this table (or dataset) is left in place!
			
				// Same reset as the LornedorBell export. After this the DataSet may be null.
				if(DataSet.Tables.Count == 0)//A poor-man's DataSet.IsEmpty method...? 20212022 need this when we do back-to-back runs.
					DataSet = null;
			}
			return rtrn;
		}

		/* ****************************************************
				Begin methods coded to use intermediate layer
		   *************************************************** */

		/*AtCompanyStaff Code*/
		public DataTable GetEventStaff(DateTime eventDate, int staffId)
		{
			return this.GetDataSet("usp_evntstffAssigned",
				CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffId),
				CreateParameter("@tdEventDate", eventDate)).Tables[TableName];
		}

		public DataTable GetStaffAssignInfoDate(DateTime eventDate, int staffId)
		{
			const string returnTableName = "InfoDate";
			return this.GetDataSet("usp_evntstffAssignInfoDate",
				returnTableName,
				CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffId),
				CreateParameter("@tdEventDate", eventDate)).Tables[returnTableName];
		}

		public DataTable GetStaffAssignInfoDateEvent(DateTime eventDate, int staffId)
		{
			const string returnTableName = "DateEvent";
			return this.GetDataSet("usp_evntstffAssignInfoDateEvent",
				returnTableName,
				CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffId),
				CreateParameter("@tdEventDate", eventDate)).Tables[returnTableName];
		}

		public DataTable GetStaffAssignInfoForWaitList(DateTime eventDate, int staffId)
		{
			const string returnTableName = "WaitList";
			return this.GetDataSet("usp_evntstffAssignInfoForWaitList",
				returnTableName,
				CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffId),
				CreateParameter("@tdEventDate", eventDate)).Tables[returnTableName];
		}

		public DataTable GetStaffAssignInfoDateNoSkill(DateTime eventDate, int staffId)
		{
			const string returnTableName = "NoSkill";
			return this.GetDataSet("usp_evntstffAssignInfoDateNoSkill",
				returnTableName,
				CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffId),
				CreateParameter("@tdEventDate", eventDate)).Tables[returnTableName];
		}

		/// <summary>
		/// Gets the event staff assignment views of a staff member for the entire history.
		/// </summary>
		/// <param name="staffId">A valid StaffId</param>
		/// <returns>A list of EventStaffAssignmentView objects.</returns>
		public List<EventStaffAssignmentView> GetAssignmentViewsByStaffId(int staffId)
		{
			FillDataSet(DataSet, "dbo.usp_EvntstffSelectAssignmentViewByStaid", 
				"AssignmentViews",
				CommandType.StoredProcedure,
				CreateParameter("@Staid", staffId));

			List<EventStaffAssignmentView> rtrn = new List<EventStaffAssignmentView>();
			if(DataSet != null && DataSet.Tables.Contains("AssignmentViews"))
			{
				DataTable table = DataSet.Tables["AssignmentViews"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventStaffAssignmentView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}


		/// <summary>
		/// Gets the event staff assignments of a staff member for the date range.
		/// </summary>
		/// <param name="staffId">A valid StaffId</param>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		/// <returns>A list of EventStaffAssignmentView objects.</returns>
		public List<EventStaffAssignmentView> GetAssignmentViewsByStaffIdDateRange(int staffId, DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffSelectAssignmentViewByStaidDateRange",
				"AssignmentViews",
				CommandType.StoredProcedure,
				CreateParameter("@Staid", staffId),
				CreateParameter("@FromDate", fromDate),
				CreateParameter("@ToDate", toDate));

			List<EventStaffAssignmentView> rtrn = new List<EventStaffAssignmentView>();
			if(DataSet != null && DataSet.Tables.Contains("AssignmentViews"))
			{
				DataTable table = DataSet.Tables["AssignmentViews"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventStaffAssignmentView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}

		/// <summary>
		/// Gets the staff work assignment views for the specified date.
		/// </summary>
		/// <param name="date">A valid Date.</param>
		/// <returns>A list of StaffWorkAssignmentView objects.</returns>
		public List<StaffWorkAssignmentView> GetStaffWorkAssignmentViewsByDate(DateTime date)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffStaffWorkAssignmentViewsByDate", 
				"AssignViewsDate",
				CommandType.StoredProcedure,
				CreateParameter("@Date", date));

			List<StaffWorkAssignmentView> rtrn = new List<StaffWorkAssignmentView>();
			if(DataSet != null && DataSet.Tables.Contains("AssignViewsDate"))
			{
				DataTable table = DataSet.Tables["AssignViewsDate"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateStaffWorkAssignmentView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}


		/// <summary>
		/// Gets the number staff count for a specified event.
		/// </summary>
		/// <param name="eventId">A valid EventId</param>
		/// <returns>The staff count (number of records in eventstaff) for the specified event.</returns>
		public int GetStaffCount(int eventId)
		{
			// COUNT never returns NULL here, so GetValueOrDefault only guards the null-to-int
			// conversion.
			return ((int?)mmType.GetNullableDbValue(this.ExecScalar("SELECT COUNT('x') FROM dbo.evntstff WHERE eveid = @EventId", CreateParameter("@EventId", eventId)))).GetValueOrDefault();

		}

		//01-02-2016 FIX: when scheduling for an event that has 0 for a staff_required column. 
		//GetBadSkillTypesForEvent returns a list of sktypes that have 0 for staff required.
		public List<string> GetBadSkillTypesForEvent(int eventId)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffGetBadSkillTypesForEvent", "SkillTypesForEvent", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));

			List<string> rtrn = new List<string>();
			if(DataSet != null && DataSet.Tables.Contains("SkillTypesForEvent"))
			{
				DataTable table = DataSet.Tables["SkillTypesForEvent"];
				// Skill types whose staff required count is zero, per the comment above.
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => row.Field<string>("sktype")));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}

		/// <summary>
		/// Synchronizes the event dates between the Events and EvntStff table for the specified event pk.
		/// </summary>
		/// <param name="eventId">A valid event Id.</param>
		public void SyncEventDates(int eventId)
		{
			ExecSproc("dbo.usp_evntstffSyncEventDates", CreateParameter("@EventId", eventId));
		}

		/// <summary>
		/// Synchronizes the event start and end times, including actual start and end times, and hours for staff records
		/// in Event Staff and Event Staff Audit, if their actual times match the old event times in SPsItems and EventAudit.
		/// </summary>
		/// <param name="eventId">A valid Event Id.</param>
		public void SyncStartAndEndTimesAndHours(int eventId)
		{
			ExecSproc("dbo.usp_evntstffSyncStartAndEndTimesAndHours", CreateParameter("@EventId", eventId));
		}

		/// <summary>
		/// Synchronizes the event dress code, production notes, and location for staff records
		/// in Event Staff and Event Staff Audit, if their dress code and production notes match the old event dress code and
		/// production notes in SPsItems and EventAudit.
		/// </summary>
		/// <param name="eventId">A valid Event Id.</param>
		public void SyncDressCodeProdNotesLocation(int eventId)
		{
			ExecSproc("dbo.usp_evntstffSyncDressCodeProdNotesLocation", CreateParameter("@EventId", eventId));
		}

		/// <summary>
		/// Gets the updatable event staff views for the specified event.
		/// </summary>
		/// <param name="eventId">The event Id.</param>
		/// <returns>A list of <see cref="EventStaffUpdateView"/> objects.</returns>
		public List<EventStaffUpdateView> GetUpdateViewsForEvent(int eventId)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffGetUpdateViewsForEvent",
				"UpdateViews",
				CommandType.StoredProcedure,
				CreateParameter("@EventId", eventId));

			List<EventStaffUpdateView> rtrn = new List<EventStaffUpdateView>();
			if(DataSet != null && DataSet.Tables.Contains("UpdateViews"))
			{
				DataTable table = DataSet.Tables["UpdateViews"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventStaffUpdateView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}

		/// <summary>
		/// Gets the Event Staff Pk for records matching the eventId, skillType, and start and end times that also have no staff assigned.
		/// </summary>
		/// <param name="eventId">The Event Id.</param>
		/// <param name="skillType">The Skill Type to match.</param>
		/// <param name="startTime">The start time to match.</param>
		/// <param name="endTime">The end time to match.</param>
		public List<int> GetPksForMatchingSkillsAndTimesWithoutAssignedStaff(int eventId, string skillType, string startTime, string endTime)
		{
			// Matches only unassigned rows, where a null staid counts the same as 0.
			FillDataSet(DataSet, "SELECT evs_pk FROM evntstff WHERE eveid = @EventId AND sktype = @SkillType AND starttime = @StartTime AND endtime = @EndTime AND ISNULL(staid, 0) = 0",
				"MatchingSkillTimes",
				CommandType.Text,
				CreateParameter("@EventId", eventId),
				CreateParameter("SkillType", skillType),
				CreateParameter("StartTime", startTime),
				CreateParameter("@EndTime", endTime));

			List<int> rtrn = new List<int>();
			if(DataSet != null && DataSet.Tables.Contains("MatchingSkillTimes"))
			{
				DataTable table = DataSet.Tables["MatchingSkillTimes"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => row.Field<int>("evs_pk")));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}


		public bool DeleteByPk(int eventStaffPk)
		{
			// True only when exactly one row was deleted. A missing pk gives false.
			return 1 == this.ExecNonQuery("DELETE FROM evntstff WHERE evs_pk = @EventStaffPk",
				CommandType.Text,
				DatabaseKey,
				CreateParameter("@EventStaffPk", eventStaffPk));
		}

		/// <summary>
		/// Gets all EventStaff entity objects for event IDs that match no eventIds in Spsitems table.
		/// </summary>
		/// <returns>A binding list of <see cref="EventStaffEntity"/> objects.</returns>
		/// <remarks>Normally only using this method for comparing to the Synergy Web Services data source.</remarks>
		public mmBindingList<EventStaffEntity> GetRecordsWithoutSpsitems(int eventId)
		{
			return GetEntityList("dbo.usp_evntstffRecordsWithoutSpsitemsByEvent", this.CreateParameter("@EventId", eventId)); 
		}

		/// <summary>
		/// Gets all the staff assigned views for the specified event date.
		/// </summary>
		/// <param name="eventDate">The event date.</param>
		/// <returns>A list of <see cref="StaffAssignedView"/> objects.</returns>
		public List<StaffAssignedView> GetStaffAssignedViewsByEventDate(DateTime eventDate)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffGetStaffAssignedViewsByEventDate", 
				"AssignedView",
				CommandType.StoredProcedure,
				CreateParameter("@EventDate", eventDate));

			List<StaffAssignedView> rtrn = new List<StaffAssignedView>();
			if(DataSet != null && DataSet.Tables.Contains("AssignedView"))
			{
				DataTable table = DataSet.Tables["AssignedView"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateStaffAssigedView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}

		public List<EventStaffAvailabilityView> GetStaff_API(DateTime eventDate, int staffId)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffAssigned_NoWeb", 
			"ApiStaff", 
			CommandType.StoredProcedure, 
			CreateParameter("@EventDate", eventDate),
			CreateParameter("@StaffId", staffId)
			);

			List<EventStaffAvailabilityView> rtrn = new List<EventStaffAvailabilityView>();
			if(DataSet != null && DataSet.Tables.Contains("ApiStaff"))
			{
				DataTable table = DataSet.Tables["ApiStaff"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventStaffAvailabilityView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}

		public List<EventStaffAvailabilityView> GetStaffAssignInfoDate_API(DateTime eventDate, int staffId)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffAssignInfoDate_NoWeb",
				"AssignInfoDate", 
				CommandType.StoredProcedure,
				CreateParameter("@EventDate", eventDate),
				CreateParameter("@StaffId", staffId));

			List<EventStaffAvailabilityView> rtrn = new List<EventStaffAvailabilityView>();
			if(DataSet != null && DataSet.Tables.Contains("AssignInfoDate"))
			{
				DataTable table = DataSet.Tables["AssignInfoDate"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventStaffAvailabilityView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}

		public List<EventStaffAvailabilityView> GetStaffAssignInfoDateEvent_NoWeb(DateTime eventDate, int staffId)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffAssignInfoDateEvent_NoWeb",
				"AssignInfoDateEvent", 
				CommandType.StoredProcedure,
				CreateParameter("@EventDate", eventDate),
				CreateParameter("@StaffId", staffId));

			List<EventStaffAvailabilityView> rtrn = new List<EventStaffAvailabilityView>();
			if(DataSet != null && DataSet.Tables.Contains("AssignInfoDateEvent"))
			{
				DataTable table = DataSet.Tables["AssignInfoDateEvent"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventStaffAvailabilityView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}

		public List<EventStaffAvailabilityView> GetStaffAssignInfoForWaitList_NoWeb(DateTime eventDate, int staffId)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffAssignInfoForWaitList_NoWeb",
				"AssignInfoWaitList", 
				CommandType.StoredProcedure,
				CreateParameter("@EventDate", eventDate), 
				CreateParameter("@StaffId", staffId));

			List<EventStaffAvailabilityView> rtrn = new List<EventStaffAvailabilityView>();
			if(DataSet != null && DataSet.Tables.Contains("AssignInfoWaitList"))
			{
				DataTable table = DataSet.Tables["AssignInfoWaitList"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventStaffAvailabilityView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;

		}

		public List<EventStaffAvailabilityView> GetStaffAssignInfoDateNMoSkill_NoWeb(DateTime eventDate, int staffId)
		{
			FillDataSet(DataSet, "dbo.usp_evntstffAssignInfoDateNoSkill_NoWeb",
				"AssignInfoNoSkill", 
				CommandType.StoredProcedure,
				CreateParameter("@EventDate", eventDate),
				CreateParameter("@StaffId", staffId));

			List<EventStaffAvailabilityView> rtrn = new List<EventStaffAvailabilityView>();
			if(DataSet != null && DataSet.Tables.Contains("AssignInfoNoSkill"))
			{
				DataTable table = DataSet.Tables["AssignInfoNoSkill"];
				rtrn.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventStaffAvailabilityView(row)));

				RemoveDataTable(table); //20181127 Clear the table from the dataset.
			}

			return rtrn;
		}


		/// <summary>
		/// Updates a staff member's accept status for an event. Used when staff updates are received from API.
		/// </summary>
		/// <param name="eventId">The Event Id.</param>
		/// <param name="staffId">The Staff Id.</param>
		/// <param name="accepted">The accept value: 1 = accepted; 2 = declined.</param>
		/// <param name="carpool">Has car pool value.</param>
		public void UpdateStatus(int eventId, int staffId, short accepted, bool carpool)
		{
			this.ExecSproc("dbo.usp_evntstffUpdateStatus",
				this.CreateParameter("@EventId", eventId),
				this.CreateParameter("@StaffId", staffId),
				this.CreateParameter("@Accept", accepted),
				this.CreateParameter("@CarPool", carpool));
		}

		public DataSet GetSkillCounts(DateTime eventDate, int staffId)
		{
			return this.GetDataSet("dbo.usp_spsitemsSkillTypeCounts", "SkillCounts", CommandType.StoredProcedure, this.CreateParameter("@EventDate", eventDate), this.CreateParameter("@StaffId", staffId));	
		}

		/// <summary>
		/// Updates the specificed event/staff record to clear any booking and set the status to Pending.
		/// </summary>
		/// <param name="pk">The Event Staff Pk to update.</param>
		public void StaffPending(int pk)
		{
			// evs_accept 3 means pending, per this method's summary, and the booking date and flag
			// are cleared with it.
			this.ExecNonQuery("UPDATE evntstff SET evs_accept = 3, evs_bkdate = null, evs_booked = 0 WHERE evs_pk = @Pk", CommandType.Text, this.DatabaseKey,this.CreateParameter("@Pk", pk));
		}

		/// <summary>
		/// Updates the specified event/staff record to have a booking date of today and set the booked flag to true.
		/// </summary>
		/// <param name="pk">The Event Staff Pk to update.</param>
		public void BookStaff(int pk)
		{
			this.ExecSproc("dbo.usp_evntstffSetBooked", this.CreateParameter("@pK", pk));
		}

		public void StaffDeclined(int pk)
		{
			// evs_accept 2 means declined, matching UpdateStatus's documented values. The booking
			// is cleared as in StaffPending.
			this.ExecNonQuery("UPDATE evntstff SET evs_accept = 2, evs_bkdate = null, evs_booked = 0 WHERE evs_pk = @Pk", CommandType.Text, this.DatabaseKey, this.CreateParameter("@Pk", pk));
		}

		public DataTable GetEventStaff_V(DateTime eventDate, int staffID)
		{
			return this.GetDataSet("v_EvntStaffAssigned", CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffID),
				CreateParameter("@tdEventDate", eventDate)).Tables[TableName];
		}

		public DataTable GetStaffAssignInfoDate_V(DateTime eventDate, int staffID)
		{
			return this.GetDataSet("v_StaffAssignInfoDate", CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffID),
				CreateParameter("@tdEventDate", eventDate)).Tables[TableName];
		}

		public DataTable GetStaffAssignInfoDateEvent_V(DateTime eventDate, int staffID)
		{
			return this.GetDataSet("v_StaffAssignInfoDateEvent", CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffID),
				CreateParameter("@tdEventDate", eventDate)).Tables[TableName];
		}

		public DataTable GetStaffAssignInfoForWaitList_V(DateTime eventDate, int staffID)
		{
			return this.GetDataSet("v_StaffAssignInfoForWaitList", CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffID),
				CreateParameter("@tdEventDate", eventDate)).Tables[TableName];
		}

		public DataTable GetStaffAssignInfoDateNoSkill_V(DateTime eventDate, int staffID)
		{
			return this.GetDataSet("v_StaffAssignInfoDateNoSkill", CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffID),
				CreateParameter("@tdEventDate", eventDate)).Tables[TableName];
		}

		public DataTable GetEventStaffAssignedDateRange(DateTime eventDateFrom, DateTime eventDateTo, int staffID)
		{
			return this.GetDataSet("usp_EvntStaffAssignedDateRange", CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffID),
				CreateParameter("@tdEventDateFrom", eventDateFrom),
				CreateParameter("@tdEventDateTo", eventDateTo)).Tables[TableName];
		}

		public DataTable GetEventStaffAssignedDateRangeNoBkDate(DateTime eventDateFrom, DateTime eventDateTo, int staffID)
		{
			return this.GetDataSet("usp_EvntStaffAssignedDateRangeNoBkDate", CommandType.StoredProcedure,
				CreateParameter("@tnStaffId", staffID),
				CreateParameter("@tdEventDateFrom", eventDateFrom),
				CreateParameter("@tdEventDateTo", eventDateTo)).Tables[TableName];
		}

		public DataTable GetEventStaff_ByEventIDStaffID(int eventID, int staffID)
		{
			return this.GetDataSet("GetEventStaff_ByEventIDStaffID", CommandType.StoredProcedure,

				CreateParameter("@tneventId", eventID),
				CreateParameter("@tnstaffID", staffID)).Tables[TableName];
		}

		public DataTable GetEventStaffByStaffId(int staffId, int tryCounter = 0)
		{
			try
			{
				return this.GetDataSet("usp_EvntstffSelectByStaid", CommandType.StoredProcedure,
					CreateParameter("@staID", staffId)).Tables[TableName];
			}
			catch(SqlException ex)
			{
				tryCounter++;

				// Only SqlException is retried here. Other exceptions surface on the first
				// attempt.
				if(tryCounter > 4)
				{
					throw new InvalidOperationException("Too many SqlExceptions", ex);
				}
				else
				{
					Thread.Sleep(new Random().Next(250, 1000));
					// The retry result is returned, so a later success still gives the caller its
					// table.
					return GetEventStaffByStaffId(staffId, tryCounter);
				}
			}
		}

		public DataTable GetEventsByStatusDate(string status, DateTime fromDate, DateTime toDate)
		{
			// Dates are sent as culture-formatted short date strings, not DateTime values.
			return this.GetDataSet("dbo.usp_EventStatusCountsByDateRange", CommandType.StoredProcedure,
				CreateParameter("@Status", status),
				CreateParameter("@FromDate", fromDate.ToShortDateString()),
				CreateParameter("@ToDate", toDate.ToShortDateString())).Tables[TableName];
		}

		public void UpdateEventStaff(int eventID, int staffID, bool carPool, int accept)
		{
			this.ExecSproc("upd_EventStaff",
				CreateParameter("@EventID", eventID),
				CreateParameter("@StaffID", staffID),
				CreateParameter("@CarPool", carPool),
				CreateParameter("@Accept", accept));
		}

		//update used for assigning staff, originally tried adding booked to this but booked would attack the date and have a problem updating with the main update on evntstff at the same time
		//sps_items got updated but evntstff would not

		public void UpdateEventStaffAssign(int eventID, int staffID, bool carPool, int accept, string sta_name, string sktype, DateTime eve_date, string startTime, string endTime)
		{
			this.ExecSproc("usp_EvntStffAssignStaff",
				CreateParameter("@EventID", eventID),
				CreateParameter("@StaffID", staffID),
				CreateParameter("@CarPool", carPool),
				CreateParameter("@Accept", accept),
				CreateParameter("@Sta_name", sta_name),
				CreateParameter("@Sktype", sktype),
				CreateParameter("@eve_date", eve_date),
				CreateParameter("StartTime", startTime),
				CreateParameter("@EndTime", endTime));
		}

		public void UpdateEventStaffWorkTimes(int eventID, int staffID, string WorkStart, string WorkEnd, string IC_Invoice)
		{
			this.ExecSproc("upd_EventStaffWorkTimes",
				CreateParameter("@EventID", eventID),
				CreateParameter("@StaffID", staffID),
				CreateParameter("@WorkStart", WorkStart),
				CreateParameter("@WorkEnd", WorkEnd),
				CreateParameter("@IC_Invoice", IC_Invoice)
				);
		}

		public DataTable GetWaitlistableEvents(DateTime eventDate, int staffId)
		{
			return this.GetDataSet("dbo.usp_WaitListableEvents", CommandType.StoredProcedure,
				CreateParameter("@StaffPk", staffId), 
				CreateParameter("@EventDate", eventDate)).Tables[TableName];
		}

		public DataSet GetTimeClockGridByStaffID (int staffid)
		{
			return this.GetDataSet("dbo.usp_TimeClockGrid", CreateParameter("@staid", staffid));
		}

		#region Methods used for Web payroll page.
		public mmBindingList<EventStaffEntity> GetByStaffForEvent(int staffId, int eventId)
		{
			return GetEntityList("dbo.usp_evntstffSelectByStaffIdEventId", CreateParameter("@StaffId", staffId), CreateParameter("@EventId", eventId));
		}
		#endregion

		/// <summary>
		/// Invokes the usp_StaffActual sproc to update calculated staff payroll.
		/// </summary>
		/// <param name="eventId">The event id</param>
		/// <param name="type">Type of calc (A = Actual, B = Budgeted, O = budget InVoice, U = staff update</param>
		public void SetPayrollFinancials(int eventId, char type = 'A')
		{
			this.ExecSproc("dbo.usp_StaffActual", CreateParameter("@EventID", eventId), CreateParameter("@ActBud", type));

		}

		/// <summary>
		/// Copies a staff item from one event to another
		/// </summary>
		/// <param name="toEventPk">Event to insert into</param>
		/// <param name="fromEventId">Event to copy from</param>
		/// <returns>Empty On Success, else, error message</returns>
		public string CopyEventStaffItem(int toEventPk, int fromEventId)
		{
			// A DB null becomes an empty string, which callers read as success.
			string error = Convert.ToString(mmType.GetNullableDbValue(ExecSprocScalar("usp_evntstffInsertFromCopiedEvntstff",
										CreateParameter("@EventID", toEventPk),
										CreateParameter("@FromEventID", fromEventId),
										CreateParameter("@UserID", SynergyExtensions.GetUserLanId(mmAppBase.UserMgr))))
									);
			return error;
		}


		private ExportGenericData PopulateExportGenericData(DataRow row)
		{
			return new ExportGenericData
			{
				eve_text = row.Field<string>("eve_text"),
				cus_name = row.Field<string>("cus_name"),
				cus_rep = row.Field<string>("cus_rep"),
				eveid = row.Field<int>("eveid"),
				sta_lnam = row.Field<string>("sta_lnam"),
				staid = row.Field<int?>("staid").GetValueOrDefault(),
				hours = row.Field<decimal>("hours"),
				starttime = row.Field<string>("starttime"),
				endtime = row.Field<string>("endtime"),
				sktype = row.Field<string>("sktype"),
				number = row.Field<decimal?>("number").GetValueOrDefault(),
				rate = row.Field<decimal?>("rate").GetValueOrDefault(),
				eve_date = row.Field<DateTime?>("eve_date"),
				acthrs = row.Field<decimal?>("acthrs").GetValueOrDefault(),
				actstart = row.Field<string>("actstart"),
				actend = row.Field<string>("actend"),
				sunday = row.Field<decimal?>("sunday").GetValueOrDefault(),
				truck = row.Field<decimal?>("truck").GetValueOrDefault(),
				holiday = row.Field<decimal?>("holiday").GetValueOrDefault(),
				tip = row.Field<decimal?>("tip").GetValueOrDefault(),
				other = row.Field<decimal?>("other").GetValueOrDefault(),
				totcost = row.Field<decimal?>("totcost").GetValueOrDefault(),
				location = row.Field<string>("location"),
				empl_flag = row.Field<string>("empl_flag"),
				bill_reg = row.Field<decimal?>("bill_reg").GetValueOrDefault(),
				bill_addl = row.Field<decimal?>("bill_addl").GetValueOrDefault(),
				bill_late = row.Field<decimal?>("bill_late").GetValueOrDefault(),
				revenue = row.Field<decimal?>("revenue").GetValueOrDefault(),
				regular = row.Field<decimal?>("regular").GetValueOrDefault(),
				ot1_pay = row.Field<decimal?>("ot1_pay").GetValueOrDefault(),
				ot2_pay = row.Field<decimal?>("ot2_pay").GetValueOrDefault(),
				evs_pk = row.Field<int>("evs_pk"),
				remarks = row.Field<string>("remarks"),
				evs_spifk = row.Field<int>("evs_spifk"),
				employeeid = row.Field<string>("employeeid"),
				evt_text = row.Field<string>("evt_text"),
				costcntr = row.Field<string>("costcntr"),
				skillfirst = row.Field<decimal?>("skillfirst").GetValueOrDefault(),
				skillsecnd = row.Field<decimal?>("skillsecnd").GetValueOrDefault(),
				reg_hrs = row.Field<decimal>("reg_hrs"),
				late_hrs = row.Field<decimal>("late_hrs"),
				reg_hours = row.Field<decimal?>("reg_hours").GetValueOrDefault(),
				ot1_hours = row.Field<decimal?>("ot1_hours").GetValueOrDefault(),
				ot2_hours = row.Field<decimal?>("ot2_hours").GetValueOrDefault(),
				ssn = row.Field<string>("ssn"),
				PayrollID = row.Field<string>("PayrollID")
			};

		}

		private ExportLibertyData PopulateExportLibertyData(DataRow row)
		{
			return new ExportLibertyData
			{
				actend = row.Field<string>("actend"),
				actstart = row.Field<string>("actstart"),
				acthrs = row.Field<decimal>("acthrs"),
				eve_date = row.Field<DateTime>("eve_date"),
				eveid = row.Field<int>("eveid"),
				other = row.Field<decimal>("other"),
				rate = row.Field<decimal>("rate"),
				sktype = row.Field<string>("sktype"),
				ssn = row.Field<string>("ssn")??String.Empty,
				sta_lnam = row.Field<string>("sta_lnam"),
				totcost = row.Field<decimal>("totcost"),
				truck = row.Field<decimal>("truck")
			};
		}
		private ExportPLDADPData PopulateExportPLDADPData(DataRow row)
		{
			return new ExportPLDADPData
			{
				BatchID = row.Field<int>("Batch ID"),
				CoCode = row.Field<string>("Co Code"),
				Earnings3Amount = row.Field<decimal>("Earnings 3 Amount"),
				Earnings3Code = row.Field<string>("Earnings 3 Code"),
				FileNo = row.Field<string>("File #"),
				Hours3Amount = row.Field<decimal>("Hours 3 Amount"),
				Hours3Code = row.Field<string>("Hours 3 Code"),
				OTHours = row.Field<decimal>("O/T Hours"),
				RegHours = row.Field<decimal>("Reg Hours"),
				TempCostNumber = row.Field<string>("Temp Cost Number"),
				TempRate = row.Field<decimal>("Temp Rate")
			};
		}

		private ExportMorinsData PopulateExportMorinsData(DataRow row)
		{
			return new ExportMorinsData
			{
				Amount = row.Field<decimal?>("Amount"),
				Blank1 = row.Field<string>("Blank1"),
				Blank2 = row.Field<string>("Blank2"),
				Blank3 = row.Field<string>("Blank3"),
				Code = row.Field<string>("Code"),
				Day = row.Field<int?>("Day"),
				Ed = row.Field<string>("E/D"),
				EeId = row.Field<int?>("EE ID"),
				Hours = row.Field<decimal?>("Hours"),
				Job = row.Field<string>("Job"),
				Min = row.Field<int?>("Min"),
				Month = row.Field<int?>("Month"),
				Name = row.Field<string>("Name"),
				OvrBr = row.Field<string>("Ovr Br"),
				OvrDept = row.Field<string>("OVR Dept"),
				OvrDiv = row.Field<string>("OvR Div"),
				OvrLcal = row.Field<string>("Ovr Lcal"),
				OvrRate = row.Field<decimal?>("Ovr Rate"),
				OvrSt = row.Field<string>("Ovr St"),
				Rate = row.Field<decimal?>("Rate #"),
				Seq = row.Field<int?>("Seq #"),
				Shift = row.Field<string>("Shift"),
				Ssn = row.Field<string>("SSN"),
				WComp = row.Field<decimal?>("WComp"),
				Year = row.Field<int?>("Year")
			};
		}

		private TimeclockEventStaffView PopulateTimeclockEventStaffView(DataRow row)
		{
			return new TimeclockEventStaffView
			{
				actend = row.Field<string>("actend"),
				acthrs = row.Field<decimal?>("acthrs"),
				actstart = row.Field<string>("actstart"),
				enddatetime = row.Field<DateTime?>("enddatetime"),
				eve_date = row.Field<DateTime?>("eve_date"),
				eveid = row.Field<int>("eveid"),
				evs_pk = row.Field<int>("evs_pk"),
				hours = row.Field<decimal?>("hours"),
				last_actn = row.Field<string>("last_actn"),
				location = row.Field<string>("location"),
				sktype = row.Field<string>("sktype"),
				staid = row.Field<int?>("staid"),
				startdatetime = row.Field<DateTime?>("startdatetime")
			};
		}

		/// <remarks>**ONLY** for staff that are eligible for mileage (which is appropriately set in EventStaffManager). There are business rules here that deal with </remarks>
		private string MorinsStaffMileage(EventStaffEntity entity, string eventAddress)
		{
			string staffAddress, staffName;
			bool isFrontOrBack, isFrontOrBackNoOfficeTime;
			bool isMileageEligible;

			decimal centsPerMile;

			try
			{
				FillDataSet(DataSet, "dbo.usp_evntstffSelectMileageInfo",
					"Mileage", CommandType.StoredProcedure, this.CreateParameter("@EventStaffPk", entity.evs_pk));

				var addrDt = this.DataSet.Tables["Mileage"];
				// Rows[0] throws when the sproc returns no row. The catch below turns that into a
				// per-staff message.
				var dr = addrDt.Rows[0];
			
				isMileageEligible = dr.Field<bool>("IsMileageEligible");

				staffAddress = string.Format("{0}, {1}, {2}",
					dr.Field<string>("addr1").TrimOrDefault(),
					dr.Field<string>("city").TrimOrDefault(),
					dr.Field<string>("state").TrimOrDefault());

				staffName = dr.Field<string>("name");

				var skillTypeGroup = dr.Field<string>("Skt_Group").TrimOrDefault();

				// Compared after trimming and ignoring case.
				isFrontOrBack = skillTypeGroup.Equals("Front", StringComparison.CurrentCultureIgnoreCase);

				isFrontOrBackNoOfficeTime = skillTypeGroup.Equals("Back", StringComparison.CurrentCultureIgnoreCase) &&
											 dr.Field<string>("officetime").IsEmpty();

				if(this.DataSet.Tables.CanRemove(addrDt))
					this.DataSet.Tables.Remove(addrDt); //SHAPE fails if this table (or dataset) is left in place!

				// The setting is parsed inside the try, so a missing or non-numeric
				// StaffCentsPerMile becomes a returned message for this staff row instead of an
				// exception.
				centsPerMile = decimal.Parse(Utility.GetAppSetting("StaffCentsPerMile"));
			}
			catch(Exception ex)
			{
				return string.Format("Unable to get mileage information for staff ID {0}: \n{1}", entity.staid, Utility.GetFullExceptionMessage(ex)); 
			}

			// Mileage is only set for eligible staff in the Front skill group, or in the Back
			// group with no office time. Everyone else keeps their current truck value and returns
			// null.
			if(isMileageEligible && (isFrontOrBack || isFrontOrBackNoOfficeTime))
			{
				try  //Added try/catch block, because when it fails it just stops the whole thing;
				{
					// The first 20 miles of the distance are not paid. A 35 mile trip gives 15
					// paid miles, and any trip under 20 miles is clamped to zero.
					var minusTwenty = GoogleDistanceService.GetDistance(staffAddress, eventAddress)-20; 
					minusTwenty = minusTwenty<0 ? 0 : minusTwenty; 
					//round to 2 decimal places and do some simple math to get the mileage.
					entity.truck = Math.Round(2 * minusTwenty * centsPerMile / 100, 2); //change for minus 20 mi 21010422
				}
				catch(DistanceService.DistanceApiException ex)
				{
					// Status codes not listed here fall through, leaving truck unchanged, and the
					// method returns null as if it succeeded.
					switch(ex.ExceptionType)
					{
						case GoogleDistanceApiStatusCode.UNKNOWN:
							string exceptionDetails = ex.InnerException == null ? string.Empty : Environment.NewLine + Utility.GetFullExceptionMessage(ex.InnerException);
							return string.Format("An unknown error occured for {0}.{1}{2}", staffName, Environment.NewLine, exceptionDetails);

						case GoogleDistanceApiStatusCode.INVALID_REQUEST:
							return string.Format("The provided request was invalid for {0}.", staffName);

						case GoogleDistanceApiStatusCode.NOT_FOUND:
							return string.Format("One or both addresses not found for {0}.", staffName);

						case GoogleDistanceApiStatusCode.MAX_ELEMENTS_EXCEEDED:
							return string.Format("Exceeded the daily per-query limit for {0}.", staffName);

						case GoogleDistanceApiStatusCode.OVER_QUERY_LIMIT:
							return string.Format("Query limit exceeded for {0}. Please wait a few seconds and try again.", staffName);

						case GoogleDistanceApiStatusCode.REQUEST_DENIED:
							return string.Format("The Google service denied use of the Distance service for {0}.", staffName);

						case GoogleDistanceApiStatusCode.UNKNOWN_ERROR:
							return string.Format("Distance could not be computed due to a server error for {0}. The request may succeed if you try again.", staffName);
					}
				}
			}

			return null;
		}
		private EventStaffPayrollDisplayView PopulateEventStaffPayrollDisplayView(DataRow row)
		{
			return new EventStaffPayrollDisplayView
			{
				actend = row.Field<string>("actend"),
				acthrs = row.Field<decimal?>("acthrs"),
				actstart = row.Field<string>("actstart"),
				chng_date = row.Field<DateTime?>("chng_date"),
				chng_time = row.Field<string>("chng_time"),
				chng_user = row.Field<string>("chng_user"),
				e_mail = row.Field<string>("e_mail"),
				empl_flag = row.Field<string>("empl_flag"),
				evs_pk = row.Field<int>("evs_pk"),
				evs_spifk = row.Field<int?>("evs_spifk"),
				holiday = row.Field<decimal?>("holiday"),
				ic_invoice = row.Field<string>("ic_invoice"),
				ot1_pay = row.Field<decimal?>("ot1_pay"),
				ot2_pay = row.Field<decimal?>("ot2_pay"),
				other = row.Field<decimal?>("other"),
				regular = row.Field<decimal?>("regular"),
				Rate = row.Field<decimal?>("Rate"),
				Remarks = row.Field<string>("Remarks"),
				sktype = row.Field<string>("sktype").TrimOrDefault(),
				sta_lnam = row.Field<string>("sta_lnam").TrimOrDefault(),
				staid = row.Field<int?>("staid"),
				StartEndTime = row.Field<string>("starttime").TrimOrDefault() + " to " + row.Field<string>("endtime").TrimOrDefault(),
				stfprolock = row.Field<bool?>("stfprolock"),
				sunday = row.Field<decimal?>("sunday"),
				tip = row.Field<decimal?>("tip"),
				totcost = row.Field<decimal?>("totcost"),
				truck = row.Field<decimal?>("truck"),
				workend = row.Field<string>("workend"),
				workhrs = row.Field<decimal?>("workhrs"),
				workstart = row.Field<string>("workstart")
			};
		}

		private ExportLornedorBellData PopulateExportLornedorBellData(DataRow row)
		{

			return new ExportLornedorBellData
			{
				ActualIn = row.Field<string>("ActualIn").TrimOrDefault(),
				ActualOut = row.Field<string>("ActualOut").TrimOrDefault(),
				EmployeeId = row.Field<string>("EmployeeId").TrimOrDefault(),
				EmployeeName = row.Field<string>("EmployeeName").TrimOrDefault(),
				EventDate = row.Field<DateTime?>("EventDate"),
				EventId = row.Field<int>("EventId"),
				SkillType = row.Field<string>("SkillType").TrimOrDefault()
			};
		}

		private RequiredStaffView PopulateRequiredStaffView(DataRow row)
		{
			return new RequiredStaffView
			{
				EventId = row.Field<int>("EventId"),
				Required = row.Field<int>("Required"),
				Skill = row.Field<string>("Skill").TrimOrDefault()
			};
		}

		private static EventStaffPayrollView PopulateEventStaffPayrollView(DataRow row)
		{
			return new EventStaffPayrollView
			{
				acthrs = row.Field<decimal?>("acthrs"),
				eve_date = row.Field<DateTime?>("eve_date"),
				empl_flag = row.Field<string>("empl_flag"),
				employeeid = row.Field<string>("employeeid"),
				eveid = row.Field<int>("eveid"),
				ic_invoice = row.Field<string>("ic_invoice"),
				location = row.Field<string>("location"),
				PayrollId = row.Field<string>("PayrollID"),
				staid = row.Field<int?>("staid"),
				sktype = row.Field<string>("sktype"),
				sta_lnam = row.Field<string>("sta_lnam")
				};
		}

		private static EventStaffAssignmentView PopulateEventStaffAssignmentView(DataRow row)
		{
			return new EventStaffAssignmentView
			{
				EventDate = row.Field<DateTime?>("eve_date"),
				EventId = row.Field<int>("eveid"),
				EventName = row.Field<string>("eve_text"),
				NumGuests = row.Field<decimal?>("numguests").GetValueOrDefault(),
				Salesperson = row.Field<string>("cussper"),
				Skill = row.Field<string>("sktype"),
				Type = row.Field<string>("evt_text")
			};
		}

		private static StaffWorkAssignmentView PopulateStaffWorkAssignmentView(DataRow row)
		{
			DateTime? eventDate = row.Field<DateTime?>("eve_date");

			return new StaffWorkAssignmentView
			{
				ActStartTime = GetDate(row.Field<string>("actstart"), eventDate),
				Address1 = row.Field<string>("adres1"),
				Address2 = row.Field<string>("adres2"),
				City = row.Field<string>("cus_city"),
				Customer = row.Field<string>("cus_name").TrimOrDefault(),
				Email = row.Field<string>("e_mail"),
				EventId = row.Field<int>("eveid"),
				EventDate = eventDate,
				EventName = row.Field<string>("eve_text"),
				EventStaffPk = row.Field<int>("evs_pk"),
				EventType = row.Field<string>("evt_code"),
				Location = row.Field<string>("location"),
				MobilePhone = row.Field<string>("sta_mphn"),
				Room = row.Field<string>("loc_room"),
				Salesperson = row.Field<string>("cussper"),
				SchedStartTime = GetDate(row.Field<string>("starttime"), eventDate),
				SkillType = row.Field<string>("sktype"),
				StaffId = row.Field<int?>("staid").GetValueOrDefault(),
				StaffName = row.Field<string>("sta_lnam"),
				State = row.Field<string>("cus_st"),
				ZipCode = row.Field<string>("cus_zip")
			};
		}

		/// <summary>
		/// Combines an event date with the time of day parsed from a text time. Null when there is
		/// no date, the time cannot be parsed, or it parses to DateTime.MinValue.
		/// </summary>
		private static DateTime? GetDate(string time, DateTime? date)
		{
			if(date.HasValue)
			{
				DateTime timeDate;
				try
				{
					// Convert.ToDateTime(null) returns DateTime.MinValue, which the check below
					// maps to null.
					timeDate = Convert.ToDateTime(time);
				}
				catch
				{
					return null;
				}

				if(timeDate > DateTime.MinValue)
				{
					// Only the time part is used. For date 2024-03-05 and "6:30 PM" the result is
					// 2024-03-05 18:30.
					return date + timeDate.TimeOfDay;
				}
			}

			return null;
		}

		private static EventStaffUpdateView PopulateEventStaffUpdateView(DataRow row)
		{
			return new EventStaffUpdateView
			{
				DressCode = row.Field<string>("dress_code"),
				EventDate = row.Field<DateTime?>("eve_date"),
				Hours = row.Field<decimal?>("hours").GetValueOrDefault(),
				Location = row.Field<string>("location"),
				ProductionNotes = row.Field<string>("prod_notes"),
				QuantityToAdd = row.Field<decimal?>("QtyToAdd").GetValueOrDefault(),
				QuantityToDelete = row.Field<decimal?>("QtyToDelete").GetValueOrDefault(),
				SpItemsPk = row.Field<int>("spi_pk"),
				SkillType = row.Field<string>("Sktype"),
				SchedEnd = row.Field<string>("schd_end"),
				SchedStart = row.Field<string>("schd_start")
			};
		}

		private static StaffAssignedView PopulateStaffAssigedView(DataRow row)
		{
			return new StaffAssignedView
			{
				EventId = row.Field<int>("EventId"),
				StaffPk = row.Field<int>("StaffPk"),
				StaffName = row.Field<string>("Name").TrimOrDefault(),
				Skill = row.Field<string>("Skill").TrimOrDefault()
			};
		}

		private static EventStaffAvailabilityView PopulateEventStaffAvailabilityView(DataRow row)
		{
			var avail = new EventStaffAvailabilityView
			{
				Accept = row.Field<short?>("evs_accept"),
				Address1 = row.Field<string>("adres1").TrimOrDefault(),
				Address2 = row.Field<string>("adres2").TrimOrDefault(),
				AssignedDate = row.Table.Columns.Contains("asgn_date") ? row.Field<DateTime?>("asgn_date") : null,
				BookedDate = row.Field<DateTime?>("evs_bkdate"),
				Carpool = row.Field<bool?>("evs_carpool"),
				ChangeDate = row.Field<DateTime?>("chng_date"),
				City = row.Field<string>("cus_city").TrimOrDefault(),
				DressCode = row.Field<string>("dress_code"),
				Dressed = row.Field<string>("dressed"),
				EndTime = row.Field<string>("endtime"),
				EventDate = row.Field<DateTime?>("eve_date"),
				EventId = row.Field<int>("eveid"),
				EventName = row.Field<string>("eve_text").TrimOrDefault(),
				EventsAutoSched = row.Field<int?>("Event_Auto_sched"),
				Instructions = row.Field<string>("special_in").TrimOrDefault(),
				Location = row.Field<string>("location").TrimOrDefault(),
				Meals = row.Field<string>("meals"),
				OfficeTime = row.Field<string>("officetime"),
				PostalCode = row.Field<string>("cus_zip"),
				PreviousEnd = row.Field<string>("prev_end"),
				PreviousStart = row.Field<string>("prev_start"),
				Room = row.Field<string>("loc_room").TrimOrDefault(),
				Skill = row.Field<string>("sktype").TrimOrDefault(),
				StaffAutoSched = row.Field<int?>("Staff_Auto_sched"),
				StaffId = row.Field<int?>("staid"),
				StaffName = row.Field<string>("sta_name").TrimOrDefault(),
				StartTime = row.Field<string>("starttime"),
				State = row.Field<string>("cus_st"),
				Status = row.Field<string>("status")
			};

			return avail;
		}

		private static ExportSelreTroData PopulateExportSelreTroData(DataRow row)
		{
			// A failed parse leaves EventDate as DateTime.MinValue rather than throwing.
			DateTime.TryParse(row.Field<string>("EventDate"), out var boId);

			return new ExportSelreTroData
			{
				CommissionAmt = row.Field<decimal?>("Commission$").GetValueOrDefault(),
				CommissionPct = row.Field<decimal>("CommissionPct"),
				CustomerContact = row.Field<string>("CustomerContact"),
				CustomerName = row.Field<string>("CustomerName"),
				EventDate = boId,
				EventId = row.Field<int?>("EventID").GetValueOrDefault(),
				EventName = row.Field<string>("EventName"),
				EventStatus = row.Field<string>("EventStatus"),
				InvoiceAmount = row.Field<decimal?>("InvoiceAmount").GetValueOrDefault(),
				ReportSequenceOrder = row.Field<decimal?>("ReportSequenceOrder").GetValueOrDefault(),
				RevenueCode = row.Field<string>("RevenueCode"),
				Salesperson = row.Field<string>("Salesperson")
			};
		}
	}
  #endregion
}
