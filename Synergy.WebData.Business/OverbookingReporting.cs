/*
 * Business object for the OverbookingReporting table, exposing the current row as an
 * OverbookingReportingEntity. The entity wraps the object's DataRow. Data access comes from the
 * app factory in local mode, or from a directly created OverbookingReportingDataAccess otherwise.
 * Rules come from OverbookingReportingRules. New entities get zero, false or empty defaults, and
 * rows can be read by key or deleted in bulk by event.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
  #region OverbookingReporting

  public class OverbookingReporting : ABusinessObjectGeneric<OverbookingReportingEntity>
  {
    /// <summary>
    /// Cached wrapper reused across reads of Entity instead of building one per read.
    /// </summary>
    private OverbookingReportingEntity _entity;

    #region Public Properties

    public override OverbookingReportingEntity Entity
    {
      get
      {
        // Created once on first read, then re-pointed at the current DataRow on every read. A held
        // reference therefore follows whatever row the object moves to.
        if (_entity == null)
          _entity = CreateEntityObject();
        _entity.SetDataRow(DataRow);
        return _entity;
      }
      set
      {
        // Assigning null also clears DataRow, so the object then has no current row.
        _entity = value;
        if (_entity != null)
          DataRow = _entity.GetDataRow();
        else
          DataRow = null;
      }
    }

    public virtual OverbookingReportingRules Rules
    {
      // The cast fails if BusinessRuleObj was set to a rule object of any other type.
      get { return (OverbookingReportingRules)BusinessRuleObj; }
      set { BusinessRuleObj = value; }
    }

    public virtual OverbookingReportingDataAccess DataAccessObject
    {
      get
      {
        return (OverbookingReportingDataAccess) GetDataAccessObject();
      }
    }

    #endregion

    #region Constructors

    public OverbookingReporting()
    {
      TableName = "OverbookingReporting";
      PhysicalDbcObjectName = "dbo.OverbookingReporting";
      PrimaryKey = "OverbookingReportingPk";
      // HookConstructor runs after the table and key names are set, and is empty in this class.
      HookConstructor();
      EntityCentric = true;
      RemoteDataAccessClass = "OverbookingReportingDataAccess";
    }

    #endregion

    #region Private Methods

    #region Factory

    protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
    {
      // Local mode builds the class by name through the app factory. Any other mode ignores the
      // name and creates OverbookingReportingDataAccess directly.
      if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.Local)
        return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);

      return new OverbookingReportingDataAccess();
    }

    protected override mmBusinessRule CreateBusinessRuleObject()
    {
      return new OverbookingReportingRules(this);
    }

    #endregion

    /// <summary>
    /// Every column gets a value, so a new row has no unset field; Description starts as an empty
    /// string, not null.
    /// </summary>
    protected override void HookSetDefaultValues(OverbookingReportingEntity entity)
    {
        entity.Available = 0;
        entity.Confirmed = 0;
        entity.Consumable = false;
        entity.Description = string.Empty;
        entity.EquipmentPk = 0;
        entity.EventId = 0;
        entity.Inventory = 0;
        entity.Pending = 0;
        entity.Purchasable = false;
        entity.Required = 0;
        entity.Short = 0;
        entity.SubRental = false;
        entity.Tracked = false;
    }

    protected override void HookConstructor()
    {
    }

    #endregion

    #region Public Methods
    
	/// <summary>
    /// Gets an entity based upon primary key values.
    /// </summary>
    /// <param name="overbookingReportingPk"></param>
    /// <returns></returns>
    public OverbookingReportingEntity GetByPk(int overbookingReportingPk)
    {
      return GetEntity("dbo.usp_OverbookingReportingSelectByPK",
        CreateParameter("@OverbookingReportingPk", overbookingReportingPk)
        );
    }

    public void DeleteForEvent(int eventId)
    {
      // Removes every row for the event with one parameterized text statement against DatabaseKey,
      // not through a stored procedure. An event with no rows simply deletes nothing.
      ExecNonQuery(
        "DELETE FROM OverbookingReporting WHERE EventId = @EventId",
        CommandType.Text,
        DatabaseKey,
        CreateParameter("@EventId", eventId));
    }

    #endregion
  }
  #endregion
}
