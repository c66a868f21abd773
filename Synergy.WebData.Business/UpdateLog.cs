/*
 * Reports the version and completion time of the latest update run recorded in the updatelog
 * table, as text for display.
 */
using System.Data;

namespace Synergy.WebData.Business
{
    public class UpdateLog
    {
        private readonly Utility _utility;

        public UpdateLog()
        {
            _utility = new Utility();
        }

        public string GetLastUpdate()
        {
            // The completion row with the highest upd_id counts as the latest run.
            var sqlStmt = "select top 1 upd_date, version from updatelog where upd_desc = 'Update Procedure Completed' order by upd_id desc";

            var data = _utility.GetDataSetSQL(sqlStmt, "UpdateLog");

            if (data != null && data.Tables.Contains("UpdateLog") && data.Tables["UpdateLog"].Rows.Count > 0)
            {
                var dataRow = data.Tables["UpdateLog"].Rows[0];

                var updDate = dataRow.Field<System.DateTime?>("upd_date");

                if (updDate.HasValue)
                {
                    // Gives the version, a dash, then the culture's short date and time. Without a
                    // date only the version is returned, and with no row an empty string.
                    return string.Format("{0} - {1:g}", dataRow.Field<string>("version").TrimOrDefault(), updDate.Value);
                }

                return dataRow.Field<string>("version").TrimOrDefault();
            }

            return string.Empty;
        }
    }
}
