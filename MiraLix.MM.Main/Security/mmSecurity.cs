using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Security
{
	public class mmSecurity : ILBusinessObject
	{
		protected virtual string GetSecurityObjectByPKCmd
		{
			get 
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				// The parameter name is added only for providers that use named parameters; it
				// must match the name given to CreateParameter.
				return "SELECT * From " + mmDb.TableNameDelimitBegin + TableName + mmDb.TableNameDelimitEnd +
					" WHERE " + PrimaryKey + " = " + mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? PrimaryKey : "");
			}
		}

		/// <summary>
		/// The key is bound as a string, and GetSecurityObjectByPK passes the Guid's text form to
		/// match.
		/// </summary>
		protected DbType PrimaryKeyFieldType =  DbType.String;

		/// <summary>
		/// Class constructor
		/// Sets up the Security view access parameters
		/// </summary>
		public mmSecurity()
		{
			if (mmAppBase.IsRunning)
			{
				DatabaseKey = mmAppBase.DatabaseMgr.GetSecurityDatabaseKey();
			}
			CacheDataAccessObjects = false;

			// set up the class properties
			TableName = "Security";
			PrimaryKey = "SecurityPK";
			DescriptionField = "Description";
		}
		
		//*******************************************
		//
		// Code Notes:
		// 
		// User-defined methods
		//
		//*******************************************

		/// <summary>
		/// Get the current object's fields based on its pk value
		/// </summary>
		/// <param name="pk">pk value to query for</param>
		/// <returns>a dataset, or null if no records exist</returns>
		public virtual DataSet GetSecurityObjectByPK(Guid pk)
		{
			mmDataAccessBase mmDb = GetDataAccessObject();
			IDbDataParameter pkParam = mmDb.CreateParameter(mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? PrimaryKey : ""), pk.ToString());
			pkParam.DbType = this.PrimaryKeyFieldType;
			return GetDataSet(GetSecurityObjectByPKCmd, pkParam);
		}		
		
		/// <summary>
		/// Get the current object's description
		/// </summary>
		/// <returns>the description</returns>
		public virtual string GetSecurityObjectDescription(Guid pk)
		{
			// Stays empty when there is no current row after the query.
			string description = "";
			DataSet ds = GetSecurityObjectByPK(pk);
			if (DataRow != null)
			{
				description = DataRow[this.DescriptionField].ToString();
			}
			return description;
		}
	}
}
