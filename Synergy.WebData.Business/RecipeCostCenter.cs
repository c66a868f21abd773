/*
 * Business object for recipe cost center rows of the dbo.rcscost table, exposed as
 * RecipeCostCenterEntity objects backed by the current DataRow. It creates its rules object, picks
 * a data access object, through the application factory in WCF mode or a local
 * RecipeCostCenterDataAccess otherwise, and loads entities through stored procedures by primary
 * key or by recipe. CanDelete asks the database whether an item may be deleted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
  public class RecipeCostCenter : ABusinessObjectGeneric<RecipeCostCenterEntity>
  {
    private RecipeCostCenterEntity _entity;

  	public RecipeCostCenter()
  	{
  		TableName = "Rcscost";

      PhysicalDbcObjectName = "dbo.rcscost";
      PrimaryKey = "rcs_pk";
      HookConstructor();
      EntityCentric = true;

      RemoteDataAccessClass = "RecipeCostCenterDataAccess";
    }

    /// <summary>
    /// The cached entity is rebound to the current DataRow on every read, so it reflects whichever
    /// row is current; the setter does the reverse, taking the row from the entity, and a null
    /// entity clears DataRow.
    /// </summary>
    public override RecipeCostCenterEntity Entity
    {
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
        _entity = value;
        if (_entity != null)
        {
          DataRow = _entity.GetDataRow();
          return;
        }
        DataRow = null;
      }
    }

    protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
    {
      // Check if this class should attempt to use the application
      // factory object to try to create an appropriate data access object.
      // If mmFactory class has been used, and mmFactory.DataAccessMode 
      // is remote, then attempt to create a remote data access object.
      if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
      {
        // The class name passed in is used only in WCF mode; the local path always builds
        // RecipeCostCenterDataAccess.
        return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
      }

      // Default to local data access.
      return new RecipeCostCenterDataAccess();
    }

  	public virtual RecipeCostCenterRules Rules
   	{
   		get
   		{
   			// The cast throws InvalidCastException if BusinessRuleObj holds a rules object of
   			// another type.
   			return (RecipeCostCenterRules)BusinessRuleObj;
   		}
   		set
   		{
   			BusinessRuleObj = value;
   		}
   	}
   	
   	protected override mmBusinessRule CreateBusinessRuleObject()
   	{
      return new RecipeCostCenterRules(this);
  	}
  	
    public virtual RecipeCostCenterDataAccess DataAccessObject
   	{
   		get
   		{
   			return (RecipeCostCenterDataAccess)GetDataAccessObject();
   		}
   	}
   	
    /// <summary>
    /// New rows start with empty strings, zero numeric fields, IsActive true and the creation time
    /// from Utility.Now; rcs_edit and rcs_euser are not set here.
    /// </summary>
    protected override void HookSetDefaultValues(RecipeCostCenterEntity entity)
    {
      entity.commissary = "";
      entity.costcenter = "";
      entity.IsActive = true;
      entity.locate = "";
      entity.rcs_create = Utility.Now;
      entity.rcs_cuser = "";
      entity.rec_inve = 0;
      entity.rec_order = 0;
      entity.rec_org_in = 0;
      entity.rec_par = 0;
      entity.rec_seq = 0;
      entity.recid = 0;
    }

    protected override void HookConstructor()
    {
  	}

    public RecipeCostCenterEntity GetByPk(Int32 recipeCostCenterPk)
    {
      IDbDataParameter[] parameters = { CreateParameter("@rcs_pk", recipeCostCenterPk)};

      return GetEntity("dbo.usp_rcscostSelectByPK", parameters);
    }

		public mmBindingList<RecipeCostCenterEntity> GetByRecipe(Int32 recipePk)
		{
      IDbDataParameter[] parameters = { CreateParameter("@RecipePk", recipePk)};

      return GetEntityList("dbo.usp_rcscostSelectByRecipePK", parameters);
		}
		
    /// <summary>
    /// Fills a DeleteItems table from usp_DeleteChecks for table RCSCOST and this id, then reads
    /// IsOKToDelete and ReturnMessage from the first row only. The table is removed afterwards so
    /// the next call reads fresh results. When no rows come back, deletion is allowed with an empty
    /// message.
    /// </summary>
    public bool CanDelete(Int32 recipePk, out string message)
    {
      FillDataSet(DataSet, "dbo.usp_DeleteChecks", "DeleteItems", CommandType.StoredProcedure,
        CreateParameter("@Table", "RCSCOST"),
        CreateParameter("@ItemID", recipePk));

      Boolean deleteOk;
      DataTable table = DataSet.Tables["DeleteItems"];
      
      if ((table != null) && (table.Rows.Count > 0))
      {
        message = table.Rows[0].Field<String>("ReturnMessage");
        deleteOk = table.Rows[0].Field<Boolean>("IsOKToDelete");

        if (DataSet.Tables.CanRemove(table))
        {
          DataSet.Tables.Remove(table);
        }
      }
      else
      {
        message = String.Empty;
        deleteOk = true;
      }
      
      return deleteOk;
    }
	}
}
