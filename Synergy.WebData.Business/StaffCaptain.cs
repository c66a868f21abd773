/*
 * Manages StaffCaptain rows through the MiraLix business-object base. The Entity property keeps
 * one entity object bound to the current DataRow, and overrides supply the rules and data-access
 * objects. Lookup methods call stored procedures that return entities. The view methods fill a
 * named table in the shared DataSet, map its rows into view objects, then remove that table so the
 * DataSet does not hold it between calls. Deletion by event date and source runs a parameterized
 * text command.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Linq;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class StaffCaptain : ABusinessObjectGeneric<StaffCaptainEntity>
	{
	
		StaffCaptainEntity _entity;
		
		/// <summary>
		/// A single entity object is reused: it is created on the first read, then rebound to the
		/// current DataRow on every get, so callers see whichever row is current at the time of the
		/// read.
		/// </summary>
		public override StaffCaptainEntity Entity
		{
			get
			{
				if(_entity is null)
				{
					_entity = CreateEntityObject();			
				}
				
				_entity.SetDataRow(DataRow);
				
				return _entity;
			}
			// Assigning an entity replaces the current DataRow with that entity's own row.
			// Assigning null clears the DataRow, and the next get then creates a fresh entity
			// bound to a null row.
			set
			{
				_entity = value;
				
				if(_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}
	
		/// <summary>
		/// Hides the base Rules with a typed view of BusinessRuleObj. The cast throws
		/// InvalidCastException if that object is anything other than a StaffCaptainRules.
		/// </summary>
		public virtual new StaffCaptainRules Rules
		{
			get
			{
				return (StaffCaptainRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}
	
		public virtual new StaffCaptainDataAccess DataAccessObject
		{
			get
			{
				return (StaffCaptainDataAccess)GetDataAccessObject();;
			}
		}
	
		/// <summary>
		/// Table name, physical name and primary key are set before HookConstructor runs.
		/// RemoteDataAccessClass names the class the factory builds in WCF mode.
		/// </summary>
		public StaffCaptain() : base() 
		{
			TableName = "StaffCaptain";
			PhysicalDbcObjectName = "dbo.StaffCaptain";			
			PrimaryKey = "StaffCaptainPk";
			this.HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "StaffCaptainDataAccess";
		}
	
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) 
		{
			// In WCF mode the factory builds the class named in
			// RemoteDataAccessClass; in any other mode a local StaffCaptainDataAccess is used.
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new StaffCaptainDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new StaffCaptainRules(this);;
		}
	
		/// <summary>
		/// Fills a new entity: both dates come from Utility, the creator from the user manager's
		/// LAN id, strings start empty, ids start at 0, and the row starts active.
		/// </summary>
		protected override void HookSetDefaultValues(StaffCaptainEntity entity)
		{
			entity.Created = Synergy.WebData.Business.Utility.Now;
			entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
			entity.Email = String.Empty;
			entity.EventDate = Synergy.WebData.Business.Utility.Today;
			entity.EventId = 0;
			entity.IsActive = true;
			entity.Name = String.Empty;
			entity.Password = String.Empty;
			entity.StaffPk = 0;
		}
	
		protected override void HookConstructor()
		{
		}
	
		/// <summary>
		/// Returns the single entity produced by the by-key procedure.
		/// </summary>
		public StaffCaptainEntity GetByPk(Int32 staffCaptainPk)
		{
			return GetEntity("dbo.usp_StaffCaptainSelectByPk"
				, CreateParameter("@StaffCaptainPk", staffCaptainPk));
		}
	
		public mmBindingList<StaffCaptainEntity> GetByEventDate(DateTime eventDate)
		{
			return GetEntityList("dbo.usp_StaffCaptainSelectByEventDate"
				, CreateParameter("@EventDate", eventDate));
		}
	
		public mmBindingList<StaffCaptainEntity> GetByEmailAddressAndEventDate(String emailAddress, DateTime eventDate)
		{
			return GetEntityList("dbo.usp_StaffCaptainSelectByEmailAndEventDate"
				, CreateParameter("@Email", emailAddress)
				, CreateParameter("@EventDate", eventDate));
		}

		/// <summary>
		/// Both ends of the range are passed as given; whether they are inclusive is decided by the
		/// stored procedure.
		/// </summary>
		public mmBindingList<StaffCaptainEntity> GetByEmailAddressAndEventDateRange(String emailAddress, DateTime fromEventDate, DateTime toEventDate)
		{
			return GetEntityList("dbo.usp_StaffCaptainSelectByEmailAndEventDateRange"
				, CreateParameter("@Email", emailAddress)
				, CreateParameter("@FromEventDate", fromEventDate) 
				, CreateParameter("@ToEventDate", toEventDate));
		}

		/// <summary>
		/// Example: a call for one date fills table "Display" with the procedure's rows, maps each
		/// row into a StaffCaptainDisplayView, removes the table and returns the list. If the table
		/// is absent, the list comes back empty.
		/// </summary>
		public List<StaffCaptainDisplayView> GetDisplayViews(DateTime eventDate)
		{
			FillDataSet(DataSet, "dbo.usp_StaffCaptainGetDisplayViewsByDate", "Display", CommandType.StoredProcedure, CreateParameter("@EventDate", eventDate));
			var result = new List<StaffCaptainDisplayView>();

			if (DataSet != null && DataSet.Tables.Contains("Display"))
			{
				var table = DataSet.Tables["Display"];
				result.AddRange(from DataRow row in table.Rows select PopulateStaffCaptainDisplayView(row));
				RemoveDataTable(table);
			}

			return result;
		}

		public List<StaffCaptainDisplayView> GetDisplayViewsForAssignment(DateTime eventDate)
		{
			// Uses its own table name, "Assignment", but otherwise follows the same fill, map and
			// remove steps.
			FillDataSet(DataSet, "dbo.usp_StaffCaptainGetDisplayViewsByDateForAssignment", "Assignment", CommandType.StoredProcedure, CreateParameter("@EventDate", eventDate));
			var result = new List<StaffCaptainDisplayView>();

			if (DataSet != null && DataSet.Tables.Contains("Assignment"))
			{
				var table = DataSet.Tables["Assignment"];
				result.AddRange(from DataRow row in table.Rows select PopulateStaffCaptainDisplayView(row));
				RemoveDataTable(table);
			}

			return result;
		}

		/// <summary>
		/// Date-range overload of GetDisplayViews. It shares the "Display" table name, and that
		/// table is removed before returning.
		/// </summary>
		public List<StaffCaptainDisplayView> GetDisplayViews(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet, "dbo.usp_StaffCaptainGetDisplayViewsByDateRange", "Display", CommandType.StoredProcedure, 
			CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));
			var result = new List<StaffCaptainDisplayView>();

			if (DataSet != null && DataSet.Tables.Contains("Display"))
			{
				var table = DataSet.Tables["Display"];
				result.AddRange(from DataRow row in table.Rows select PopulateStaffCaptainDisplayView(row));
				RemoveDataTable(table);
			}

			return result;
		}

		public List<StaffCaptainDisplayView> GetLocalDisplayViews(DateTime fromDate, DateTime toDate)
		{
			// Same steps as the range overload above, but reads from the local-views procedure.
			FillDataSet(DataSet, "dbo.usp_StaffCaptainGetLocalDisplayViewsByDateRange", "Display", CommandType.StoredProcedure,
				CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));

			var result = new List<StaffCaptainDisplayView>();

			if (DataSet != null && DataSet.Tables.Contains("Display"))
			{
				var table = DataSet.Tables["Display"];
				result.AddRange(from DataRow row in table.Rows select PopulateStaffCaptainDisplayView(row));
				RemoveDataTable(table);
			}

			return result;
		}

		public void DeleteByEventDateAndSource(DateTime eventDate, String source)
		{
			// Deletes every row whose EventDate and Source both match. The values are passed as
			// parameters, not written into the SQL text.
			ExecNonQuery("Delete FROM StaffCaptain WHERE EventDate = @EventDate AND Source = @Source", CommandType.Text, DatabaseKey,
				CreateParameter("@EventDate", eventDate),
				CreateParameter("@Source", source));
		}

		public StaffCaptainEntity GetFirstEntry()
		{
			// Calls GetEntity with no parameters; the procedure decides which row counts as the
			// first entry.
			return GetEntity("dbo.usp_StaffCaptainSelectFirstEntry");
		}

		public List<StaffCaptainNameView> GetNameViews(String source)
		{
			// Fills table "NameViews" from the procedure for one source, then maps and removes it
			// like the display views.
			FillDataSet(DataSet, "dbo.usp_StaffCaptainGetDistinctNameViews", "NameViews", CommandType.StoredProcedure, CreateParameter("@Source", source));
			var result = new List<StaffCaptainNameView>();


			if (DataSet != null && DataSet.Tables.Contains("NameViews"))
			{
				var table = DataSet.Tables["NameViews"];
				result.AddRange(from DataRow row in table.Rows select PopulateStaffCaptainNameView(row));
				RemoveDataTable(table);
			}

			return result;
		}

		/// <summary>
		/// EdiNumber, StaffCaptainPk and StaffPk are read as non-nullable Int32, so a DBNull in
		/// those columns makes Field throw. GuestCount falls back to 0 when null, while EventId and
		/// EventDate stay nullable.
		/// </summary>
		private static StaffCaptainDisplayView PopulateStaffCaptainDisplayView (DataRow row)
		{
			return new StaffCaptainDisplayView
			{
				Customer = row.Field<String>("Customer").TrimOrDefault(),
				DisplayColor = row.Field<String>("DisplayColor"),
				EdiNumber = row.Field<Int32>("EdiNumber"),
				EmailAddress = row.Field<String>("EmailAddress"),
				EndTime = row.Field<String>("EndTime"),
				EventId = row.Field<Int32?>("EventId"),
				EventDate = row.Field<DateTime?>("EventDate"),
				EventName = row.Field<String>("EventName").TrimOrDefault(),
				EventType = row.Field<String>("EventType").TrimOrDefault(),
				GuestCount = row.Field<Decimal?>("GuestCount").GetValueOrDefault(),
				Location = row.Field<String>("Location").TrimOrDefault(),
				MobileNumber = row.Field<String>("MobileNumber"),
				Source = row.Field<String>("Source"),
				StaffCaptainPk = row.Field<Int32>("StaffCaptainPk"),
				StaffName = row.Field<String>("StaffName").TrimOrDefault(),
				StaffPk = row.Field<Int32>("StaffPk"),
				StartTime = row.Field<String>("StartTime")
			};
		}

		/// <summary>
		/// Column names differ from property names here: Email feeds EmailAddress and Name feeds
		/// StaffName. Password is copied into this view.
		/// </summary>
		private static StaffCaptainNameView PopulateStaffCaptainNameView(DataRow row)
		{
			return new StaffCaptainNameView
			{
				EmailAddress = row.Field<String>("Email"),
				MobileNumber = row.Field<String>("MobileNumber"),
				StaffName = row.Field<String>("Name"),
				Password = row.Field<String>("Password"),
				StaffPk = row.Field<Int32>("StaffPk")
			};
		}

	}

}
