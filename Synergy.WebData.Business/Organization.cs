/*
 * Wraps the Organization table as a business object and manages its membership links in the
 * CustomerOrganization and ProspectOrganization tables. Single entities come back through
 * GetEntity calls. List queries fill the shared DataSet under a named table, turn each row into a
 * display view, then remove that table. Membership writes use inline SQL, and the link table is
 * chosen from an OrganizationType; most report success only when exactly one row changed.
 * Contact-flag changes go through stored procedures and fall back to the current user's LAN id
 * when none is given.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Synergy.WebData.Business;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

#endregion

namespace Synergy.WebData.Business
{
	public class Organization : ABusinessObjectGeneric<OrganizationEntity>
	{
		#region Overriden properties

		/// <summary>
		/// One cached entity instance, created lazily and reused for the object's lifetime unless
		/// the setter replaces it.
		/// </summary>
		OrganizationEntity _entity;
		public override OrganizationEntity Entity
		{
			// The same instance is rebound to the current DataRow on every get. A caller holding
			// the returned entity will see different data after the business object moves to
			// another row.
			get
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
				// Assigning an entity makes its row the current DataRow, and assigning null clears
				// DataRow, so the next get rebinds a fresh instance to a null row.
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
		}

		public virtual OrganizationRules Rules
		{
			// A direct cast, so it throws InvalidCastException if BusinessRuleObj holds any other
			// rule type.
			get { return (OrganizationRules) BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual OrganizationDataAccess DataAccessObject
		{
			get
			{
				// A direct cast of whatever GetDataAccessObject returns. In WCF mode that object
				// comes from the factory in CreateDataAccessObject.
				return (OrganizationDataAccess) GetDataAccessObject();
			}
		}

		#endregion Overriden properties

		public Organization()
		{
			// The table, physical name and key are set before HookConstructor runs, so the hook
			// can already read them.
			TableName = "Organization";
			PhysicalDbcObjectName = "dbo.Organization";
			PrimaryKey = @"OrganizationPk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "OrganizationDataAccess";
		}

		#region Configuration
		#region Factory methods

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the given class name. Otherwise the
			// name is ignored and a local OrganizationDataAccess is returned.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new OrganizationDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new OrganizationRules(this);
		}

		protected override void HookSetDefaultValues(OrganizationEntity entity)
		{
			// New entities start active, stamped with Utility.Now, and with empty strings rather
			// than nulls for Name and Type.
			entity.Created = Utility.Now;
			entity.IsActive = true;
			entity.Name = string.Empty;
			entity.Type = string.Empty;
		}

		#endregion Factory methods

		/// <summary>
		/// Empty here; the constructor calls it between setting the table metadata and the
		/// remaining flags.
		/// </summary>
		protected override void HookConstructor()
		{
		}

		#endregion Configuration

		#region Query Methods

		public OrganizationEntity GetByPk(int organizationPk)
		{
			return GetEntity("dbo.usp_OrganizationSelectByPK", CreateParameter("@OrganizationPk", organizationPk));
		}

		/// <summary>
		/// Only moves the synchronous GetAllEntities onto a thread-pool thread. The work and the
		/// instance state it touches are the same as in the synchronous call.
		/// </summary>
		public Task<mmBindingList<OrganizationEntity>> GetAllEntitiesAsync()
		{
			return Task.Run(() => GetAllEntities());
		}
		#endregion

		#region Display View methods

		public bool AddOrganizationMember(OrganizationDisplayView view)
		{
			string insert;
			// The view's Type picks the link table, and MemberId is written to CustomerFk or
			// ProspectFk. Any other type throws ApplicationException before the database is
			// touched.
			switch (view.Type)
			{
				case OrganizationType.Customer:
					insert = "INSERT INTO CustomerOrganization (CustomerFk, OrganizationFk, IsKeyContact, IsAccountingContact, CreatedBy) VALUES (@MemberFk, @OrganizationFk, @IsKeyContact, @IsAccountingContact, @CreatedBy)";
					break;
				case OrganizationType.Prospect:
					insert = "INSERT INTO ProspectOrganization (ProspectFk, OrganizationFk, IsKeyContact, IsAccountingContact, CreatedBy) VALUES (@MemberFk, @OrganizationFk, @IsKeyContact, @IsAccountingContact, @CreatedBy)";
					break;
				default:
					throw new ApplicationException("Invalid Organization Type");
			}
			// CreatedBy is always the current user's LAN id, and the result is true only when
			// exactly one link row was inserted.
			return ExecNonQuery(insert, CommandType.Text, DatabaseKey,
							CreateParameter("@MemberFk", view.MemberId),
							CreateParameter("@OrganizationFk", view.OrganizationPk),
							CreateParameter("@IsKeyContact", view.IsKeyContact),
							CreateParameter("@IsAccountingContact", view.IsAccountingContact),
							CreateParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId())) == 1;
		}

		public bool RemoveOrganizationMember(OrganizationDisplayView view)
		{
			string delete;
			// Same table choice as AddOrganizationMember. Returns false when no link matches the
			// organization and member pair, for example one that was already removed.
			switch (view.Type)
			{
				case OrganizationType.Customer:
					delete = "DELETE FROM CustomerOrganization WHERE OrganizationFK = @OrganizationFk AND CustomerFk = @MemberPk";
					break;
				case OrganizationType.Prospect:
					delete = "DELETE FROM ProspectOrganization WHERE OrganizationFK = @OrganizationFk AND ProspectFk = @MemberPk";
					break;
				default:
					throw new ApplicationException("Invalid Organization Type");
			}
			return ExecNonQuery(delete, CommandType.Text, DatabaseKey,
				CreateParameter("@OrganizationFk", view.OrganizationPk),
				CreateParameter("@MemberPk", view.MemberId)) == 1;
		}

		public bool UpdateOrganizationMember(OrganizationDisplayView view)
		{
			string update;
			// Rewrites both contact flags from the view on the single link row for this
			// organization and member. A missing link affects zero rows and returns false.
			switch (view.Type)
			{
				case OrganizationType.Customer:
					update = "UPDATE CustomerOrganization SET IsKeyContact = @IsKeyContact, IsAccountingContact = @IsAccountingContact WHERE OrganizationFK = @OrganizationFk AND CustomerFk = @MemberPk";
					break;
				case OrganizationType.Prospect:
					update = "UPDATE ProspectOrganization SET IsKeyContact = @IsKeyContact, IsAccountingContact = @IsAccountingContact WHERE OrganizationFK = @OrganizationFk AND ProspectFk = @MemberPk";
					break;
				default:
					throw new ApplicationException("Invalid Organization Type");
			}

			return ExecNonQuery(update, CommandType.Text, DatabaseKey,
				CreateParameter("@IsKeyContact", view.IsKeyContact),
				CreateParameter("@IsAccountingContact", view.IsAccountingContact),
				CreateParameter("@OrganizationFk", view.OrganizationPk),
				CreateParameter("@MemberPk", view.MemberId)) == 1;
		}

		public bool DeleteOrganization(OrganizationDisplayView view)
		{
			string orgMemberDelete;
			// Only the link table matching view.Type is cleared. Members in the other link table
			// are not touched.
			switch (view.Type)
			{
				case OrganizationType.Customer:
					orgMemberDelete = "DELETE FROM CustomerOrganization WHERE OrganizationFK = @OrganizationFk";
					break;
				case OrganizationType.Prospect:
					orgMemberDelete = "DELETE FROM ProspectOrganization WHERE OrganizationFK = @OrganizationFk";
					break;
				default:
					throw new ApplicationException("Invalid Organization Type");
			}
			// Link rows are removed first, so no membership rows are left pointing at the deleted
			// organization. Their affected count is ignored, so zero members is fine.
			ExecNonQuery(orgMemberDelete, CommandType.Text, DatabaseKey,
				CreateParameter("@OrganizationFk", view.OrganizationPk));
			const string orgDelete = "DELETE FROM Organization WHERE OrganizationPk = @OrganizationPk";
			// The two deletes are separate ExecNonQuery calls, and the return value reflects only
			// whether exactly one Organization row was deleted.
			return ExecNonQuery(orgDelete, CommandType.Text, DatabaseKey,
					   CreateParameter("@OrganizationPk", view.OrganizationPk)) == 1;
		}

		public List<OrganizationDisplayView> GetAccountingDisplayViews()
		{
			// Results land in the shared DataSet under the name AccountingDisplayViews. That table
			// is removed after mapping, so repeated calls don't pile up rows.
			FillDataSet(DataSet, "dbo.usp_OrganizationGetAccountingDisplayViews",
				"AccountingDisplayViews", CommandType.StoredProcedure);

			var organizationDisplayViews = new List<OrganizationDisplayView>();
			// If the table is absent or DataSet is null, an empty list is returned rather than
			// null.
			if (DataSet != null && DataSet.Tables.Contains("AccountingDisplayViews"))
			{
				var table = DataSet.Tables["AccountingDisplayViews"];
				organizationDisplayViews.AddRange(from DataRow row in table.Rows select PopulateOrganizationDisplayView(row));
				RemoveDataTable(table);
			}
			return organizationDisplayViews;
		}

		public List<OrganizationDisplayView> GetOrganizationDisplayViewsByOrganization(int organizationPk)
		{
			// Same fill, map and remove pattern as GetAccountingDisplayViews, using the table name
			// DisplayViews and filtering by organization.
			FillDataSet(DataSet, "dbo.usp_OrganizationGetDisplayViewsByOrganization",
					"DisplayViews", CommandType.StoredProcedure,
					CreateParameter("@OrganizationPk", organizationPk));

			var organizationDisplayViews = new List<OrganizationDisplayView>();
			if (DataSet != null && DataSet.Tables.Contains("DisplayViews"))
			{
				var table = DataSet.Tables["DisplayViews"];
				organizationDisplayViews.AddRange(from DataRow row in table.Rows select PopulateOrganizationDisplayView(row));
				RemoveDataTable(table);
			}
			return organizationDisplayViews;
		}

		public int? GetAccountingContactCustomerPk(int organizationPk)
		{
			// Select the customer of a given organization with IsAccountingContact = 1
			return (int?)mmType.GetNullableDbValue(ExecScalar("SELECT CustomerFk FROM CustomerOrganization WHERE OrganizationFk = @OrgPk AND IsAccountingContact = 1", CreateParameter("@OrgPk", organizationPk)));
		}

		public List<OrgMemberDisplayView> GetCustomerDisplayByOrganization(int organizationPk)
		{
			// The proc is called with the Customer wording; every row is tagged
			// OrganizationType.Customer, whatever its own Type column says.
			FillDataSet(DataSet, "dbo.usp_organizationSelectCustomerForDisplayByOrganization",
					"ByOrganization", CommandType.StoredProcedure,
					CreateParameter("@OrganizationPk", organizationPk));

			var views = new List<OrgMemberDisplayView>();
			if (DataSet != null && DataSet.Tables.Contains("ByOrganization"))
			{
				DataTable orgTable = DataSet.Tables["ByOrganization"];
				views.AddRange(from DataRow row in orgTable.Rows 
							   select PopulateGetOrgMemberDisplayView(row, OrganizationType.Customer));

				RemoveDataTable(orgTable);
			}
			return views;
		}

		public List<OrgMemberDisplayView> GetProspectDisplayByOrganization(int organizationPk)
		{
			// Reuses the table name ByOrganization. The table is removed after each call, so
			// customer and prospect results never mix in the shared DataSet.
			FillDataSet(DataSet, "dbo.usp_organizationSelectProspectForDisplayByOrganization",
					"ByOrganization", CommandType.StoredProcedure,
					CreateParameter("@OrganizationPk", organizationPk));

			var views = new List<OrgMemberDisplayView>();
			if (DataSet != null && DataSet.Tables.Contains("ByOrganization"))
			{
				DataTable orgTable = DataSet.Tables["ByOrganization"];
				views.AddRange(from DataRow row in orgTable.Rows 
							   select PopulateGetOrgMemberDisplayView(row, OrganizationType.Prospect));
				RemoveDataTable(orgTable);
			}
			return views;
		}
		#endregion

		public OrganizationEntity GetByTypeName(OrganizationType type, string organizationName)
		{
			// Passes the enum member's name, so OrganizationType.Customer becomes the string
			// Customer.
			return GetByTypeName(type.ToString(), organizationName);
		}

		public OrganizationEntity GetByTypeName(string type, string organizationName)
		{
			// Returns whatever GetEntity yields for the proc's result when matching on both
			// organization type and name.
			return GetEntity("usp_OrganizationSelectByName",
				CreateParameter("OrgType", type),
				CreateParameter("@OrgName", organizationName));
		}

		public List<int> GetOrganizationMembersByCustomerId(int customerPk)
		{
		    // The self-join finds every customer sharing any organization with the given one,
		    // including that customer. Example: customer 5 in organization 10 with customers 7 and
		    // 9 gives 5, 7 and 9, each once thanks to DISTINCT.
		    DataSet orgMembers = GetDataSet("SELECT DISTINCT o2.CustomerFk FROM CustomerOrganization o1 INNER JOIN CustomerOrganization o2 ON o1.OrganizationFk = o2.OrganizationFk WHERE o1.CustomerFk = @CustomerPk", CommandType.Text, CreateParameter("@CustomerPk", customerPk));
			List<int> orgMemberPks = new List<int>();
            // GetDataSet returns its own DataSet rather than filling the shared one, so there is
            // no table to remove afterwards.
            if (orgMembers.Tables.Count > 0)
		    {
                DataTable orgMemberResults = orgMembers.Tables[0];
		        orgMemberPks.AddRange(from DataRow row in orgMemberResults.Rows
		                              select row.Field<int>("CustomerFk"));
            
		    }
            return orgMemberPks;
        }

		public List<int> GetOrganizationsForCustomer(int customerPk)
		{
			// Fills the shared DataSet under the table name Oganizations. The check below must use
			// the same spelling to find it.
			FillDataSet(DataSet, "SELECT DISTINCT OrganizationFk FROM CustomerOrganization WHERE CustomerFk = @CustomerPk", "Oganizations",
				CommandType.Text, CreateParameter("@CustomerPk", customerPk));
			var pks = new List<int>();
			// Unlike the other fill methods, DataSet is not checked for null here.
			if (DataSet.Tables.Contains("Oganizations"))
			{
				var table = DataSet.Tables["Oganizations"];
				pks.AddRange(from DataRow row in table.Rows select row.Field<int>("OrganizationFk"));
				RemoveDataTable(table);
			}
			return pks;
		}

		public List<OrganizationDisplayView> GetDisplayViewsByCustomer(int customerId)
		{
			var pks = GetOrganizationsForCustomer(customerId);
			// The query has no ORDER BY, so which organization comes first is up to the database.
			// Only that one organization's views are returned.
			if (pks.Any())
			{
				return GetOrganizationDisplayViewsByOrganization(pks.First());
			}
		    // Returns null, not an empty list, when the customer belongs to no organization.
		    // Callers must check for it.
		    return null;
		}

		public bool HasMembers(int organizationPk)
		{
			// A null or DBNull scalar from the proc counts as no members and gives false.
			return (bool?)mmType.GetNullableDbValue(ExecSprocScalar("usp_OrganizationHasMembers",
					CreateParameter("@OrganizationPk", organizationPk))) ?? false;
		}

		public OrganizationEntity SelectByCustomer(int customerId)
		{
			return GetEntity("dbo.usp_OrganizationSelectByCustomer", CreateParameter("@CustomerPk", customerId));
		}

		public bool DeleteByPk(int organizationPk)
		{
            // Checks for more than zero rows rather than exactly one. Unlike DeleteOrganization,
            // it leaves any CustomerOrganization or ProspectOrganization rows in place.
            return ExecNonQuery("DELETE FROM Organization WHERE OrganizationPk = @OrganizationPk", CommandType.Text, DatabaseKey, CreateParameter("@OrganizationPk", organizationPk)) > 0;
		}

        /// <summary>
        /// Assigns the customer to the organization. Assumes the caller has already checked to make sure it's not already linked.
        /// </summary>
        /// <param name="organizationPk">The PK of the organization</param>
        /// <param name="customerPk">The PK of the customer to be added to the given org.</param>
        /// <param name="userLanId">Falls back to current logged in person if null.</param>
        /// <returns>True on success. False otherwise.</returns>
        public bool AssignCustomerToOrganization(int organizationPk, int customerPk, string userLanId = null)
        {
            // IsNullOrWhiteSpace also treats an id of only spaces as missing and falls back to the
            // current user.
            if (string.IsNullOrWhiteSpace(userLanId)) // fall back to current logged in username
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }
		    const string insertSql =
		        "INSERT INTO CustomerOrganization (CustomerFk, OrganizationFk, IsKeyContact, IsAccountingContact, CreatedBy) VALUES (@CustomerPk, @OrganizationPk, @IsKeyContact, @IsAccountingContact, @CreatedBy)";
            // New links always start with both contact flags false. The contact setter methods
            // turn them on later.
            return ExecNonQuery(insertSql, CommandType.Text, DatabaseKey,
				CreateParameter("@CustomerPk", customerPk),
				CreateParameter("@OrganizationPk", organizationPk),
                CreateParameter("@IsKeyContact", false),
				CreateParameter("@IsAccountingContact", false),
				CreateParameter("@CreatedBy", userLanId)) == 1;
		}
        /// <summary>
        /// Assigns the prospect to the organization. Assumes the caller has already checked to make sure it's not already linked.
        /// </summary>
        /// <param name="organizationPk">The PK of the organization</param>
        /// <param name="prospectPk">The PK of the prospect to be added to the given org.</param>
        /// <param name="userLanId">Falls back to current logged in person if null.</param>
        /// <returns>True on success. False otherwise.</returns>
        public bool AssignProspectToOrganization(int organizationPk, int prospectPk, string userLanId = null)
        {
            if (string.IsNullOrWhiteSpace(userLanId)) // fall back to current logged in username
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }
            const string insertSql =
                "INSERT INTO ProspectOrganization (ProspectFk, OrganizationFk, IsKeyContact, IsAccountingContact, CreatedBy) VALUES (@ProspectPk, @OrganizationPk, @IsKeyContact, @IsAccountingContact, @CreatedBy)";
            // Same insert shape as the customer version, against ProspectOrganization. True only
            // when exactly one row was inserted.
            return ExecNonQuery(insertSql, CommandType.Text, DatabaseKey,
                CreateParameter("@ProspectPk", prospectPk),
                CreateParameter("@OrganizationPk", organizationPk),
                CreateParameter("@IsKeyContact", false),
                CreateParameter("@IsAccountingContact", false),
                CreateParameter("@CreatedBy", userLanId)) == 1;
        }

	    /// <summary>
	    /// The parameter order is member first, then organization, the reverse of the Assign
	    /// methods; check positional calls carefully.
	    /// </summary>
	    public bool UnassignCustomerFromOrganization(int customerPk, int organizationPk)
	    {
	        const string deleteSql = "DELETE FROM CustomerOrganization WHERE OrganizationFK = @OrganizationPk AND CustomerFk = @CustomerPk";
	        return ExecNonQuery(deleteSql, CommandType.Text, DatabaseKey,
	            CreateParameter("@OrganizationPk", organizationPk),
	            CreateParameter("@CustomerPk", customerPk)) == 1;
	    }
        public bool UnassignProspectFromOrganization(int prospectPk, int organizationPk)
        {
            // Deletes at most the one matching link row. A link that doesn't exist gives false.
            const string deleteSql = "DELETE FROM ProspectOrganization WHERE OrganizationFK = @OrganizationPk AND ProspectFk = @ProspectPk";
            return ExecNonQuery(deleteSql, CommandType.Text, DatabaseKey,
                CreateParameter("@OrganizationPk", organizationPk),
                CreateParameter("@ProspectPk", prospectPk)) == 1;
        }

        public void SetCustomerAccountingContact(int customerPk, int organizationPk, string userLanId = null)
	    {
            // IsNullOrEmpty here, unlike the Assign methods, so an id of only spaces is passed
            // through to the proc as it is.
            if (string.IsNullOrEmpty(userLanId)) // fall back to current logged in username
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }
	        // The proc's result is discarded. How other members' accounting flags change is
	        // decided entirely by the stored procedure.
	        ExecSproc("dbo.usp_organizationSetCustomerAccountingContact", 
                CreateParameter("@OrganizationPk", organizationPk),
	            CreateParameter("@CustomerPk", customerPk),
	            CreateParameter("@UserLanId", userLanId));
	    }

        public void SetProspectAccountingContact(int prospectPk, int organizationPk, string userLanId = null)
        {
            // The prospect counterpart of SetCustomerAccountingContact. It has the same fallback
            // and also discards the proc's result.
            if (string.IsNullOrEmpty(userLanId)) // fall back to current logged in username
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }
            ExecSproc("dbo.usp_organizationSetProspectAccountingContact",
                CreateParameter("@OrganizationPk", organizationPk),
                CreateParameter("@ProspectPk", prospectPk),
                CreateParameter("@UserLanId", userLanId));
        }

	    public void SetCustomerKeyContact(int customerPk, int organizationPk, string userLanId = null)
	    {
			if (string.IsNullOrEmpty(userLanId)) // fall back to current logged in username
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}
			// The key-contact counterpart of the accounting setter. The proc receives the
			// organization, the customer and the user id.
			ExecSproc("dbo.usp_organizationSetCustomerKeyContact", 
				CreateParameter("@OrganizationPk", organizationPk),
				CreateParameter("@CustomerPk", customerPk),
				CreateParameter("@UserLanId", userLanId));
		}

        public void SetProspectKeyContact(int prospectPk, int organizationPk, string userLanId = null)
        {
            if (string.IsNullOrEmpty(userLanId)) // fall back to current logged in username
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }
            // The prospect key-contact setter. Its argument order and user fallback are the same
            // as the customer version.
            ExecSproc("dbo.usp_organizationSetProspectKeyContact",
                CreateParameter("@OrganizationPk", organizationPk),
                CreateParameter("@ProspectPk", prospectPk),
                CreateParameter("@UserLanId", userLanId));
        }

	    public void RemoveCustomerKeyContact(int customerPk, int organizationPk, string userLanId = null)
	    {
			if (string.IsNullOrEmpty(userLanId)) // fall back to current logged in username
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}
			// Clears the customer's key-contact status through the proc. Only empty or null ids
			// fall back to the current user.
			ExecSproc("dbo.usp_organizationRemoveCustomerKeyContact", 
				CreateParameter("@OrganizationPk", organizationPk),
				CreateParameter("@CustomerPk", customerPk),
				CreateParameter("@UserLanId", userLanId));
		}

        public void RemoveProspectKeyContact(int prospectPk, int organizationPk, string userLanId = null)
        {
            if (string.IsNullOrEmpty(userLanId)) // fall back to current logged in username
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }
            // The prospect counterpart of RemoveCustomerKeyContact, passing the same three
            // parameters.
            ExecSproc("dbo.usp_organizationRemoveProspectKeyContact",
                CreateParameter("@OrganizationPk", organizationPk),
                CreateParameter("@ProspectPk", prospectPk),
                CreateParameter("@UserLanId", userLanId));
        }

		#region Utility Methods
		static OrganizationDisplayView PopulateOrganizationDisplayView(DataRow row)
		{
			// Created, IsActive, IsKeyContact, IsAccountingContact, MemberId and OrganizationPk
			// are read as non-nullable, so a DBNull in any of them throws. Edited is the only
			// nullable date. Type is parsed by case-sensitive Enum.Parse, so an unknown or null
			// name throws.
			return new OrganizationDisplayView
			{
				City = row.Field<string>("City"),
				CreatedBy = row.Field<string>("CreatedBy"),
				Created = row.Field<DateTime>("Created"),
				Contact = row.Field<string>("Contact"),
				Edited = row.Field<DateTime?>("Edited"),
				EditedBy = row.Field<string>("EditedBy"),
				Email = row.Field<string>("Email"),
				Fax = row.Field<string>("Fax"),
				IsAccountingContact = row.Field<bool>("IsAccountingContact"),
				IsActive = row.Field<bool>("IsActive"),
				IsKeyContact = row.Field<bool>("IsKeyContact"),
				MemberId = row.Field<int>("MemberId"),
				MemberName = row.Field<string>("MemberName").TrimOrDefault(),
				Name = row.Field<string>("Name").TrimOrDefault(),
				OrganizationPk = row.Field<int>("OrganizationPk"),
				Office = row.Field<string>("Office"),
				PostalCode = row.Field<string>("PostalCode"),
				State = row.Field<string>("State"),
				Salesperson = row.Field<string>("Salesperson").TrimOrDefault(),
				Type = (OrganizationType)Enum.Parse(typeof(OrganizationType), row.Field<string>("Type")),
			};
		}

		private static OrgMemberDisplayView PopulateGetOrgMemberDisplayView(DataRow row, OrganizationType type)
		{
			// Type stays the row's raw string, while MemberType comes from the caller.
			// OrganizationId is nullable, so members without an organization map cleanly.
			var view = new OrgMemberDisplayView
			{
				Center = row.Field<string>("Center"),
				BusinessName = row.Field<string>("BusinessName"),
				City = row.Field<string>("City"),
				HomePhone = row.Field<string>("HomePhone"),
				MobilePhone = row.Field<string>("MobilePhone"),
				Name = row.Field<string>("Name"),
				OfficePhone = row.Field<string>("OfficePhone"),
				Representative = row.Field<string>("Representative"),
				State = row.Field<string>("State"),
				Status = row.Field<string>("Status"),
				Type = row.Field<string>("Type"),
				PostalCode = row.Field<string>("PostalCode"),
				Costcenter = row.Field<string>("Costcenter"),
				Id = row.Field<int>("Id"),
				Salesperson = row.Field<string>("Salesperson"),
				DisplayColor = GetOrgMemberDisplayColor(row),
				Email = row.Field<string>("Email"),
				MailType = row.Field<string>("MailType"),
				OrganizationId = row.Field<int?>("OrganizationId"),
				OrganizationName = row.Field<string>("OrganizationName"),
				ReferredBy = row.Field<string>("ReferredBy"),
				MemberType = type
			};
			return view;
		}

		private static string GetOrgMemberDisplayColor(DataRow row)
		{
			string status = row.Field<string>("Status").TrimOrDefault();
			string priority = row.Field<string>("Priority").TrimOrDefault();
			// Both comparisons ignore case using the current culture. For example, status ACTIVE
			// with priority high gives Green.
			if (status.Equals("Active", StringComparison.CurrentCultureIgnoreCase))
			{
				if (priority.Equals("High", StringComparison.CurrentCultureIgnoreCase))
				{
					return "Green";
				}
				
				// An active status with any other priority returns null, not a colour name.
				return null;
			}
			// Every status other than Active gives Gray, whatever the priority, for example Closed
			// with High.
			return "Gray";
		}
		#endregion
	}
}
