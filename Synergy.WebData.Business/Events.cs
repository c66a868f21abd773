/*
 * Queries and updates event data for reporting, scheduling and status changes, mostly through
 * stored procedures plus one inline query. The constructor sets the table name and primary key
 * used by inherited members, and several list methods use that table name to pick their result
 * table. Query methods build IDbDataParameter arrays with CreateParameter and return either a
 * DataSet from GetDataSet or one table of it. Update methods send their parameters through
 * ExecSproc and return nothing. No method depends on another having run first; the only state they
 * share is the table name and primary key.
 */
#region BusinessObject Class

using System;
using System.Data;
using System.Collections.Generic;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data Abstraction layer.
	/// These methods are used internally, usually by the corresponding
	/// databinding layer - so shouldn't do any DataRow/DataTable data
	/// binding/UI logic, etc.
	/// These methods are database-specific.
	/// Avoid calling from client code - use the middle-level databinding/UI methods
	/// </summary>
	public class Events : StaffBusinessObject
	{
		/// <summary>
		/// Creates new class instance setting the table name and primary key.
		/// </summary>
		public Events()
		{
			// The count and list methods below look up their result table by this name, so
			// changing it changes which table they return.
			this.TableName = "events"; // DBMS table name
			this.PrimaryKey = "eveid"; 
		}
        #region Reporting Methods
		/// <summary>
		/// Uses the GetDataSet overload that also takes a table name, then reads back the table
		/// named EventDelivery. The DataTableCollection indexer returns null if the set has no
		/// table by that name.
		/// </summary>
		public DataTable GetEventDelivery(int eventID)
		{
			return
				(this.GetDataSet("EventDelivery", "EventDelivery", CommandType.StoredProcedure, new IDbDataParameter[] 
				{
					this.CreateParameter("@tnEventID", eventID)
				}).Tables["EventDelivery"]);
		}

		/// <summary>
		/// Returns the whole DataSet rather than a single table, so callers choose which table they
		/// read.
		/// </summary>
		public DataSet GetEvent_CustName(int eventID)
		{
			IDbDataParameter paramEventID = CreateParameter("@EventID", eventID);
			return GetDataSet("Event_CustName", CommandType.StoredProcedure, new IDbDataParameter[] {paramEventID}) ;
		}

		public DataTable GetEventCountsByStatusByDate(DateTime eve_date, string ucc_cc, string ucc_usrfk) 
		{
			// An empty cost-center filter is sent as "%". A null filter is not equal to "" and is
			// passed through unchanged.
			if (ucc_cc == "") { ucc_cc = "%"; }
            DateTime eventDate = eve_date;
			IDbDataParameter paramEveDate = CreateParameter("@eve_date", eventDate);
			IDbDataParameter paramUccCc = CreateParameter("@ucc_cc", ucc_cc);
			IDbDataParameter paramUccUsrfk  = CreateParameter("@ucc_usrfk", ucc_usrfk );
			// The result table is chosen by TableName ("events"), not by the procedure name.
			return GetDataSet("EventCountsByStatusByDate", CommandType.StoredProcedure, new IDbDataParameter[] 
				{paramEveDate, paramUccCc, paramUccUsrfk}).Tables[this.TableName] ;
		}

		/// <summary>
		/// This customer variant has no cost-center or user filter, so no empty-string substitution
		/// happens here.
		/// </summary>
		public DataTable GetEventCountsByStatusByDateCustomer(DateTime eve_date, int cusid)
		{
            DateTime eventDate = eve_date;
			IDbDataParameter paramEveDate = CreateParameter("@eve_date", eventDate);
			IDbDataParameter paramCusid = CreateParameter("@cusid", cusid);
			return GetDataSet("EventCountsByStatusByDateCustomer", CommandType.StoredProcedure, new IDbDataParameter[] 
				{paramEveDate, paramCusid}).Tables[this.TableName] ;
		}
		public DataTable GetEventsByDateStatus(DateTime eve_date, string ucc_cc, string ucc_usrfk, string status) 
		{
			// Uses the same empty-filter substitution as GetEventCountsByStatusByDate; the status
			// is passed through as given.
			if (ucc_cc == "") { ucc_cc = "%"; }
            DateTime eventDate = eve_date;
			IDbDataParameter paramEveDate = CreateParameter("@eve_date", eventDate);
			IDbDataParameter paramUccCc = CreateParameter("@ucc_cc", ucc_cc);
			IDbDataParameter paramUccUsrfk  = CreateParameter("@ucc_usrfk", ucc_usrfk );
			IDbDataParameter paramStatus  = CreateParameter("@status", status);
			return GetDataSet("EventsByDateStatus", CommandType.StoredProcedure, new IDbDataParameter[] 
				{paramEveDate, paramUccCc, paramUccUsrfk, paramStatus}).Tables[this.TableName] ;
		}

		public DataTable GetEventsByDateStatusCustomer(DateTime eve_date, int cusid, string status)
		{
            DateTime eventDate = eve_date;
			IDbDataParameter paramEveDate = CreateParameter("@eve_date", eventDate);
			IDbDataParameter paramCusid = CreateParameter("@cusid", cusid);
			IDbDataParameter paramStatus  = CreateParameter("@status", status);
			return GetDataSet("EventsByDateStatusCustomer", CommandType.StoredProcedure, new IDbDataParameter[] 
				{paramEveDate, paramCusid, paramStatus}).Tables[this.TableName] ;
		}

        /// <summary>
        /// Returns the full DataSet from the schema-qualified procedure, leaving table selection to
        /// the caller.
        /// </summary>
        public DataSet GetEventScheduleByDateCustomer(DateTime eventDate, int cusId)
        {
            return GetDataSet(
                "dbo.usp_GetEventScheduleByDateCustomer",
                CommandType.StoredProcedure,
                new IDbDataParameter[] 
                {
                    CreateParameter("@EventDate", eventDate),
                    CreateParameter("@CusID", cusId)
                }
                );
        }
        #endregion 
        /// <summary>
        /// Sends only the event id and returns nothing, so the caller gets no confirmation that a
        /// row was updated.
        /// </summary>
        public void SetEvents_Eval_Compl(int eventId)
        {
            ExecSproc("dbo.upd_SetEvalComplete", new IDbDataParameter[] 
            {
                CreateParameter("@EventID", eventId)
            });
        }
        public void UpdateEventEDI(int eventID, int EDI)
        {
            ExecSproc("upd_EventsEDI", new IDbDataParameter[] 
            {
                CreateParameter("@eventID", eventID),
                CreateParameter("@EDI", EDI)
            });
        }

        /// <summary>
        /// The times are passed as strings rather than DateTime values, so whatever format the
        /// caller uses reaches the procedure unchanged. The parameters are sent in the same order
        /// as the arguments.
        /// </summary>
        public void UpdateEventxtOrderInfo(int eventID, string setuptime, string fooddeliv, string foodleave, string pickfrtime,
            string picktotime, string tr2driver, string tr3driver, bool fdcomplete, bool pucomplete)
        {
            ExecSproc("upd_EventsxtOrderInfo", new IDbDataParameter[] 
            {
                CreateParameter("@eventID", eventID),
                CreateParameter("@setuptime", setuptime),
                CreateParameter("@fooddeliv", fooddeliv),
                CreateParameter("@foodleave", foodleave),
                CreateParameter("@pickfrtime", pickfrtime),
                CreateParameter("@picktotime", picktotime),
                CreateParameter("@tr2driver", tr2driver),
                CreateParameter("@tr3driver", tr3driver),
                CreateParameter("@fdcomplete", fdcomplete),
                CreateParameter("@pucomplete", pucomplete)
            });

        }
        #region EventSchedule
        /// <summary>
        /// Gets a list of event by a date range
        /// </summary>
        /// <param name="start">From</param>
        /// <param name="end">Through</param>
        public DataSet GetEventsByDateRange(DateTime start, DateTime end)
        {
            // Both bounds go to the procedure as given, with no adjustment to time of day.
            return GetDataSet(
                "dbo.usp_GetEventsByDateRange",
                CommandType.StoredProcedure,
                new IDbDataParameter[] 
                {
                    CreateParameter("@Start", start),
                    CreateParameter("@End", end)
                }
                );
        }
        /// <summary>
        /// Gets a list of event by a date range
        /// </summary>
        /// <param name="start">From</param>
        /// <param name="end">Through</param>
        public DataSet GetEventsByDateRangeUserCostCenter(DateTime start, DateTime end, string userPk)
        {
            // Takes the same range as GetEventsByDateRange but calls a separate procedure that
            // also receives userPk.
            return GetDataSet(
                "dbo.usp_GetEventsByDateRangeUserCostCenters",
                CommandType.StoredProcedure,
                new IDbDataParameter[] 
                {
                    CreateParameter("@Start", start),
                    CreateParameter("@End", end),
                    CreateParameter("@UserPk", userPk)
                }
                );
        }

        public DataSet GetEventScheduleByCostCenterEmployee(DateTime eventDate, string costCenter, string employeeId)
        {
            // The employee id is sent as a string alongside the cost center, with no empty-value
            // substitution as in the older list methods.
            return GetDataSet(
                "dbo.usp_GetEventScheduleByCostCenterEmployee",
                CommandType.StoredProcedure,
                new IDbDataParameter[] 
                {
                    CreateParameter("@EventDate", eventDate),
                    CreateParameter("@CostCenter", costCenter),
                    CreateParameter("@EmpId", employeeId)
                }
                );
        }
        #endregion
        public bool EventHasCompleteSurvey(int eventId)
        {
            // Reads eval_compl with an inline parameterized query instead of a procedure. The
            // scalar goes through mmType.GetNullableDbValue, and a null after that reads as false,
            // so an event whose flag is null counts as having no complete survey.
            return ((bool?)mmType.GetNullableDbValue(ExecScalar(
                @"SELECT eval_compl FROM events WHERE eveid =  @EventID",
                new IDbDataParameter[] 
                {
                    CreateParameter("@EventID", eventId)
                }))).GetValueOrDefault();
        }
    } // END class
} // END namespace
#endregion
