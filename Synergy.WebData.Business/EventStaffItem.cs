/*
 * Reads and writes event staff line items in the spsitems table for a business-object framework
 * that keeps an entity and its DataRow in step. Results come from stored procedures or inline SQL.
 * Most reads fill a named table in the shared DataSet, copy the first row or every row into a view
 * object, then remove the table and set DataSet to null once no tables are left. Both
 * UpdateOrInsertNewRecord overloads turn optional staff times into a start/end pair on today's
 * date and pass optional hour strings through DecimalHoursToHourMinuteConverter. Data access is
 * created remotely in WCF mode and locally otherwise.
 */
using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Linq;

namespace Synergy.WebData.Business
{
	public class EventStaffItem : ABusinessObjectGeneric<EventStaffItemEntity>
	{
		#region Fields
		
		/// <summary>
		/// Cached entity behind Entity; the Entity setter keeps DataRow in step with it.
		/// </summary>
		private EventStaffItemEntity _entity;
		#endregion

		#region Required Overrides
		/// <summary>
		/// Obtain a copy of the entity object for this instance. If one does not already exist an new entity
		/// will be created and populated with a copy of any fields the column have that match the entity
		/// </summary>
		/// <returns>An instance of a concrete entity object</returns>
		public override EventStaffItemEntity Entity
		{
			// Each read reloads the cached entity from the current DataRow, so changes made to the
			// row since the last read show up in the returned entity.
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			// Assigning null also clears DataRow, so the object no longer holds a current record.
			set
			{
				_entity = value;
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
		/// <summary>
		/// Returns the business rule instance cast to the concrete object
		/// </summary>
		public virtual EventStaffItemRules Rules
		{
			get
			{
				// Direct cast, so a rule object of any other type assigned through the base
				// property throws here.
				return (EventStaffItemRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}
		/// <summary>
		/// Returns the data access instance cast to the concrete object
		/// </summary>
		public virtual EventStaffItemDataAccess DataAccessObject
		{
			get
			{
				return (EventStaffItemDataAccess)GetDataAccessObject();
			}
		}
		#endregion

		#region Construction

		/// <summary>
		/// Constructor initializes the business object
		/// </summary>
		public EventStaffItem()
		{
			TableName = "Spsitems";
			PhysicalDbcObjectName = "dbo.spsitems";
			// Initialize primary key information.
			PrimaryKey = "spi_pk";
			// Runs before EntityCentric and RemoteDataAccessClass are set, so a hook body cannot
			// yet see those two values.
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "EventStaffItemDataAccess";
		}
		#endregion

		#region Factory Method Overrides
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the framework factory builds the class named by dataAccessClassName; in
			// every other mode a local EventStaffItemDataAccess is used.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new EventStaffItemDataAccess();
		}
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new EventStaffItemRules(this);
		}
		#endregion

		#region Set Default Values
		/// <summary>
		/// Gives each column a starting value so a new row holds no nulls: strings are empty,
		/// numbers are zero, print_prop and psi_scale are false, taxable is true, and the creation
		/// stamp is the current time.
		/// </summary>
		protected override void HookSetDefaultValues(EventStaffItemEntity entity)
		{
			entity.cont_notes = "";
			entity.desalt = 0;
			entity.descriptn = "";
			entity.dress_code = "";
			entity.dressed = "";
			entity.master_id = 0;
			entity.meals = "";
			entity.orig_spi_pk = 0;
			entity.page_break = "";
			entity.print_prop = false;
			entity.prod_notes = "";
			entity.psi_crat = 0;
			entity.psi_lcos = 0;
			entity.psi_qy = 0;
			entity.psi_scale = false;
			entity.psi_subpkg = "";
			entity.psi_ucos = 0;
			entity.psi_unit = "";
			entity.psicode = "";
			entity.pstaid = 0;
			entity.schd_end = "";
			entity.schd_start = "";
			entity.sel_price = 0;
			entity.sellprice = 0;
			entity.sequence = 0;
			entity.set_up = "";
			entity.sktype = "";
			entity.sps_create = Utility.Now;
			entity.sps_cuser = string.Empty;
			entity.ssi_spsfk = 0;
			entity.staff_asgn = 0;
			entity.take_down = "";
			entity.taxable = true;
			entity.taxrate = 0;
			entity.taxrate2 = 0;
		}
		#endregion

		#region Business/Convenience Methods

		protected override void HookConstructor()
		{

		}

        
        public EventStaffItemEntity GetByPk(int staffItemPk)
        {
            // Returns whatever single entity the by-PK procedure yields for the given spi_pk.
            return GetEntity("dbo.usp_spsitemsSelectByPK", CreateParameter("@spi_pk", staffItemPk));
        }

        public mmBindingList<EventStaffItemEntity> GetByEvent(int eventId)
        {
            return GetEntityList("dbo.usp_spsitemsSelectByEvent", CreateParameter("@EventId", eventId));
        }

		/// <summary>
		/// Saves one staff item through usp_spsitemsInsertRecord; spItemsPk is passed as 0 when
		/// null, and a null bag sends empty dress code, meals, setup and takedown and a single
		/// space for Dressed.
		/// </summary>
		public void UpdateOrInsertNewRecord(int skillTypePk, int eventId, decimal quantity, string userLanId,
			string contractNotes, string productionNotes, decimal sequence, bool printItem,
            StaffPropertyBag bag = null, int? spItemsPk = 0, string notes = "")
		{
            // Start and end are offsets from today's date. With no bag, or no value set, both stay
            // at midnight today.
            DateTime start = Utility.Today;

            if (bag != null)
            {
                if (bag.Start.HasValue)
                {
                    start = start.Add(bag.Start.Value);
                }
            }

            DateTime end = Utility.Today;

            if (bag != null)
            {
                if (bag.End.HasValue)
                {
                    end = end.Add(bag.End.Value);
                }
            }

            // An end earlier than the start is read as running past midnight. Example: start 22:00
            // and end 02:00 gives end 02:00 tomorrow. An end of 0:00 with any start after midnight
            // also moves to the next midnight.
            if (end < start)
            {
                end = end.AddDays(1);
            }

			ExecSproc("dbo.usp_spsitemsInsertRecord", CreateParameter("@SkillTypePk", skillTypePk),
				CreateParameter("@EventId", eventId),
				CreateParameter("@Quantity", quantity),
				CreateParameter("@UserId", userLanId),
                CreateParameter("@ContractNotes", contractNotes),
                CreateParameter("@ProductionNotes", productionNotes),
                CreateParameter("@Sequence", sequence),
                CreateParameter("@PrintItem", printItem),
                CreateParameter("@DressCode", bag == null ? string.Empty : bag.DressCode), 
                CreateParameter("@Dressed", bag == null ? " " : bag.Dressed), 
                CreateParameter("@Meals", bag == null ? string.Empty : bag.Meals), 
                CreateParameter("@ScheduledStart", start), 
                CreateParameter("@ScheduledEnd", end), 
                CreateParameter("@Setup", bag == null ? string.Empty : DecimalHoursToHourMinuteConverter(bag.Setup)), 
                CreateParameter("@Takedown", bag == null ? string.Empty : DecimalHoursToHourMinuteConverter(bag.Teardown)),
                CreateParameter("@SpItemsPk",spItemsPk.GetValueOrDefault()),
                CreateParameter("@descriptn", notes));
		}

        public void UpdateOrInsertNewRecord(int eventId, IOrderItem orderItem)
        {
            // Null when the property bag is missing or not a StaffPropertyBag; the staff-specific
            // parameters then fall back to their defaults.
            StaffPropertyBag bag = orderItem.PropertyBag as StaffPropertyBag;

            DateTime start = Utility.Today;

            if (bag != null)
            {
                if (bag.Start.HasValue)
                {
                    start = start.Add(bag.Start.Value);
                }
            }

            DateTime end = Utility.Today;

            if (bag != null)
            {
                if (bag.End.HasValue)
                {
                    end = end.Add(bag.End.Value);
                }
            }

            // Same overnight rule as the other overload: an end earlier than the start moves
            // forward one day.
            if (end < start)
            {
                end = end.AddDays(1);
            }

            ExecSproc("dbo.usp_spsitemsInsertRecord", CreateParameter("@SkillTypePk", orderItem.ItemPk),
                CreateParameter("@EventId", eventId),
                CreateParameter("@Quantity", orderItem.Quantity),
                CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
                CreateParameter("@ContractNotes", orderItem.ContractNotes),
                CreateParameter("@ProductionNotes", orderItem.ProductionNotes),
                CreateParameter("@Sequence", orderItem.Sequence),
                CreateParameter("@PrintItem", orderItem.PrintItem),
                CreateParameter("@DressCode", bag == null ? string.Empty : bag.DressCode),
                CreateParameter("@Dressed", bag == null ? " " : bag.Dressed),
                CreateParameter("@Meals", bag == null ? string.Empty : bag.Meals),
                CreateParameter("@ScheduledStart", start),
                CreateParameter("@ScheduledEnd", end),
                CreateParameter("@Setup", bag == null ? string.Empty : DecimalHoursToHourMinuteConverter(bag.Setup)),
                CreateParameter("@Takedown", bag == null ? string.Empty : DecimalHoursToHourMinuteConverter(bag.Teardown)),
                CreateParameter("@SpItemsPk", orderItem.SpItemsPk.GetValueOrDefault()),
                 CreateParameter("@descriptn", orderItem.Notes),
                CreateParameter("@psicode", orderItem.PackageItemPk.GetValueOrDefault()))
                ;
        }


        public void UpdateEventStaffItemStaffAssigned(int eventStaffItemPk)
        {
            // Refreshes the assigned count for one staff item, unlike UpdateStaffAssigned, which
            // works on a whole event.
            ExecSproc("dbo.usp_evntstffUpdateAssigned", CreateParameter("@Evs_spifk", eventStaffItemPk));
        }

		/// <summary>
		/// Builds one list from two result sets: first the rows for existing spsitems, then rows
		/// for staff requested for the event with no matching spsitems row. An event with neither
		/// returns an empty list.
		/// </summary>
		public IList<RequestedStaffView> GetRequestedStaffView(int eventId)
		{
			var tableName = "RequestedStaffViewSpsitems";

			FillDataSet(DataSet, "usp_spsitemsSelectForStaffRequested", tableName, CommandType.StoredProcedure,
				CreateParameter("@EventId", eventId));

			List<RequestedStaffView> list = new List<RequestedStaffView>();
			if (DataSet.Tables.Contains(tableName))
			{
				var table = DataSet.Tables[tableName];

				foreach (DataRow row in table.Rows)
				{
					list.Add(FillRequestedStaffView(row));
				}

				// The table is removed once its rows are copied, so the shared DataSet does not
				// keep it after this call.
				RemoveDataTable(table);
			}

            tableName = "RequestedStaffViewEvntStff";

            // The second fill reuses the shared DataSet under a different table name, so its rows
            // are appended after the first set.
            FillDataSet(DataSet, "usp_spsitemsStaffRequestedForMissingSpsitems", tableName, CommandType.StoredProcedure, CreateParameter("@EventId", eventId));

            if (DataSet.Tables.Contains(tableName))
            {
                var table = DataSet.Tables[tableName];

                foreach (DataRow row in table.Rows)
                {
                    list.Add(FillRequestedStaffView(row));
                }

                RemoveDataTable(table);
            }

			return list;
		}

		public int GetNextPackageNumber(int eventID)
		{
			return 0;
		}

		public void UpdateStaffAssigned(int eventId)
		{
			ExecNonQuery(@"dbo.usp_spsitemsUpdateStaffAssigned", CreateParameter("@EventId", eventId));
		}

        public bool RecordsExistForEvent(int eventId)
        {
            // The SQL yields 1 when any row has pstaid equal to the event and 0 otherwise, so the
            // method returns true only for a result of 1.
            return (int)mmType.GetNonNullableDbValue(ExecScalar(@"SELECT CASE WHEN EXISTS (SELECT 'x' FROM spsitems WHERE pstaid = @EventId) THEN 1 ELSE 0 END", 
                CreateParameter("@EventId",eventId)), "System.Int32") == 1;
        }

        public bool CanDelete(int spsitemsPk)
        {
            // True only when the lookup returns null, so a single evntstff row for this item with
            // a non-zero staid makes it false.
            return ExecScalar(@"SELECT TOP 1 evs_pk FROM evntstff WHERE evs_spifk = @SpsitemsPk AND ISNULL(staid, 0) <> 0", CreateParameter("@SpsitemsPk", spsitemsPk)) == null;
        }
		
		/// <summary>
		/// Reads only the first row of the cost procedure. Null lcos, sellPrice, selPrice or ucos
		/// become 0, and the result is null when no row or no PriceData table comes back.
		/// </summary>
		public SkillTypeCostBillView GetCostsAndBill(int skillTypePk, int eventId, decimal quantity, decimal crat)
		{
			FillDataSet(DataSet, "usp_CalcSkillTypeCostBill_Rev", "PriceData", CommandType.StoredProcedure,
			            CreateParameter("@SkillTypePk", skillTypePk),
			            CreateParameter("@EventId", eventId),
                        CreateParameter("@Quantity", quantity), 
                        CreateParameter("@psi_crat", crat));

			SkillTypeCostBillView view = null;

			if (DataSet != null && DataSet.Tables.Count > 0 && DataSet.Tables.Contains("PriceData"))
			{
				var table = DataSet.Tables["PriceData"];

				if (table.Rows.Count > 0)
				{
					var row = table.Rows[0];

					view = new SkillTypeCostBillView
					       	{
					       		Lcost = row.Field<decimal?>("lcos") ?? 0,
					       		SellPrice = row.Field<decimal?>("sellPrice") ?? 0,
					       		SelPrice = row.Field<decimal?>("selPrice") ?? 0,
					       		Ucost = row.Field<decimal?>("ucos") ?? 0
					       	};

				}

				// Removes the table and drops an empty DataSet, so later fills on this object
				// start without leftover price tables.
				if (DataSet.Tables.CanRemove(table))
				{
					DataSet.Tables.Remove(table);
				}

				if (DataSet.Tables.Count == 0)
				{
					DataSet = null;
				}
			}
			return view;
		}

        /// <summary>
        /// Same cost lookup as GetCostsAndBill but with the CostAndBill table name and no null
        /// check on DataSet before the table test.
        /// </summary>
        public SkillTypeCostBillView GetCostsAndBillRev(int skillTypePk, int eventId, decimal quantity, decimal crat)
        {
            FillDataSet(DataSet, "dbo.usp_CalcSkillTypeCostBill_Rev", "CostAndBill", CommandType.StoredProcedure,
                        CreateParameter("@SkillTypePk", skillTypePk),
                        CreateParameter("@EventId", eventId),
                        CreateParameter("@Quantity", quantity),
                        CreateParameter("@psi_crat", crat));

            SkillTypeCostBillView view = null;

            if (DataSet.Tables.Contains("CostAndBill"))
            {
                var table = DataSet.Tables["CostAndBill"];

                if (table.Rows.Count > 0)
                {
                    var row = table.Rows[0];

                    view = new SkillTypeCostBillView
                    {
                        Lcost = row.Field<decimal?>("lCos") ?? 0,
                        SellPrice = row.Field<decimal?>("sellPrice") ?? 0,
                        SelPrice = row.Field<decimal?>("selPrice") ?? 0,
                        Ucost = row.Field<decimal?>("uCos") ?? 0
                    };

                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return view;
        }


        /// <summary>
        /// Runs inline SQL against sktypes and returns sktype, unit and scale for one skill type,
        /// or null if the id matches no row. A null skt_scale becomes false.
        /// </summary>
        public SpsitemsInsertData GetSpsitemsInsertData(int sktypesPk)
        {
            FillDataSet(DataSet, "SELECT sktype, skt_unit, skt_scale FROM sktypes WHERE sktid = @SktypesPk",
                        "ItemsData", CommandType.Text,
                        CreateParameter("@SktypesPk", sktypesPk));

            SpsitemsInsertData view = null;

            if (DataSet != null && DataSet.Tables.Contains("ItemsData"))
            {
                var table = DataSet.Tables["ItemsData"];

                if (table.Rows.Count > 0)
                {
                    var row = table.Rows[0];

                    view = new SpsitemsInsertData()
                    {
                        Scale = row.Field<bool?>("skt_scale") ?? false,
                        SkType = row.Field<string>("sktype"),
                        Unit = row.Field<string>("skt_unit")
                    };

                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return view;
        }


        /// <summary>
        /// Asks the sequence procedure for the next number in the Staff department, passing the
        /// enum name as text. The scalar is cast straight to decimal?.
        /// </summary>
        public decimal? GetNextSequenceNumber(int eventStaffDepartmentPk)
        {
            return (decimal?)ExecSprocScalar("dbo.usp_GetNextSequenceByDepartment",
                                                       CreateParameter("@Department", DepartmentType.Staff.ToString()),
                                                    CreateParameter("@DepartmentPk", eventStaffDepartmentPk));
        }


        public string GetDescriptnForPackages(int skillTypePk)
        {
            // Returns the descriptn text of one skill type through a null-aware conversion of the
            // scalar.
            return (string)mmType.GetNullableDbValue(ExecScalar(@"SELECT descriptn FROM sktypes WHERE sktid = @SkillTypePk",
                CreateParameter("@SkillTypePk", skillTypePk)));
        }

        /// <summary>
        /// Turns a decimal-hours string into "h:mm". "1.5" gives 90 minutes and a remainder of 30,
        /// so "1:30"; "-0.25" gives "-0:15". Text that does not parse leaves hours at 0, so the
        /// result is "0:00". Parsing uses the current culture.
        /// </summary>
        public static string DecimalHoursToHourMinuteConverter(string decimalHours)
        {
            decimal hours;

            decimal.TryParse(decimalHours, out hours);

            // The sign is taken off first so the minutes remainder and the floor both work on a
            // positive value, and the minus is added back once in front.
            var sign = hours < 0 ? "-" : string.Empty;

            hours = Math.Abs(hours);
            // Only the remainder is kept. The whole hours come from Math.Floor in the return line.
            Math.DivRem(Convert.ToInt32((hours * 60)), 60, out int minutes);

            return $"{sign}{Math.Floor(hours)}:{minutes:D2}";
        }


        /// <summary>
        /// Maps every row of the procedure result through EventItemView.PopulateEventItemView. It
        /// returns an empty list, never null, when no table comes back.
        /// </summary>
        public List<EventItemView> GetEventItemViewsByEvent(int eventId)
        {
            FillDataSet(DataSet, "dbo.usp_spsitemsGetEventItemViewsByEvent", "EventItemView",
                        CommandType.StoredProcedure,
                        CreateParameter("@EventId", eventId));

            List<EventItemView> view = new List<EventItemView>();

            if (DataSet.Tables.Contains("EventItemView"))
            {
                var table = DataSet.Tables["EventItemView"];

                view.AddRange(from DataRow row in table.Rows select EventItemView.PopulateEventItemView(row));

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return view;
        }

        /// <summary>
        /// Flips the sign of the item's sequence, so calling it twice restores the original value
        /// and a zero sequence stays zero.
        /// </summary>
        public void MakeSequenceNegativeForItem (int eventStaffItemPk)
        {
            ExecNonQuery(
                @"UPDATE spsitems SET sequence = -sequence WHERE spi_Pk = @EventStaffItemPk", CommandType.Text, DatabaseKey, CreateParameter("@EventStaffItemPk", eventStaffItemPk));
        }

		#endregion

		#region Private Methods

		/// <summary>
		/// Copies one requested-staff row into a view. evs_carpool is read as a non-nullable bool,
		/// so a DBNull in that column throws, while the nullable numeric columns allow it.
		/// </summary>
		private RequestedStaffView FillRequestedStaffView(DataRow row)
		{
			return new RequestedStaffView
				{
					cont_notes = row.Field<string>("cont_notes"),
					dress_code = row.Field<string>("dress_code"),
					dressed = row.Field<string>("dressed"),
					Event_Time = row.Field<string>("Event_Time"),
					evs_carpool = row.Field<bool>("evs_carpool"),
					meals = row.Field<string>("meals"),
					psi_crat = row.Field<decimal?>("psi_crat"),
					psi_qy = row.Field<decimal?>("psi_qy"),
					psi_unit = row.Field<string>("psi_unit"),
					pst_length = row.Field<string>("pst_length"),
					schd_end = row.Field<string>("schd_end"),
					schd_start = row.Field<string>("schd_start"),
					sel_price = row.Field<decimal?>("sel_price"),
					set_up = row.Field<string>("set_up"),
					sktype = row.Field<string>("sktype"),
					ssi_spsfk = row.Field<int?>("ssi_spsfk"),
					staff_asgn = row.Field<decimal?>("staff_asgn"),
					staff_chng = row.Field<string>("staff_chng"),
					take_down = row.Field<string>("take_down")
				};
		}

		#endregion
	}
}
