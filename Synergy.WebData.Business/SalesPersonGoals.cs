/*
 * Business object for the dbo.SalesPersonGoals table, keyed by spg_id and built on the MiraLix
 * generic base. The base calls the overridden factory methods to create the data access object and
 * the SalesPersonGoalsRules validator, and calls HookSetDefaultValues to fill new records. Lookups
 * return typed entities through stored procedures. GetSalesGoalDisplayViews turns the monthly
 * goal-versus-actual query into SalesGoalDisplayView rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// This class is used to manage a mmBusinessObject instance. This class is called by the presentation layer.
    /// </summary>
    public class SalesPersonGoals : ABusinessObjectGeneric<SalesPersonGoalsEntity>
    {
        // TYPED ENTITY
        private SalesPersonGoalsEntity _entity;

        // CONSTRUCTORS
        public SalesPersonGoals()
        {
            TableName = "SalesPersonGoals";
            PhysicalDbcObjectName = "dbo.SalesPersonGoals";
            PrimaryKey = "spg_id";
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "SalesPersonGoalsDataAccess";
        }

        // Method is called by base class - deferred execution
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory creates the data access object from the class name
            // it is given. Otherwise the local class is created directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
                return new SalesPersonGoalsDataAccess();
        }

        // Method is called by base class - deferred execution
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new SalesPersonGoalsRules(this);
        }

        // Method is called by base class - deferred execution
        protected override void HookSetDefaultValues(SalesPersonGoalsEntity entity)
        {
            // New records start active, with zero amounts, an empty creating user and the current
            // time as the create time. The month, year and salesperson id stay 0 until a caller
            // sets them.
            entity.IsActive = true;
            entity.spg_Book = new decimal(0);
            entity.spg_create = Utility.Now;
            entity.spg_cuser = "";
            entity.spg_GoalShortage = new decimal(0);
            entity.spg_Month = 0;
            entity.spg_Revenue = new decimal(0);
            entity.spg_salid = 0;
            entity.spg_year = 0;
        }

        // Method is called by MiraLix Base layer in HookConstructor
        protected override void HookConstructor()
        {
        }

        public override SalesPersonGoalsEntity Entity
        {
            get
            {
                // The entity object is created once and reused. Each read rebinds it to the
                // current DataRow, so every caller gets the same instance showing whichever row is
                // current.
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
                // Assigning an entity makes its row the current one. Assigning null clears the
                // current row.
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

        public virtual SalesPersonGoalsRules Rules
        {
            // Casts the base rule object, so assigning a rule object of another type makes this
            // getter throw.
            get { return (SalesPersonGoalsRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }


        public virtual SalesPersonGoalsDataAccess DataAccessObject
        {
            get { return (SalesPersonGoalsDataAccess)GetDataAccessObject(); }
        }

        //PV010
        public SalesPersonGoalsEntity GetByPk(int salesPersonGoalsPk)
        {
            return GetEntity("dbo.usp_SalesPersonGoalsSelectByPK",
                CreateParameter("@spg_id", salesPersonGoalsPk));
        }

        /// <summary>
        /// ComputeCommissionBySalespersonGoal calls this with a month's date and with the following
        /// month. A result whose HasValues is false means no goal record matched.
        /// </summary>
        public SalesPersonGoalsEntity GetBySalespersonCostCenterAndDate(int salespersonPk, string costCenter, DateTime date)
        {
            return GetEntity("dbo.usp_SalesPersonGoalsSelectBySalespersonCostCenerAndDate",
                CreateParameter("@SalespersonPk", salespersonPk),
                CreateParameter("@CostCenter", costCenter),
                CreateParameter("@Date", date));
        }
        public DataSet GetSalesGoalActualBySalespersonByMonth(DateTime date)
        {
            // Runs through a new Utility instance rather than through this object's data access
            // class.
            Utility util = new Utility();
            return util.GetDataSetSP("usp_EventMonthSaleGoalActualBySalesperson", new SqlParameter("@Date", date));
        }

        public List<SalesGoalDisplayView> GetSalesGoalDisplayViews(DateTime year)
        {
            var dataSet = GetSalesGoalActualBySalespersonByMonth(year);
            List<SalesGoalDisplayView> list = new List<SalesGoalDisplayView>();
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                DataTable table = dataSet.Tables[0];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateSalesGoalDisplayView(row)));
            }
            return list;
        }

        /// <summary>
        /// A null Goal, Actual or Shortage becomes 0, and a null Edited stays null. Id is read as a
        /// non-nullable int, so a null Id throws.
        /// </summary>
        private static SalesGoalDisplayView PopulateSalesGoalDisplayView(DataRow row)
        {
            return new SalesGoalDisplayView
            {
                Actual = row.Field<decimal?>("Actual") ?? 0,
                CostCenter = row.Field<string>("CostCenter"),
                Edited = row.Field<DateTime?>("Edited"),
                EditedBy = row.Field<string>("EditedBy"),
                Goal = row.Field<decimal?>("Goal") ?? 0,
                Id = row.Field<int>("Id"),
                Salesperson = row.Field<string>("Salesperson"),
                Shortage = row.Field<decimal?>("Shortage") ?? 0
            };
        }
    }
}
