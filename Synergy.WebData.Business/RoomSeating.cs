/*
 * Business object for room seating records, stored in dbo.roomseatings with primary key rms_pk. It
 * exposes an entity bound to the object's current DataRow and creates its RoomSeatingRules. It
 * picks a data access object by the application's data access mode, fills defaults for new
 * entities, and loads single entities or lists through stored procedures.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;
namespace Synergy.WebData.Business
{
  public class RoomSeating : ABusinessObjectGeneric<RoomSeatingEntity>
  {
    private RoomSeatingEntity _entity;

    /// <summary>
    /// Property Name: Entity
    /// This property returns the Entity object for the RoomSeating business object.
    /// </summary>
    public override RoomSeatingEntity Entity
    {
      // Creates the entity lazily, only once, but rebinds it to the current DataRow on every get,
      // so the returned entity reflects whatever DataRow holds at the time of the call.
      get 
      {
        if (_entity == null)
          _entity = CreateEntityObject();
          
        _entity.SetDataRow(this.DataRow);
        
        return _entity; 
      }
      // Setting null clears DataRow as well. Otherwise DataRow takes the entity's row, which keeps
      // the two in step.
      set
      {
        _entity = value;
        
        if (_entity != null)
          this.DataRow = _entity.GetDataRow();
        else
          this.DataRow = null;
      }

    }
    
    public virtual RoomSeatingRules Rules
    {
      get
      {
        return (RoomSeatingRules)this.BusinessRuleObj;
      }
      set
      {
        this.BusinessRuleObj = (mmBusinessRule)value;
      }
    }

    public virtual RoomSeatingDataAccess DataAccessObject
    {
      get { return (RoomSeatingDataAccess) this.GetDataAccessObject(); }
    }


    public RoomSeating() : base()
    {
      // Table, physical object and key names are all set before HookConstructor runs.
      const string tableName = "Roomseatings";
      this.TableName = tableName;
      this.PhysicalDbcObjectName = "dbo.roomseatings";
      this.PrimaryKey = "rms_pk";

      HookConstructor();
      
      this.EntityCentric = true;
      this.RemoteDataAccessClass = "RoomSeatingDataAccess";
    }

    /// <summary>
    /// In WCF mode the factory builds the object from the class name passed in. Every other mode
    /// gets a local RoomSeatingDataAccess regardless of that name.
    /// </summary>
    protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
    {
      // Determine at run-time whether to access the database remotely or locally. Create
      // either a local or remote DataAccess object, accordingly. The same Business code
      // will work in either case
      switch (mmAppBase.DefaultDataAccessMode)
      {
        case mmDataAccessMode.WCF:
        {
          return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);

        }
        default:
        {
          return new RoomSeatingDataAccess();
        }
      }
    }

    protected override mmBusinessRule CreateBusinessRuleObject()
    {
      return new RoomSeatingRules(this);
    }

    /// <summary>
    /// New entities start active, stamped with Utility.Now and an empty creating user, with every
    /// numeric field set to 0, including the room and seat type keys.
    /// </summary>
    protected override void HookSetDefaultValues(RoomSeatingEntity entity)
		{
			if (entity != null)
      {
        entity.IsActive = true;
        entity.rms_create = Utility.Now;
        entity.rms_cuser = "";
        entity.rms_max = 0;
        entity.rms_min = 0;
        entity.rms_rental = 0;
        entity.rms_romfk = 0;
        entity.rms_seattypelupfk = 0;
        entity.rms_setuptime = 0;
        entity.rms_takedowntime = 0;
      }
		}

		protected override void HookConstructor()
		{
		}
    
    public RoomSeatingEntity GetByPk(int roomSeatingPk)
    {
      string sqlProcedureName = "dbo.usp_roomseatingsSelectByPK";
      IDbDataParameter[] sqlParameters = new IDbDataParameter[] {this.CreateParameter("@rms_pk", roomSeatingPk)};

      return GetEntity(sqlProcedureName, sqlParameters);
    }

    /// <summary>
    /// Returns all seatings for one room as a list, whereas GetByPk returns a single entity.
    /// </summary>
    public mmBindingList<RoomSeatingEntity> GetByRoomPk(int roomPk)
    {
      const string sqlProcedureName = "usp_roomseatingsSelectByRoomPk";
      IDbDataParameter[] sqlParameters = new IDbDataParameter[] { this.CreateParameter("@RoomPk", roomPk) };
      return GetEntityList(sqlProcedureName, sqlParameters);
    }

  }
}
