/*
 * Loads, defaults and saves time-record rows through SQL Server stored procedures. TimeRecord
 * binds a single TimeRecordEntity to its current DataRow, builds TimeRecordRules for validation,
 * picks a local or factory-made data access object depending on the access mode, and fills new
 * entities with defaults. Its query methods either return entities or fill a temporary "Views"
 * table, which is mapped row by row into TimeRecordView objects and then dropped.
 * TimeRecordDataAccess supplies one SqlDataAdapter whose select, insert, update and delete
 * commands call the matching procedures, with parameters bound to row columns by name.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Synergy.WebData.Business
{
	public class TimeRecord : ABusinessObjectGeneric<TimeRecordEntity>
	{
		public override TimeRecordEntity Entity
		{
			// One entity object is created lazily and reused; each read rebinds it to the current
			// DataRow, so a reference kept from an earlier read also moves to whichever row is
			// current now.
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
				if (_entity != null)
				{
					// Assigning an entity makes its row the current DataRow; assigning null clears
					// the current row.
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}

		private TimeRecordEntity _entity;

		public virtual TimeRecordRules Rules
		{
			get
			{
				// Casts BusinessRuleObj, which holds a TimeRecordRules object when it comes from
				// CreateBusinessRuleObject.
				return (TimeRecordRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual TimeRecordDataAccess DataAccessObject
		{
			get
			{
				return (TimeRecordDataAccess)GetDataAccessObject();
			}
		}

		public TimeRecord()
		{
			TableName = "TimeRecord";
			PhysicalDbcObjectName = "dbo.TimeRecord";
			PrimaryKey = "TimeRecordPk";
	
			// HookConstructor runs before EntityCentric is set to true here; it is empty in this
			// class, so only an override would see that order.
			HookConstructor();
			EntityCentric = true;
	
			RemoteDataAccessClass = "TimeRecordDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the data access object comes from the application factory by class name;
			// in every other mode a local TimeRecordDataAccess is created directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new TimeRecordDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
            return new TimeRecordRules(this);
		}

		protected override void HookSetDefaultValues(TimeRecordEntity entity)
		{
			// New entities start with Created set to Utility.Now, Date to Utility.Today, an empty
			// CreatedBy and zero for the three foreign keys; other columns are not touched here.
			entity.Created = Utility.Now;
			entity.CreatedBy = "";
			entity.Date = Utility.Today;
			entity.DepartmentFk = 0;
			entity.StaffFk = 0;
			entity.TypeFk = 0;
		}

		protected override void HookConstructor()
		{
		}

		public TimeRecordEntity GetByPk(int timeRecordPk)
		{
			// Loads one entity by key through the select-by-key procedure, the same one
			// CreateSelectByPkCommand uses.
			return GetEntity(
				"dbo.usp_TimeRecordSelectByPK",
                CreateParameter("@TimeRecordPk", timeRecordPk)
			);
		}

		public mmBindingList<TimeRecordEntity> GetByStaffIdAndDateRange(int staffId, DateTime fromDate, DateTime toDate)
		{
			// Both dates are passed unchanged; whether the range includes its ends is decided by
			// the stored procedure.
			return GetEntityList(
				"dbo.usp_TimeRecordSelectByStaffIdDateRange",
                CreateParameter("@StaffId", staffId),
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate)
			);
		}

		public mmBindingList<TimeRecordEntity> GetByEventId(int eventId)
		{
			return GetEntityList(
				"dbo.usp_TimeRecordSelectByEventId",
                CreateParameter("@EventId", eventId)
			);
		}

		public List<TimeRecordView> GetViewByStaffIdAndDate(int staffPk, DateTime date)
		{
			// Results go into a "Views" table inside the shared DataSet, kept apart from the
			// object's own TimeRecord table.
			FillDataSet(
				DataSet,
				"dbo.usp_TimeRecordSelectForView",
				"Views",
                CreateParameter("@StaffPk", staffPk),
                CreateParameter("@Date", date)
			);

			var list = new List<TimeRecordView>();

			// If the procedure produced no table, an empty list is returned.
			if (DataSet.Tables.Contains("Views"))
			{
				var table = DataSet.Tables["Views"];
				// AddRange enumerates the lazy Select at once, so every row is mapped before
				// RemoveDataTable drops the table; dropping it first would leave nothing to read.
				list.AddRange(table.Rows.Cast<DataRow>().Select((row) =>
				{
					return PopulateTimeRecordView(row);
				}));
				RemoveDataTable(table);
			}
			return list;
		}

        /// <summary>
        /// Same flow as GetViewByStaffIdAndDate, filtered by department instead of staff.
        /// </summary>
        public List<TimeRecordView> GetViewByDepartmentAndDate(int departmentPk, DateTime date)
        {
            FillDataSet(
                DataSet,
                "dbo.usp_TimeRecordSelectForViewByDepartment",
                "Views",
                CreateParameter("@DepartmentPk", departmentPk),
                CreateParameter("@Date", date)
            );

            var list = new List<TimeRecordView>();

            if (DataSet.Tables.Contains("Views"))
            {
                var table = DataSet.Tables["Views"];
                list.AddRange(table.Rows.Cast<DataRow>().Select((row) =>
                {
                    return PopulateTimeRecordView(row);
                }));
                RemoveDataTable(table);
            }
            return list;
        }

        public List<TimeRecordView> GetViewByDateRange(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(
                DataSet,
                "dbo.usp_TimeRecordSelectForViewByDateRange",
                "Views",
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate)
            );

            var list = new List<TimeRecordView>();

            if (DataSet.Tables.Contains("Views"))
            {
                var table = DataSet.Tables["Views"];
                // Maps rows in a plain loop, then removes the table by hand instead of through
                // RemoveDataTable.
                foreach (DataRow row in table.Rows)
                {
                    list.Add(PopulateTimeRecordView(row));
                }
                // CanRemove guards the Remove call, which throws when the collection cannot give
                // the table up.
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
                // When Views was the only table, the whole DataSet is set to null rather than left
                // empty.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return list;
        }

        public mmBindingList<TimeRecordEntity> GetByDate(DateTime date)
		{
			return GetEntityList(
				"dbo.usp_TimeRecordSelectByDate",
                CreateParameter("@Date", date)
			);
		}

		private TimeRecordView PopulateTimeRecordView(DataRow row)
		{
			// Field<T> gives null for DBNull in string and nullable columns but throws for
			// Created, Date, StaffFk and TimeRecordPk, so those columns must not be null; EventId
			// comes from EventFk and EventName from eve_text.
			return new TimeRecordView()
			{
				Created = row.Field<DateTime>("Created"),
				CreatedBy = row.Field<string>("CreatedBy"),
				Date = row.Field<DateTime>("Date"),
				Department = row.Field<string>("Department"),
				Edited = row.Field<DateTime?>("Edited"),
				EditedBy = row.Field<string>("EditedBy"),
				EventId = row.Field<int?>("EventFk"),
				EventName = row.Field<string>("eve_text"),
				Hours = row.Field<decimal?>("Hours"),
				Notes = row.Field<string>("Notes"),
				StaffId = row.Field<int>("StaffFk"),
                StaffName = GetFullName(
                    row.Field<string>("first"),
                    row.Field<string>("middle"),
                    row.Field<string>("last")
                ),
				TimeEnd = row.Field<DateTime?>("TimeEnd"),
				TimeRecordPk = row.Field<int>("TimeRecordPk"),
                TimeStart = row.Field<DateTime?>("TimeStart"),
                Type = row.Field<string>("Type"),
			};
		}

        /// <summary>
        /// Builds a "last, first middle" name: with first "Ann", middle "B" and last "Lee" it gives
        /// "Lee, Ann B", with last only "Lee, B", with first only "Ann B", and with neither just
        /// the middle name.
        /// </summary>
        private static string GetFullName(string first, string middle, string last)
        {
            if (last.IsNotEmpty() && first.IsNotEmpty())
            {
                // The outer Trim removes the trailing space left when the middle part comes back
                // as an empty string.
                return string.Format("{0}, {1} {2}", last.Trim(), first.Trim(), middle.TrimOrDefault()).Trim();
            }
            else if (last.IsNotEmpty())
            {
                return string.Format("{0}, {1}", last.Trim(), middle.TrimOrDefault()).Trim();
            }
            else if (first.IsNotEmpty())
            {
                return string.Format("{0} {1}", first.Trim(), middle.TrimOrDefault()).Trim();
            }
            return middle.TrimOrDefault();
        }
    }


    /// <summary>
    /// Local SQL Server data access for TimeRecord, created directly by CreateDataAccessObject
    /// outside WCF mode.
    /// </summary>
    public class TimeRecordDataAccess : mmDataAccessSql
	{
		private System.ComponentModel.IContainer components;

		public TimeRecordDataAccess()
		{
			//This call is required by the Component Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Adds itself to the given container before building the adapter.
		/// </summary>
		public TimeRecordDataAccess(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			//This call is required by the Component Designer.
			InitializeComponent();
		}

		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			// Returns the single adapter built in InitializeComponent, so every caller shares the
			// same four commands.
			return DataAdapter;
		}

		#region Component Designer generated code
		/// <summary>
		/// Dispose
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal; the base class is
			// disposed in both cases.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			// The select takes no parameters, so the procedure alone decides which rows come back.
			var command = (SqlCommand)CreateCommand("dbo.usp_TimeRecordSelect");
			command.CommandType = CommandType.StoredProcedure;
			return command;
		}

		public override IDbCommand CreateInsertCommand()
		{
			var command = (SqlCommand)CreateCommand("dbo.usp_TimeRecordInsert");
			command.CommandType = CommandType.StoredProcedure;
			// Each parameter is bound to a row column by name, so the adapter sends that row's
			// values; @RETURN_VALUE receives the procedure's return code, and TimeRecordPk is not
			// sent on insert.
			command.Parameters.AddRange(new SqlParameter[]{
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue,
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
			new SqlParameter("@ClockInStoredFilesFk", SqlDbType.Int, 0, "ClockInStoredFilesFk"),
			new SqlParameter("@ClockOutStoredFilesFk", SqlDbType.Int, 0, "ClockOutStoredFilesFk"),
			new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
			new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
			new SqlParameter("@Date", SqlDbType.Date, 0, "Date"),
			new SqlParameter("@DepartmentFk", SqlDbType.Int, 0, "DepartmentFk"),
			new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
			new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
			new SqlParameter("@EventFk", SqlDbType.Int, 0, "EventFk"),
			new SqlParameter("@Notes", SqlDbType.NVarChar, 0, "Notes"),
			new SqlParameter("@StaffFk", SqlDbType.Int, 0, "StaffFk"),
			new SqlParameter("@TimeEnd", SqlDbType.DateTime, 0, "TimeEnd"),
			new SqlParameter("@TimeStart", SqlDbType.DateTime, 0, "TimeStart"),
			new SqlParameter("@TypeFk", SqlDbType.Int, 0, "TypeFk")
			});

			return command;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			var command = (SqlCommand)CreateCommand("dbo.usp_TimeRecordUpdate");
			command.CommandType = CommandType.StoredProcedure;
			// Takes the same columns as the insert plus @TimeRecordPk, which picks the row to
			// update.
			command.Parameters.AddRange(new SqlParameter[]{
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue,
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
			new SqlParameter("@ClockInStoredFilesFk", SqlDbType.Int, 0, "ClockInStoredFilesFk"),
			new SqlParameter("@ClockOutStoredFilesFk", SqlDbType.Int, 0, "ClockOutStoredFilesFk"),
			new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
			new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
			new SqlParameter("@Date", SqlDbType.Date, 0, "Date"),
			new SqlParameter("@DepartmentFk", SqlDbType.Int, 0, "DepartmentFk"),
			new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
			new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
			new SqlParameter("@EventFk", SqlDbType.Int, 0, "EventFk"),
			new SqlParameter("@Notes", SqlDbType.NVarChar, 0, "Notes"),
			new SqlParameter("@StaffFk", SqlDbType.Int, 0, "StaffFk"),
			new SqlParameter("@TimeEnd", SqlDbType.DateTime, 0, "TimeEnd"),
			new SqlParameter("@TimeRecordPk", SqlDbType.Int, 0, "TimeRecordPk"),
			new SqlParameter("@TimeStart", SqlDbType.DateTime, 0, "TimeStart"),
			new SqlParameter("@TypeFk", SqlDbType.Int, 0, "TypeFk")
			});

			return command;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			var command = (SqlCommand)CreateCommand("dbo.usp_TimeRecordDelete");
			command.CommandType = CommandType.StoredProcedure;
			// Delete sends only the key, read from the row's TimeRecordPk column.
			command.Parameters.AddRange(new SqlParameter[]{
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue,
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
			new SqlParameter("@TimeRecordPk", SqlDbType.Int, 0, "TimeRecordPk")
			});

			return command;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			var command = (SqlCommand)CreateCommand("dbo.usp_TimeRecordSelectByPK");
			command.CommandType = CommandType.StoredProcedure;
			// Same key-only shape as the delete command; GetByPk calls this procedure with
			// @TimeRecordPk by name.
			command.Parameters.AddRange(new SqlParameter[]{
			new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue,
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
			new SqlParameter("@TimeRecordPk", SqlDbType.Int, 0, "TimeRecordPk")
			});

			return command;
		}
		#endregion
	}
}
