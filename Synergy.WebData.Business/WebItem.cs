/*
 * Wraps the WebItems table as a business object that turns stored-procedure results into entities,
 * DataSets, name/value lookups and view lists. Queries that want typed views fill the object's
 * shared DataSet under a fixed table name, map each row with one of the static Populate methods,
 * then remove that table so the result does not stay in the shared DataSet. Most public queries
 * come as pairs where a catalogOnly or useGameDay flag picks which procedure runs. Entity and
 * DataRow are kept pointing at the same row through the Entity property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Collections.Specialized;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
    public class WebItem : ABusinessObjectGeneric<WebItemEntity>
    {
        /// <summary>
        /// Cached entity wrapper; it is created once and then rebound to the current DataRow on
        /// every read of Entity.
        /// </summary>
        private WebItemEntity _entity;

        /// <summary>
        /// Gets the specific entity object maintained by this business object.
        /// </summary>
        public override WebItemEntity Entity
        {
            get
            {
                // Lazy creation means the first read allocates the wrapper; later reads reuse it.
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Rebinding on every read keeps the entity in step with whatever DataRow the
                // object currently holds, even if DataRow changed since the last read.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;

                // Setting an entity moves DataRow to that entity's row, so the entity and DataRow
                // stay in step; assigning null clears DataRow as well.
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

        /// <summary>
        /// Get the extended business rule object using a new implementation that is typesafe for this object.
        /// </summary>
        public virtual WebItemRules Rules
        {
            // The cast throws InvalidCastException if BusinessRuleObj holds something other than a
            // WebItemRules; CreateBusinessRuleObject below always supplies one.
            get { return (WebItemRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        /// <summary>
        /// Get the extended data access object using a new implementation that is typesafe for this object.
        /// </summary>
        public virtual WebItemDataAccess DataAccessObject
        {
            // The cast holds only when the object produced through CreateDataAccessObject is a
            // WebItemDataAccess; in WCF mode that object comes from the application factory.
            get { return (WebItemDataAccess)GetDataAccessObject(); }
        }

        #region Built-In Constructor and Rule Factory Methods
        /// <summary>
        /// Constructor for a new instance of the WebItem class.
        /// </summary>
        public WebItem()
        {
            // Table, physical object and key names are set before HookConstructor runs, so an
            // override of the hook already sees them.
            TableName = "WebItems";
            PhysicalDbcObjectName = "dbo.WebItems";
            PrimaryKey = "WebItemsPK";
            // EntityCentric and AutoIncrementCustom are assigned after this call, so any value the
            // hook gives them is overwritten.
            HookConstructor();

            // Tell this business class object that it supports an entity-centric implementation.
            EntityCentric = true;

            // Ensure this business class object supports a primary key value that is auto-assigned.
            AutoIncrementCustom = true;
            RemoteDataAccessClass = "WebItemDataAccess";
        }

        /// <summary>
        /// When executed, returns an instance of the extended data access object implementation using
        /// the class name provided. The value returned is associated with a reference supplied by this
        /// business class object so retrive the same reference each time called.
        /// </summary>
        /// <param name="dataAccessClassName">The name of the data access class to instantiate.</param>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode creation is handed to the application factory with the given class name;
            // in every other mode a local WebItemDataAccess is built and the name is not used.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                // Call the default data access object creation method defined by the application.
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            // Return an instance of the specific data access object for this business class object.
            return new WebItemDataAccess();
        }

        /// <summary>
        /// When executed, returns an instance of the extended business rule object implementation. In some
        /// cases, the value returned is associated with a reference supplied by this business class
        /// object so retrive the same reference each time called.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Return an instance of the specific business rule object for this business class object.
            return new WebItemRules(this);
        }

        /// <summary>
        /// Called during the creation of a new row, this method initializes the fields found
        /// on the row to their default values as specified by the data model.
        /// </summary>
        /// <param name="entity">The entity that has been created and whose default property values are to be set.</param>
        protected override void HookSetDefaultValues(WebItemEntity entity)
        {
            // Text fields start as empty strings rather than null, and the numeric keys and
            // display order start at zero.
            entity.Department = "";
            entity.DisplayOrder = 0M;
            entity.GameDayOrder = false;
            entity.IsActive = true;
            entity.ItemFK = 0;
            entity.SourceTable = "";
            entity.WebCode = "";
            entity.WebDivisionsFK = 0;
            // The creation stamp is taken from Utility.Now when the new row is initialised, not
            // when it is saved.
            entity.wit_create = Utility.Now;
            entity.wit_cuser = "";
        }

        /// <summary>
        /// HookConstructor - insert any class-specific initialization statements in the override of this method
        /// </summary>
        protected override void HookConstructor()
        {
        }
        #endregion


        #region Business Methods

        public WebItemEntity GetByPk(int webItemPk)
        {
            // Looks up a single entity by primary key through the select-by-PK procedure.
            return GetEntity("dbo.usp_WebItemsSelectByPK", CreateParameter("@WebItemsPK", webItemPk));
        }

        public DataSet GetItems(int webDivisionPk, string department, string webCode, bool useSecondaryDescription, bool catalogOnly, bool isGameDay)
        {
            // The catalog procedure takes four parameters and does not receive isGameDay; the flag
            // only reaches the game-day procedure on the other branch.
            return catalogOnly
                ? GetDataSet("dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodeCatalog", 
                    CreateParameter("@WebDivisionsPk", webDivisionPk),
                    CreateParameter("@Department", department),
                    CreateParameter("@WebCode", webCode),
                    CreateParameter("@UseSecDescr", useSecondaryDescription))
                : GetDataSet("dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodeGameDay",
                    CreateParameter("@WebDivisionsPk", webDivisionPk),
                    CreateParameter("@Department", department),
                    CreateParameter("@WebCode", webCode),
                    CreateParameter("@UseSecDescr", useSecondaryDescription),
                    CreateParameter("@IsGameDay", isGameDay));
        }

        public DataSet GetPOSItems(int webDivisionPk, string department, string webCode, bool useSecondaryDescription, bool catalogOnly, bool isGameDay)
        {
            // Same shape as GetItems but against the POS procedures; isGameDay is sent only when
            // catalogOnly is false.
            return catalogOnly
                ? GetDataSet("dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodePOSCatalog",
                    CreateParameter("@WebDivisionsPk", webDivisionPk),
                    CreateParameter("@Department", department),
                    CreateParameter("@WebCode", webCode),
                    CreateParameter("@UseSecDescr", useSecondaryDescription))
                : GetDataSet("dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodePOSGameDay",
                    CreateParameter("@WebDivisionsPk", webDivisionPk),
                    CreateParameter("@Department", department),
                    CreateParameter("@WebCode", webCode),
                    CreateParameter("@UseSecDescr", useSecondaryDescription),
                    CreateParameter("@IsGameDay", isGameDay));
        }

        public IList<PosWebItemView> GetPOSItemViews(int webDivisionPk, string department, string webCode, bool useSecondaryDescription, bool catalogOnly, bool isGameDay)
        {
            // Fills the shared DataSet under the table name POSWebItems; the name must match the
            // lookups below or the method returns an empty list.
            if (catalogOnly)
            {
                FillDataSet(DataSet, "dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodePOSCatalog", "POSWebItems", CommandType.StoredProcedure,
                    CreateParameter("@WebDivisionsPk", webDivisionPk),
                    CreateParameter("@Department", department),
                    CreateParameter("@WebCode", webCode),
                    CreateParameter("@UseSecDescr", useSecondaryDescription));
            }
            else
            {
                FillDataSet(DataSet, "dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodePOSGameDay", "POSWebItems", CommandType.StoredProcedure,
                    CreateParameter("@WebDivisionsPk", webDivisionPk),
                    CreateParameter("@Department", department),
                    CreateParameter("@WebCode", webCode),
                    CreateParameter("@UseSecDescr", useSecondaryDescription),
                    CreateParameter("@IsGameDay", isGameDay));
            }
            // If the fill produced no POSWebItems table, this empty list is what the caller gets.
            var items = new List<PosWebItemView>();
            if (DataSet.Tables.Contains("POSWebItems"))
            {
                var table = DataSet.Tables["POSWebItems"];
                // Each row becomes one PosWebItemView; a non-nullable column holding DBNull makes
                // Field<T> throw and aborts the whole call.
                items.AddRange(from row in table.Rows.Cast<DataRow>() select PopulatePosWebItemsView(row));
                // Removing the table once it is mapped keeps this result out of the shared
                // DataSet; unlike GetWebItemViews, the DataSet itself is left in place even when
                // it ends up empty.
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
            }
            return items;
        }

        /// <summary>
        /// Overload without the game-day flag: the non-catalog branch calls the plain procedure
        /// instead of the game-day one.
        /// </summary>
        public DataSet GetItems(int webDivisionPk, string department, string webCode, bool useSecondaryDescription, bool catalogOnly)
        {
            return catalogOnly
                ? GetDataSet("dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodeCatalog", CreateParameter("@WebDivisionsPk", webDivisionPk), CreateParameter("@Department", department), CreateParameter("@WebCode", webCode), CreateParameter("@UseSecDescr", useSecondaryDescription))
                : GetDataSet("dbo.usp_WebItemsGetByWebDivisionDepartmentWebCode", CreateParameter("@WebDivisionsPk", webDivisionPk), CreateParameter("@Department", department), CreateParameter("@WebCode", webCode), CreateParameter("@UseSecDescr", useSecondaryDescription));
        }
        /// <summary>
        /// Free-text search; catalogOnly chooses between the catalog and the general search
        /// procedure, and both get the same two parameters.
        /// </summary>
        public DataSet GetSearchedForItems(string searchString, bool useSecondaryDescription, bool catalogOnly)
        {
            return catalogOnly
                ? GetDataSet("dbo.usp_WebItemsGetBySearchCatalog", CreateParameter("@SearchString", searchString), CreateParameter("@UseSecDescr", useSecondaryDescription))
                : GetDataSet("dbo.usp_WebItemsGetBySearch", CreateParameter("@SearchString", searchString), CreateParameter("@UseSecDescr", useSecondaryDescription));
        }

        /// <summary>
        /// Overload without the game-day flag; the non-catalog branch uses the plain POS procedure.
        /// </summary>
        public DataSet GetPOSItems(int webDivisionPk, string department, string webCode, bool useSecondaryDescription, bool catalogOnly)
        {
            return catalogOnly
                ? GetDataSet("dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodePOSCatalog", CreateParameter("@WebDivisionsPk", webDivisionPk), CreateParameter("@Department", department), CreateParameter("@WebCode", webCode), CreateParameter("@UseSecDescr", useSecondaryDescription))
                : GetDataSet("dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodePOS", CreateParameter("@WebDivisionsPk", webDivisionPk), CreateParameter("@Department", department), CreateParameter("@WebCode", webCode), CreateParameter("@UseSecDescr", useSecondaryDescription));
        }

        /// <summary>
        /// Same fill, map and remove sequence as the game-day overload, with the plain POS
        /// procedure on the non-catalog branch.
        /// </summary>
        public IList<PosWebItemView> GetPOSItemViews(int webDivisionPk, string department, string webCode, bool useSecondaryDescription, bool catalogOnly)
        {
            if (catalogOnly)
            {
                FillDataSet(DataSet, "dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodePOSCatalog", "POSWebItems", CommandType.StoredProcedure,
                    CreateParameter("@WebDivisionsPk", webDivisionPk),
                    CreateParameter("@Department", department),
                    CreateParameter("@WebCode", webCode),
                    CreateParameter("@UseSecDescr", useSecondaryDescription));
            }
            else
            {
                // Filling under the same POSWebItems name as the catalog branch lets one lookup
                // serve both branches.
                FillDataSet(DataSet, "dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodePOS", "POSWebItems", CommandType.StoredProcedure,
                    CreateParameter("@WebDivisionsPk", webDivisionPk),
                    CreateParameter("@Department", department),
                    CreateParameter("@WebCode", webCode),
                    CreateParameter("@UseSecDescr", useSecondaryDescription));
            }
            var items = new List<PosWebItemView>();

            if (DataSet.Tables.Contains("POSWebItems"))
            {
                var table = DataSet.Tables["POSWebItems"];
                // Rows are turned into views before the table is removed, because the mapping
                // reads from the table's rows.
                items.AddRange(from row in table.Rows.Cast<DataRow>() select PopulatePosWebItemsView(row));
                // Removing the table keeps the shared DataSet from holding this result after the
                // list is built.
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
            }

            return items;
        }

        public NameValueCollection GetDepartmentsByWebDivision(int webDivisionPk, bool useGameDay, bool isGameDay)
        {
            // Only when useGameDay is true does isGameDay reach the database; otherwise the call
            // falls through to the plain overload and isGameDay is ignored.
            if (useGameDay)
            {
                var gameDayDepartments = GetDataSet("dbo.usp_WebItemsGetDepartmentsByWebDivisionGameDay", CreateParameter("@WebDivisionPK", webDivisionPk), CreateParameter("@IsGameDay", isGameDay));
                var nameValueCollectionD = new NameValueCollection();
                // Reads only the first table of the result; each row adds Department as the key
                // and DisplayName as the value.
                foreach(DataRow dataRow in gameDayDepartments.Tables[0].Rows)
                {
                    // NameValueCollection keys are case-insensitive and Add appends to an existing
                    // key, so two rows with Department "Hot" and displays "A" and "B" give one key
                    // whose value reads "A,B".
                    nameValueCollectionD.Add(dataRow["Department"].ToString(), dataRow["DisplayName"].ToString());
                }
                return nameValueCollectionD;
            }
            return GetDepartmentsByWebDivision(webDivisionPk);
        }

        public NameValueCollection GetDepartmentsByWebDivision(int webDivisionPk)
        {
            // Keys come from Department and values from DisplayName, as in the game-day branch.
            var departments = GetDataSet("dbo.usp_WebItemsGetDepartmentsByWebDivision", CreateParameter("@WebDivisionPK", webDivisionPk));
            var nameValueCollection = new NameValueCollection();
            foreach (DataRow dataRow in departments.Tables[0].Rows)
            {
                // No duplicate check here, so repeated departments are joined with commas by the
                // collection.
                nameValueCollection.Add(dataRow["Department"].ToString(), dataRow["DisplayName"].ToString());
            }
            return nameValueCollection;
        }

        public NameValueCollection GetWebGroupsByLevel(int webDivisionPk, string department, int level, string priorCode, bool useGameDay, bool isGameDay)
        {
            // With useGameDay false the call is passed to the four-argument overload, which
            // repeats the comma check.
            if (useGameDay)
            {
                // priorCode must be non-null, since Contains is called on it, and a value
                // containing a comma throws before any query runs.
                if (priorCode.Contains(","))
                {
                    throw new ApplicationException("Comma in priorcode");
                }
                var gameDayWebGroups = GetDataSet("dbo.usp_WebItemsGetWebGroupsByLevelGameDay", CreateParameter("@WebDivisionPK", webDivisionPk), CreateParameter("@Department", department), CreateParameter("@Level", level), CreateParameter("@PriorCode", priorCode), CreateParameter("@IsGameDay", isGameDay));
                var nameValueCollectionD = new NameValueCollection();
                // Builds a lookup from trimmed web_group to trimmed web_code, taking only the
                // first row for each group.
                foreach (DataRow dataRow in gameDayWebGroups.Tables[0].Rows)
                {
                    // The indexer returns null for an absent key, which is the test for a first
                    // occurrence; rows ("Hot","A1") then ("HOT ","A2") leave Hot mapped to A1
                    // alone, since trimming and case-insensitive keys make them the same group.
                    if (nameValueCollectionD[dataRow["web_group"].ToString().Trim()] == null)
                    {
                        nameValueCollectionD.Add(dataRow["web_group"].ToString().Trim(), dataRow["web_code"].ToString().Trim());
                    }
                }
                return nameValueCollectionD;
            }
            return GetWebGroupsByLevel(webDivisionPk, department, level, priorCode);
        }

        public NameValueCollection GetWebGroupsByLevel(int webDivisionPk, string department, int level, string priorCode)
        {
            // Same precondition as the game-day overload: priorCode must be non-null and free of
            // commas.
            if(priorCode.Contains(","))
            {
                throw new ApplicationException("Comma in priorcode");
            }
            var webGroups = GetDataSet("dbo.usp_WebItemsGetWebGroupsByLevel", CreateParameter("@WebDivisionPK", webDivisionPk), CreateParameter("@Department", department), CreateParameter("@Level", level), CreateParameter("@PriorCode", priorCode));
            var nameValueCollection = new NameValueCollection();
            // Only the first table is read; group names and codes are trimmed before use.
            foreach (DataRow dataRow in webGroups.Tables[0].Rows)
            {
                // First occurrence wins, so later rows for the same trimmed group, compared
                // without regard to case, are skipped rather than comma-joined.
                if (nameValueCollection[dataRow["web_group"].ToString().Trim()] == null)
                {
                    nameValueCollection.Add(dataRow["web_group"].ToString().Trim(), dataRow["web_code"].ToString().Trim());
                }
            }
            return nameValueCollection;
        }

        public void DeleteByWebDivisionDepartmentSourceTable(int webDivisionPk, string department, string sourceTable)
        {
            // Runs the delete procedure for one web division, department and source table; nothing
            // is returned to the caller.
            ExecSproc("dbo.usp_WebItemsDeleteByWebDivisionDepartmentSourceTable", 
                CreateParameter("@WebDivisionsPK", webDivisionPk), 
                CreateParameter("@Department", department),
                CreateParameter("@SourceTable", sourceTable));
        }

        public DataSet GetForDisplayWithWebDivisionAndDescriptionAndWebGroup()
        {
            // Runs the procedure with no parameters and returns its DataSet as-is; GetWebDetails
            // maps it into views.
            return GetDataSet("dbo.usp_WebItemsSelectWithDescriptionAndWebGroup", CommandType.StoredProcedure);
        }

        #endregion

        public mmBindingList<WebDetailsView> GetWebDetails()
        {
            // A null result, or one with any table count other than exactly one, leaves the list
            // empty.
            var webDetailsDataSet = GetForDisplayWithWebDivisionAndDescriptionAndWebGroup();
            var details = new List<WebDetailsView>();
            if (webDetailsDataSet != null && webDetailsDataSet.Tables.Count == 1)
            {
                var dataTable = webDetailsDataSet.Tables[0];
                // Each row of the single table becomes one WebDetailsView.
                details.AddRange(from row in dataTable.Rows.Cast<DataRow>() select PopulateWebDetailsView(row));
            }
			// The list is copied item by item into a binding list, so the caller gets an
			// mmBindingList, possibly empty but never null.
			var bindingList = new mmBindingList<WebDetailsView>();
			foreach (var item in details)
			{
				bindingList.Add(item);
			}
			return bindingList;
        }

        public mmBindingList<WebItemEntity> GetByDepartmentAndItem(string department, int itemPk)
        {
            // Returns the entities matching both a department and an item key through the
            // select-by-department-and-item procedure.
            return GetEntityList("dbo.usp_WebItemsSelectByDepartmentItemPk", CreateParameter("@Department", department), CreateParameter("@ItemPK", itemPk));
        }

        public List<WebItemView> GetWebItemViews()
        {
            // Fills the shared DataSet under the name WebItemViews, which the lookup below must
            // match.
            FillDataSet(DataSet, "dbo.usp_WebItemsGetWebItemViews", "WebItemViews", CommandType.StoredProcedure);
            var items = new List<WebItemView>();

            if (DataSet.Tables.Contains("WebItemViews"))
            {
                var table = DataSet.Tables["WebItemViews"];
                // The same mapper serves this procedure and the _v2 one; the optional columns it
                // checks for become null when absent.
                items.AddRange(from row in table.Rows.Cast<DataRow>() select PopulateWebItemView(row));
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                // When removing the table leaves the DataSet empty, the shared DataSet property is
                // set to null rather than kept as an empty set.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return items;
        }

        public List<WebItemView> GetWebItemViews_V2()
        {
            // Identical to GetWebItemViews except for the procedure name; the result goes through
            // the same WebItemViews table name and the same mapper.
            FillDataSet(DataSet, "dbo.usp_WebItemsGetWebItemViews_v2", "WebItemViews", CommandType.StoredProcedure);
            var items = new List<WebItemView>();

            if (DataSet.Tables.Contains("WebItemViews"))
            {
                var table = DataSet.Tables["WebItemViews"];
                items.AddRange(from row in table.Rows.Cast<DataRow>() select PopulateWebItemView(row));
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                // As in GetWebItemViews, an emptied DataSet is replaced by null.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return items;
        }

        public List<WebItemDisplayView> GetForDisplayBySourceTableAndItem(string sourceTable, int itemPk)
        {
            // Filters by source table and item key; the result is filled under the name Display.
            FillDataSet(DataSet, "dbo.usp_WebItemsSelectForDisplayBySourceTableAndItem", "Display", CommandType.StoredProcedure, CreateParameter("@SourceTable", sourceTable), CreateParameter("@ItemPk", itemPk));
            
            var items = new List<WebItemDisplayView>();

            if (DataSet.Tables.Contains("Display"))
            {
                var table = DataSet.Tables["Display"];
                // Each row becomes a WebItemDisplayView; an empty result gives an empty list.
                items.AddRange(from row in table.Rows.Cast<DataRow>() select PopulateWebItemDisplayView(row));
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                // An emptied DataSet is set to null here as well.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return items;
        }

        private static WebItemDisplayView PopulateWebItemDisplayView(DataRow row)
        {
            // Edited is read as nullable and Created is not, so a row with a null Created makes
            // Field<DateTime> throw; ItemPk is read from the ItemFK column.
            return new WebItemDisplayView
            {
                Created = row.Field<DateTime>("Created"),
                CreatedBy = row.Field<string>("CreatedBy"),
                Department = row.Field<string>("Department"),
                DisplayOrder = row.Field<decimal>("DisplayOrder"),
                Edited = row.Field<DateTime?>("Edited"),
                EditedBy = row.Field<string>("EditedBy"),
                GameDayOrder = row.Field<bool>("GameDayOrder"),
                ItemPk = row.Field<int>("ItemFK"),
                IsActive = row.Field<bool>("IsActive"),
                SourceTable = row.Field<string>("SourceTable"),
                WebCode = row.Field<string>("WebCode"),
                WebDivision = row.Field<string>("WebDivision"),
                WebItemPk = row.Field<int>("WebItemsPK"),
            };
        }

        private static PosWebItemView PopulatePosWebItemsView(DataRow row)
        {
            // Columns read as nullable here (OrderSizeGroup, PhotoFk, Price, wit_edit) may be
            // DBNull; every non-nullable value type requires a value in the row or Field<T>
            // throws.
            return new PosWebItemView
            {
                Caption = row.Field<string>("Caption"),
                Department = row.Field<string>("Department"),
                Description = row.Field<string>("Description"),
                DescriptionEx = row.Field<string>("DescriptionEx"),
                DisplayOrder = row.Field<decimal>("DisplayOrder"),
                GameDayOrder = row.Field<bool>("GameDayOrder"),
                IsActive = row.Field<bool>("IsActive"),
                ItemFK = row.Field<int>("ItemFK"),
                Note = row.Field<string>("Note"),
                OrderSize = row.Field<string>("OrderSize"),
                OrderSizeGroup = row.Field<int?>("OrderSizeGroup"),
                PhotoFk = row.Field<int?>("PhotoFk"),
                Picture = row.Field<string>("Picture"),
                Price = row.Field<decimal?>("Price"),
                Quantity = row.Field<decimal>("Quantity"),
                Selected = row.Field<bool>("Selected"),
                SourceTable = row.Field<string>("SourceTable"),
                WebCode = row.Field<string>("WebCode"),
                WebDivisionsFK = row.Field<int>("WebDivisionsFK"),
                WebGroup = row.Field<string>("WebGroup"),
                WebItemsPK = row.Field<int>("WebItemsPK"),
                wit_create = row.Field<DateTime>("wit_create"),
                wit_cuser = row.Field<string>("wit_cuser"),
                wit_edit = row.Field<DateTime?>("wit_edit"),
                wit_euser = row.Field<string>("wit_euser")
            };
        }

        private static WebItemView PopulateWebItemView(DataRow row)
        {
            // Created and CreatedBy come from wit_create and wit_cuser, and Edited and EditedBy
            // from wit_edit and wit_euser.
            return new WebItemView
            {
                Created = row.Field<DateTime>("wit_create"),
                CreatedBy = row.Field<string>("wit_cuser"),
                DeliverySchedulePk = row.Table.Columns.Contains("DeliveryScheduleFk")
                    ? row.Field<int?>("DeliveryScheduleFk")
                    : default(int?),
                Department = row.Field<string>("Department"),
                Description = row.Table.Columns.Contains("Description") ? row.Field<string>("Description").TrimOrDefault() : default(string),
                DisplayOrder = row.Field<decimal>("DisplayOrder"),
                Edited = row.Field<DateTime?>("wit_edit"),
                EditedBy = row.Field<string>("wit_euser"),
                GameDayOrder = row.Field<bool>("GameDayOrder"),
                IsActive = row.Field<bool>("IsActive"),
                ItemFk = row.Field<int>("ItemFK"),
                SourceTable = row.Field<string>("SourceTable"),
                WebCode = row.Field<string>("WebCode"),
                WebDivisionsFk = row.Field<int>("WebDivisionsFK"),
                WebGroup = row.Field<string>("WebGroup"),
                WebGroupOrder = row.Table.Columns.Contains("WebGroupOrder") ? row.Field<decimal?>("WebGroupOrder") : default(decimal?),
				WebItemsPk = row.Field<int>("WebItemsPK")
			};
		}

        /// <summary>
        /// Every column named here must exist in the row, since none is checked with
        /// Columns.Contains as the WebItemView mapper does.
        /// </summary>
        private static WebDetailsView PopulateWebDetailsView(DataRow row)
        {
            return new WebDetailsView
                   {
                       Department = row.Field<string>("Department"), 
                       DisplayOrder = row.Field<decimal>("DisplayOrder"), 
                       GameDayOrder = row.Field<bool>("GameDayOrder"), 
                       IsActive = row.Field<bool>("IsActive"), 
                       ItemDescription = row.Field<string>("ItemDescription"), 
                       ItemFk = row.Field<int>("ItemFk"), 
                       ItemIsActive = row.Field<bool>("ItemIsActive"), 
                       ItemIsWebEnabled = row.Field<bool>("ItemIsWebEnabled"), 
                       Schedule = row.Field<string>("Schedule"),
                       SourceTable = row.Field<string>("SourceTable"), 
                       WebDivision = row.Field<string>("WebDivision"), 
                       WebGroup = row.Field<string>("WebGroup"), 
                       WebItemsPk = row.Field<int>("WebItemsPk")
            };
        }
    }
}
