using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using log4net;
// No Harm, using this import will display the namespace in Intellisense.

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for one lead's event details; each row belongs to a parent lead through
	/// ProspectFk and is reloaded whenever that parent is fetched or browsed.
	/// </summary>
	public class ProspectLeadDetail : ABusinessObjectGeneric<ProspectLeadDetailEntity>
	{
		private ProspectLeadDetailEntity _entity ;
		public override ProspectLeadDetailEntity Entity
		{
			get
			{
				if ( _entity == null )
				{
					_entity = CreateEntityObject();
				}
				// The entity is rebound to the current DataRow on every get, so navigating the
				// business object changes what an already held entity reads and writes.
				_entity.SetDataRow(DataRow);
				return _entity ;
			}

			[System.Diagnostics.DebuggerStepThrough]
			set
			{
				// Setting null also clears DataRow, which leaves the business object with no
				// current row.
				_entity = value;
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		} // Entity 


		// ***** Begin Hook Instance Methods *****

		public virtual ProspectLeadDetailRules Rules
		{
			get
			{
				return (ProspectLeadDetailRules) BusinessRuleObj;
			}

			[System.Diagnostics.DebuggerStepThrough]
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual new ProspectLeadDetailDataAccess DataAccessObject 
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return (ProspectLeadDetailDataAccess) GetDataAccessObject();
			}
		}
		// ***** End Hook Instance Methods *****


		#region "Constructor"
		public ProspectLeadDetail() : base() 
		{
			// ***** Begin Constructor Code ***** */

			TableName = "ProspectLeadDetails";
			// Saves go to the physical name while TableName names the in-memory table, so the two
			// must be kept in step if either changes.
			PhysicalDbcObjectName = "dbo.ProspectLeadDetails"; // Must be set at the object level if the physical and table names are different
			PrimaryKey = "ProspectLeadDetailsPk" ;

			// Runs before EntityCentric is set, so anything HookConstructor sets that the lines
			// below also set is overwritten.
			HookConstructor();

			// Set this to true if all calls to the DAL object should be based off of the entity only.
			EntityCentric = true;

			// Must match the data access class name, because in remote mode the factory creates
			// the object from this string.
			RemoteDataAccessClass = "ProspectLeadDetailDataAccess";

			// ***** End Constructor Code ***** */
		} // End overloaded Constructor Method.
		#endregion // Construtor

	
		// ***** Begin Create Methods *****

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{

			// Only local mode builds the concrete class here; remote mode depends on the factory
			// knowing the registered class name.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				// The factory creates the remote DataAccess object
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			} 

			return new ProspectLeadDetailDataAccess();

		} // End CreateDataAccessObject


		// Hook method
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new ProspectLeadDetailRules(this);
		} 

		protected override void HookSetDefaultValues(ProspectLeadDetailEntity entity)
		{
			

				// Only these columns get defaults; dates, foreign keys other than ProspectFk,
				// remarks and notes are left for the caller to fill.
				entity.Created = Utility.Now;
					entity.CreatedBy = "";
					entity.EventTime = "";
					entity.GuestCount = 0;
					entity.Option1 = false;
					entity.Option10 = false;
					entity.Option2 = false;
					entity.Option3 = false;
					entity.Option4 = false;
					entity.Option5 = false;
					entity.Option6 = false;
					entity.Option7 = false;
					entity.Option8 = false;
					entity.Option9 = false;
					// Zero stands for no parent yet; the framework fills in the real lead key when
					// the parent is added.
					entity.ProspectFk = 0;
				} // End HookSetDefaultValues


		// ***** End Create Methods *****
		// ***** Begin Hook Methods *****

		// User method - Provides the ability for the user to set the constructor variables.
		protected override void HookConstructor()
		{
			// Set this variable to the foreign key that created the relate method: HasRelatedProspectLeadDetail
			ForeignParentKeyField = "ProspectFk";
			// Set this variable to true if you want a new record automatically created when the parent is added.
			AutoNewOnParentAdded = true;

		} // End Hook Constructor


		// User Method
		protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
		{
			base.HookParentRetrieved(bizObj, e);
		// A null parent key becomes 0, so a cleared or empty parent still runs the lookup with key
		// 0.
		int pk = ((int?)e.PrimaryKeyValue).GetValueOrDefault();	
		
		// The returned entity is not kept; the call is made for its effect of loading this
		// object's current row to match the parent.
		GetByProspectPk(pk);
		
		} // End HookParentRetrieved


		// User Method
		protected override void HookParentNavigated(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
		{
			base.HookParentNavigated(bizObj, e);
		int pk = ((int?)e.PrimaryKeyValue).GetValueOrDefault();
		
		GetByProspectPk(pk);
		
		} // End HookParentNavigated


		// ***** End Hook Methods *****

		// ***** Begin Instance Methods *****

		// Start of [Select by PK] GetBy method for table: ProspectLeadDetails
		public ProspectLeadDetailEntity GetByPk(int prospectLeadDetailPk)
		{
			// Use this method when you just need an object, but don't want to create one.
			return GetEntity("dbo.usp_ProspectLeadDetailsSelectByPK"
				, CreateParameter("@ProspectLeadDetailsPk", prospectLeadDetailPk)
			);
		}

		// End of 'GetByPk'


		// Start of [Select by ProspectPk] GetBy method for table: ProspectLeadDetails
		public ProspectLeadDetailEntity GetByProspectPk(int prospectPk)
		{
			// Use this method when you just need an object, but don't want to create one.
			return GetEntity("dbo.usp_ProspectLeadDetailsSelectByProspectPK"
				, CreateParameter("@ProspectPk", prospectPk)
			);
		}

		// End of 'GetByProspectPk'

		// ***** End Instance Methods *****

	}

}
