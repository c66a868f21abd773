/*
 * Business object for a user's cost center assignments. Entities are loaded through stored
 * procedures and saved through UserCostCenterDataAccess and UserCostCenterRules. A user's active
 * list is cached in static fields shared by every instance in the AppDomain, so GetByUser for the
 * same user returns that list until ResetUserCostCenters clears it. GetFilterByUser queries fresh
 * each time and builds a quoted, comma-separated list.
 */
using System.Data;
using System.Text;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public	class	UserCostCenter :
				ABusinessObjectGeneric<UserCostCenterEntity>
	{
		#region	Private Variables

		private	UserCostCenterEntity			_entity;
		private static mmBindingList<UserCostCenterEntity> _currentUserCostCenters;
		private static string _currentUserCostCentersUserId;

		#endregion

		#region	Public Properties
		
		/// <summary>
		/// Reuses one entity object and rebinds it to the current DataRow on every read, so it
		/// reflects whichever row is current. Setting it moves DataRow to the entity's row, or
		/// clears DataRow on null.
		/// </summary>
		public override	UserCostCenterEntity		Entity			{	get
																{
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
																	
																	if (_entity != null)
																	{	DataRow = _entity.GetDataRow();	}
																	else
																	{	DataRow = null;					}
																}
															}
		
		public	virtual	UserCostCenterRules				Rules			{	get { return (UserCostCenterRules) base.BusinessRuleObj; }				set { BusinessRuleObj = value;				}}
		public	virtual	UserCostCenterDataAccess		DataAccessObject
		{
			get { return (UserCostCenterDataAccess) GetDataAccessObject(); }
		}

		#endregion

		#region	Constructor

		public	UserCostCenter()
		{
			TableName			= "UserCostCenter";
			PhysicalDbcObjectName = "dbo.UserCostCenter";
			PrimaryKey			= "ucc_pk";
			
			HookConstructor();

			EntityCentric		= true;

			RemoteDataAccessClass = "UserCostCenterDataAccess";
		}

		#endregion

		#region	Methods

		#region	CreateDataAccessObject

		/// <summary>
		/// In WCF mode the factory builds the object by class name. Otherwise a local
		/// UserCostCenterDataAccess is created and the name is not used.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}

			return new UserCostCenterDataAccess();
		}

		#endregion

		#region	CreateBusinessRuleObject
		
		protected	override	mmBusinessRule				CreateBusinessRuleObject()				{ return new UserCostCenterRules(this);				}
		#endregion

		#region	Defaults

		/// <summary>
		/// New rows start active and not primary, with empty strings for cost center, creator and
		/// user key and the creation time set to now. The edit fields are left unset.
		/// </summary>
		protected	override	void						HookSetDefaultValues(UserCostCenterEntity entity)
		{
			entity.IsActive = true;
			entity.ucc_cc = "";
			entity.ucc_create = Utility.Now;
			entity.ucc_cuser = "";
			entity.ucc_primary = false;
			entity.ucc_usrfk = "";
		}
		#endregion

		#region	Constructor

		protected	override	void						HookConstructor()
		{
		}

		#endregion

		#region Business Methods

		public UserCostCenterEntity GetByPk(int userCostCenterPk)
		{
			return GetEntity("dbo.usp_UserCostCenterSelectByPK", new[] { CreateParameter("@ucc_pk", userCostCenterPk) });
		}

		public mmBindingList<UserCostCenterEntity> GetByUser(string userLanId)
		{
			// An empty cached list counts as not loaded, so a user with no cost centers queries
			// again on every call. Otherwise the cache is returned while userLanId matches the cached user.
			if (_currentUserCostCenters == null || _currentUserCostCenters.Count == 0 || _currentUserCostCentersUserId != userLanId)
			{
				_currentUserCostCenters = GetEntityList("dbo.usp_UserCostCenterSelectActiveByUser", new[] { CreateParameter("@UserId", userLanId) });
				_currentUserCostCentersUserId = userLanId;
			}
			else
			{
				// On a cache hit the cached list also becomes this object's EntityList.
				EntityList = _currentUserCostCenters;
			}

			return _currentUserCostCenters;
		}

		/// <summary>
		/// Clears only the list, not the user id; the next GetByUser reloads because the list is
		/// null.
		/// </summary>
		public void ResetUserCostCenters()
		{
			_currentUserCostCenters = null;
		}

		public string GetFilterByUser(string userId)
		{
			var filter = string.Empty;

			var data = GetDataSet("dbo.usp_UserCostCenterSelectActiveByUser", CommandType.StoredProcedure, new[] { CreateParameter("@UserId", userId) });

			if (data.Tables.Count > 0)
			{
				if (data.Tables[0].Rows.Count > 0)
				{
					// Each cost center is trimmed, quoted and followed by a comma, then the last
					// comma is removed, so rows A1 and B2 give 'A1','B2'. No rows give an empty
					// string.
					var sb = new StringBuilder();

					foreach (DataRow dataRow in data.Tables[0].Rows)
					{
						sb.Append("'");
						sb.Append(dataRow.Field<string>("ucc_cc").Trim());
						sb.Append("',");
					}

					filter = sb.ToString().TrimEnd(','); ;
				}
			}

			return filter;
		}

		public void SetPrimaryCostCenter(string userId, string costCenter)
		{
			ExecSproc("dbo.usp_UserCostCenterSetPrimary", new[]
            {
                CreateParameter("@UserID", userId),
                CreateParameter("@CostCenter", costCenter)
            });
		}

		public UserCostCenterEntity GetPrimaryCostCenter(string userLanId)
		{
			return GetEntity("dbo.usp_UserCostCenterSelectPrimaryByUser", new[] { CreateParameter("@UserLanId", userLanId) });
		}

		#endregion
		#endregion
	}
}
