/*
 * Business object bound to the spsitems table, with pstaid as its key. GetSkillTypeCount runs the
 * v_SkillTypeCounts stored procedure with an event date and a staff id and picks the result table
 * whose name equals TableName; it yields null when the returned set has no table of that name.
 */
using System;
using System.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class StaffRequestedDetail : StaffBusinessObject
	{
		public StaffRequestedDetail() : base()
		{
			this.TableName = "spsitems";
			this.PrimaryKey = "pstaid";
		}

		public DataTable GetSkillTypeCount(DateTime eventDate, int staffID)
		{
			return GetDataSet("v_SkillTypeCounts", CommandType.StoredProcedure, new IDbDataParameter[]
			                                                                    	{
			                                                                    		this.CreateParameter("@tdEventDate",
			                                                                    		                     eventDate),
			                                                                    		this.CreateParameter("@tnstaid", staffID)
			                                                                    	}).Tables[this.TableName];
		}
	}
}
