/*
 * Runs data access through Entity Framework's ObjectContext and EntityClient types, on top of the
 * SQL base class. The EntityClient factory and execution overrides build commands, parameters and
 * connections, and they share the optional Connection. The transaction methods wrap work in a
 * TransactionScope. Before the scope starts, they snapshot the state of every pending entity so
 * that a rollback can put the states back. SaveData moves one business object's changed and
 * deleted entities into a temporary context, saves only that set, and then copies the results back
 * into the business object's main context. Call TransactionBegin before saving and
 * TransactionCommit, TransactionRollback or TransactionClear afterwards, because all of them share
 * the snapshot list and the TransactionInProgress flag.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.XPath;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Business.EFExtensions;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;


namespace MiraLix.MM.Main.Data
{
public class mmDataAccessSqlEF : mmDataAccessSql, ImmDataAccessEF
{
	#region Properties
	/// <summary>
	/// Backs ParameterTranslation; when it is true, commands go through TranslateParameters before
	/// they run.
	/// </summary>
	bool _parameterTranslation = false;
    private IContainer components = null;

	/// <summary>
	/// Context used by DeleteEntity, SaveData() and the transaction methods; it must be set before
	/// any of these is called.
	/// </summary>
	public ObjectContext ObjectContext { get; set; }

	public System.Data.Entity.Core.EntityClient.EntityConnection Connection
	{
		get { return _connection; }
		set { _connection = value;}
	}
	/// <summary>
	/// Optional shared connection; when it is null, OpenEntityConnection creates a new connection
	/// on each call.
	/// </summary>
	private System.Data.Entity.Core.EntityClient.EntityConnection _connection;

	public override bool ParameterTranslation
	{
		get { return _parameterTranslation; }
		set { _parameterTranslation = value;}
	}

	public System.Transactions.TransactionScope Transaction
	{
		get { return _transaction; }
		set { _transaction = value;}
	}
	private System.Transactions.TransactionScope _transaction;
	
	/// <summary>
	/// Snapshot of entity key and state taken at TransactionBegin; the save path retargets its keys
	/// and rollback restores from it. It is created lazily, so reads never see null.
	/// </summary>
	public virtual List<mmOriginalObjectState> TransactionOriginalObjectStateEntries
	{
		get 
		{
			if (_transactionObjectStateEntries == null)
			{
				_transactionObjectStateEntries = new List<mmOriginalObjectState>();
			}
			return _transactionObjectStateEntries; 
		}
		set 
		{	
			_transactionObjectStateEntries = value;
		}
	}
    private List<mmOriginalObjectState> _transactionObjectStateEntries;

	/// <summary>
	/// Set by TransactionBegin and cleared by commit, rollback or clear; SaveData uses it to pick
	/// SaveOptions.
	/// </summary>
	public bool TransactionInProgress { get; set; }

	#endregion
	
	#region Constructors

	public mmDataAccessSqlEF()
	{
		ParameterTranslation = false;
	}
	
	#endregion Constructors
	
	#region ImmData Members (Some also override inherited mmDataAccess methods)
	public override IDbConnection CreateConnection()
	{
		// Both factories build the connection from ConnectionString, so it has to be an
		// EntityClient connection string, not a plain SQL one.
		return new System.Data.Entity.Core.EntityClient.EntityConnection(ConnectionString);
	}
	
	public virtual System.Data.Entity.Core.EntityClient.EntityConnection CreateEntityConnection()
	{
		return new System.Data.Entity.Core.EntityClient.EntityConnection(ConnectionString);
	}
	
	public override IDbCommand CreateCommand(string cmdText)
	{
        	return new System.Data.Entity.Core.EntityClient.EntityCommand(cmdText);
	}
	
	public override IDbDataParameter CreateParameter()
	{
		return new System.Data.Entity.Core.EntityClient.EntityParameter();
	}

	public override IDbDataParameter CreateParameter(string name, object value)
	{
		// The cast only holds because the parameterless overload above returns an EntityParameter.
		System.Data.Entity.Core.EntityClient.EntityParameter parm = (System.Data.Entity.Core.EntityClient.EntityParameter) CreateParameter();
		parm.ParameterName = name;
		parm.Value = value;
		return parm;
	}

	public void DeleteEntity(mmBusinessEntity entity)
	{
		// Saves at once on the main context, apart from SaveData and the transaction snapshot.
		ObjectContext.DeleteObject(entity);
		ObjectContext.SaveChanges();
	}

	public override object ExecScalar(IDbCommand command)
	{
		object ret = null;
		// Any command that is not an EntityCommand is rejected in the else branch below.
		System.Data.Entity.Core.EntityClient.EntityCommand cmd = command as System.Data.Entity.Core.EntityClient.EntityCommand;
		if (cmd != null)
		{
			cmd.CommandTimeout = base.CommandTimeout;

			if (ParameterTranslation)
			{
				TranslateParameters(cmd);
			}	

			// Opens either the shared Connection or a new one, replacing whatever connection the
			// command already had.
			cmd.Connection = (System.Data.Entity.Core.EntityClient.EntityConnection) OpenConnection();

			using (EntityDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
			{
				// Each row overwrites ret, so the last row's first column wins; for example, rows
				// 5 then 7 return 7.
				while (dr.Read())
				{
					IExtendedDataRecord edr = dr as IExtendedDataRecord;
					ret = edr.GetValue(0);
				}

				// The connection stays open when the command is enlisted in a transaction, so that
				// later commands can use it.
				if (cmd.Transaction == null)
				{
					cmd.Connection.Close();
				}

				//Now, stored proc might not return anything. In that case, 
				//check for output params.
				if (ret == null)
				{
					foreach (IDataParameter p in cmd.Parameters)
					{
                        // Takes the first parameter that is Output, InputOutput or ReturnValue, in
                        // the order the parameters were added.
                        if (p.Direction != ParameterDirection.Input)
                        {
                            ret = p.Value;
                            break;
                        }
                    }
				}
			}
		}
		else
		{
			throw new Exception("Must specify a command of type EntityCommand");
		}

		return ret;
	}

    /// <summary>
    /// Overloaded to allow for connection sharing between different SqlCommand objects.
    /// Caller must be sure to close connection when finished.
    /// </summary>
    public override IDataReader ExecReader(string command, out IDbConnection connection
        , params IDbDataParameter[] dataParams)
    {
        IDataReader ret = null;
        // The caller receives this connection through the out parameter and must close it.
        connection = OpenConnection();

        // Disposing the command does not close the returned reader or connection, so the reader
        // stays usable.
        using (IDbCommand cmd = CreateCommand(command, connection))
        {
            if (dataParams != null)
            {
                foreach (IDbDataParameter parm in dataParams)
                {
                    cmd.Parameters.Add(parm);
                }
            }

            if (ParameterTranslation)
            {
                TranslateParameters(cmd);
            }
            
            cmd.CommandTimeout = base.CommandTimeout;
            // Must use sequential access to ensure compability with XmlReader
            ret = cmd.ExecuteReader(CommandBehavior.SequentialAccess);
        }

        return ret;
    }

	public override string GetConnectionString(string databaseKey)
	{
		// The true argument is passed on to the database manager; what it selects is defined
		// there.
		return mmAppBase.DatabaseMgr.GetConnectionString(databaseKey, true);
	}

	public virtual EntityType GetEntity<EntityType>(IQueryable<EntityType> objectQuery, MergeOption mergeOption)
	{
		EntityType t;
		// Only an ObjectQuery can honour mergeOption; a plain IQueryable falls back to
		// FirstOrDefault and ignores mergeOption.
		ObjectQuery<EntityType> query = (objectQuery as ObjectQuery<EntityType>);
		if (query != null)
		{
			// Execute runs the query at once, and FirstOrDefault then returns the default value
			// when there are no rows.
			ObjectResult<EntityType> objectList = query.Execute(mergeOption);
			t = objectList.FirstOrDefault<EntityType>();
		}
		else
		{
			t = objectQuery.FirstOrDefault<EntityType>();		
		}
		return t;
	}

	public virtual mmBindingList<EntityType> GetEntityList<EntityType>(IQueryable<EntityType> objectQuery, MergeOption mergeOption)
	{
		mmBindingList<EntityType> bindinglist;
		// The same split as GetEntity: mergeOption applies only when the source is an ObjectQuery.
		ObjectQuery<EntityType> query = (objectQuery as ObjectQuery<EntityType>);
		if (query != null)
		{
			ObjectResult<EntityType> objectList = query.Execute(mergeOption);
			bindinglist = new mmBindingList<EntityType>(objectList.ToList<EntityType>());
		}
		else
		{
			bindinglist = new mmBindingList<EntityType>(objectQuery.ToList<EntityType>());
		}
		return bindinglist;
	}
	
    /// <summary>
    /// Overloaded to allow for transaction awareness
    /// </summary>
    public override bool IsTransactionInProgress()
    {
        return (TransactionInProgress);
    }

    protected override IDbConnection OpenConnection()
    {
        return OpenEntityConnection();
    }

	public virtual System.Data.Entity.Core.EntityClient.EntityConnection OpenEntityConnection()
	{
		// The shared connection is reused and only reopened when it is not already open, so
		// several calls return the same instance.
		if (Connection != null)
		{
			if (Connection.State != ConnectionState.Open)
			{
				Connection.Open();
			}
			return Connection;
		}
		else
		{
            // Without a shared connection, each call creates and opens a new connection that the
            // caller owns.
            System.Data.Entity.Core.EntityClient.EntityConnection conn = CreateEntityConnection();
			conn.Open();
			return conn;
		}
	}

	public virtual int SaveData()
	{
		// During a transaction, changes are not accepted, so their states survive for
		// RestoreObjectStateEntries if the transaction is rolled back.
		SaveOptions so = IsTransactionInProgress() ? SaveOptions.None : SaveOptions.AcceptAllChangesAfterSave;
		return ObjectContext.SaveChanges(so);
	}

	public virtual void SaveObjectStateEntries(ObjectContext context)
	{
		mmOriginalObjectState copy;

		// Unchanged entries are left out, because only pending changes need a state to restore.
		IEnumerable<ObjectStateEntry> entries = context.ObjectStateManager.GetObjectStateEntries(
			System.Data.Entity.EntityState.Added 
			| System.Data.Entity.EntityState.Deleted 
			| System.Data.Entity.EntityState.Modified);


		// To conserve space, just store the state, not the entire entry 

		foreach (ObjectStateEntry entry in entries)
		{
			// Each entry is appended, so calling this twice in one transaction records the same
			// key twice; later lookups use LastOrDefault or FirstOrDefault to choose.
			copy = new mmOriginalObjectState();
			copy.State = entry.State;
			copy.EntityKey = entry.EntityKey;
			TransactionOriginalObjectStateEntries.Add(copy);
		}
	}

	public virtual void UpdateOriginalObjectStateEntries(IList<mmOriginalObjectState> entries)
	{
		mmOriginalObjectState copy;

		// Have to find the state entries of the INSERTS or DELETES and update the key on that original state entry.
		foreach (mmOriginalObjectState state in entries)
		{
			// Retargets the first snapshot matching the old key to UpdatedEntityKey, for example
			// when an insert receives a key from the store.
			copy = TransactionOriginalObjectStateEntries.Where(x => x.EntityKey == state.EntityKey).FirstOrDefault();
			if (copy != null)
			{
				copy.EntityKey = state.UpdatedEntityKey;
			}
		}
	}

	public virtual bool TransactionBegin()
	{
		bool connWasClosed = false;

		// The context's connection is opened before the scope is created, and the return value
		// tells the caller whether this call opened it.
		if (ObjectContext.Connection.State == ConnectionState.Closed)
		{
			ObjectContext.Connection.Open();
			connWasClosed = true;
		}

        Transaction = mmAppBase.Factory.CreateTransactionScopeObject();

		// Snapshot taken after the scope exists and before any save, so it records the
		// pre-transaction states.
		SaveObjectStateEntries(ObjectContext);
		TransactionInProgress = true;

		return connWasClosed;
	}

	public override void TransactionBegin(out IDbConnection conn, out IDbTransaction trx, out bool connOpen)
	{
	 	throw new NotImplementedException("This overload of TransactionBegin() is not supported in this data access class");
	}

	public override void TransactionBegin(IDbConnection conn, IDbTransaction trx)
	{
 	   throw new NotImplementedException("This overload of TransactionBegin() is not implemented for the Entity Framework data access class.");
	}

	public override void TransactionClear()
	{
        if (Transaction != null)
        {
            // Disposing the scope without Complete ends the transaction without committing it, and
            // unlike rollback, no entity states are restored here.
            Transaction.Dispose();
        }
        TransactionOriginalObjectStateEntries.Clear();
        Transaction = null;
        ObjectContext.Connection.Close();
		TransactionInProgress = false;
	}

	public override void TransactionCommit()
	{
        // Complete has to come before Dispose; disposing the scope then commits it.
        Transaction.Complete();
        ObjectContext.Connection.Close();
        Transaction.Dispose();
        Transaction = null;

		foreach (mmOriginalObjectState state in TransactionOriginalObjectStateEntries)
		{
			object obj;
			ObjectContext.TryGetObjectByKey(state.EntityKey, out obj);
			if (obj != null)
			{
                EntityObject entityObject = obj as EntityObject;
                if (entityObject != null)
                {
                    // Entities deleted inside the transaction are detached so the context no
                    // longer tracks rows that are now gone.
                    if (entityObject.EntityState == System.Data.Entity.EntityState.Deleted)
                    {
                        ObjectContext.Detach(entityObject); 
                    }
                }
			
            }
		}

		// The snapshot is emptied so the next transaction starts a fresh one.
		TransactionOriginalObjectStateEntries.Clear();
		TransactionInProgress = false;
	}

	public override void TransactionRollback()
	{
        if (Transaction != null)
        {
            // Disposing without Complete undoes the database work; the states in the context are
            // then put back by RestoreObjectStateEntries.
            Transaction.Dispose();
        }
        Transaction = null;
        RestoreObjectStateEntries(ObjectContext);
        ObjectContext.Connection.Close();
		TransactionInProgress = false;
	}

	public virtual void RestoreObjectStateEntries(ObjectContext context)
	{
		object entity;
		List<mmOriginalObjectState> removeList = new List<mmOriginalObjectState>();

		for (int i = 0; i < TransactionOriginalObjectStateEntries.Count; i++)
		{
			mmOriginalObjectState state = TransactionOriginalObjectStateEntries[i];
			// Looks up by the snapshot key, which the save path may have retargeted to the
			// entity's current key.
			context.TryGetObjectByKey(state.EntityKey, out entity);

			// Null entity means that we put a new entity in before saving it and had it fail and be removed due to exception or rules failure. No need to restore it in the state manager.
			if (entity != null)
			{
				// Uses the ObjectContext property, not the context argument, to change the state.
				ObjectContext.ObjectStateManager.ChangeObjectState(entity, state.State);
				// Only restored entries are removed; entries whose entity could not be found stay
				// in the list until it is cleared.
				removeList.Add(state);
			}
		}

		foreach (mmOriginalObjectState obj in removeList)
		{
			TransactionOriginalObjectStateEntries.Remove(obj);
		}
	}

	public mmSaveDataResult SaveEntity<EntityType>(EntityType entity, ref bool transactionStarted
		, mmBusinessObjectGeneric<EntityType> businessObject)
		where EntityType : mmBusinessEntity, new()
	{
		mmBindingList<EntityType> list = new mmBindingList<EntityType>();
		list.Add(entity);
		return SaveData<EntityType>(list, ref transactionStarted, businessObject); 
	}

	/// <summary>
	/// Handles change tracked entities only
	/// </summary>
	public mmSaveDataResult SaveData<EntityType>(mmBindingList<EntityType> entityList, ref bool transactionStarted
		, mmBusinessObjectGeneric<EntityType> businessObject)
		where EntityType : mmBusinessEntity, new()
	{
        mmSaveDataResult result = mmSaveDataResult.RulesPassed;

		if (businessObject.AutoUseTransactions)
		{
			// Begins a transaction only when none is active and reports this through the ref flag,
			// so the catch block knows this call owns the rollback.
			if (!IsTransactionInProgress())
			{
				businessObject.TransactionBegin();
				transactionStarted = true;
			}
		}

			if (businessObject.IsChanged())
			{
				ObjectStateEntry entry;
				EntityState origState;
				EntityKey originalEntityKey;
				mmOriginalObjectState stateItem;

				businessObject.RowsUpdatedOnSave = 0;

				mmBindingList<EntityType> nonEFDeletedList = new mmBindingList<EntityType>();
				// Keeps only the deleted entities that the main context still tracks; the business
				// object's list is emptied here and reset in finally.
				if (businessObject.DeletedEntityList.Count > 0 && !businessObject.DeletesHandledByParent)
				{
					foreach (EntityType obj in businessObject.DeletedEntityList)
					{
                        if (businessObject.ObjectContextEF.IsEntityTracked(obj))
                        {
                            nonEFDeletedList.Add(obj);
                        }
									
					}
					businessObject.DeletedEntityList.Clear();
					businessObject.HookPreSaveDeletedEntityList(nonEFDeletedList);
				}

                mmBindingList<mmBusinessEntity> allMarkedDeletedList = new mmBindingList<mmBusinessEntity>();
                if (!businessObject.DeletesHandledByParent)
                {
                    foreach (EntityType obj in nonEFDeletedList)
                    {
                        allMarkedDeletedList.Add(obj);
                    }

                    // Child business objects' deletions join this save, so parent and children are
                    // deleted in one SaveChanges call.
                    allMarkedDeletedList.AddRange(businessObject.GetChildDeletedEntities());
                }

				// Create a temp object context. This will group together all adds/updates/deletes of the save.

				try
				{
					// The temporary context shares the main context's connection, so it takes part
					// in the same transaction.
					businessObject.TempObjectContext = businessObject.CreateObjectContext((System.Data.Entity.Core.EntityClient.EntityConnection) businessObject.ObjectContextEF.Connection);

					// Move the entities to the temp object context
					if (entityList != null)
					{
						foreach (EntityType entity in entityList)
						{
							entry = businessObject.ObjectContextEF.ObjectStateManager.GetObjectStateEntry(entity);
							origState = entry.State;
							originalEntityKey = entry.EntityKey;

							// Only Added and Modified entities move, so an Unchanged entity in the
							// list is not saved by the temporary context.
							if ((origState == System.Data.Entity.EntityState.Added) || (origState == System.Data.Entity.EntityState.Modified))
							{
								businessObject.TempObjectContext.MoveEntityToContext(businessObject.ObjectContextEF, entity);
							}
							// After the move, the newest snapshot for the old key is pointed at
							// the entity's current key so rollback can still find it.
							stateItem = TransactionOriginalObjectStateEntries.Where(x => x.EntityKey == originalEntityKey).LastOrDefault();
							if (stateItem != null)
							{
								stateItem.EntityKey = entity.EntityKey;
							}
						}
					}

					// Must loop over deleted entities to find those belonging to this save operation and add them to temp object context so only they are saved.
					mmBindingList<mmOriginalObjectState> addedStates = new mmBindingList<mmOriginalObjectState>();
					foreach (mmBusinessEntity entity in allMarkedDeletedList)
					{                        

						// Must detach the entity and then reattach it to the temp object context in the deleted state!
						businessObject.ObjectContextEF.ObjectStateManager.TryGetObjectStateEntry(entity, out entry);	// sets entry = null if not found.
						if (entry != null)
						{
							origState = entry.State;
							originalEntityKey = entry.EntityKey;
							// The entity is detached from the main context first, because it can
							// only be attached to one context at a time.
							businessObject.ObjectContextEF.Detach(entity);
						}
						else
						{
							origState = entity.EntityState;
							originalEntityKey = entity.EntityKey;
						}

						// We have to tell the temp obj context that we're tracking this to get the proper detach to occur.
						businessObject.TempObjectContext.TrackEntityObject(entity);
						// Attached and then marked Deleted, so the temporary context issues the
						// delete on SaveChanges.
						businessObject.TempObjectContext.DeleteObject(entity);

						// EF doesn't know how to restore a deleted entity to a previous state, so record it explicitly and preserve it so it
						// can be restored in the case of transaction failure.
						stateItem = TransactionOriginalObjectStateEntries.Where(x => x.EntityKey == originalEntityKey).LastOrDefault();
						if (stateItem != null)
						{
							stateItem.EntityKey = entity.EntityKey;
						}
						else
						{
							// An entity not in the snapshot gets a new record of its state and
							// both keys; these records go to the PreCommit handler through
							// addedStates.
							stateItem = new mmOriginalObjectState(origState, originalEntityKey, entity.EntityKey);
							addedStates.Add(stateItem);
						}
					}

					// Commit the transaction
					businessObject.CallTransactionStateChange(mmTransactionState.PreCommit, addedStates);

					// A concurrency conflict left by an earlier attempt is resolved before this
					// save. Unless it is an update-on-delete conflict, the temporary context is
					// refreshed with the stored conflict data, and then the stored conflict is
					// cleared.
					if ((businessObject.Exception is System.Data.Entity.Core.OptimisticConcurrencyException) && (businessObject.ConflictData != null))
					{
						if (businessObject.ConcurrencyExceptionMsg.ExceptionType != mmConcurrencyExceptionType.UpdateOnDeleteConflict)
						{
							businessObject.TempObjectContext.Refresh(businessObject.ConcurrencyRefreshMode, businessObject.ConflictData);
						}
						businessObject.Exception = null;
						businessObject.ConflictData = null;
						businessObject.ConcurrencyExceptionMsg = null;
					}

					// Both branches return the affected row count, which is stored on the business
					// object.
					businessObject.RowsUpdatedOnSave = businessObject.TempObjectContext.SaveChanges(IsTransactionInProgress() ? SaveOptions.None : SaveOptions.AcceptAllChangesAfterSave);
				}
				catch (Exception ex)
				{
					businessObject.HandleException(ex);
					result = mmSaveDataResult.Exception;
					// When the exception is not handled, it is rethrown only if this call began
					// the transaction, after rolling it back. Otherwise the method returns the
					// Exception result.
					if (!businessObject.ExceptionHandled)
					{
						if (transactionStarted)
						{
							businessObject.TransactionRollback();
							throw;
						}
					}
				}
				finally
				{
					// Sync the entities in the temp object context with the actual one. Any deleted entities are detached.
					var entitiesToSync = businessObject.TempObjectContext.GetEntities(
						System.Data.Entity.EntityState.Added 
						| System.Data.Entity.EntityState.Modified 
						| System.Data.Entity.EntityState.Unchanged);

					foreach (mmBusinessEntity entity in entitiesToSync)
					{
						entry = businessObject.TempObjectContext.ObjectStateManager.GetObjectStateEntry(entity);
						origState = entry.State;
						originalEntityKey = entry.EntityKey;

						// Ordering of these next two lines is important so that the attach proceeds properly.
						businessObject.TempObjectContext.Detach(entity);	
						// The entity and any other object holding its original key are removed
						// from the main context, so that TrackEntityObject does not meet a
						// duplicate key.
						if (businessObject.ObjectContextEF.IsEntityTracked(entity))
						{
							businessObject.ObjectContextEF.Detach(entity);
						}
						object origEntity;
						if (businessObject.ObjectContextEF.TryGetObjectByKey(originalEntityKey, out origEntity))
						{
							businessObject.ObjectContextEF.Detach(origEntity);
						}

						businessObject.ObjectContextEF.TrackEntityObject(entity);


						// Synced entities are marked Unchanged once SaveChanges has succeeded; after
						// a failed save they keep their pending state, so a retry saves them again.
						// Deleted entities are not synced, so they stay out of the main context.
						businessObject.ObjectContextEF.ObjectStateManager.ChangeObjectState(entity, result == mmSaveDataResult.Exception ? origState : System.Data.Entity.EntityState.Unchanged);
						// After syncing, the newest snapshot for the old key is pointed at the
						// entity's current key.
						stateItem = TransactionOriginalObjectStateEntries.Where(x => x.EntityKey == originalEntityKey).LastOrDefault();
						if (stateItem != null)
						{
							stateItem.EntityKey = entity.EntityKey;
						}
					}

					// For deleted entities we detach after commit and re-add the entity to the business object deleted list so that when 
					// the business object is saved again, the deleted entities will be synced as well in the same manner.
					businessObject.DeletedEntityList = nonEFDeletedList;
					// Disposed in finally so the temporary context is released on success and on
					// failure alike.
					businessObject.TempObjectContext.Dispose();
				}         
			}

		return result;
	}

	public mmSaveDataResult SaveDeletedEntities<EntityType>(ref bool transactionStarted
		, mmBusinessObjectGeneric<EntityType> businessObject)
		where EntityType : mmBusinessEntity, new()
	{ 
		return SaveData<EntityType>(null, ref transactionStarted, businessObject); 
	}

	#endregion  //ImmData Member Methods

	#region IDisposable Members

	protected override void Dispose(bool disposing)
	{
		// Disposes components only on explicit disposal and when they exist, then defers to the
		// base class.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#endregion


	#region Windows Designer generated code

	private void InitializeComponent()
	{
	}

	#endregion
}
}
