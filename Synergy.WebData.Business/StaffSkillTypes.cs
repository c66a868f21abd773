using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Exceptions;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object base class for staff skills
    /// </summary>
    public class StaffSkillTypes : StaffBusinessObject
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public StaffSkillTypes()
        {
            // TableName also names the result table that GetStaffSkillTypes reads back.
            TableName = "sktypes";
            PrimaryKey = "sktype";
        }
        
        /// <summary>
        /// Appropriate for the web data layer, calls a stored procedure to get a list of skills 
        /// for this staff member
        /// </summary>
        /// <param name="staffID">pk of the staff member</param>
        /// <returns></returns>
        public DataTable GetStaffSkillTypes(int staffID)
        {
            IDbDataParameter[] arPar = 
            { 
                CreateParameter("@tnStaffId", staffID)
            };
            // The table is looked up by TableName; if the procedure returns no table with that
            // name, the indexer gives null.
            return GetDataSet("v_StaffSkillTypes", CommandType.StoredProcedure, arPar).Tables[TableName];
        }

        /// <summary>
        /// Call a function that inserts / updates the staff skill
        /// </summary>
        /// <param name="staffID"></param>
        /// <param name="skillCode"></param>
        /// <param name="skillType"></param>
        /// <param name="staName"></param>
        /// <param name="workStatus"></param>
        /// <param name="kitProd"></param>
        /// <param name="equTrans"></param>
        public void AddSkillType(int staffID, string skillCode, string skillType, 
            string staName, string workStatus, int kitProd, int equTrans)
        {
            // kitProd and equTrans are passed as ints, with values decided by the caller; the
            // procedure gets them as they are.
            IDbDataParameter[] arPar = 
            { 
                CreateParameter("@tnStaffId", staffID),
                CreateParameter("@tcSkillcode", skillCode),
                CreateParameter("@tcSkillType", skillType),
                CreateParameter("@tcSta_Name", staName),
                CreateParameter("@tcWorkStatus", workStatus),
                CreateParameter("@tlKit_Prod", kitProd),
                CreateParameter("@tlEqu_Trans", equTrans)
            };
            // No result is read back, so a failure shows only as an exception from the call.
            ExecSproc("Ins_SkillTypesWeb", arPar);
        }
    }
}
