using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Exceptions;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object base class for StaffSkillBusinessObject.
    /// </summary>
    public class StaffSkill : ABusinessObjectGeneric<StaffSkillEntity>
    {
        /// <summary>
        /// Cached and reused; the getter binds it again to the current DataRow each time.
        /// </summary>
        private StaffSkillEntity _entity;

        /// <summary>
        /// Entity object reference
        /// </summary>
        public override StaffSkillEntity Entity
        {
            get
            {
                //C#NOTE - Entity type specified because no CR performed on the base class and we can't override the Entity property with a new type.
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Binding on every get keeps the entity on the object's current row after
                // navigation or a new fill.
                _entity.SetDataRow(DataRow);
                return _entity;
            }

            set
            {
                _entity = value;
                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    // Setting null clears the current row as well, so no stale row stays behind
                    // the object.
                    DataRow = null;
                }
            }
        }

        /// <summary>
        /// Business rules object reference
        /// </summary>
        public virtual StaffSkillRules Rules
        {
            get
            {
                return (StaffSkillRules) BusinessRuleObj;
            }

            set
            {
                BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Data access object reference
        /// </summary>
        public virtual StaffSkillDataAccess DataAccessObject
        {
            get
            {
                return (StaffSkillDataAccess) GetDataAccessObject();
            }

        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public StaffSkill()
        {
            TableName = "Staskt";
            PhysicalDbcObjectName = "dbo.staskt";
            PrimaryKey = "stasktid";
            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so
            // overrides cannot rely on them yet.
            HookConstructor();
            EntityCentric = true;
            // The class name is used only in remote mode, where the factory builds the data access
            // object from it.
            RemoteDataAccessClass = "StaffSkillDataAccess";
        }

        /// <summary>
        /// Create a instance of the data access class to service this object
        /// </summary>
        /// <param name="dataAccessClassName"></param>
        /// <returns>mmDataAccessBase reference to data access object of assigned class</returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                // Remote mode resolves the class by name; local mode always uses the SQL class
                // directly.
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new StaffSkillDataAccess();
            }
        }

        /// <summary>
        /// Create a instance of the rule class to service this object
        /// </summary>
        /// <returns>mmBusinessRule reference to business rule object of assigned class</returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new StaffSkillRules(this);
        }

        /// <summary>
        /// Perform property inializations listed below
        /// </summary>
        protected override void HookSetDefaultValues(StaffSkillEntity entity)
        {
            // Every string column starts empty rather than null, and staid starts at 0 until the
            // caller sets a staff member.
            entity.equ_trans = false;
            entity.kit_prod = false;
            entity.skt_DeliveryHelper = false;
            entity.skty_code = "";
            entity.sktype = "";
            entity.sta_name = "";
            entity.staid = 0;
            entity.workstatus = "";

        }

        /// <summary>
        /// Point of extension for constructor additions
        /// </summary>
        protected override void HookConstructor()
        {
        }

        /// <summary>
        /// Populate an \EditableBizServices.DataAccess.StaffSkillEntity based on the PK
        /// </summary>
        /// <returns>The staff skill entity</returns>
        public StaffSkillEntity GetByPk(int staffSkillPk)
        {
            StaffSkillEntity staffSkill = GetEntity("dbo.usp_stasktSelectByPK", CreateParameter("@stasktid", staffSkillPk));
            return staffSkill;
        }

        /// <summary>
        /// Populate an \EditableBizServices.DataAccess.StaffSkillEntity based on the staff PK and skill code
        /// </summary>
        /// <returns>The staff skill entity</returns>
        public StaffSkillEntity GetByStaffPkAndSkillCode(int staffPk, string skillCode)
        {
            StaffSkillEntity staffSkill = GetEntity("dbo.usp_stasktSelectByStaffPkAndSkillCode", 
                                                    CreateParameter("@StaffPk", staffPk),
                                                    CreateParameter("@SkillCode", skillCode));
            return staffSkill;
        }

        /// <summary>
        /// Appropriate for the web data layer, calls a stored procedure to get a list of skills 
        /// for this staff member on the specified available date.
        /// </summary>
        /// <param name="staffId">pk of the staff member</param>
        /// <param name="eventDate">data of the event</param>
        /// <returns></returns>
        public DataTable GetSkillTypeCount(DateTime eventDate, int staffId)
        {
            IDbDataParameter[] arPar = 
            { 
                CreateParameter("@tdEventDate", eventDate), CreateParameter("@tnstaid", staffId)
            };
            // The result is named "SkillCount" so it is kept apart from this object's own Staskt
            // table.
            return GetDataSet("v_SkillTypeCounts", "SkillCount", 
                              CommandType.StoredProcedure, arPar).Tables["SkillCount"];
        }

        /// <summary>
        /// Grab the unique skills, minimums, and averages from the usp_stasktGetSkillsByEventDateAndStaff stored procedure
        /// </summary>
        /// <param name="eventDate"></param>
        /// <returns></returns>
        public List<StaffSkillNeedsView> GetSkillNeedsByEventDateAndStaff(DateTime eventDate, int staffId)
        {
            // Fills the object's shared DataSet, so the table is removed again below.
            FillDataSet(DataSet, "dbo.usp_stasktGetSkillsByEventDateAndStaff", "StaffNeeds", CommandType.StoredProcedure, CreateParameter("@EventDate", eventDate), CreateParameter("@StaffId", staffId));
            List<StaffSkillNeedsView> staffNeedsViewList = new List<StaffSkillNeedsView>();

            // If the procedure gives no table, the method returns an empty list, not null.
            if (DataSet != null && DataSet.Tables.Contains("StaffNeeds"))
            {
                var dataTable = DataSet.Tables["StaffNeeds"];
                staffNeedsViewList.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateStaffSkillNeedsView(row)));
                // Removing the table after copying keeps repeated calls from leaving "StaffNeeds"
                // in the shared DataSet.
                RemoveDataTable(dataTable);
            }

            return staffNeedsViewList;
        }

        private static StaffSkillNeedsView PopulateStaffSkillNeedsView(DataRow row)
        {
            // Required and ToAssign are read as non-nullable, so a DBNull in either column throws;
            // the auto-schedule columns come back as null instead.
            return new StaffSkillNeedsView
                {
                    EventAutoSchedule = row.Field<int?>("Event_Auto_Sched"),
                    EventAutoScheduleBack = row.Field<int?>("Event_Auto_Sched_Back"),
                    EventAutoScheduleFront = row.Field<int?>("Event_Auto_Sched_Front"),
                    EventAutoScheduleKitchen = row.Field<int?>("Event_Auto_Sched_Kitchen"),
                    Group = row.Field<string>("Skt_Group").TrimOrDefault(),
                    Required = row.Field<int>("Required"),
                    Skill = row.Field<string>("SkType").TrimOrDefault(),
                    StaffAutoSchedule = row.Field<int?>("Staff_Auto_Sched"),
                    ToAssign = row.Field<decimal>("ToAssign")
                };
        }
    }
}
