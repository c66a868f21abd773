/*
 * Reads and writes one row of per-user settings in the UserPreferences table, keyed by the user's
 * LAN id; most of the settings are saved grid layouts for the application's windows. Each window's
 * Get method first calls EnsurePreferenceExists so the row is present. It then fills a named table
 * in the shared DataSet from a stored procedure or an inline SELECT, copies the columns into a
 * view object only when exactly one row came back, and drops that table again. The matching Save
 * method writes the view's values back for the current user with a stored procedure or an inline
 * UPDATE. Entity, Rules and DataAccessObject connect this object to its framework base class, and
 * the constructor sets the table, key and data access names the base class uses.
 */
namespace Synergy.WebData.Business
{
  using System;
  using System.Data;
  using System.Threading.Tasks;
  using MiraLix.MM.Main;
  using MiraLix.MM.Main.Business;
  using MiraLix.MM.Main.Data;

  /// <summary>
  /// Business object over the UserPreferences table. Most row-level methods act on the user
  /// returned by mmAppBase.UserMgr.GetUserLanId. GetByPk, GetByLanId, GetTheme and
  /// EnsurePreferenceExists instead take their key from the caller.
  /// </summary>
  public class UserPreference : ABusinessObjectGeneric<UserPreferenceEntity>
  {
    /// <summary>
    /// Cached entity wrapper. The Entity getter creates it on the first read and points it at the
    /// current DataRow on every read.
    /// </summary>
    private UserPreferenceEntity _entity;

    /// <summary>
    /// Reading the entity rebinds it to whatever DataRow holds at that moment. Setting it replaces
    /// both the cached entity and DataRow, and assigning null clears both.
    /// </summary>
    public override UserPreferenceEntity Entity
    {
      get
      {
        if (_entity == null)
        {
          _entity = CreateEntityObject();
        }
        // Runs on every get, not only the first one, so the cached wrapper always reflects the
        // DataRow currently held by the base object.
        _entity.SetDataRow(DataRow);
        return _entity;
      }
      set
      {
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

    /// <summary>
    /// Casts the base class's rule object back to its concrete type. CreateBusinessRuleObject
    /// supplies a UserPreferenceRules; if BusinessRuleObj ever holds another mmBusinessRule type,
    /// this getter throws InvalidCastException.
    /// </summary>
    public virtual UserPreferenceRules Rules
    {
      get
      {
        return (UserPreferenceRules)BusinessRuleObj;
      }
      set
      {
        BusinessRuleObj = value;
      }
    }

    /// <summary>
    /// Typed access to the data access object. In WCF mode that object comes from the factory, so
    /// this cast succeeds only if the factory returns a UserPreferenceDataAccess for the requested
    /// class name.
    /// </summary>
    public virtual UserPreferenceDataAccess DataAccessObject
    {
      get
      {
        return (UserPreferenceDataAccess)GetDataAccessObject();
      }
    }

    /// <summary>
    /// TableName, PhysicalDbcObjectName and PrimaryKey are set before HookConstructor runs, so a
    /// hook override would already see them. EntityCentric and RemoteDataAccessClass are set after
    /// the hook and would overwrite anything it assigned to them.
    /// </summary>
    public UserPreference()
    {
      TableName = "UserPreferences";
      PhysicalDbcObjectName = "dbo.UserPreferences";
      PrimaryKey = "UserPreferencesPK";
      HookConstructor();
      EntityCentric = true;
      RemoteDataAccessClass = "UserPreferenceDataAccess";
    }

    /// <summary>
    /// In WCF mode the object is built by name through mmAppBase.Factory. In every other mode a
    /// local UserPreferenceDataAccess is created and dataAccessClassName is not used.
    /// </summary>
    protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
    {
      if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
      {
        return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
      }
      else
      {
        return new UserPreferenceDataAccess();
      }
    }

    /// <summary>
    /// Supplies the rule object that Rules casts back, passing it a reference to this business
    /// object.
    /// </summary>
    protected override mmBusinessRule CreateBusinessRuleObject()
    {
      return new UserPreferenceRules(this);
    }

    /// <summary>
    /// Stamps the current user's LAN id on a new entity and skips a null one.
    /// GetCurrentUserPreferences and EnsurePreferenceExists also set UserLanId themselves after
    /// calling NewEntity.
    /// </summary>
    protected override void HookSetDefaultValues(UserPreferenceEntity entity)
    {
      if (entity != null)
      {
        entity.UserLanId = mmAppBase.UserMgr.GetUserLanId();
      }
    }

    /// <summary>
    /// Left empty; the constructor calls it between setting the table names and setting
    /// EntityCentric.
    /// </summary>
    protected override void HookConstructor()
    {
    }

    /// <summary>
    /// Loads a single entity through a stored procedure, using a parameter that carries the same
    /// name as the PrimaryKey set in the constructor.
    /// </summary>
    public UserPreferenceEntity GetByPk(int userPreferencePk)
    {
      return GetEntity("dbo.usp_UserPreferencesSelectByPK", CreateParameter("@UserPreferencesPK", userPreferencePk));
    }

    /// <summary>
    /// Works for any LAN id, not just the current user's. GetCurrentUserPreferences tests HasValues
    /// on the result to tell whether a row was found.
    /// </summary>
    public UserPreferenceEntity GetByLanId(string userLanId)
    {
      return GetEntity("dbo.usp_UserPreferencesSelectByUser", CreateParameter("@UserLanId", userLanId));
    }

    /// <summary>
    /// Runs the synchronous get-or-create on a thread-pool thread against this same instance. Any
    /// exception it throws surfaces when the returned task is awaited.
    /// </summary>
    public Task<UserPreferenceEntity> GetCurrentUserPreferencesAsync()
    {
      return Task.Run(() => { return GetCurrentUserPreferences(); });
    }

    /// <summary>
    /// Get-or-create. When the lookup finds nothing (HasValues is false), a new entity carrying the
    /// current LAN id is saved at once and returned, so later calls find a stored row instead of
    /// creating another.
    /// </summary>
    public UserPreferenceEntity GetCurrentUserPreferences()
    {
      var pref = GetByLanId(mmAppBase.UserMgr.GetUserLanId());
      if (!pref.HasValues)
      {
        pref = NewEntity();
        pref.UserLanId = mmAppBase.UserMgr.GetUserLanId();
        SaveEntity(pref);
      }

      return pref;
    }

    /// <summary>
    /// Deletes every UserPreferences row for the current user with a plain SQL statement and
    /// reports the outcome as text. Any exception is caught and its message is returned rather than
    /// thrown, so a caller can tell failure only by reading the string. The next window Get call
    /// recreates an empty row through EnsurePreferenceExists.
    /// </summary>
    public string DeleteUserPreferences()
    {
      try
      {
        ExecNonQuery("DELETE FROM UserPreferences WHERE [UserLanId] = @User", CommandType.Text, DatabaseKey, CreateParameter("@User", mmAppBase.UserMgr.GetUserLanId()));
        return "Preferences sucessfully cleared.";
      }
      catch (Exception ex)
      {
        return "Error clearing preferences: " + ex.Message;
      }
    }

    /// <summary>
    /// Every window Get method shares this shape: make sure the row exists, fill a named table,
    /// copy fields only when Rows.Count is exactly 1, then remove the table. With zero rows, or
    /// more than one, the view keeps its default values. This method reads the nullable
    /// LastCleanupPrompt; a database null comes back as null through Field&lt;DateTime?&gt;.
    /// </summary>
    public PreferencesMainWindowView GetMainWindowView()
    {
      // Creates the row first so that, for a user with no saved preferences, the select below
      // still has a row to return.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      // The table name "Main" passed here has to match the Contains and indexer lookups below; if
      // they differ, the method returns a default view.
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectMainWindowByUser", "Main", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesMainWindowView();
      if (DataSet != null && DataSet.Tables.Contains("Main"))
      {
        var table = DataSet.Tables["Main"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.LastCleanupPrompt = row.Field<DateTime?>("LastCleanupPrompt");
        }
        // Takes the result table out of the shared DataSet once its values are copied. If that
        // leaves no tables, the DataSet property itself is set to null.
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Sends LastCleanupPrompt unchanged, including null, together with the current LAN id. Like
    /// the other Save methods, it does not call EnsurePreferenceExists itself.
    /// </summary>
    public void SaveMainWindowView(PreferencesMainWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateMainWindowByUser",
        CreateParameter("@LastCleanupPrompt", view.LastCleanupPrompt),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    /// <summary>
    /// Reads three grid settings from one row: ingredient, menus and recipe. The table is handed to
    /// RemoveDataTable instead of being removed inline and nulling DataSet, as the Main reader
    /// does.
    /// </summary>
    public PreferencesRecipeManagementWindowView GetRecipeManagementWindowView()
    {
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectRecipeManagementWindowByUser", "RecipeManagement", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesRecipeManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("RecipeManagement"))
      {
        var table = DataSet.Tables["RecipeManagement"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.IngredientGrid = row.Field<string>("RecipeManagementWindowIngredientGrid");
          view.MenusGrid = row.Field<string>("RecipeManagementWindowMenusGrid");
          view.RecipeGrid = row.Field<string>("RecipeManagementWindowRecipeGrid");
        }
        RemoveDataTable(table);
      }
      return view;
    }

    /// <summary>
    /// All three grids go to one procedure call. A null grid is passed unchanged, whereas
    /// SaveEventEditWindowView turns null into an empty string.
    /// </summary>
    public void SaveRecipeManagementWindowView(PreferencesRecipeManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateRecipeManagementWindowByUser",
        CreateParameter("@IngredientGrid", view.IngredientGrid),
        CreateParameter("@RecipeGrid", view.RecipeGrid),
        CreateParameter("@MenusGrid", view.MenusGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    // BO-58 - Added new methods.
    public PreferencesEventManagementWindowView GetEventManagementWindowView()
    {
      // Only the EventManagementGrid column is read. The view's EventGrid stays null when the row
      // count is not 1 or the column is null.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectEventManagementWindowByUser", "EventManagement", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEventManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("EventManagement"))
      {
        var table = DataSet.Tables["EventManagement"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.EventGrid = row.Field<string>("EventManagementGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    public void SaveEventManagementWindowView(PreferencesEventManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateEventManagementWindowByUser",
        CreateParameter("@EventManagementGrid", view.EventGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }
    public PreferencesEventQuickEntryManagementWindowView GetEventQuickEntryManagementWindowView()
    {
      // The table name EventQuickEntryManagement must be the same in the fill and in both lookups;
      // if it is not, the method returns an empty view without any error.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectEventQuickEntryManagementWindowByUser", "EventQuickEntryManagement", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEventQuickEntryManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("EventQuickEntryManagement"))
      {
        var table = DataSet.Tables["EventQuickEntryManagement"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.EventQuickEntryGrid = row.Field<string>("EventQuickEntryManagementGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves the single quick-entry grid layout for the current user.
    /// </summary>
    public void SaveEventQuickEntryManagementWindowView(PreferencesEventQuickEntryManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateEventQuickEntryManagementWindowByUser",
        CreateParameter("@EventQuickEntryManagementGrid", view.EventQuickEntryGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    /// <summary>
    /// Reads both grids of the event edit window from one row. Each grid is null when its own
    /// column is null, independently of the other.
    /// </summary>
    public PreferencesEventEditWindowView GetEventEditWindowView()
    {
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectEventEditWindowByUser", "EventEdit", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEventEditWindowView();
      if (DataSet != null && DataSet.Tables.Contains("EventEdit"))
      {
        var table = DataSet.Tables["EventEdit"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.AvailableItemsGrid = row.Field<string>("EventEditAvailableItemsGrid");
          view.OrderItemsGrid = row.Field<string>("EventEditOrderItemsGrid");
        }
        // The table is cleaned up through the base helper, the same way as in the recipe and image
        // readers.
        RemoveDataTable(table);
      }
      return view;
    }

    /// <summary>
    /// The ?? operators turn null grids into empty strings, so this save never passes null to
    /// CreateParameter for either grid. The other Save methods pass their values through as they
    /// are.
    /// </summary>
    public void SaveEventEditWindowView(PreferencesEventEditWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateEventEditWindowByUser",
        CreateParameter("@EventEditAvailableItemsGrid", view.AvailableItemsGrid ?? string.Empty),
        CreateParameter("@EventEditOrderItemsGrid", view.OrderItemsGrid ?? string.Empty),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    /// <summary>
    /// Reads the customer and organization grids together, but they are saved by two separate
    /// methods below.
    /// </summary>
    public PreferencesCustomerManagementWindowView GetCustomerManagementWindowView()
    {
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectCustomerManagementWindowByUser", "CustomerManagement", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesCustomerManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("CustomerManagement"))
      {
        var table = DataSet.Tables["CustomerManagement"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.CustomerGrid = row.Field<string>("CustomerManagementWindowCustomerGrid");
          view.OrganizationGrid = row.Field<string>("CustomerManagementWindowOrganizationGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Writes only CustomerGrid. The OrganizationGrid in the same view is ignored here and stored
    /// by SaveOrganizationManagementWindowView.
    /// </summary>
    public void SaveCustomerManagementWindowView(PreferencesCustomerManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateCustomerManagementWindowByUser",
        CreateParameter("@CustomerGrid", view.CustomerGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    /// <summary>
    /// Takes the same customer view type but writes only its OrganizationGrid, through a separate
    /// procedure.
    /// </summary>
    public void SaveOrganizationManagementWindowView(PreferencesCustomerManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateOrganizationManagementWindowByUser",
        CreateParameter("@OrganizationGrid", view.OrganizationGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    // DR#246 - Added new CustomerFinancialManagementWindowView methods.
    public PreferencesCustomerFinancialManagementWindowView GetCustomerFinancialManagementWindowView()
    {
      // Copies the CustomerFinancialManagementWindowCustomerGrid column into
      // CustomerFinancialGrid.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectCustomerFinancialManagementWindowByUser", "CustomerFinancialManagement", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesCustomerFinancialManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("CustomerFinancialManagement"))
      {
        var table = DataSet.Tables["CustomerFinancialManagement"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.CustomerFinancialGrid = row.Field<string>("CustomerFinancialManagementWindowCustomerGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// The financial grid and the current LAN id are the only parameters sent.
    /// </summary>
    public void SaveCustomerFinancialManagementWindowView(PreferencesCustomerFinancialManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateCustomerFinancialManagementWindowByUser",
        CreateParameter("@CustomerFinancialGrid", view.CustomerFinancialGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    //FORM 5
    public PreferencesEquipmentManagementWindowView GetEquipmentWindowView()
    {
      
      // Uses result table "Equipment" and column EquipmentManagementWindowEquipmentGrid. A missing
      // table or a row count other than 1 yields a view with EquipmentGrid null.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectEquipmentManagementWindowByUser", "Equipment", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEquipmentManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("Equipment"))
      {
        var table = DataSet.Tables["Equipment"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.EquipmentGrid = row.Field<string>("EquipmentManagementWindowEquipmentGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves EquipmentGrid for the current user through the matching update procedure.
    /// </summary>
    public void SaveEquipmentWindowView(PreferencesEquipmentManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateEquipmentManagementWindowByUser",
        CreateParameter("@EquipmentGrid", view.EquipmentGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    //Form6
    public PreferencesBeverageManagementWindowView GetBeverageWindowView()
    {
      
      // Uses result table "Beverage". When the fill leaves no such table, the method returns a
      // view whose BeverageGrid is null.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectBeverageManagementWindowByUser", "Beverage", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesBeverageManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("Beverage"))
      {
        var table = DataSet.Tables["Beverage"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.BeverageGrid = row.Field<string>("BeverageManagementWindowBeverageGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves BeverageGrid for the current user.
    /// </summary>
    public void SaveBeverageWindowView(PreferencesBeverageManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateBeverageManagementWindowByUser",
        CreateParameter("@BeverageGrid", view.BeverageGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    //Form7
    public PreferencesMiscellaneousManagementWindowView GetMiscellaneousWindowView()
    {
      // Uses result table "Miscellaneous" and column
      // MiscellaneousManagementWindowMiscellaneousGrid.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectMiscellaneousManagementWindowByUser", "Miscellaneous", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesMiscellaneousManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("Miscellaneous"))
      {
        var table = DataSet.Tables["Miscellaneous"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.MiscellaneousGrid = row.Field<string>("MiscellaneousManagementWindowMiscellaneousGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves MiscellaneousGrid for the current user.
    /// </summary>
    public void SaveMiscellaneousWindowView(PreferencesMiscellaneousManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateMiscellaneousManagementWindowByUser",
        CreateParameter("@MiscellaneousGrid", view.MiscellaneousGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    //Form10
    public PreferencesStaffManagementWindowView GetStaffWindowView()
    {
      // Uses result table "Staff" and column StaffManagementWindowStaffGrid.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectStaffManagementWindowByUser", "Staff", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesStaffManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("Staff"))
      {
        var table = DataSet.Tables["Staff"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.StaffGrid = row.Field<string>("StaffManagementWindowStaffGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves StaffGrid for the current user.
    /// </summary>
    public void SaveStaffWindowView(PreferencesStaffManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateStaffManagementWindowByUser",
        CreateParameter("@StaffGrid", view.StaffGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    //FORM12 17694
    public PreferencesProspectManagementWindowView GetProspectWindowView()
    {
      // Uses result table "Prospect" and column ProspectManagementWindowProspectGrid.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectProspectManagementWindowByUser", "Prospect", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesProspectManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("Prospect"))
      {
        var table = DataSet.Tables["Prospect"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.ProspectGrid = row.Field<string>("ProspectManagementWindowProspectGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves ProspectGrid for the current user.
    /// </summary>
    public void SaveProspectWindowView(PreferencesProspectManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateProspectManagementWindowByUser",
        CreateParameter("@ProspectGrid", view.ProspectGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    // Form13
    public PreferencesEventPayrollWindowView GetEventPayrollWindowView()
    {
      // Reads column EventPayrollWindowGrid into PayrollGrid. The matching save sends that value
      // under a third name, @EventPayrollGrid.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectEventPayrollWindowByUser", "EventPayroll", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEventPayrollWindowView();
      if (DataSet != null && DataSet.Tables.Contains("EventPayroll"))
      {
        var table = DataSet.Tables["EventPayroll"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.PayrollGrid = row.Field<string>("EventPayrollWindowGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    public void SaveEventPayrollWindowView(PreferencesEventPayrollWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateEventPayrollWindowByUser",
        CreateParameter("@EventPayrollGrid", view.PayrollGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    // DR #279
    public PreferencesStaffEventSchedulingWindowView GetStaffEventSchedulingWindowView()
    {
      // Uses result table "StaffEventScheduling" and column StaffEventSchedulingWindowGrid.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectStaffEventSchedulingWindowByUser", "StaffEventScheduling", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesStaffEventSchedulingWindowView();
      if (DataSet != null && DataSet.Tables.Contains("StaffEventScheduling"))
      {
        var table = DataSet.Tables["StaffEventScheduling"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.StaffEventGrid = row.Field<string>("StaffEventSchedulingWindowGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves StaffEventGrid for the current user.
    /// </summary>
    public void SaveStaffEventSchedulingWindowView(PreferencesStaffEventSchedulingWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateStaffEventSchedulingWindowByUser",
        CreateParameter("@StaffEventGrid", view.StaffEventGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    //BO-245
    public PreferencesTruckSchedulingWindowView GetTruckSchedulingWindowView()
    {
      // Reads column TruckSchedulingWindowGrid into the view's SchedulingGrid.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectTruckSchedulingWindowByUser", "TruckScheduling", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesTruckSchedulingWindowView();
      if (DataSet != null && DataSet.Tables.Contains("TruckScheduling"))
      {
        var table = DataSet.Tables["TruckScheduling"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.SchedulingGrid = row.Field<string>("TruckSchedulingWindowGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    public void SaveTruckSchedulingWindowView(PreferencesTruckSchedulingWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateTruckSchedulingWindowByUser",
        CreateParameter("@TruckSchedulingGrid", view.SchedulingGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    // DR #318
    public PreferencesEventEquipmentQuickEntryWindowView GetEventEquipmentQuickEntryWindowView()
    {
      // Fills OrderItemsGrid, the same property name used by the beverage quick-entry and event
      // edit views. Each of those views reads its own column.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectEventEquipmentQuickEntryWindowByUser", "EventEquipmentQuickEntry", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEventEquipmentQuickEntryWindowView();
      if (DataSet != null && DataSet.Tables.Contains("EventEquipmentQuickEntry"))
      {
        var table = DataSet.Tables["EventEquipmentQuickEntry"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.OrderItemsGrid = row.Field<string>("EventEquipmentQuickEntryOrderItemsGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves the equipment quick-entry OrderItemsGrid for the current user.
    /// </summary>
    public void SaveEventEquipmentQuickEntryWindowView(PreferencesEventEquipmentQuickEntryWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateEventEquipmentQuickEntryWindowByUser",
        CreateParameter("@EventEquipmentQuickEntryOrderItemsGrid", view.OrderItemsGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }
    public PreferencesEventBeverageQuickEntryWindowView GetEventBeverageQuickEntryWindowView()
    {
      // Same steps as the equipment quick-entry reader, but with its own procedure, table
      // "EventBeverageQuickEntry" and column.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());

      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectEventBeverageQuickEntryWindowByUser", "EventBeverageQuickEntry", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEventBeverageQuickEntryWindowView();
      if (DataSet != null && DataSet.Tables.Contains("EventBeverageQuickEntry"))
      {
        var table = DataSet.Tables["EventBeverageQuickEntry"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.OrderItemsGrid = row.Field<string>("EventBeverageQuickEntryOrderItemsGrid");
        }
        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0)
        {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves the beverage quick-entry OrderItemsGrid for the current user.
    /// </summary>
    public void SaveEventBeverageQuickEntryWindowView(PreferencesEventBeverageQuickEntryWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateEventBeverageQuickEntryWindowByUser",
        CreateParameter("@EventBeverageQuickEntryOrderItemsGrid", view.OrderItemsGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }
    public PreferencesEquipmentEntryWindowView GetEquipmentEntryWindowView() {
      // Reads the cost center grid of the equipment entry window, using result table
      // "EquipmentEntry".
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectEquipmentEntryWindowByUser", "EquipmentEntry", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEquipmentEntryWindowView();
      if (DataSet != null && DataSet.Tables.Contains("EquipmentEntry")) {
        var table = DataSet.Tables["EquipmentEntry"];
        if (table.Rows.Count == 1) {
          var row = table.Rows[0];
          view.CostCenterGrid = row.Field<string>("EquipmentEntryCostCenterGrid");
        }
        if (DataSet.Tables.CanRemove(table)) {
          DataSet.Tables.Remove(table);
        }
        if (DataSet.Tables.Count == 0) {
          DataSet = null;
        }
      }
      return view;
    }

    /// <summary>
    /// Saves CostCenterGrid for the current user.
    /// </summary>
    public void SaveEquipmentEntryWindowView(PreferencesEquipmentEntryWindowView view) {
      ExecSproc("dbo.usp_UserPreferencesUpdateEquipmentEntryWindowByUser",
        CreateParameter("@CostCenterGrid", view.CostCenterGrid),
        CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    // BO-162
    public PreferencesEventImageManagementWindowView GetEventImageManagementView()
    {
      // Uses result table "EventImage" and cleans it up through RemoveDataTable.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, "dbo.usp_UserPreferencesSelectEventImageManagementByUser", "EventImage", CommandType.StoredProcedure, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEventImageManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("EventImage"))
      {
        var table = DataSet.Tables["EventImage"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.ImagesGrid = row.Field<string>("EventImageManagementWindowEventImagesGrid");
        }
        RemoveDataTable(table);
      }
      return view;
    }

    /// <summary>
    /// Sends ImagesGrid under the full column-style parameter name.
    /// </summary>
    public void SaveEventImageManagementView(PreferencesEventImageManagementWindowView view)
    {
      ExecSproc("dbo.usp_UserPreferencesUpdateEventImageManagementByUser",
      CreateParameter("@EventImageManagementWindowEventImagesGrid", view.ImagesGrid),
      CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }
    // BO-101
    public PreferencesEquipmentFulfillmentManagementWindowView GetEquipmentFulfillmentManagementWindowView()
    {
      // Uses inline SQL instead of a stored procedure. TOP 1 caps the result at one row, so the
      // Rows.Count == 1 check fails only when no row matches the LAN id.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, @"SELECT TOP 1 [EquipmentFulfillmentManagementEventsGrid] FROM [dbo].[UserPreferences] WHERE [UserLanId] = @UserLanId", "EquipmentFulfillment", CommandType.Text, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesEquipmentFulfillmentManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("EquipmentFulfillment"))
      {
        var table = DataSet.Tables["EquipmentFulfillment"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.EventsGrid = row.Field<string>("EquipmentFulfillmentManagementEventsGrid");
        }
        RemoveDataTable(table);
      }
      return view;
    }

    /// <summary>
    /// A plain UPDATE keyed by LAN id. If the user has no row yet it updates nothing, because this
    /// method does not create one.
    /// </summary>
    public void SaveEquipmentFulfillmentManagementWindowView(PreferencesEquipmentFulfillmentManagementWindowView view)
    {
      ExecNonQuery(@"UPDATE [UserPreferences] SET [EquipmentFulfillmentManagementEventsGrid] = @EventsGrid WHERE [UserLanId] = @UserLanId", CommandType.Text, DatabaseKey,
      CreateParameter("@EventsGrid", view.EventsGrid),
      CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }
    // DataDispatch Reporting - TFS# 4958
    public PreferencesDispatchReportingWindowView GetDispatchReportingWindowView() {
      // Same inline TOP 1 read as the fulfillment window, for column
      // DispatchReportingFilterItemsGrid.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, @"SELECT TOP 1 [DispatchReportingFilterItemsGrid] FROM [dbo].[UserPreferences] WHERE [UserLanId] = @UserLanId", "DispatchReporting", CommandType.Text, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesDispatchReportingWindowView();
      if (DataSet != null && DataSet.Tables.Contains("DispatchReporting")) {
        var table = DataSet.Tables["DispatchReporting"];
        if (table.Rows.Count == 1) {
          var row = table.Rows[0];
          view.FilterItemsGrid = row.Field<string>("DispatchReportingFilterItemsGrid");
        }
        RemoveDataTable(table);
      }
      return view;
    }

    /// <summary>
    /// Updates only DispatchReportingFilterItemsGrid in the current user's row and leaves every
    /// other column untouched.
    /// </summary>
    public void SaveDispatchReportingWindowView(PreferencesDispatchReportingWindowView view) {
      ExecNonQuery(@"UPDATE [UserPreferences] SET [DispatchReportingFilterItemsGrid] = @FilterItemsGrid WHERE [UserLanId] = @UserLanId", CommandType.Text, DatabaseKey,
      CreateParameter("@FilterItemsGrid", view.FilterItemsGrid),
      CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    //TFS#8776
    //Get UserPrefernces Theme
    public string GetTheme(string userId) 
    {
      // The LAN id comes from the caller, so the row is created and read for that user rather than
      // the current one. The method returns null when no single row is found or when Theme is
      // null.
      EnsurePreferenceExists(userId);
      FillDataSet(DataSet, @"SELECT TOP 1 [Theme] FROM [dbo].[UserPreferences] WHERE [UserLanId] = @UserLanId", "Theme", CommandType.Text, CreateParameter("@UserLanId", userId));
      string themeName = null;

      if (DataSet != null && DataSet.Tables.Contains("Theme"))
      {
        var table = DataSet.Tables["Theme"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          themeName = row.Field<string>("Theme");
        }
        RemoveDataTable(table);
      }

      return themeName;
    }

    /// <summary>
    /// Writes for the current user, while GetTheme reads for whichever user it is given. The two
    /// refer to the same row only when the caller passes the current LAN id.
    /// </summary>
    public void SaveTheme(string theme) 
    {
      ExecNonQuery(@"UPDATE [UserPreferences] SET [Theme] = @Theme WHERE [UserLanId] = @UserLanId", CommandType.Text, DatabaseKey,
      CreateParameter("@Theme", theme),
      CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }

    /// <summary>
    /// Inserts an empty preferences row for userLanId when none is found. The scalar result is cast
    /// to int?, and both null and 0 count as absent: for example, no match gives null, ?? turns it
    /// into 0, and a new entity with this LAN id is saved. Every window Get method and GetTheme
    /// call this first.
    /// </summary>
    private void EnsurePreferenceExists(string userLanId)
    {
      if (((int?)mmType.GetNullableDbValue(ExecScalar("SELECT UserPreferencesPk FROM UserPreferences WHERE UserLanId = @LanId", CreateParameter("@LanId", userLanId))) ?? 0) == 0)
      {
        // Creates and saves the row with the same NewEntity and SaveEntity steps that
        // GetCurrentUserPreferences uses.
        var pref = NewEntity();
        pref.UserLanId = userLanId;
        SaveEntity(pref);
      }
    }

    // DR #4953
    public PreferencesFoodProductionManagementWindowView GetFoodProductionManagementWindowView()
    {
      // Inline TOP 1 read of FoodProductionManagementRecipesGrid into RecipesGrid, using result
      // table "FoodProduction".
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, @"SELECT TOP 1 [FoodProductionManagementRecipesGrid] FROM [dbo].[UserPreferences] WHERE [UserLanId] = @UserLanId", "FoodProduction", CommandType.Text, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesFoodProductionManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("FoodProduction"))
      {
        var table = DataSet.Tables["FoodProduction"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.RecipesGrid = row.Field<string>("FoodProductionManagementRecipesGrid");
        }
        RemoveDataTable(table);
      }
      return view;
    }

    /// <summary>
    /// Updates only the recipes grid column for the current LAN id; nothing happens if the row does
    /// not exist yet.
    /// </summary>
    public void SaveFoodProductionManagementWindowView(PreferencesFoodProductionManagementWindowView view)
    {
      ExecNonQuery(@"UPDATE [UserPreferences] SET [FoodProductionManagementRecipesGrid] = @RecipesGrid WHERE [UserLanId] = @UserLanId", CommandType.Text, DatabaseKey,
      CreateParameter("@RecipesGrid", view.RecipesGrid),
      CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }
    // DR #4956
    public PreferencesDispatchingTimeManagementWindowView GetDispatchingTimeManagementWindowView()
    {
      // The result table reuses the name "FoodProduction" from
      // GetFoodProductionManagementWindowView. The lookups below must use that same name, and only
      // DispatchingTimeManagementItemsGrid is read from it.
      EnsurePreferenceExists(mmAppBase.UserMgr.GetUserLanId());
      FillDataSet(DataSet, @"SELECT TOP 1 [DispatchingTimeManagementItemsGrid] FROM [dbo].[UserPreferences] WHERE [UserLanId] = @UserLanId", "FoodProduction", CommandType.Text, CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
      var view = new PreferencesDispatchingTimeManagementWindowView();
      if (DataSet != null && DataSet.Tables.Contains("FoodProduction"))
      {
        var table = DataSet.Tables["FoodProduction"];
        if (table.Rows.Count == 1)
        {
          var row = table.Rows[0];
          view.ItemsGrid = row.Field<string>("DispatchingTimeManagementItemsGrid");
        }
        RemoveDataTable(table);
      }
      return view;
    }

    /// <summary>
    /// Updates only DispatchingTimeManagementItemsGrid for the current LAN id, with ItemsGrid
    /// passed unchanged.
    /// </summary>
    public void SaveDispatchingTimeManagementWindowView(PreferencesDispatchingTimeManagementWindowView view)
    {
      ExecNonQuery(@"UPDATE [UserPreferences] SET [DispatchingTimeManagementItemsGrid] = @ItemsGrid WHERE [UserLanId] = @UserLanId", CommandType.Text, DatabaseKey,
      CreateParameter("@ItemsGrid", view.ItemsGrid),
      CreateParameter("@UserLanId", mmAppBase.UserMgr.GetUserLanId()));
    }
  }
}
