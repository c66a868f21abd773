/*
 * Returns untyped DataSets of state records by running two named objects as stored procedures
 * through the base class: one named for all states, one for active states.
 */
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class States : Synergy.WebData.Business.ABusinessObject 
	{
		public States()
		{
			TableName = "States";
		}
		
		public DataSet GetAllStates()
		{
			return base.GetDataSet("v_States", CommandType.StoredProcedure);
		}
		public DataSet GetActiveStates()
		{
			return base.GetDataSet("usp_StatesSelectActive", CommandType.StoredProcedure);
		}
		
	}
}
