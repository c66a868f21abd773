/*
 * Business object for the dbo.WindowSelector table, keyed by WindowSelectorPk. It keeps one
 * WindowSelectorEntity bound to its current DataRow and picks a data access object by access mode.
 * It attaches WindowSelectorRules, seeds audit defaults for new entities and loads a single entity
 * through two stored procedures.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <remarks>
	/// The entity-centric properties of this class are defined in 
	/// <see cref="WindowSelectorEntity"/>
	/// </remarks>
	public class WindowSelector : ABusinessObjectGeneric<WindowSelectorEntity>
	{
		private WindowSelectorEntity _entity = null;

		public override WindowSelectorEntity Entity
		{
			get
			{
				// The entity is created once, then rebound to the current DataRow on every get, so
				// callers always see the row the object points at now.
				if (_entity == null)
					_entity = CreateEntityObject();

				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;

				// Assigning an entity makes its row current; assigning null clears DataRow as
				// well.
				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}
	
		public virtual WindowSelectorRules		  	Rules			    { get { return (WindowSelectorRules)BusinessRuleObj; } set { BusinessRuleObj = value; } }             
		public virtual WindowSelectorDataAccess	DataAccessObject	{ get { return (WindowSelectorDataAccess)GetDataAccessObject(); } }

		// Constructor
		public WindowSelector() : base()
		{            
			TableName = "WindowSelector";
			PhysicalDbcObjectName = "dbo.WindowSelector";			

			PrimaryKey = "WindowSelectorPk";

			// HookConstructor runs before EntityCentric is set, so code in the hook sees the
			// base's earlier value.
			HookConstructor();
			EntityCentric = true;
						
			RemoteDataAccessClass = "WindowSelectorDataAccess";
		}

		#region Interface: Overrides
		
		/// <summary>
		/// In WCF mode the factory builds the object by class name, which matches
		/// RemoteDataAccessClass. Otherwise a local WindowSelectorDataAccess is created directly.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) 
		{
			// For distributed applications                        

			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)                            
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);                
			else				
				return new WindowSelectorDataAccess(); 
		}
                                 		                
		protected override mmBusinessRule CreateBusinessRuleObject() 
		{
			// Returns class implementation.
			return new WindowSelectorRules(this); 	
		}
		
		// *** Start of user managed region ***
		#region UserManagedRegion

		protected override void HookConstructor()
		{
			// Local Constructor			
		}

		/// <summary>
		/// These defaults satisfy the Created and CreatedBy checks in WindowSelectorRules.
		/// MenuGroup gets no default, so it must be set before a new row can pass.
		/// </summary>
		protected override void HookSetDefaultValues(WindowSelectorEntity entity)
		{
			entity.IsActive = true;
			entity.Created = Utility.Now;
			entity.CreatedBy = "Unknown";
		}

		/// <summary>
		/// Calls the stored procedure with the key as its one parameter and returns the entity
		/// GetEntity builds from the result.
		/// </summary>
		public WindowSelectorEntity GetByPk(int windowSelectorPk)
		{
			return GetEntity(
				"dbo.usp_WindowSelectorSelectByPK",
				CreateParameter("@WindowSelectorPk", windowSelectorPk));
		}

        /// <summary>
        /// Same lookup pattern, but it selects by the MenuGroup string instead of the key.
        /// </summary>
        public WindowSelectorEntity GetByMenuGroup(string menuGroup)
        {
            return GetEntity(
                "dbo.usp_WindowSelectorSelectByMenuGroup",
                CreateParameter("@MenuGroup", menuGroup));
        }

        #endregion
		// *** End of user managed region ***
		#endregion		
		
    }	    
}
