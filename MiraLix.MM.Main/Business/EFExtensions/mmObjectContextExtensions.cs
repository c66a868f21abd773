/*
 * Extension methods over an ObjectContext's state manager that list tracked entities and
 * relationships by state, resolve entity set names, and move an entity from one context to
 * another. MoveEntityToContext records the source entry's state, modified property names and
 * original values, detaches the entity, and adds or attaches it in the target through
 * TrackEntityObject. For a Modified entity it then rebuilds the original values and modified
 * flags, so the same pending changes survive the move. Other entities end up Added or Unchanged,
 * depending on their key.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;

namespace MiraLix.MM.Main.Business.EFExtensions
{
	public static class mmObjectContextExtensions
	{
		/// <summary>
		/// Pairs a property name with one captured value. It carries complex-type original values
		/// and pending current values across the detach and re-attach.
		/// </summary>
		private class FieldValue
		{
			public string FieldName { get; set; }
			public object Value { get; set; }

			public FieldValue( string fieldName, object value )
			{
				this.FieldName = fieldName;
				this.Value = value;
			}
		}

		public static IEnumerable<IEntityWithKey> GetEntities( this ObjectContext context, EntityState state )
		{
			// Relationship entries and key-only entries (whose Entity is null) are skipped, so
			// every result can be cast to IEntityWithKey.
			return context.ObjectStateManager
					.GetObjectStateEntries( state )
					.Where( e => !e.IsRelationship && e.Entity != null )
					.Select( e => ( IEntityWithKey ) e.Entity );
		}
		
		public static string GetEntitySetFullName( this ObjectContext context, EntityObject entity )
		{
			// A keyed entity yields only its set name. Otherwise the first C-space entity set
			// whose element type name equals the CLR type's simple name is used, and First throws
			// if none matches.
			if( entity.EntityKey != null ) {
				return entity.EntityKey.EntitySetName;
			}

			string entityTypeName = entity.GetType().Name;
			EntityContainer container = context.MetadataWorkspace.GetEntityContainer( context.DefaultContainerName, DataSpace.CSpace );
			var entityMetadata = container.BaseEntitySets.Where( meta => meta.ElementType.Name == entityTypeName );
			string metaName = entityMetadata.Select( meta => meta.Name ).First();

			return container.Name + "." + metaName;
		}

		public static EntityState GetEntityState( this ObjectContext context, EntityKey key )
		{
			// GetObjectStateEntry throws when the key has no entry in this context. The same holds
			// for GetEntityByKey below.
			ObjectStateEntry stateEntry = context.ObjectStateManager.GetObjectStateEntry( key );

			return stateEntry.State;
		}

		public static IEntityWithKey GetEntityByKey( this ObjectContext context, EntityKey key )
		{
			var stateEntry = context.ObjectStateManager.GetObjectStateEntry( key );

			return ( IEntityWithKey ) stateEntry.Entity;
		}

		public static string GetFullEntitySetName( this EntityKey key )
		{
			// For example, container "Model" and set "Orders" give "Model.Orders".
			return key.EntityContainerName + "." + key.EntitySetName;
		}

		public static IEnumerable<ObjectStateEntry> GetRelationships( this ObjectContext context, EntityState state )
		{
			return context.ObjectStateManager
					.GetObjectStateEntries( state )
					.Where( e => e.IsRelationship );
		}

		public static bool IsEntityTracked( this ObjectContext context, EntityObject entity )
		{
			ObjectStateEntry stateEntry;

			// TryGetObjectStateEntry is used so that an untracked entity returns false instead of
			// throwing.
			return context.ObjectStateManager.TryGetObjectStateEntry( entity, out stateEntry );
		}

		public static void MoveEntityListToContext( this ObjectContext context, ObjectContext fromContext, IEnumerable<EntityObject> entityList )
		{
			foreach( var entity in entityList ) {
				context.MoveEntityToContext( fromContext, entity );
			}
		}

		public static ObjectStateEntry MoveEntityToContext( this ObjectContext context, ObjectContext fromContext, EntityObject entity )
		{
			// Everything needed is read from the source entry before Detach, which discards that
			// entry along with its original values and modified flags.
			ObjectStateEntry wizEntry = fromContext.ObjectStateManager.GetObjectStateEntry( entity );
			EntityState wizEntityState = wizEntry.State;

			List<string> wizModList = new List<string>();
			object[] wizOrigValue = null;
			List<FieldValue> wizComplexOrigValues = null;

			if( wizEntityState == EntityState.Modified ) {
				// let's start by handling changed fields

				var wizModifiedProperties = wizEntry.GetModifiedProperties();
				foreach(string wizProperty in wizModifiedProperties ) {
					string s = wizProperty;
					wizModList.Add( s );
				}

				// now we get the original value record

				OriginalValueRecord wizOrigValueRecord = wizEntry.GetUpdatableOriginalValues();
				// The new entry belongs to the same entity type, so its record ordinals match
				// these. Later loops index wizOrigValue by those ordinals.
				wizOrigValue = new object[ wizOrigValueRecord.FieldCount ];

				// let's get the original value

				wizOrigValueRecord.GetValues( wizOrigValue );

				// next let's get the other original values

				wizComplexOrigValues = new List<FieldValue>();
				for( int ix = 0; ix < wizOrigValueRecord.FieldCount; ix++ ) {
					// Complex properties come back as nested records, and only their field at
					// ordinal 0 is saved and restored.
					var wizComplexValue = wizOrigValueRecord.GetValue( ix ) as DbUpdatableDataRecord;
					if( wizComplexValue != null ) {
						wizComplexOrigValues.Add( new FieldValue( wizOrigValueRecord.GetName( ix ), wizComplexValue.GetValue( 0 ) ) );
					}
				}
			}

			fromContext.Detach( entity );

			// A permanent key attaches as Unchanged, so at this point the new entry's original
			// values equal its current values.
			context.TrackEntityObject( entity );
			ObjectStateEntry wizNewEntry = context.ObjectStateManager.GetObjectStateEntry( entity );

			if( wizEntityState == EntityState.Modified ) {
				DbUpdatableDataRecord wizNewOrigValueRecord = wizNewEntry.GetUpdatableOriginalValues();

				// Lists to save null fields that were in the original

				List<FieldValue> wizFieldUpdates = new List<FieldValue>();
				bool wizHasComplexFieldUpdates = false;

				// First handle null fields

				for( int ix = 0; ix < wizNewOrigValueRecord.FieldCount; ix++ ) {
					DbUpdatableDataRecord wizComplexValue = wizNewOrigValueRecord.GetValue( ix ) as DbUpdatableDataRecord;
					if( wizComplexValue == null ) {
						// For example, Notes was originally DBNull and is now "x". The current
						// value "x" is saved and Notes is set to DBNull, so ApplyOriginalValues
						// below copies DBNull into the original.
						if( wizOrigValue[ ix ] == DBNull.Value && wizNewEntry.CurrentValues[ ix ] != DBNull.Value ) {
							wizFieldUpdates.Add( new FieldValue( wizNewOrigValueRecord.GetName( ix ), wizNewEntry.CurrentValues.GetValue( ix ) ) );
							wizNewEntry.CurrentValues.SetDBNull( ix );
							wizHasComplexFieldUpdates = true;
						}
					}
					else {
						// This looks up the value captured under the same field name before the
						// detach. The code assumes every complex field found here was captured.
						var wizComplexOrigValue = wizComplexOrigValues.Where( x => x.FieldName == wizNewOrigValueRecord.GetName( ix ) ).FirstOrDefault().Value;
						DbUpdatableDataRecord wizNewComplexValue = wizNewEntry.CurrentValues.GetValue( ix ) as DbUpdatableDataRecord;

						if( ( wizNewComplexValue.GetValue( 0 ) != DBNull.Value ) && ( wizComplexOrigValue == DBNull.Value ) ) {
							wizFieldUpdates.Add( new FieldValue( wizNewOrigValueRecord.GetName( ix ), wizNewComplexValue.GetValue( 0 ) ) );
							wizNewComplexValue.SetDBNull( 0 );
							wizHasComplexFieldUpdates = true;
						}
					}
				}

				// update if necessary

				if( wizHasComplexFieldUpdates ) {
					// ApplyOriginalValues copies the entity's current values into the original
					// values, turning the temporarily nulled fields into DBNull originals.
					wizNewEntry.ApplyOriginalValues( entity );

					// let's go a step further to restore the original values
					int wizUpdateOrdinal = 0;
					// Puts the saved current values back by name. In the example, Notes becomes
					// "x" again.
					foreach( var update in wizFieldUpdates ) {
						wizUpdateOrdinal = wizNewEntry.CurrentValues.GetOrdinal( update.FieldName );

						DbUpdatableDataRecord wizComplexRecord = wizNewEntry.CurrentValues.GetValue( wizUpdateOrdinal ) as DbUpdatableDataRecord;
						if( wizComplexRecord == null ) {
							wizNewEntry.CurrentValues.SetValue( wizUpdateOrdinal, update.Value );
						}
						else {
							wizComplexRecord.SetValue( 0, update.Value );
						}
					}
				}

				// next, do the same for the original values

				for( int ix = 0; ix < wizNewOrigValueRecord.FieldCount; ix++ ) {
					var wizComplexRecord = wizNewOrigValueRecord.GetValue( ix ) as DbUpdatableDataRecord;
					if( wizComplexRecord == null ) {
						// If the original value was not null
						if( wizOrigValue[ ix ] != DBNull.Value ) {
							wizNewOrigValueRecord.SetValue( ix, wizOrigValue[ ix ] );
						}
					}
					else {
						var wizComplexOrigValue = wizComplexOrigValues.Where( x => x.FieldName == wizNewOrigValueRecord.GetName( ix ) ).FirstOrDefault().Value;

						if( wizComplexOrigValue != DBNull.Value ) {
							wizComplexRecord.SetValue( 0, wizComplexOrigValue );
						}
					}
				}

				// finally, restore our modified field list
				foreach( string wizField in wizModList ) {
					string s = wizField;
					wizNewEntry.SetModifiedProperty( s );
				}
			}

			return wizNewEntry;
		}

		public static void TrackEntityObject( this ObjectContext context, EntityObject entity )
		{
			// Already-tracked entities are left alone. A null or temporary key goes through
			// AddObject and becomes Added, while a permanent key is attached as Unchanged.
			if( !context.IsEntityTracked( entity ) ) {
				if( entity.EntityKey == null || entity.EntityKey.IsTemporary ) {
					context.AddObject( context.GetEntitySetFullName( entity ), entity );
				}
				else {
					context.Attach( entity );
				}
			}
		}
	}
}
