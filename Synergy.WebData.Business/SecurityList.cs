/*
 * Business object for the dbo.SecurityList table. It binds a single SecurityListEntity to the
 * current data row and chooses between a factory-created and a local SecurityListDataAccess. It
 * also supplies SecurityListRules for validation and fills in defaults on new entities. Its stored
 * procedure wrappers read security lists and add or remove drivers, helpers and trucks for an
 * event. Every read of Entity returns the same cached object, rebound to whatever DataRow is
 * current at that moment.
 */
using System.Data;

using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;


using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
   public class SecurityList : ABusinessObjectGeneric<SecurityListEntity>
   {
      private SecurityListEntity _entity = null;

      /// <summary>
      /// The getter creates the entity once, then rebinds it to DataRow on every read, so a
      /// reference kept from an earlier read also follows later row changes. Setting an entity
      /// makes its row the current DataRow; setting null clears DataRow.
      /// </summary>
      public override SecurityListEntity Entity
      {
         get
         {
            if (_entity == null)
               _entity = CreateEntityObject();

            _entity.SetDataRow(DataRow);

            return _entity;
         }
         set
         {
            _entity = value;

            if (_entity != null)
               DataRow = _entity.GetDataRow();
            else
               DataRow = null;
         }
      }

      /// <summary>
      /// This casts whatever BusinessRuleObj holds, so assigning a rule object of another type
      /// makes the getter throw InvalidCastException.
      /// </summary>
      public virtual SecurityListRules Rules
      {
         get
         {
            return (SecurityListRules)BusinessRuleObj;
         }
         set
          {
             BusinessRuleObj = value;
          }
      }

      public virtual SecurityListDataAccess DataAccessObject
      {
         get
         {

            return (SecurityListDataAccess)GetDataAccessObject();
         }
      }

      /// <summary>
      /// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so anything
      /// placed in it cannot rely on those two values.
      /// </summary>
      public SecurityList()
		{
			TableName = "SecurityList";
			PhysicalDbcObjectName = "dbo.SecurityList";

			PrimaryKey = "SecurityListPk";
			HookConstructor();

			EntityCentric = true;
			RemoteDataAccessClass = "SecurityListDataAccess";
		}

      protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
      {
         // In WCF mode the data access object comes from the factory by class name, and
         // that name must match RemoteDataAccessClass. Otherwise a local instance is created.
         if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
         else
            return (mmDataAccessBase) new SecurityListDataAccess();
      }

      protected override mmBusinessRule CreateBusinessRuleObject()
      {
         return new SecurityListRules(this);
      }

      /// <summary>
      /// For a new entity, Created gets Utility.Now, CreatedBy gets an empty string rather than
      /// null, and EventId gets 0.
      /// </summary>
      protected override void HookSetDefaultValues(SecurityListEntity entity)
      {
               entity.Created
               = Utility.Now;
               entity.CreatedBy
               = "";
               entity.EventId
               = 0;
      }

      protected override void HookConstructor()
      {
      }

      #region Stored Procedure Methods

      /// <summary>
      /// Both lookups load through GetEntity with a single parameter, and the entity they return is
      /// built from the stored procedure's result.
      /// </summary>
      public SecurityListEntity GetByPk(int securityListPk)
     {
        return GetEntity("dbo.usp_SecurityListSelectByPK",
                       CreateParameter("@SecurityListPk", securityListPk)
                       );
     }
      public SecurityListEntity GetByEventId(int eventId)
     {
        return GetEntity("dbo.usp_SecurityListSelectByEventId",
                       CreateParameter("@EventId", eventId)
                       );
     }
        
    
      /// <summary>
      /// Each add and remove method runs a stored procedure with the event, the item key and the
      /// editor name, and returns nothing. Nothing here refreshes Entity or DataRow afterwards.
      /// </summary>
      public void AddDriverToEventSecurityList(int eventId, int driverPk, string editor)
      {
         ExecSproc("dbo.usp_SecurityListAddDriver",
                        CreateParameter("@EventId", eventId),
                        CreateParameter("DriverPk", driverPk),
                        CreateParameter("@Editor", editor)
         );
      }
    
      public void RemoveDriverFromEventSecurityList(int eventId, int driverPk, string editor)
      {
         ExecSproc("dbo.usp_SecurityListRemoveDriver",
                        CreateParameter("@EventId", eventId),
                        CreateParameter("DriverPk", driverPk),
                        CreateParameter("@Editor", editor)
         );
      }
    
      public void AddHelperToEventSecurityList(int eventId, int helperPk, string editor)
      {
            ExecSproc("dbo.usp_SecurityListAddHelper",
                           CreateParameter("@EventId", eventId),
                           CreateParameter("HelperPk", helperPk),
                           CreateParameter("@Editor", editor)
            );
      }
    
      public void RemoveHelperFromEventSecurityList(int eventId, int helperPk, string editor)
      {
            ExecSproc("dbo.usp_SecurityListRemoveHelper",
                           CreateParameter("@EventId", eventId),
                           CreateParameter("HelperPk", helperPk),
                           CreateParameter("@Editor", editor)
        );
      }
    
      public void AddTruckToEventSecurityList(int eventId, int truckPk, string editor)
      {
         ExecSproc("dbo.usp_SecurityListAddTruck",
                        CreateParameter("@EventId", eventId),
                        CreateParameter("TruckPk", truckPk),
                        CreateParameter("@Editor", editor)
                        );
      }
    
      public void RemoveTruckFromEventSecurityList(int eventId, int truckPk, string editor)
      {
         ExecSproc("dbo.usp_SecurityListRemoveTruck",
                        CreateParameter("@EventId", eventId),
                        CreateParameter("TruckPk", truckPk),
                        CreateParameter("@Editor", editor)
                        );
      }
  #endregion
   }
}
