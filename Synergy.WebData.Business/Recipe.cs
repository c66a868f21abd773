/*
 * Wraps the Recipes table (dbo.recipes, key recid) in a business object. It reads and writes
 * recipe data through stored procedures and inline SQL, and turns result rows into entities, view
 * objects and simple pairs for the UI. Most query methods load a named table into the inherited,
 * shared DataSet, map its rows through the static or private Populate/Get*View helpers at the
 * bottom, and then remove that table; several also set DataSet to null once no tables remain. The
 * Entity property keeps the entity and DataRow in step, and HookSetDefaultValues fills new rows. A
 * few methods use a fresh DataSet or leave their table in place for binding.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Linq;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;
    using MiraLix.MM.Main.Data;
    /// <summary>  
    /// BusinessService class Recipe.<br/>
    /// Generated on 09/19/2013 09:46:57.<br/>
    /// </summary>
    /// <remarks> DO NOT CHANGE ANY CODE IN THIS FILE. Create a subclass</remarks>
    public class Recipe : ABusinessObjectGeneric<RecipeEntity>
    {
        /// <summary>
        /// Cached entity wrapper. It is created on the first read of Entity and then reused, and
        /// only its underlying DataRow changes after that.
        /// </summary>
        private RecipeEntity _entity = null;
        
        /// <summary>
        /// Add the database table entity accessor.
        /// </summary>
        public override RecipeEntity Entity
        { 
            // Each read rebinds the cached entity to the object's current DataRow. After the base
            // class moves to another row, the same entity instance shows that row's values, so a
            // held reference changes along with it.
            get
            {
                // Created lazily, so no entity exists until one is first asked for.
                if(_entity == null) 
                {
                    _entity = this.CreateEntityObject(); 
                }
                _entity.SetDataRow(this.DataRow);
                return _entity;
            }
            set
            {
                // A non-null entity makes its row the object's DataRow. Null clears DataRow as
                // well, so the object doesn't keep a row from an entity it no longer holds.
                _entity = value; 
                if(_entity != null)
                {
                    this.DataRow = _entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }

        /// <summary>
        /// Typed view of the inherited rule object. The cast succeeds for the object built by
        /// CreateBusinessRuleObject; assigning a rule object of another type here makes the getter
        /// throw InvalidCastException.
        /// </summary>
        public virtual RecipeRules Rules
        {
            get
            {
                return (RecipeRules)BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Provide access to the data access object.
        /// </summary>
        /// <returns>Data access object</returns>
        public virtual RecipeDataAccess DataAccessObject
        {
            get
            {
                // Casts whatever GetDataAccessObject returns to RecipeDataAccess. In local mode
                // CreateDataAccessObject builds one directly; in WCF mode the factory result must
                // also be of that type for the cast to succeed.
                return (RecipeDataAccess)GetDataAccessObject();
            }
        }
        
        /// <summary>
        /// Construct a new object.
        /// </summary>
        public Recipe()
        {
            // Table name, physical object name and primary key are set before HookConstructor
            // runs, so a subclass hook can read them. The two assignments after the hook replace
            // any value a hook gives EntityCentric or RemoteDataAccessClass.
            this.TableName = "Recipes";
            this.PhysicalDbcObjectName = "dbo.recipes";
            this.PrimaryKey = "recid"; 
            this.HookConstructor();

            EntityCentric = true;
            RemoteDataAccessClass = "RecipeDataAccess"; 
        }
        
        /// <summary>
        /// Provides data access when client-side (running on client).
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(String dataAccessClassName)
        {
            // In WCF mode the data access object is created by class name through the application
            // factory. Any other mode gets a local RecipeDataAccess and does not use the name
            // passed in.
            if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName); 
            }
            else
            {
                return new RecipeDataAccess();
            }
        }
        /// <summary>
        /// Provide access to the business rules for the object.
        /// </summary>
        /// <returns>Provides access to business rules when needed.</returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // The rules are built around this business object, and the Rules property casts the
            // stored object back to RecipeRules.
            return new RecipeRules(this);
        }
        /// <summary>
        /// Initialize a new entity object with default values.
        /// </summary>
        /// <param name="entity">Entity object</param>
        protected override void HookSetDefaultValues(RecipeEntity entity)
        {
            // Each field set here gets a non-null starting value: numbers zero, text empty and
            // most flags false. A few fields get chosen defaults instead, such as IsActive true,
            // rec_area "Unassigned" and an order range of 1 to 9999.
            entity.advprep = default(Decimal);
            entity.allow_popup = false;
            entity.allowprcch = false;
            entity.CalculateNutrition = false;
            entity.color = "";
            entity.commissary = false;
            entity.cuisine = "";
            entity.diet_type = "";
            entity.ExcludeRecipeCard = false;
            entity.IsActive = true;
            entity.kid_pantp = "";
            entity.kid_portp = default(Decimal);
            entity.master = "";
            entity.MinOrder = 1;
            entity.MaxOrder = 9999;
            entity.mrg_pantp = "";
            entity.mrg_portp = default(Decimal);
            entity.newrecipe = false;
            entity.norecequip = false;
            entity.old_tcos = default(Decimal);
            entity.old_tsel = default(Decimal);
            entity.onhand = default(Decimal);
            entity.pan_type = "";
            entity.paronhand = default(Decimal);
            entity.pkg_unit = "";
            entity.popup_message = "";
            entity.printcard = false;
            entity.printcntrl = "";
            entity.pull_time = default(Decimal);
            entity.qty_utensl = default(Decimal);
            entity.re_cost = "";
            entity.rec_area = "Unassigned";
            entity.rec_attrib = "";
            entity.rec_bap = "";
            entity.rec_bhr = default(Decimal);
            entity.rec_bib = "";
            entity.rec_bmin = "";
            // Both rec_create and rec_date take their value from Utility.Now when the defaults are
            // applied.
            entity.rec_create = Utility.Now;
            entity.rec_ctim = "";
            entity.rec_cuser = "";
            entity.rec_date = Utility.Now;
            entity.rec_eap = "";
            entity.rec_ehr = default(Decimal);
            entity.rec_emin = "";
            entity.rec_equi = "";
            entity.rec_gcos = default(Decimal);
            entity.rec_ggrs = default(Decimal);
            entity.rec_gpct = default(Decimal);
            entity.rec_gsel = default(Decimal);
            entity.rec_inst = "";
            entity.rec_note = "";
            entity.rec_pict = "";
            entity.rec_port = default(Decimal);
            entity.rec_ptim = "";
            entity.rec_qty = default(Decimal);
            entity.rec_reheat = "";
            entity.rec_rsel = default(Decimal);
            entity.rec_rsel1 = default(Decimal);
            entity.rec_rsel2 = default(Decimal);
            entity.rec_rsel3 = default(Decimal);
            entity.rec_rsel4 = default(Decimal);
            entity.rec_rsel5 = default(Decimal);
            entity.rec_rsel6 = default(Decimal);
            entity.rec_rsel7 = default(Decimal);
            entity.rec_rsel8 = default(Decimal);
            entity.rec_rsel9 = default(Decimal);
            // Scaling is on only when the app setting SetScalingOnForNewRecipes equals "Yes",
            // ignoring case. "yes" or "YES" give true, while "No", "Y" or an empty value give
            // false.
            entity.rec_scale = Utility.GetAppSetting("SetScalingOnForNewRecipes").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);
            entity.rec_serv = default(Decimal);
            entity.rec_tcos = default(Decimal);
            entity.rec_tgrs = default(Decimal);
            entity.rec_tpct = default(Decimal);
            entity.rec_tsel = default(Decimal);
            entity.rec_web = false;
            entity.rec_yld = default(Decimal);
            entity.recdesc = "";
            entity.recpos = "";
            entity.reg_pantp = "";
            entity.reg_portp = default(Decimal);
            entity.rgp_code = "";
            entity.rselunit = "";
            entity.rtunit = "";
            entity.runit = "";
            entity.secrdesc = "";
            entity.serve_temp = default(Decimal);
            entity.ServingsPerRecipe = default(Decimal);
            entity.subrecipe = false;
            entity.texture = "";
            entity.type_rec = "";
            entity.useb4days = default(Decimal);
            entity.utensils = "";
            entity.web_code = "";
            entity.web_group = "";
            entity.web_rpict = "";
        }
        /// <summary>
        /// Place holder for method called at end of constructor
        /// </summary>
        protected override void HookConstructor()
        {
          //Can be overriden by subclasser
        }
        /// <summary>
        /// Gets a Recipe entity by its primary key.  
        /// </summary>
        public RecipeEntity GetByPk(int recipePk)
        {
            // Runs the select-by-key procedure with @recid. GetOrderItem checks HasValues on the
            // result to tell whether the key matched a recipe.
            return GetEntity("dbo.usp_recipesSelectByPK", new IDbDataParameter[] { CreateParameter("@recid", recipePk) });
        }
        /// <summary>
        /// Gets for entity bind
        /// </summary>
        public mmBindingList<RecipeEntity> GetActiveWeb()
        {
            // Returns active web recipes as a bindable list through the base GetEntityList call.
            return GetEntityList("dbo.usp_recipesSelectActiveWeb");
        }

        /// <summary>
        /// Specified for this module
        /// </summary>
        /// <param name="recipePk"></param>
        /// <param name="newName"></param>
        public void Rename(int recipePk, String newName)
        {
            // Sends the rename through a shared name-change procedure, with @Table set to
            // "RECIPE". @OldName is always sent as an empty string.
            ExecNonQuery("dbo.upd_NameChange", 
            new IDbDataParameter[]{CreateParameter("@Table", "RECIPE"),CreateParameter("@ItemId", recipePk),
                                    CreateParameter("@NewName", newName),CreateParameter("@OldName",string.Empty)});
        }

        /// <summary>
        /// Specified for this module
        /// </summary>
        /// <param name="recipePk"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool CanDelete(int recipePk, out String message)
        {
            // Runs the delete-check procedure for this recipe and loads its answer into a
            // DeleteItems table of the shared DataSet.
            FillDataSet(this.DataSet, "dbo.usp_DeleteChecks", "DeleteItems", CommandType.StoredProcedure, CreateParameter("@Table", "RECIPE"), CreateParameter("@ItemID", recipePk));
            if(this.DataSet != null && this.DataSet.Tables["DeleteItems"] != null && this.DataSet.Tables["DeleteItems"].Rows.Count > 0)
            {
                // Only the first row is read. ReturnMessage becomes the out message and
                // IsOKToDelete becomes the result; because IsOKToDelete is read as a non-nullable
                // bool, a DBNull there makes Field<bool> throw.
                var row = this.DataSet.Tables["DeleteItems"].Rows[0];
                message = row.Field<string>("ReturnMessage");
                var retval = row.Field<bool>("IsOKToDelete");
                // Get Rid of the table
                if (DataSet.Tables.CanRemove(DataSet.Tables["DeleteItems"]))
                {
                    // The table is dropped before returning, so the shared DataSet doesn't carry
                    // DeleteItems into the next call.
                    DataSet.Tables.Remove(DataSet.Tables["DeleteItems"]);
                }
                return retval;
            }
            // No table or no rows counts as no objection: the message is empty and deletion is
            // allowed.
            message = string.Empty;
            return true;
        }

        /// <summary>
        /// Get dataset recipe entities which will be bound to a cost center chart
        /// Other properties accessible from datatable may be bound to other UI objects.
        /// </summary>
        /// <returns></returns>
        public DataSet GetForDisplayByCostCenter()
        {
            // Returns the whole shared DataSet with its Display table left in place, so callers
            // can bind to that table and its other columns. Unlike most methods here, it does not
            // remove the table afterward.
            FillDataSet(this.DataSet, "dbo.usp_recipesSelectForDisplayByCostCenter", "Display", CreateParameter("@UserId", mmAppBase.UserMgr.UserID));
            return this.DataSet;
        }

        /// <summary>
        /// Gets the recipe data display collection based on
        /// the user's cost center group subscriptions.
        /// </summary>
        /// <param name="getPhotographs">Whether to bother getting the recipe photogrpahs.</param>
        /// <returns></returns>
        public IEnumerable<RecipeDisplayView> GetForDisplayByCostcenter(bool getPhotographs = false)
        {
            // Same procedure as GetForDisplayByCostCenter, plus @GetPhotographs, so photo data is
            // requested only when asked for. Rows are mapped with hasDisplayColor true, which
            // requires a DisplayColor column in the result.
            FillDataSet(this.DataSet, "dbo.usp_recipesSelectForDisplayByCostCenter", "Display",
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                CreateParameter("@GetPhotographs", getPhotographs));
            // Empty when no Display table exists. The Display table stays in the shared DataSet
            // after mapping.
            var retval = new ObservableCollection<RecipeDisplayView>();
            if (this.DataSet != null && this.DataSet.Tables.Contains("Display"))
            {
                foreach (DataRow row in DataSet.Tables["Display"].Rows)
                {
                    retval.Add(GetDisplayView(row, true));
                }
            }
            return retval;
        }

        public IEnumerable<RecipeDisplayView> GetActiveForDisplayByCostcenter(bool getPhotographs = false)
        {
            // Active-only variant of GetForDisplayByCostcenter. It uses the same parameters, the
            // same table name and the same mapping, including the DisplayColor column.
            FillDataSet(this.DataSet, "dbo.usp_recipesSelectActiveForDisplayByCostCenter", "Display",
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                CreateParameter("@GetPhotographs", getPhotographs));
            var retval = new ObservableCollection<RecipeDisplayView>();
            if (this.DataSet != null && this.DataSet.Tables.Contains("Display"))
            {
                foreach (DataRow row in DataSet.Tables["Display"].Rows)
                {
                    retval.Add(GetDisplayView(row, true));
                }
            }
            return retval;
        }

        /// <summary>
        /// Gets the recipe data display collection based on
        /// the recipe's pk.
        /// </summary>
        /// <param name="recipePk">Recipe's identity field</param>
        /// <returns></returns>
        public RecipeDisplayView GetForDisplayByRecipe(int recipePk, bool getPhotograph = false)
        {
            // Loads one recipe's display row by key. The mapping skips DisplayColor, so it stays
            // null on the result.
            FillDataSet(this.DataSet, "dbo.usp_recipesSelectForDisplayByPk", "Display", 
                CreateParameter("@RecipePk", recipePk), CreateParameter("@GetPhotographs", getPhotograph));
            // Returns null when the procedure yields no rows; otherwise only the first row is
            // mapped. The Display table is left in the shared DataSet.
            if (this.DataSet != null && this.DataSet.Tables.Contains("Display") && this.DataSet.Tables["Display"].Rows.Count > 0)
            {
                return GetDisplayView(this.DataSet.Tables["Display"].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// args recipe description
        /// </summary>
        /// <param name="description">asrecipe description</param>
        /// <returns></returns>
        public RecipeEntity GetByDescription(String description)
        {
            // Looks a recipe up by its description text through a stored procedure.
            // ItemDescriptionExists relies on the HasValues of the returned entity.
            return GetEntity("dbo.usp_recipeSelectByDescription", CreateParameter("@Description", description));
        }

        /// <summary>
        /// args recipe description
        /// </summary>
        /// <param name="description">as recipe description</param>
        /// <returns></returns>
        public bool ItemDescriptionExists(String description)
        {
            // Reports whether GetByDescription filled the entity with a row.
            return GetByDescription(description).HasValues;
        }

        /// <summary>
        /// This function gets the recipe ingredients based on the supplied siting
        /// on the Recipes screen.
        /// </summary>
        /// <param name="recipePks">CSV or '','' supplied set of, Recipe PK's</param>
        /// <param name="mode">Text | Excel</param>
        /// <param name="fieldSeperator">Must be supplied for multiple ingredient lines for single recipe</param>
        /// <param name="textDelimiter">Excel requires the customer supply string.</param>
        /// <returns>Data used to populate excel and text file ingredient download.</returns>
        public DataTable GetRecipeIngredients(string recipePks, string mode, string fieldSeperator = "X", string textDelimiter = "|")
        {
            // Any Ingredients table left from an earlier call is dropped first, so the new result
            // can be loaded under the same name.
            if (this.DataSet.Tables.Contains("Ingredients"))
            {
                this.DataSet.Tables.Remove("Ingredients");
            }
            // The four arguments go straight to the procedure; when callers omit them, "X" and "|"
            // are sent as the field separator and text delimiter. recipePks is passed as one
            // string, not as a list of keys.
            return GetDataSet("dbo.usp_RecipeIngredients", "Ingredients", CommandType.StoredProcedure,
                CreateParameter("@RecipeIDs", recipePks),
                CreateParameter("@Mode", mode),
                CreateParameter("@FieldSep", fieldSeperator),
                CreateParameter("@TextDelimiter", textDelimiter)).Tables["Ingredients"];
        }

        /// <summary>
        /// Copies a given recipe with its ingredients and equipment.
        /// </summary>
        /// <param name="recipePk">PK of the recipe to be copied.</param>
        /// <param name="userLanId">(optional) The user making the copy. The current user is used if not supplied.</param>
        /// <returns></returns>
        public int CopyRecipesItem(int recipePk, string userLanId = null)
        {
            // Falls back to the current user's LAN id when no user is given. An empty string is
            // kept as is, because only null triggers the fallback.
            if (userLanId == null) userLanId = mmAppBase.UserMgr.GetUserLanId();
            // The copy procedure's scalar result is converted to an int. When GetNullableDbValue
            // yields null, Convert.ToInt32 returns 0, so callers get 0 rather than an exception in
            // that case.
            return Convert.ToInt32(
                mmType.GetNullableDbValue(ExecSprocScalar("usp_RecipesInsertFromCopiedRecipes",
				CreateParameter("@FromRecid  ", recipePk),
				CreateParameter("@UserID", userLanId))));
        }

        /// <summary>
        /// Updates the serves, portions, or yield quantities.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <param name="originalType"></param>
        /// <param name="quantity"></param>
        /// <param name="updateType"></param>
        public void UpdateRecipeServes(int recipePk, RecipeServesQuantityChangeType originalType, decimal quantity, RecipeServesQuantityChangeType updateType)
        {
            // Both change types are sent as their enum member names via ToString, not as numbers.
            // The current user's LAN id is passed along with the change.
            ExecSproc("dbo.usp_recipesUpdateServesPortionsYield",
						CreateParameter("@RecipeID", recipePk),
						CreateParameter("@FromServesPortionsYield", originalType.ToString()),
						CreateParameter("@NewQuantity", quantity),
						CreateParameter("@UpdateServesPortionsYield", updateType.ToString()),
						CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()));
        }

        public decimal GetPriceByEventTypeCode(int recipePk, string eventTypeCode, bool isMenuPackage = false)
        {
            // Reads the sell price for a recipe under an event type code. A null scalar converts
            // to 0 through Convert.ToDecimal, so a missing price reads as 0.
            return Convert.ToDecimal(mmType.GetNullableDbValue(ExecSprocScalar("usp_recipesGetSellPriceByEventType", 
                CreateParameter("@EventCode", eventTypeCode), CreateParameter("@RecipePk", recipePk), CreateParameter("@IsMenuPackage", isMenuPackage))));
        }
        /// <summary>
        /// Gets the recipe from events from the given date range.
        /// </summary>
        /// <param name="fromEventDate"></param>
        /// <param name="toEventDate"></param>
        /// <returns></returns>
        public IList<RecipeUsageView> GetRecipeUsageViewsByEventDateRange(DateTime fromEventDate, DateTime toEventDate)
        {
            // Passes the date range with the time of day intact, unlike GetUsageByDateAndPk, which
            // cuts both bounds to midnight.
            FillDataSet(this.DataSet, "dbo.usp_recipesSelectForUsageView", "Usage", 
                CreateParameter("@FromDate", fromEventDate), CreateParameter("@ToDate", toEventDate));
            var retval = new List<RecipeUsageView>();
            if (DataSet != null && DataSet.Tables.Contains("Usage"))
            {
                var table = DataSet.Tables["Usage"];
                foreach (DataRow row in table.Rows)
                {
                    retval.Add(GetUsageView(row));
                }
                // The Usage table is dropped so the shared DataSet doesn't hold it for the next
                // fill. Here the DataSet itself is kept even when it ends up with no tables.
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
            }
            return retval;
        }

        public IList<RecipeUsageView> GetUsageByDateAndPk(int recipePk, DateTime fromDate, DateTime toDate)
        {
            // Both bounds are cut to their date part. For example, a toDate at 14:30 is sent as
            // 00:00 of that day, so the end day's rows depend on how the procedure treats that
            // midnight value.
            FillDataSet(this.DataSet, "dbo.usp_recipesSelectForUsageViewByPk", "Usage", CommandType.StoredProcedure,
                CreateParameter("@RecipePk", recipePk), CreateParameter("@FromDate", fromDate.Date), CreateParameter("@ToDate", toDate.Date));
            var retval = new List<RecipeUsageView>();
            if (DataSet.Tables.Contains("Usage"))
            {
                var table = DataSet.Tables["Usage"];
                foreach (DataRow row in table.Rows)
                {
                    retval.Add(GetUsageView(row));
                }
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                // Once its last table is removed, the shared DataSet is set to null; the same
                // cleanup is used by several methods below.
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return retval;
        }

        public List<Pair<int,string>> GetForComboBox(string userId = null)
        {
            // A null userId falls back to the current user's UserID, and a caller can pass another
            // user's id instead.
            userId = userId ?? mmAppBase.UserMgr.UserID;
            // A fresh DataSet is filled here, so the combo box query neither reads nor changes the
            // shared DataSet.
            var ds = CreateDataSet();
            FillDataSet(ds,"dbo.usp_recipesSelectActiveForComboBoxByCostCenter", "ComboBox", CommandType.StoredProcedure,
                CreateParameter("@UserId",userId));
            // Each row becomes a Pair of recid and recdesc, with recdesc trimmed of leading and
            // trailing white space.
            return ds.Tables["ComboBox"].Rows.Cast<DataRow>().Select(row => new Pair<int, string>
            {
                First = row.Field<int>("recid"),
                Second = row.Field<string>("recdesc").Trim(),
            }).ToList();
        }

        public List<Pair<int,string>> GetActiveWebForComboBox(string userId = null)
        {
            userId = userId ?? mmAppBase.UserMgr.UserID;
            // Same pattern as GetForComboBox, again in a private DataSet, with its procedure
            // limiting the list to active web recipes.
            var ds = CreateDataSet();
            FillDataSet(ds,"dbo.usp_recipesSelectActiveWebForComboBoxByCostCenter", "ComboBox", CommandType.StoredProcedure,
                CreateParameter("@UserId",userId));
            return ds.Tables["ComboBox"].Rows.Cast<DataRow>().Select(row => new Pair<int, string>
            {
                First = row.Field<int>("recid"),
                Second = row.Field<string>("recdesc").Trim(),
            }).ToList();
        }
        /// <summary>
        /// Determines if a recipe can have its quantity changed.
        /// </summary>
        /// <param name="eventStatus"></param>
        /// <param name="eventDate"></param>
        /// <param name="isSupervisor"></param>
        /// <param name="newQuantity"></param>
        /// <param name="originalQuantity"></param>
        /// <returns></returns>
        public static bool RecipeItemQuantityIsFrozen(string eventStatus, DateTime? eventDate, bool isSupervisor, decimal newQuantity, decimal originalQuantity)
        {
            // All four conditions must hold for a freeze: the nochngqty setup flag is on; the
            // status is exactly "C" (the comparison is case-sensitive, so "c" doesn't match); the
            // event date is today or earlier, with a missing date counted as today; and the user
            // isn't a supervisor.
            if (Setup.Values.nochngqty == true && eventStatus.Equals("C") && (eventDate ?? Utility.Today).Date <= Utility.Today && !isSupervisor)
            {
                // Within a freeze only decreases are blocked. Original 10 to new 8 returns true,
                // while 10 to 12 or 10 to 10 returns false.
                return (newQuantity < originalQuantity);
            }
            return false;
        }

        /// <summary>
        /// Gets the first recipe group that entry is mapped to in recigrps.
        /// </summary>
        /// <param name="recipePk">PK of the recipe.</param>
        /// <returns></returns>
        public string GetGroup(int recipePk)
        {
            // Joins recipes to recigrps on rgp_code and returns one group name. TOP 1 has no ORDER
            // BY, so when several groups match, the query itself doesn't fix which one comes back.
            return (string)mmType.GetNullableDbValue(
                ExecScalar("SELECT TOP 1 g.reci_group FROM recigrps g INNER JOIN recipes r ON g.rgp_code = r.rgp_code WHERE r.recid = @RecipePk",
                CreateParameter("@RecipePk", recipePk)));
        }
        /// <summary>
        /// Gets the recipe data to populate a spfitems insert.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <returns></returns>
        public SpfitemsInsertData GetSpfitemsData(int recipePk)
        {
            // Loads the SpfitemsData table for one recipe. Only the first row becomes insert data,
            // and null is returned when the table or its rows are missing.
            FillDataSet(this.DataSet, "usp_recipesGetSpfitemsData", "SpfitemsData", CommandType.StoredProcedure, 
            CreateParameter("@RecipePk", recipePk));
            SpfitemsInsertData retval = null;
            if (this.DataSet.Tables.Contains("SpfitemsData"))
            {
                var table = this.DataSet.Tables["SpfitemsData"];
                if (table.Rows.Count > 0)
                {
                    retval = SpfitemsInsertData.PopulateSpfitemsInsertData(table.Rows[0]);
                }
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                // The table is removed, and an empty DataSet is cleared, whether or not a row was
                // found.
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return retval;
        }
        /// <summary>
        /// Gets the food sell price for the recipe depending on the event type.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <param name="eventId"></param>
        /// <param name="isMenuPackage"></param>
        /// <returns></returns>
        public decimal GetFoodSellPrice(int recipePk,int eventId,bool isMenuPackage)
        {
            // Two round trips: the event's evt_code is read first and then passed to the database
            // function that prices the recipe.
            var sql = "SELECT evt_code FROM [events] WHERE eveid = @EventId";
            // A null result becomes an empty string, so the price function still runs, with an
            // empty event type.
            var eventType = (mmType.GetNullableDbValue(ExecScalar(sql,CreateParameter("@EventId",eventId))) ?? string.Empty).ToString();
            sql = "SELECT dbo.udf_GetFoodSellPrice(@EventTypeCode, @RecipePk, @IsMenuPackage)";
            // A null function result is returned as 0 through GetValueOrDefault.
            return ((decimal?)mmType.GetNullableDbValue(ExecScalar(sql,
                CreateParameter("@EventTypeCode", eventType),
                CreateParameter("@RecipePk", recipePk),
                CreateParameter("@IsMenuPackage", isMenuPackage)))).GetValueOrDefault();
        }
        /// <summary>
        /// Gets the note associate with the recipe
        /// </summary>
        /// <param name="recipePk">The recipe's PK</param>
        /// <returns>The note that is associated with the recipe.</returns>
        public string GetRecNote(int recipePk)
        {
            // Reads rec_note with inline SQL instead of loading the whole entity.
            return (String)mmType.GetNullableDbValue(ExecScalar("SELECT rec_note from recipes WHERE recid = @RecipePk", CreateParameter("@RecipePk", recipePk)));
        }

        public List<RecipeEditView> GetRecipeEditViews()
        {
            // The edit-view procedure takes no parameters, and each row it returns is mapped. The
            // table is then removed as in the other list methods.
            FillDataSet(this.DataSet, "dbo.usp_recipesGetEditViews", "EditViews",CommandType.StoredProcedure);
            var retval = new List<RecipeEditView>();
            if (DataSet != null && DataSet.Tables.Contains("EditViews"))
            {
                var table = DataSet.Tables["EditViews"];
                foreach (DataRow row in table.Rows)
                {
                    retval.Add(PopulateRecipeEditView(row));
                }
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return retval;
        }
        /// <summary>
        /// Gets the popup message to show when a recipe is ordered.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <returns></returns>
        public string GetPopupMessage(int recipePk)
        {
            // Because of the allow_popup = 1 filter, a recipe whose popup flag is off yields no
            // row, so its stored message isn't returned.
            return (String)mmType.GetNullableDbValue(ExecScalar("SELECT popup_message FROM recipes WHERE recid = @RecipePk AND allow_popup = 1", CreateParameter("@RecipePk", recipePk)));
        }

        public OrderItem GetOrderItem(int recipePk, int quantity = 1)
        {
            // Loads the full entity by key. The recipe group comes from a separate GetGroup query
            // further down.
            var entity = GetByPk(recipePk);
            // A key that matches no recipe leaves HasValues false and ends in the
            // ArgumentException below.
            if (entity.HasValues)
            {
                // Equipment, pastry, menu page and package fields start empty or zero. Only
                // portion, scale and unit come from the recipe, and a null rec_scale reads as
                // false.
                var propertyBag = new RecipePropertyBag
                {
                    EquipmentDescription = "",
                    EquipmentQuantity = 0,
                    MenuPage = "",
                    OptionalItemPk = 0,
                    PackageItemPk = 0,
                    PastryDescription = "",
                    Portion = entity.rec_port,
                    RecipeAlt = null,
                    Scale = entity.rec_scale.GetValueOrDefault(),
                    Unit = entity.runit
                };
                // The item is marked dirty and priced from rec_tsel. For example, quantity 3 at
                // 12.50 gives a TotalPrice of 37.50; a null rec_tsel gives Price and TotalPrice of
                // 0, because the nullable product is null.
                var orderItem = new OrderItem
                {
                    Description = entity.recdesc,
                    Department = DepartmentType.Recipe,
                    GroupName = GetGroup(recipePk), //Recipe Group
                    IsDirty = true,
                    IsPackageItem = false,
                    IsTaxable = false,
                    ItemPk = recipePk, //the recipe pk
                    Notes = entity.rec_note,
                    Price = entity.rec_tsel.GetValueOrDefault(),
                    PriceChange = false,
                    PrintItem = true,
                    PrintPhoto = false,
                    PropertyBag = propertyBag,
                    Quantity = quantity,
                    TotalPrice = (quantity * entity.rec_tsel).GetValueOrDefault(),

                };
                return orderItem;
            }
            // Reached only when no recipe matched recipePk.
            throw new ArgumentException("Invalid recipe PK", "recipePk");
        }
        /// <summary>
        /// Sets a given tax code to a particular recipe.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <param name="taxCode"></param>
        public void SetTaxCode(int recipePk, string taxCode)
        {
            // Assigning a tax code goes through a procedure, while DeleteTaxCode below deletes
            // from RecTaxCode with inline SQL.
            ExecNonQuery("dbo.usp_recipesSetRentalTaxCode", CreateParameter("@RecipePk", recipePk), CreateParameter("@TaxCode", taxCode));
        }
        /// <summary>
        /// Deletes the given tax code from a recipe.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <param name="taxCode"></param>
        public void DeleteTaxCode(int recipePk, string taxCode)
        {
            // Removes only the row that matches both the recipe and the tax code; other codes on
            // the same recipe stay.
            var sql = "DELETE FROM RecTaxCode WHERE RecipeFk = @RecipePk AND TaxCode= @TaxCode";
            ExecNonQuery(sql, CommandType.Text, DatabaseKey, CreateParameter("@RecipePk", recipePk), CreateParameter("@TaxCode", taxCode));
        }
        /// <summary>
        /// Gets a list of tax codes along with their names
        /// for tax codes attached to recipes.
        /// </summary>
        public List<RecipeTaxCodeView> GetTaxCodeViews()
        {
            // Loads tax code rows for recipes and maps each through PopulateRecipeTaxCodeView. The
            // table is then dropped through the base RemoveDataTable helper rather than the inline
            // removal used elsewhere.
            this.FillDataSet(this.DataSet, "dbo.usp_recipesSelectTaxCodeViews", "TaxCodes", CommandType.StoredProcedure);
            var retval = new List<RecipeTaxCodeView>();
            if (this.DataSet != null && this.DataSet.Tables.Contains("TaxCodes"))
            {
                var table = this.DataSet.Tables["TaxCodes"];
                retval.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateRecipeTaxCodeView(row)));               
                RemoveDataTable(table);
            }
            return retval;
        }
        /// <summary>
        /// Gets the recipe area for a given recipe.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <returns></returns>
        public string GetRecArea(int recipePk)
        {
            // Returns rec_area by a direct cast of the scalar, without the GetNullableDbValue step
            // that GetRecNote uses.
            return (string)ExecScalar("SELECT rec_area FROM recipes WHERE recid = @RecipePk", CreateParameter("@RecipePk", recipePk));
        }
        /// <summary>
        /// Gets the recipe equip for a given recipe.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <returns></returns>
        public string GetRecEquip(int recipePk)
        {
            // Same shape as GetRecArea, for the rec_equi column.
            return (string) ExecScalar("SELECT rec_equi FROM recipes WHERE recid = @RecipePk", CreateParameter("@RecipePk", recipePk));
        }
        /// <summary>
        /// Gets the recipe views for a given revenue code, prep area, and prep equipment.
        /// </summary>
        /// <param name="revCode"></param>
        /// <param name="prepArea"></param>
        /// <param name="prepEquip"></param>
        /// <returns></returns>
        public List<RecipeDisplayView> GetRecipesForEquipment(string revCode, string prepArea, string prepEquip) 
        {
            // The revenue code, prep area and prep equipment are sent as @rgp_code, @rec_area and
            // @rec_equi. Rows are mapped without DisplayColor, and optional columns such as
            // recequ_pk are picked up when the procedure returns them.
            FillDataSet(this.DataSet, "dbo.usp_recipesSelectForDisplayForEquip", "RecipeEquip", CommandType.StoredProcedure,
                CreateParameter("@rgp_code", revCode), CreateParameter("@rec_area", prepArea), CreateParameter("@rec_equi", prepEquip));
            var retval = new List<RecipeDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("RecipeEquip"))
            {
                var table = this.DataSet.Tables["RecipeEquip"];
                retval.AddRange(table.Rows.Cast<DataRow>().Select(row => GetDisplayView(row)));
                RemoveDataTable(table);
            }
            return retval;
        }
        /// <summary>
        /// Updates the recipe price by a given percent.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <param name="increasePercent"></param>
        /// <param name="userLanId"></param>
        public void UpdateRecipePrice(int recipePk, decimal increasePercent, string userLanId = null)
        {
            // Same user fallback as CopyRecipesItem: only null is replaced by the current user's
            // LAN id.
            if (userLanId == null) userLanId = mmAppBase.UserMgr.GetUserLanId();
            // increasePercent is a fraction added to one. For example, 0.10 turns a stored price
            // of 20.00 into 22.00 before RoundPerPerson is applied, and -0.10 lowers it to 18.00.
            // A recipe with no price reads as 0 and gives 0 before rounding.
            var newRecipePrice = EventRevenuePerPersonPricingProcess.RoundPerPerson(this.GetRecipeSellPriceByPk(recipePk) * (1 + increasePercent));

            // Writes the new price to rec_rsel together with the editing user and time, in a
            // statement separate from the read above. An empty user id is stored if the fallback
            // still left it null.
            var sql = "UPDATE recipes SET rec_rsel = @NewPrice, rec_euser = @UserId, rec_edit = @EditDate WHERE recid = @RecipePk";
            this.ExecNonQuery(sql, CommandType.Text, DatabaseKey,
                CreateParameter("@NewPrice", newRecipePrice),
                CreateParameter("@UserId", userLanId ?? string.Empty),
                CreateParameter("@EditDate", Utility.Now),
                CreateParameter("@RecipePk", recipePk));
        }

        public decimal GetRecipeSellPriceByPk(int recipePk)
        {
            // A null price reads as 0 via GetValueOrDefault; UpdateRecipePrice starts from this
            // value.
            return ((decimal?)mmType.GetNullableDbValue(ExecScalar("SELECT rec_rsel FROM recipes WHERE recid = @RecipePk", CreateParameter("@RecipePk", recipePk)))).GetValueOrDefault();
        }

        public IEnumerable<InventoryDisplayView> GetInventoryDisplayViews()
        {
            // Same fill, map, remove and clear pattern as the other list methods, with each row
            // mapped through InventoryDisplayView.GetInventoryDisplayView.
            FillDataSet(DataSet, "usp_recipeSelectInventoryDisplayView", "RecipeDisplay", CommandType.StoredProcedure);
             var retval = new List<InventoryDisplayView>();
             if (DataSet.Tables.Contains("RecipeDisplay"))
             {
                 var table = DataSet.Tables["RecipeDisplay"];
                 foreach (DataRow row in table.Rows)
                 {
                     retval.Add(InventoryDisplayView.GetInventoryDisplayView(row));
                 }
                 if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                 if (DataSet.Tables.Count == 0) DataSet = null;
             }
             return retval;
        }
        /// <summary>
        /// Gets the collection of recipe prep data by event for prep list reporting.
        /// </summary>
        /// <param name="eventId"></param>
        /// <returns></returns>
        public List<RecipePrepDataView> GetRecipePrepDataViewsByEvent(int eventId)
        {
            // Loads the prep rows for one event. Each row maps to a RecipePrepDataView, whose
            // eveid and RecipeFk columns must not be DBNull.
            FillDataSet(this.DataSet, "dbo.usp_recipeGetPrepDataByEvent", "RecipePrepData", CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));
            var retval = new List<RecipePrepDataView>();
            if (DataSet != null && DataSet.Tables.Contains("RecipePrepData"))
            {
                var table = DataSet.Tables["RecipePrepData"];
                retval.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateRecipePrepDataView(row)));
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return retval;
        }
        /// <summary>
        /// Adds a recipe add-on link.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <param name="recipeAddOnPk"></param>
        /// <returns></returns>
        public bool AddRecipeAddOn(int recipePk, int recipeAddOnPk)
        {
            // Inserts one link row stamped with the current time and user. Any SqlException, such
            // as a key violation, is caught and turned into false; other exception types still
            // propagate.
            try
            {
                ExecNonQuery("INSERT INTO RecipeAddOnLink (RecipeFk, RecipeAddOnFk, Created, CreatedBy) VALUES (@RecipeFk, @RecipeAddOnFk, @Created, @CreatedBy)", CommandType.Text, DatabaseKey, CreateParameter("@RecipeFk", recipePk), CreateParameter("@RecipeAddOnFk", recipeAddOnPk), CreateParameter("@Created", Utility.Now), CreateParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId()));
                return true;
            }
            catch (System.Data.SqlClient.SqlException) //most likely due to FK
            {
                return false; //silently fail
            }
        }
        /// <summary>
        /// Removes a recipe add-on link.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <param name="recipeAddOnPk"></param>
        public void RemoveRecipeAddOn(int recipePk, int recipeAddOnPk)
        {
            // Deletes the link for this exact recipe and add-on pair; deleting a pair that doesn't
            // exist affects no rows.
            ExecNonQuery("DELETE FROM RecipeAddOnLink WHERE RecipeFk = @RecipeFk AND RecipeAddOnFk = @RecipeAddOnFk", CommandType.Text, DatabaseKey, CreateParameter("@RecipeFk", recipePk), CreateParameter("@RecipeAddOnFk", recipeAddOnPk));
        }
        /// <summary>
        /// Gets all the recipe add-ons for a given recipe.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <returns></returns>
        public List<int> GetRecipeAddOnPks(int recipePk)
        {
            // Inline SQL run through FillDataSet with CommandType.Text. Each row contributes its
            // RecipeAddOnFk, and the table is removed afterward.
            FillDataSet(this.DataSet, "SELECT RecipeAddOnFk FROM RecipeAddOnLink WHERE RecipeFk = @RecipeFk", "RecipeAddons", CommandType.Text, CreateParameter("@RecipeFk", recipePk));
            var retval = new List<int>();
            if (DataSet != null && DataSet.Tables.Contains("RecipeAddons"))
            {
                var table = DataSet.Tables["RecipeAddons"];
                retval.AddRange(table.Rows.Cast<DataRow>().Select(row => row.Field<int>("RecipeAddOnFk")));
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return retval;
        }
        /// <summary>
        /// Gets bindable recipe entity of all the add-ons of a given recipe.
        /// </summary>
        /// <param name="recipePk"></param>
        /// <returns></returns>
        public mmBindingList<RecipeEntity> GetRecipeAddons(int recipePk)
        {
            // Returns the add-on recipes as full entities in a bindable list, which the base
            // GetEntityList call loads into an AddOns table.
            return GetEntityList<RecipeEntity>("dbo.usp_recipesSelectAddOnsByPK", "AddOns", CreateParameter("@recid", recipePk));
        }

        public List<RecipeDisplayView> GetRecipeDisplayAddOns(int recipePk)
        {
            // Display-view counterpart of GetRecipeAddons(int), mapping rows without DisplayColor.
            FillDataSet(this.DataSet, "dbo.usp_recipesSelectForDisplayAddOnsByPK", "AddOnDisplay", CommandType.StoredProcedure,CreateParameter("@recid", recipePk));
            var retval = new List<RecipeDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("AddOnDisplay"))
            {
                var table = DataSet.Tables["AddOnDisplay"];
                retval.AddRange(table.Rows.Cast<DataRow>().Select(row => GetDisplayView(row)));
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return retval;
        }
        /// <summary>
        /// Gets all the recipe add-ons in the database.
        /// </summary>
        /// <returns></returns>
        public List<Pair<int, int>> GetRecipeAddons()
        {
            // Reads every link row, ordered by RecipeFk, so all add-ons of one recipe sit next to
            // each other in the returned list. Each Pair holds the recipe key first and the add-on
            // key second.
            FillDataSet(this.DataSet, "SELECT RecipeFk, RecipeAddOnFk FROM RecipeAddOnLink ORDER BY RecipeFk", "Links", CommandType.Text);
            var retval = new List<Pair<int, int>>();
            if (this.DataSet != null && this.DataSet.Tables.Contains("Links"))
            {
                var table = DataSet.Tables["Links"];
                retval.AddRange(table.Rows.Cast<DataRow>().Select(row => new Pair<int, int>(row.Field<int>("RecipeFk"), row.Field<int>("RecipeAddOnFk"))));
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return retval;
        }
        /// <summary>
        /// Adds a file from the local file system to the database and associates
        /// it with the recipe with the given pk.
        /// </summary>
        /// <param name="recipeId">PK of the recipe.</param>
        /// <param name="fileNameWithPath">Fully-qualified path of the file.</param>
        /// <param name="fileType">Jpg or other file type.</param>
        /// <param name="description">A brief description of the file.</param>
        /// <param name="tags">Extra data associated within the database.</param>
        /// <param name="source">Used to differentiate between Recipes, Videos, Images, etc.</param>
        /// <returns>Returns whether the file was successfully added to the database.</returns>
        public bool StoreRecipeFile(int recipeId, string fileNameWithPath, string fileType, string description, string tags, string source = "Recipes")
        {
            // A recipe key of 0 is rejected before any file is stored.
            if (recipeId == 0) return false;
            var sf = new StoredFile();            
            // The file is stored first and its new key returned. A key of 0 or less stops the
            // method before the link insert.
            var newId = sf.StoreFile(fileNameWithPath, fileType, description, source, tags);            
            // The && short-circuits, so the link insert runs only for a positive new key. The
            // result is true only when both the store and the link insert succeeded.
            return newId > 0 && ExecNonQuery(string.Format("INSERT INTO RecipeStoredFiles (RecipeFk, StoredFilesFk) VALUES ({0}, {1})", recipeId, newId), CommandType.Text, DatabaseKey) > 0;
        }
        /// <summary>
        /// Deletes the association between a recipe and it stored file.  Also removes
        /// the stored file from the database.
        /// </summary>
        /// <param name="recipeId">PK of a recipe.</param>
        /// <param name="storedFilePk">PK of a stored file associated with the specified recipe.</param>
        /// <returns></returns>
        public bool DeleteStoredRecipeFile(int recipeId, int storedFilePk)
        {
            // Starts as false, so any path that doesn't complete both deletes reports failure.
            var retval = false; 
            try
            {
                var query = string.Format("DELETE FROM RecipeStoredFiles WHERE RecipeFk = {0} AND StoredFilesFk = {1}", recipeId, storedFilePk);
                // The link is deleted first, and the StoredFiles row is deleted only when a link
                // for this recipe and file existed. Passing a file key that belongs to another
                // recipe therefore removes nothing.
                if (ExecNonQuery(query, CommandType.Text, DatabaseKey) > 0)
                {
                    // The result is true only when the file row itself was deleted too. Exceptions
                    // from either delete are caught and leave the result false, even if the link
                    // delete already ran.
                    query = string.Format("DELETE FROM StoredFiles WHERE StoredFilesPk = {0}", storedFilePk);
                    retval = ExecNonQuery(query, CommandType.Text, DatabaseKey) > 0;
                }
            }
            catch (Exception)
            {
                //swallow  for now
            }
            return retval;
        }
        /// <summary>
        /// Populates the recipe display view object.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="hasDisplayColor"></param>
        /// <returns></returns>
        internal static RecipeDisplayView GetDisplayView(DataRow row, bool hasDisplayColor = false)
        {
            // Shared mapper for display views. The columns listed first must exist in every result
            // passed in; texture, rec_area, rec_attrib, rec_gcos and recequ_pk are read only when
            // present and otherwise become an empty string or null. DisplayColor is read only when
            // hasDisplayColor is true. A DBNull subrecipe maps to false, while IsActive, newrecipe
            // and recid throw on DBNull.
            return new RecipeDisplayView
            {
                costcenter = row.Field<string>("costcenter"),
                DisplayColor = hasDisplayColor ? row.Field<string>("DisplayColor") : null,
                IsActive = row.Field<bool>("IsActive"),
                IsSubRecipe = row.Field<bool?>("subrecipe") ?? false,
                master = row.Field<string>("master"),
                newrecipe = row.Field<bool>("newrecipe"),
                Photograph = row.Field<byte[]>("Photograph"),
                rec_create = row.Field<DateTime?>("rec_create"),
                rec_cuser = row.Field<string>("rec_cuser"),
                rec_edit = row.Field<DateTime?>("rec_edit"),
                rec_euser = row.Field<string>("rec_euser"),
                rec_note = row.Field<string>("rec_note"),
                rec_serv = row.Field<decimal?>("rec_serv"),
                rec_rsel = row.Field<decimal?>("rec_rsel"),
                recdesc = row.Field<string>("recdesc"),
                reci_group = row.Field<string>("reci_group"),
                recid = row.Field<int>("recid"),
                RecipeType = row.Field<string>("type_rec"),
                rgp_code = row.Field<string>("rgp_code"),
                texture = row.Table.Columns.Contains("texture") ? row.Field<string>("texture") : string.Empty,
                rec_area = row.Table.Columns.Contains("rec_area") ? row.Field<string>("rec_area") : string.Empty,
                rec_attrib = row.Table.Columns.Contains("rec_attrib") ? row.Field<string>("rec_attrib") : string.Empty,
                rec_gcos = row.Table.Columns.Contains("rec_gcos") ? row.Field<decimal?>("rec_gcos") : null,
                RecEquipPk = row.Table.Columns.Contains("recequ_pk") ? row.Field<int?>("recequ_pk") : null,
            };
        }

        /// <summary>
        /// Maps a usage row. evt_text and recdesc pass through TrimOrDefault, while other text is
        /// copied as stored; eveid, menid and the dates are nullable.
        /// </summary>
        private RecipeUsageView GetUsageView(DataRow row)
        {
            return new RecipeUsageView
            {
                costcenter = row.Field<string>("costcenter"),
                delDate2 = row.Field<DateTime?>("del_date2"),
                eve_stat = row.Field<string>("eve_stat"),
                eveDate = row.Field<DateTime?>("eve_date"),
                eveid = row.Field<int?>("eveid"),
                evt_text = row.Field<string>("evt_text").TrimOrDefault(),
                mendesc = row.Field<string>("mendesc"),
                menid = row.Field<int?>("menid"),
                rec_create = row.Field<DateTime?>("rec_create"),
                rec_cuser = row.Field<string>("rec_cuser"),
                rec_edit = row.Field<DateTime?>("rec_edit"),
                rec_euser = row.Field<string>("rec_euser"),
                recdesc = row.Field<string>("recdesc").TrimOrDefault(),
                reciGroup = row.Field<string>("reci_group"),
                revCode = row.Field<string>("rev_code"),
                status = row.Field<string>("status"),
            };
        }

        /// <summary>
        /// AllowPopup, RecipePk and RetailPrice are read as non-nullable types, so the edit-view
        /// procedure must not return DBNull in those columns.
        /// </summary>
        private static RecipeEditView PopulateRecipeEditView(DataRow row)
        {
            return new RecipeEditView
            {
                AllowPopup = row.Field<bool>("AllowPopup"),
                Description = row.Field<string>("Description"),
                Group = row.Field<string>("Group"),
                GroupCode = row.Field<string>("GroupCode"),
                Name = row.Field<string>("Name"),
                PopupNote = row.Field<string>("PopupNote"),
                RecipePk = row.Field<int>("RecipePk"),
                RetailPrice = row.Field<decimal>("RetailPrice"),
            };
        }

        /// <summary>
        /// Maps tax code rows. The description and group fields pass through TrimOrDefault, and
        /// recid and IsActive must not be DBNull.
        /// </summary>
        private static RecipeTaxCodeView PopulateRecipeTaxCodeView(DataRow row)
        {
            return new RecipeTaxCodeView
            {
                Description = row.Field<string>("recdesc").TrimOrDefault(),
                RecipePk = row.Field<int>("recid"),
                Group = row.Field<string>("reci_group").TrimOrDefault(),
                GroupCode = row.Field<string>("rgp_code").TrimOrDefault(),
                IsActive = row.Field<bool>("IsActive"),
                TaxCode = row.Field<string>("TaxCode"),
                RevenueCode = row.Field<string>("rev_code"),
                RevenueName = row.Field<string>("rev_name")
            };
        }

        /// <summary>
        /// Maps prep rows column for column. Only eveid and RecipeFk are read as non-nullable keys;
        /// the quantities, dates, text and other keys accept DBNull.
        /// </summary>
        private static RecipePrepDataView PopulateRecipePrepDataView(DataRow row)
        {
            return new RecipePrepDataView
            {
                breakdown = row.Field<string>("breakdown"),
                convtyldqty = row.Field<decimal?>("convtyldqty"),
                convyldunit = row.Field<string>("convyldunit"),
                cus2name = row.Field<string>("cus2name"),
                cussper = row.Field<string>("cussper"),
                cus_name = row.Field<string>("cus_name"),
                del_date2 = row.Field<DateTime?>("del_date2"),
                dessertime = row.Field<string>("dessertime"),
                dinnertime = row.Field<string>("dinnertime"),
                equdesc = row.Field<string>("equdesc"),
                equ_qty = row.Field<decimal?>("equ_qty"),
                eveid = row.Field<int>("eveid"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_stat = row.Field<string>("eve_stat"),
                eve_text = row.Field<string>("eve_text"),
                evt_text = row.Field<string>("evt_text"),
                fooddeliv = row.Field<string>("fooddeliv"),
                foodleave = row.Field<string>("foodleave"),
                itemdesc = row.Field<string>("itemdesc"),
                location = row.Field<string>("location"),
                MethodOfPrep = row.Field<string>("MethodOfPrep"),
                numguests = row.Field<decimal?>("numguests"),
                otimeend = row.Field<string>("otimeend"),
                otimestart = row.Field<string>("otimestart"),
                OrderEnt = row.Field<string>("OrderEnt"),
                pack_list = row.Field<string>("pack_list"),
                pfi_serv = row.Field<decimal?>("pfi_serv"),
                prod_notes = row.Field<string>("prod_notes"),
                prod_qty = row.Field<decimal?>("prod_qty"),
                qty = row.Field<decimal?>("qty"),
                Quantity = row.Field<decimal?>("Quantity"),
                receptime = row.Field<string>("receptime"),
                RecipeFk = row.Field<int>("RecipeFk"),
                RecipePrepPk = row.Field<int?>("RecipePrepPk"),
                setuptime = row.Field<string>("setuptime"),
                Sequence = row.Field<int?>("Sequence"),
                sfp_chef = row.Field<string>("sfp_chef"),
                sfp_pk = row.Field<int?>("sfp_pk"),
                sfp_prddat = row.Field<DateTime?>("sfp_prddat"),
                spf_prdnot = row.Field<string>("spf_prdnot"),
                timeend = row.Field<string>("timeend"),
                timestart = row.Field<string>("timestart"),
                type_rec = row.Field<string>("type_rec"),
                unit = row.Field<string>("unit"),
                Units = row.Field<string>("Units"),
                yldqty = row.Field<decimal?>("yldqty"),
            };
        }
    }
}
