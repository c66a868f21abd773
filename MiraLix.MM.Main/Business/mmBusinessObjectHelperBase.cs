using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using MiraLix.MM.Main.Business.EFExtensions;
using MiraLix.MM.Main.Collections;

namespace MiraLix.MM.Main.Business
{
	/// <summary>
	/// The base class for all Business Object Helpers
	/// </summary>
	public abstract class mmBusinessObjectHelperBase
	{
		/// <summary>
		/// Marks an entity to have all changes canceled
		/// </summary>
		/// <typeparam name="EntityType">Entity Type</typeparam>
		/// <param name="entity">Entity to undo changes</param>
		/// <param name="businessObject">business object that is calling this function</param>
		public abstract void CancelEntity<EntityType>( EntityType entity, mmBusinessObjectGeneric<EntityType> businessObject )
			where EntityType : mmBusinessEntity, new();

		/// <summary>
		/// Marks all entities in a list to have all changes canceled
		/// </summary>
		/// <typeparam name="EntityType">Entity Type</typeparam>
		/// <param name="entityList">Entity List with entities to undo changes</param>
		/// <param name="businessObject">business object that is calling this function</param>
		public abstract void CancelEntityList<EntityType>( mmBindingList<EntityType> entityList, mmBusinessObjectGeneric<EntityType> businessObject )
			where EntityType : mmBusinessEntity, new();

		/// <summary>
		/// Marks an entity for deletion.
		/// </summary>
		/// <typeparam name="EntityType">Entity Type</typeparam>
		/// <param name="entity">Entity to delete</param>
		/// <param name="businessObject">business object that is calling this function</param>
		public abstract bool DeleteEntity<EntityType>( EntityType entity, mmBusinessObjectGeneric<EntityType> businessObject ) 
			where EntityType : mmBusinessEntity, new();

		/// <summary>
		/// Marks all entities in an entity list for deletion.
		/// </summary>
		/// <typeparam name="EntityType">Entity Type</typeparam>
		/// <param name="businessObject">business object that is calling this function</param>
		public abstract void DeleteEntityList<EntityType>( mmBusinessObjectGeneric<EntityType> businessObject ) 
			where EntityType : mmBusinessEntity, new();

		/// <summary>
		/// Gets all entities for this entity type
		/// </summary>
		/// <typeparam name="EntityType">Entity Type</typeparam>
		/// <param name="businessObject">business object that is calling this function</param>
		public abstract mmBindingList<EntityType> GetAllEntities<EntityType>( mmBusinessObjectGeneric<EntityType> businessObject ) 
			where EntityType : mmBusinessEntity, new();

		/// <summary>
		/// Gets an empty entity list
		/// </summary>
		/// <typeparam name="EntityType">Entity Type</typeparam>
		/// <param name="databaseKey">Database key</param>
		/// <param name="businessObject">business object that is calling this function</param>
		public abstract mmBindingList<EntityType> GetEmptyEntityList<EntityType>( string databaseKey, mmBusinessObjectGeneric<EntityType> businessObject ) 
			where EntityType : mmBusinessEntity, new();

		/// <summary>
		/// Creates a new entity with default values
		/// </summary>
		/// <typeparam name="EntityType">Entity Type</typeparam>
		/// <param name="defaultValues">A class that contains properties with the same name as fields in the entity type, with a value that should be applied to the entity</param>
		/// <param name="addToEntityList">True to add the entity to the Entity List, or false to leave it separate</param>
		/// <param name="businessObject">business object that is calling this function</param>
		public abstract EntityType NewEntity<EntityType>( object defaultValues, bool addToEntityList, mmBusinessObjectGeneric<EntityType> businessObject ) 
			where EntityType : mmBusinessEntity, new();
	}
}
