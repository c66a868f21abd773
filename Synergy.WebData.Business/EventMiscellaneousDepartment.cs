/*
 * Business object for rows of dbo.spmisc, keyed by spm_pk, with lookups by primary key and by
 * event id. The Entity property and the inherited DataRow are kept bound to each other, so reads
 * and writes through either one reach the same row. Data access is built locally unless the
 * application runs in WCF mode, where a factory creates it from the class name set in the
 * constructor. The event lookups differ: GetPKByEvent goes through a get-or-insert stored
 * procedure and may add a row, while GetSpmiscPkByEvent only reads.
 */
using System;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {
  public class EventMiscellaneousDepartment : ABusinessObjectGeneric<EventMiscellaneousDepartmentEntity> {

    #region Fields
    private EventMiscellaneousDepartmentEntity _entity;
    #endregion    
    #region Methods
    /// <summary>
    /// The getter creates the entity lazily, then rebinds it to the current DataRow on every read,
    /// so a caller always gets a view of whatever row the business object holds at that moment. The
    /// setter pushes the other way: the entity's row becomes the DataRow, and null clears it.
    /// </summary>
    public override EventMiscellaneousDepartmentEntity Entity {
      get {
        if (_entity == null)
          _entity = CreateEntityObject();
        _entity.SetDataRow(DataRow);

        return _entity;
      }

      set {
        _entity = value;


        if (_entity != null)
          DataRow = _entity.GetDataRow();
        else
          DataRow = null;
      }
    }
    public virtual EventMiscellaneousDepartmentRules Rules {
      get {
        return (EventMiscellaneousDepartmentRules) BusinessRuleObj;
      }
      set {
        BusinessRuleObj = value;
      }
    }
    public virtual EventMiscellaneousDepartmentDataAccess DataAccessObject {
      get {
        return (EventMiscellaneousDepartmentDataAccess) GetDataAccessObject();
      }
    }
    /// <summary>
    /// HookConstructor runs before EntityCentric and RemoteDataAccessClass are assigned here, so an
    /// override sees those two settings as they were before this constructor set them.
    /// </summary>
    public EventMiscellaneousDepartment()
      : base() {
      TableName = @"Spmisc";
      PhysicalDbcObjectName = @"dbo.spmisc";
      PrimaryKey = @"spm_pk";
      HookConstructor();
      EntityCentric = true;
      RemoteDataAccessClass = @"EventMiscellaneousDepartmentDataAccess";
    }
    /// <summary>
    /// In WCF mode the class name is handed to the application factory. Every other mode ignores
    /// the name and builds a local EventMiscellaneousDepartmentDataAccess.
    /// </summary>
    protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) {
      switch (mmAppBase.DefaultDataAccessMode) {
        case (mmDataAccessMode.WCF) :
          return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
        default :
          return new EventMiscellaneousDepartmentDataAccess();
      }
    }
    protected override mmBusinessRule CreateBusinessRuleObject() {
      return new EventMiscellaneousDepartmentRules(this);
    }
    /// <summary>
    /// New entities start with empty strings and zero numbers rather than nulls. The two nullable
    /// decimals, pmi_fixed and pmi_serv, are also set to 0 and not left null.
    /// </summary>
    protected override void HookSetDefaultValues(EventMiscellaneousDepartmentEntity entity) {
      entity.evt_code = "";
      entity.pmi_bap = "";
      entity.pmi_bmin = "";
      entity.pmi_eap = "";
      entity.pmi_ehr = "";
      entity.pmi_emin = "";
      entity.pmi_fixed = (decimal?) 0;
      entity.pmi_gcos = (decimal) 0;
      entity.pmi_ggrs = (decimal) 0;
      entity.pmi_gpct = (decimal) 0;
      entity.pmi_gsel = (decimal) 0;
      entity.pmi_note = "";
      entity.pmi_serv = (decimal?) 0;
      entity.pmi_tcos = (decimal) 0;
      entity.pmi_tgrs = (decimal) 0;
      entity.pmi_tpct = (decimal) 0;
      entity.pmi_tsel = (decimal) 0;
      entity.pmidesc = "";
      entity.pmisid = 0;
      entity.pms_desc = "";
      entity.use_rental = "";
    }
    protected override void HookConstructor() {
      // Virutal call occuring in constructor - can override and leave blank
      // if no specific implementation required.
    }
    public EventMiscellaneousDepartmentEntity GetByPk(int miscellaneousDepartmentPk) {
      return GetEntity("dbo.usp_spmiscSelectByPK",
                       CreateParameter("@spm_pk", miscellaneousDepartmentPk));
    }

    /// <summary>
    /// Task.Run moves the blocking GetPKByEvent call onto a thread-pool thread. The database work
    /// itself still runs synchronously on that thread.
    /// </summary>
    public async System.Threading.Tasks.Task<int> GetPkByEventAsync(int eventId) {
      return await System.Threading.Tasks.Task.Run(() => GetPKByEvent(eventId));
    }

    //This will insert a id into the misc table if one doesn't already esist for the specified event
    public int GetPKByEvent(int eventId) {
      // The scalar is unboxed straight to int. The procedure must therefore return a value,
      // because a null or DBNull result throws here.
      return (int) ExecSprocScalar("dbo.usp_spmiscGetOrInsertByEvent", CreateParameter("@EventId", eventId));
    }

    /// <summary>
    /// This lookup never inserts. When several rows share the event, ORDER BY makes it return the
    /// smallest spm_pk.
    /// </summary>
    public int? GetSpmiscPkByEvent(int eventId) {
      return (int?) mmType.GetNullableDbValue((object) ExecScalar("SELECT TOP 1 spm_pk FROM dbo.spmisc WHERE pmisid = @EventId ORDER BY spm_pk", 
                                                                         CreateParameter("@EventId", eventId))); 
    }

    /// <summary>
    /// Unlike GetPKByEvent, this loads the whole entity through its own select procedure and does
    /// not create a row.
    /// </summary>
    public EventMiscellaneousDepartmentEntity GetByEvent(int eventId) {
      return GetEntity("dbo.usp_spmiscSelectByEvent",
                       CreateParameter("@EventId", eventId));
    }
    #endregion    
  }
}
