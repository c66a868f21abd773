/*
 * Declares an Entity Framework data-access contract. It has settable ObjectContext,
 * EntityConnection, TransactionScope, a list of mmOriginalObjectState entries and an in-progress
 * flag. Its methods open connections, query single entities or binding lists, delete, save and
 * handle transactions. The generic save methods also take the calling business object and require
 * an entity type derived from mmBusinessEntity with a parameterless constructor. Of the two
 * SaveData overloads, one returns an int and the other an mmSaveDataResult.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data.Entity.Core;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Reflection.Emit;

using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main
{
    public interface ImmDataAccessEF
    {
        ObjectContext ObjectContext { get; set; }

        EntityConnection Connection { get; set; }

        TransactionScope Transaction { get; set; }

        List<mmOriginalObjectState> TransactionOriginalObjectStateEntries { get; set; }

        bool TransactionInProgress { get; set; }

        EntityConnection CreateEntityConnection();

        /// <summary>
        /// MergeOption is Entity Framework's setting for how query results merge with entities the
        /// ObjectContext already tracks.
        /// </summary>
        T GetEntity<T>(IQueryable<T> objectQuery, MergeOption mergeOption);

        mmBindingList<T> GetEntityList<T>(IQueryable<T> objectQuery, MergeOption mergeOption);

        EntityConnection OpenEntityConnection();

        void DeleteEntity(mmBusinessEntity entity);

        bool IsTransactionInProgress();

        int SaveData();

        bool TransactionBegin();

        /// <summary>
        /// transactionStarted is passed by reference, so an implementation can change the caller's
        /// flag, and the caller can pass the same variable to later save calls.
        /// </summary>
        mmSaveDataResult SaveEntity<EntityType>(EntityType entity, ref bool transactionStarted,
                                                mmBusinessObjectGeneric<EntityType> businessObject)
            where EntityType : mmBusinessEntity, new();

        mmSaveDataResult SaveData<EntityType>(mmBindingList<EntityType> entityList, ref bool transactionStarted,
                                              mmBusinessObjectGeneric<EntityType> businessObject)
            where EntityType : mmBusinessEntity, new();

        mmSaveDataResult SaveDeletedEntities<EntityType>(ref bool transactionStarted,
                                                         mmBusinessObjectGeneric<EntityType> businessObject)
            where EntityType : mmBusinessEntity, new();

        void SaveObjectStateEntries(ObjectContext context);

        void RestoreObjectStateEntries(ObjectContext context);

        void UpdateOriginalObjectStateEntries(IList<mmOriginalObjectState> entries);


    }
}
