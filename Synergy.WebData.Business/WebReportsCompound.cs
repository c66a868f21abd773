using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
  /// <summary>
  /// No Schema Description
  /// </summary>
  public class WebReportsCompound : ABusinessObjectGeneric<WebReportsCompoundEntity>
  {
    private WebReportsCompoundEntity _entity;

    /// <summary>
    /// Entity property
    /// </summary>
    public override WebReportsCompoundEntity Entity
    {
      get
      {
        if (_entity == null)
        {
          // Created once and reused; callers holding an earlier reference see it move to the new
          // row.
          _entity = CreateEntityObject();
        }

        // The cached entity is rebound to the current DataRow on every read, so it always reflects
        // whichever row the business object is positioned on.
        _entity.SetDataRow(DataRow);
        return _entity;
      }
      set
      {
        _entity = value;
        if (_entity != null)
        {
          // Assigning an entity also moves the business object onto that entity's row, keeping
          // Entity and DataRow in step.
          DataRow = _entity.GetDataRow();
        }
        else
        {
          // Clearing the entity clears the current row too.
          DataRow = null;
        }
      }
    }

    /// <summary>
    /// Rules property
    /// </summary>
    public virtual WebReportsCompoundRules Rules
    {
      get { return (WebReportsCompoundRules)BusinessRuleObj; }
      set { BusinessRuleObj = value; }
    }

    /// <summary>
    /// DataAccessObject property
    /// </summary>
    public virtual WebReportsCompoundDataAccess DataAccessObject
    {
      get { return (WebReportsCompoundDataAccess)GetDataAccessObject(); }
    }

    /// <summary>
    /// Default constructor 
    /// </summary>
    public WebReportsCompound()
    {
      // TableName, PhysicalDbcObjectName and PrimaryKey must match the stored procedures and
      // columns used below, or loads and saves target the wrong table.
      TableName = "WebReportsCompound";
      PhysicalDbcObjectName = "dbo.WebReportsCompound";
      PrimaryKey = "WebReportsCompoundPk";

      // Runs before EntityCentric and RemoteDataAccessClass are set, so an override here sees
      // their earlier values.
      HookConstructor();

      EntityCentric = true;
      // Must name WebReportsCompoundDataAccess, since remote mode builds the data access object
      // from this string.
      RemoteDataAccessClass = "WebReportsCompoundDataAccess";
    }

    /// <summary>
    /// Creates the data access object.
    /// </summary>
    /// <param name="dataAccessClassName">Name of the data access class.</param>
    protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
    {
      // Remote mode resolves the class by name through the factory; local mode constructs it
      // directly.
      if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
      {
        return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
      }
      else
      {
        return new WebReportsCompoundDataAccess();
      }
    }

    /// <summary>
    /// Creates the business rule object.
    /// </summary>
    protected override mmBusinessRule CreateBusinessRuleObject()
    {
      return new WebReportsCompoundRules(this);
    }

    /// <summary>
    /// SetDefaultValues method to be called after CreateNew()
    /// </summary>
    /// <param name="entity">WebReportsCompoundEntity</param>
    protected override void HookSetDefaultValues(WebReportsCompoundEntity entity)
    {
      if (entity != null)
      {
        // New records default to one copy, first sequence, active, created now; CreatedBy is left
        // unset and must be filled before the rules pass.
        entity.Copies = 1;
        entity.Sequence = 0;
        entity.IsActive = true;
        entity.Created = Utility.Now;
      }
    }

    /// <summary>
    /// HookConstructor method to be called before returning from Constructor
    /// </summary>
    protected override void HookConstructor()
    {

    }

    /// <summary>
    /// Get WebReportsCompoundEntity with WebReportsCompoundPk as key
    /// </summary>
    public WebReportsCompoundEntity GetByPk(int webReportsCompoundPk)
    {
      return base.GetEntity("dbo.usp_WebReportsCompoundSelectByPK",
        new[]{
          CreateParameter("@WebReportsCompoundPk", webReportsCompoundPk)
        });
    }

    /// <summary>
    /// Retrieves an mmBindingList populated with WebReportsCompound objects given a MasterWebReportPk.
    /// </summary>
    public mmBindingList<WebReportsCompoundEntity> GetByMasterReport(int masterWebReportPk)
    {
      // The parameter is named @WebReportsPk although it carries the master report key.
      return base.GetEntityList("dbo.usp_WebReportsCompoundSelectByMasterReport",
        new[]{
          CreateParameter("@WebReportsPk", masterWebReportPk)
        });
    }

    /// <summary>
    /// Retrieves a list of WebReportsCompoundDisplayView objects given a MasterWebReportsPk.
    /// </summary>
    public List<WebReportsCompoundDisplayView> GetWebReportsCompoundDisplayViews(int webReportsMasterPk)
    {
      const string dataSetTableName = "WebReportsCompoundDisplayViews";
      // Rows land in a named table of the shared DataSet, so the table is removed after reading to
      // leave the DataSet as it was.
      FillDataSet(DataSet, "dbo.usp_WebReportsCompoundSelectForDisplay", dataSetTableName, CommandType.StoredProcedure, new[] { CreateParameter("@WebReportsMasterPk", webReportsMasterPk) });
      List<WebReportsCompoundDisplayView> listWebReportsCompoundDisplayView = new List<WebReportsCompoundDisplayView>();

      // Returns an empty list when the procedure yields no table.
      if (DataSet != null && DataSet.Tables.Contains(dataSetTableName))
      {
        DataTable dataTable = DataSet.Tables[dataSetTableName];
        // Each row is copied into a detached view object, so the list stays valid after the table
        // is removed.
        listWebReportsCompoundDisplayView.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => WebReportsCompound.PopulateWebReportsCompoundDisplayView(row)));
        RemoveDataTable(dataTable);
      }
      return listWebReportsCompoundDisplayView;
    }

    /// <summary>
    /// Takes a datarow and converts it to a WebReportsCompoundDisplayView
    /// </summary>
    private static WebReportsCompoundDisplayView PopulateWebReportsCompoundDisplayView(DataRow row)
    {
      return new WebReportsCompoundDisplayView
      {
        Copies = row.Field<int>("Copies"),
        MasterReportPk = row.Field<int>("MasterReportFk"),
        ReportName = row.Field<string>("ReportName"),
        Sequence = row.Field<int>("Sequence"),
        WebReportsCompoundPk = row.Field<int>("WebReportsCompoundPk"),
        WebReportsPk = row.Field<int>("ComponentReportFk")
      };
    }

  }
}
