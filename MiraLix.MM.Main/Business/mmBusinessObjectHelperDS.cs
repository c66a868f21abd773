using System;
using System.Data;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace MiraLix.MM.Main.Business
{
	/// <summary>
	/// Provides a concrete implementation of a mmBusinessObjectHelperBase object that uses mmEntity
	/// classes as business entities and ADO.NET DataRows as data entities
	/// </summary>
	public class mmBusinessObjectHelperDS: mmBusinessObjectHelperBase
	{
		/// <summary>
		/// Cancels an entity that was recently added to the list of entities in the
		/// business object.
		/// </summary>
		public override void CancelEntity<EntityType>(EntityType entity, mmBusinessObjectGeneric<EntityType> businessObject)
		{
			DataRow drCurRow = entity.GetDataRow();
			if (drCurRow != null && drCurRow.RowState != DataRowState.Unchanged)
			{
				DataRowState rowState = drCurRow.RowState;
				if (businessObject.HookPreCancelEntity(entity) == true)
				{
					businessObject.CallStateChange(mmBusinessState.Canceling, drCurRow.Table.TableName);
					if (drCurRow.RowState != DataRowState.Detached)
					{
						drCurRow.RejectChanges();
					}
					else
					{
						entity.SetDataRow(null);
					}
					businessObject.HookPostCancelEntity(entity);
					businessObject.CallStateChange(mmBusinessState.Canceled, drCurRow.Table.TableName);
					// If the row had been newly added, remove its entity from the entity list
					if (rowState == DataRowState.Added && businessObject.EntityList.Contains(entity))
					{
						businessObject.EntityList.Remove(entity);
					}
				}
			}
		}
		/// <summary>
		/// Cancels the changes for all entities within the entity list.
		/// When the business object does not delete immediately, all changes are
		/// cancelled and a new entity list is created. Otherwise any entities
		/// left without values after cancelling are removed from the list.
		/// </summary>
		public override void CancelEntityList<EntityType>(mmBindingList<EntityType> entityList, mmBusinessObjectGeneric<EntityType> businessObject)
		{
			if (!businessObject.ImmediateDelete)
			{
			    businessObject.Cancel();
				businessObject.CreateEntityList();
				return;
			}
			if (entityList != null && entityList.Count > 0)
			{
				EntityType firstEntity = entityList[0];
				DataRow drOne = firstEntity.GetDataRow();
			    if (drOne == null)
			    {
			        return;
			    }
			    DataTable dt = drOne.Table;
			
			    if (businessObject.HookPreCancelEntityList(entityList) != true) return;
			    businessObject.CallStateChange(mmBusinessState.Canceling, dt.TableName);
			    for (int i = 0; i < entityList.Count; i++)
			    {
			        EntityType one = entityList[i];
			        businessObject.CancelEntity(one);
			        if (one.HasValues == false)
			        {
			            entityList.Remove(one);
			            i--;
			        }
			    }				
				businessObject.HookPostCancelEntityList(entityList);
				businessObject.CallStateChange(mmBusinessState.Canceled, dt.TableName);
			}
		}
		/// <summary>
		/// Deletes the entity with the specified row from the databstore. If an error occurs during the
		/// delete routine, an exception is thrown.
		/// </summary>
		public override bool DeleteEntity<EntityType>(EntityType entity, mmBusinessObjectGeneric<EntityType> businessObject)
		{
			bool success = false;
			if (businessObject.HookPreDeleteEntity(entity) == true)
			{
				DataRow dr = entity.GetDataRow();
				if (dr != null)
				{
					businessObject.CallStateChange(mmBusinessState.Deleting, dr.Table.TableName, dr);    
				}
				success = businessObject.DeleteRow(dr);
				if (success == true)
				{
					businessObject.HookPostDeleteEntity();
					businessObject.CallStateChange(mmBusinessState.Deleted, dr.Table.TableName);
				}
			}
			return success;		
		}
		/// <summary>
		/// Delete all the entities in the EntityList
		/// </summary>
		public override void DeleteEntityList<EntityType>(mmBusinessObjectGeneric<EntityType> businessObject)
		{
			if (businessObject.EntityList != null && businessObject.EntityList.Count > 0)
			{
				if (businessObject.HookPreDeleteEntityList(businessObject.EntityList) == true)
				{
					DataTable dtModel;
					EntityType firstEntity = businessObject.EntityList[0];
					dtModel = firstEntity.GetDataRow().Table;
					businessObject.DeleteAllTableRows(dtModel);
					businessObject.EntityList = businessObject.CreateEmptyEntityList<EntityType>();
					businessObject.HookPostDeleteEntityList();
				}
			}			
		}
		/// <summary>
		/// Retrieves all records for the business object and returns
		/// the resulting EntityList.
		/// </summary>
		public override mmBindingList<EntityType> GetAllEntities<EntityType>(mmBusinessObjectGeneric<EntityType> businessObject)
		{
			businessObject.GetAllData();
			return businessObject.EntityList;
		}
		/// <summary>
		/// Retrieves an empty dataset for the business object's table and
		/// returns the resulting EntityList.
		/// </summary>
		public override mmBindingList<EntityType> GetEmptyEntityList<EntityType>(string databaseKey, mmBusinessObjectGeneric<EntityType> businessObject)
		{			
			businessObject.GetEmptyDataSet(null, businessObject.TableName, databaseKey);
			return businessObject.EntityList; 
		}
		/// <summary>
		/// Instantiates a new typed entity and adds it to the entityList
		/// </summary>
		public override EntityType NewEntity<EntityType>(object defaultValues, bool addToEntityList, mmBusinessObjectGeneric<EntityType> businessObject)
		{
			EntityType entity = businessObject.CreateEntityObject();		
			businessObject.DefaultValues = defaultValues;
			// Get the empty dataset, if not created, to define a new DataRow
			DataSet ds;
			if(businessObject.DataSet == null)
			{
				ds = businessObject.CreateDataSet();
				businessObject.GetEmptyDataTable(ref ds, businessObject.TableName, businessObject.GetDataAccessObject());
				businessObject.SetCurrentDataSet(ds, businessObject.TableName, true, false);
				businessObject.EntityList  = new mmBindingList<EntityType>();
			}
			else if(!businessObject.DataSet.Tables.Contains(businessObject.TableName))
			{
				ds = businessObject.GetCurrentDataSet();
				businessObject.GetEmptyDataTable(ref ds, businessObject.TableName, businessObject.GetDataAccessObject());
				businessObject.EntityList  = new mmBindingList<EntityType>();
			}
			DataTable dt = businessObject.DataSet.Tables[businessObject.TableName];
			if(businessObject.HookPreNewEntity() == true)
			{
				businessObject.CallStateChange(mmBusinessState.Adding, businessObject.TableName);
				DataRow dr = businessObject.NewTableRow(dt);
				entity.SetDataRow(dr);
				businessObject.Entity = entity;
				if ((businessObject.EntityList != null) && (addToEntityList == true))
				{
					businessObject.EntityList.Add(entity);
				}
				if(businessObject.EntityCentric == true)
				{
					businessObject.HookSetDefaultValues(entity);
				}
				else
				{
					businessObject.HookSetDefaultValues(entity.GetDataRow());
				}	
				businessObject.HookPostNewEntity(entity);
				businessObject.CallStateChange(mmBusinessState.Added, businessObject.TableName, entity.GetDataRow());
			}
			return entity;
		}	
	}
}
