/*
 * Records each salesperson's monthly revenue against that month's goal and, when the setting is
 * on, adds any shortfall to the next month's goal. Process gets one row per salesperson and cost
 * center from GetRevenueBySalespersonViews, which maps each row with
 * PopulateRevenueBySalespersonView. For each row it loads and saves the matching SalesPersonGoals
 * record for the month, and sometimes the next month's record too. Failures show a modal warning
 * box but do not stop the loop, so the other salespeople are still processed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class ComputeCommissionBySalespersonGoal : ABusinessProcess
    {
        private readonly SalesPersonGoals _salesPersonGoalsController;
        private readonly Utility _utility;

        public ComputeCommissionBySalespersonGoal()
            : this(new SalesPersonGoals(), new Utility())
        {
        }

        public ComputeCommissionBySalespersonGoal(SalesPersonGoals salesPersonGoals, Utility utility)
        {
            _salesPersonGoalsController = salesPersonGoals;
            _utility = utility;
        }

        public void Process(DateTime date)
        {
            // Carry-forward is on only when the app setting equals "Yes", compared ignoring case.
            // Any other value turns it off.
            var carryForward = Utility.GetAppSetting("CarryForwardSalespersonGoalShortages").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);
            var list = GetRevenueBySalespersonViews(date);

            foreach (var revenueBySalesperson in list)
            {
                //update actual
                var salesPersonGoalsEntity = _salesPersonGoalsController.GetBySalespersonCostCenterAndDate(revenueBySalesperson.SalespersonPk, revenueBySalesperson.CostCenter, date);
                // HasValues is false when no goal record exists for this salesperson, cost center
                // and month. In that case both updates are skipped and only a warning is shown.
                if (salesPersonGoalsEntity.HasValues)
                {
                    // Book takes the actual revenue and GoalShortage the unmet part of the goal.
                    // Both are overwritten on each run, not added to.
                    salesPersonGoalsEntity.spg_Book = revenueBySalesperson.Actual;
                    salesPersonGoalsEntity.spg_GoalShortage = revenueBySalesperson.Shortage;
                    salesPersonGoalsEntity.spg_edit = Utility.Now;
                    salesPersonGoalsEntity.spg_euser = mmAppBase.UserMgr.GetUserLanId();
                    var saveResult = _salesPersonGoalsController.SaveEntity(salesPersonGoalsEntity);
                    // A failed save only warns. The carry-forward below still runs, using the
                    // values from the revenue row.
                    if (saveResult != mmSaveDataResult.RulesPassed)
                    {
                        MessageBox.Show(string.Format("Unable to update Salesperson Actual for sal_id = {0} for {1:MMMM yyyy}.{2}{3}", revenueBySalesperson.SalespersonPk, date, Environment.NewLine, _salesPersonGoalsController.SaveErrorMessage), "Update Salesperson Goal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // Example: a goal of 1000 and an actual of 750 give a shortage of 250, so next
                    // month's spg_Revenue of 2000 becomes 2250. The shortage is added, not
                    // assigned, so each run for the same month adds it again.
                    if (carryForward && revenueBySalesperson.Shortage > 0)
                    {
                        //Update next month goal
                        salesPersonGoalsEntity = _salesPersonGoalsController.GetBySalespersonCostCenterAndDate(revenueBySalesperson.SalespersonPk, revenueBySalesperson.CostCenter, date.AddMonths(1));
                        if (salesPersonGoalsEntity.HasValues)
                        {
                            salesPersonGoalsEntity.spg_Revenue = salesPersonGoalsEntity.spg_Revenue + revenueBySalesperson.Shortage;
                            salesPersonGoalsEntity.spg_edit = Utility.Now;
                            salesPersonGoalsEntity.spg_euser = mmAppBase.UserMgr.GetUserLanId();
                            saveResult = _salesPersonGoalsController.SaveEntity(salesPersonGoalsEntity);
                            if (saveResult != mmSaveDataResult.RulesPassed)
                            {
                                MessageBox.Show(string.Format("Unable to update Salesperson Goal for sal_id = {0} for {1:MMMM yyyy}.{2}{3}", revenueBySalesperson.SalespersonPk, date, Environment.NewLine, _salesPersonGoalsController.SaveErrorMessage), "Update Salesperson Goal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("Unable to retrieve Salesperson Goal for sal_id = {0}", revenueBySalesperson.SalespersonPk), "Update Salesperson Goal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private List<RevenueBySalespersonView> GetRevenueBySalespersonViews(DateTime date)
        {
            var revenueBySalespersonViews = new List<RevenueBySalespersonView>();
            // Only the first result table is read. A null result, or one with no tables, gives an
            // empty list, and Process then does nothing.
            var dataset = _utility.GetDataSetSP("usp_GetRevenueBySalespersonForGivenMonth", _utility.CreateSqlParameter("@Date", date));
            if (dataset != null && dataset.Tables.Count > 0)
            {
                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    revenueBySalespersonViews.Add(PopulateRevenueBySalespersonView(row));
                }
            }
            return revenueBySalespersonViews;
        }

        private RevenueBySalespersonView PopulateRevenueBySalespersonView(DataRow row)
        {
            var revenueBySalesperson = new RevenueBySalespersonView();
            revenueBySalesperson.Actual = row.Field<decimal?>("Actual") ?? 0;
            revenueBySalesperson.CostCenter = row.Field<string>("CostCenter");
            revenueBySalesperson.Goal = row.Field<decimal?>("Goal") ?? 0;
            revenueBySalesperson.SalespersonPk = row.Field<int>("SalespersonPk");
            // A missing Goal or Actual counts as 0, and the shortage never drops below 0: a goal
            // of 1000 with an actual of 1200 gives 0, so nothing is carried forward. SalespersonPk
            // is read as a non-nullable int, so a null in that column throws.
            revenueBySalesperson.Shortage = Math.Max((row.Field<decimal?>("Goal") ?? 0) - (row.Field<decimal?>("Actual") ?? 0), 0);
            return revenueBySalesperson;
        }

        public class RevenueBySalespersonView
        {
            public int SalespersonPk { get; set; }
            public string CostCenter { get; set; }
            public decimal Goal { get; set; }
            public decimal Actual { get; set; }
            public decimal Shortage { get; set; }
        }
    }
}
