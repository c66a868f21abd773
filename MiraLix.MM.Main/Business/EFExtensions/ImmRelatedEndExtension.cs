/*
 * Extension methods for Entity Framework related ends. Contains scans a collection end for an
 * entity with a given EntityKey. IsEntityReference tests whether the end's runtime type is built
 * from EntityReference<>. GetEntityKey and SetEntityKey read and write the end's EntityKey
 * property by reflection, so callers need not know the reference's generic argument.
 */
using System;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Reflection;

namespace MiraLix.MM.Main.Business.EFExtensions
{
    public static class ImmRelatedEndExtension
    {
        /// <summary>
        /// Linear scan that stops at the first match. Each element is cast to IEntityWithKey, so
        /// the end must hold keyed entities.
        /// </summary>
        public static Boolean Contains(this IRelatedEnd relatedEnd, EntityKey key)
        {
            foreach (IEntityWithKey referencedEntity in relatedEnd)
                if (referencedEntity.EntityKey == key) return true;

            return false;
        }

        public static Boolean IsEntityReference(this IRelatedEnd relatedEnd)
        {
            Type typ = relatedEnd.GetType();
            return typ.GetGenericTypeDefinition() == typeof(EntityReference<>);
        }

        /// <summary>
        /// The property is looked up by name on the runtime type, so this only works on ends that
        /// expose EntityKey, such as references.
        /// </summary>
        public static EntityKey GetEntityKey(this IRelatedEnd relatedEnd)
        {
            Type typ = relatedEnd.GetType();
            PropertyInfo pro = typ.GetProperty("EntityKey");

            return (EntityKey)pro.GetValue(relatedEnd, null);
        }

        public static void SetEntityKey(this IRelatedEnd relatedEnd, EntityKey key)
        {
            Type typ = relatedEnd.GetType();
            PropertyInfo pro = typ.GetProperty("EntityKey");

            pro.SetValue(relatedEnd, key, null);
        }
    }
}
