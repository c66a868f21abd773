using System;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary><font size="2" face="Verdana">
	///  Business Class for webpaths
	/// </font></summary>
	public class WebPath : ABusinessObjectGeneric<WebPathEntity>
	{
		#region Properties ==========================

		private WebPathEntity _entity = null;
		public override WebPathEntity Entity
		{
			get
			{
				// Instantiate the current entity object instance and hydrate its properties
				// from the internal or collection-referenced DataRow object
				if (_entity == null) { _entity = this.CreateEntityObject(); }
					              // Runs on every get, not only on first creation, so the cached
					              // entity always shows the current DataRow.
					              _entity.SetDataRow(DataRow);
				// Return a loaded entity object (or an initialized empty entity object)
				return _entity;
			}
			// Assigning null also clears the DataRow, so the object is left with no current row.
			set
			{
				// Clear any cached object
				_entity = value;
				// The setter reistantiates the corresponding primary DataRow object from the
				// entity object and copies the entity properties to the Table's DataRow
				if (_entity != null) { DataRow = _entity.GetDataRow(); }
				else                 { DataRow = null; }
			}
		}

		public virtual WebPathRules Rules
		{
		get { return (WebPathRules) BusinessRuleObj; }
		set { BusinessRuleObj = value; }
		}

		public virtual WebPathDataAccess DataAccessObject
		{
		get
			{
				return (WebPathDataAccess) GetDataAccessObject();
			}
		}
		#endregion
		//=============================================

		#region Constructors
		/// Main constructor
		public WebPath()
		{
			// Default the Table Name
			TableName = "Webpaths";
			// Default the Database-Qualified Physical Database Object Owner.ObjectName
			PhysicalDbcObjectName = "dbo.webpaths";
			// Default the Primary Key
			PrimaryKey	= "wpa_id";
			// Call a hook method for complex customized scenarios, including, e.g.,
			// setting of any non-default class property values	
			HookConstructor();

			// Specific to EntityCentric Classes Only
			EntityCentric = true;
			// Names the class the remote factory builds in web-service mode; it must stay in step
			// with WebPathDataAccess.
			RemoteDataAccessClass = "WebPathDataAccess";
		}
		#endregion
		//=============================================

		#region Methods
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In remote mode the factory builds the data access object by name; any other mode
			// news one up locally.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
     	       {return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);}
			else
			{
				return new WebPathDataAccess();
			}

		}

		/// <returns>mmBusinessRule</returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			// Passes this object as the rule host, so the rules can reach its current entity.
			return new WebPathRules(this);
		}

		/// <summary>
		/// Called by CreateEntityObject() or CreateEntityCollection
		/// to populate the DataRow with default values
		/// </summary>
		/// <param name="entity"></param>
		protected override void HookSetDefaultValues(WebPathEntity entity)
		{
		// Starts new paths with empty strings rather than null for both columns.
		entity.web_path = "";
		entity.wpa_desc = "";
		}
		protected override void HookConstructor()
		{}
		#endregion
		//=============================================
		#region Static/Convenience Methods

		/// <summary><font size="2" face="Verdana">
		/// Returns a single instance of a WebPathEntity
		/// RecordSet identified by webPathPk
		/// </font></summary>
		public WebPathEntity GetByPk(int webPathPk)
		{
		// Call the base Business method marshalling the return
		// values, DataAccess method,  Stored Procedure and required dependencies
		return GetEntity("dbo.usp_webpathsSelectByPK", new System.Data.IDbDataParameter[] {
		CreateParameter("@wpa_id", webPathPk)});
	}
	
		/// <summary><font size="2" face="Verdana">
		/// Returns a single instance of a WebPathEntity
		/// RecordSet identified by description
		/// </font></summary>
		public WebPathEntity GetByDescription(string description)
		{
		// Call the base Business method marshalling the return
		// values, DataAccess method,  Stored Procedure and required dependencies
		return GetEntity("dbo.usp_webpathsSelectByDescription", new System.Data.IDbDataParameter[] {
		CreateParameter("@Description", description)});
	}
	
		#endregion
	}
}
