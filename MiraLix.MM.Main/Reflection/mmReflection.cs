using System;
using System.Reflection;
using System.ComponentModel;

using MiraLix.MM.Main;

namespace MiraLix.MM.Main.Reflection
{
	/// <summary>
	/// Class provides some associated get/set methods for Microsoft .NET Framework reflection classes.
	/// </summary>
    /// <remarks>
    /// HISTORY:
    /// Created	    03/24/2007
    /// Fixed       07/21/2008  Fixed the IsPropertyBrowsable method, so the return value is corrected.
    /// </remarks>
    public class mmReflection
	{
        /// <summary>
        /// Returns property value.
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="property"></param>
        /// <param name="caseSensitive"></param>
        /// <returns></returns>
        public static object GetPropertyValue(object objectReference, string property, bool caseSensitive)
        {
            return mmUtils.GetProperty(objectReference, property, caseSensitive);
        }

        /// <summary>
        /// Returns property value using case insensitive search.
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        public static object GetPropertyValue(object objectReference, string property)
        {
            return mmReflection.GetPropertyValue(objectReference, property, false);
        }

        /// <summary>
        /// Get field value.
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="field"></param>
        /// <param name="caseSensitive"></param>
        /// <returns></returns>
        public static object GetFieldValue(object objectReference, string field, bool caseSensitive)
        {
            return mmUtils.GetField(objectReference, field, caseSensitive);
        }

        /// <summary>
        /// Get field value, case insensitive.
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        public static object GetFieldValue(object objectReference, string field)
        {
            return mmReflection.GetFieldValue(objectReference, field, false);
        }

        /// <summary>
        /// Returns property type (column type from framework.Id).
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static string GetPropertyTypeString(object objectReference, string propertyName)
        {
            string colType = null;
            
            Type type = objectReference.GetType();
            // The lookup is case sensitive and public only; an unknown name yields null and the
            // next line throws.
            PropertyInfo prop = type.GetProperty(propertyName);

            // Take underlying type, if this is nullable (generic) object:
            if (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                colType = prop.PropertyType.GetGenericArguments()[0].ToString();
            }
            else
            {
                colType = prop.PropertyType.ToString();
            }

            return colType;
        }

        /// <summary>
        /// Return true, if a property can be set to null (i.e. it's nullable):
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static bool IsPropertyNullable(object objectReference, string propertyName)
        {
            bool isNull = false;

            Type type = objectReference.GetType();
            PropertyInfo prop = type.GetProperty(propertyName);

            // Take underlying type, if this is nullable (generic) object:
            isNull = (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>));

            return isNull;
        }

        /// <summary>
        /// Determines if property has attribute which is browsable (and thus, should appear in the Field Mapper)
        /// </summary>
        /// <param name="propertyInfo"></param>
        /// <returns></returns>
        public static bool IsPropertyBrowsable(PropertyInfo propertyInfo)
        {
            // A property without BrowsableAttribute counts as browsable, matching the designer's
            // default.
            bool isBrowsable = true; // Assume it's browsable by default
            
            BrowsableAttribute att = Attribute.GetCustomAttribute(propertyInfo, typeof(BrowsableAttribute)) as BrowsableAttribute;
            if (att != null)
            {
                isBrowsable = att.Browsable;
            }

            return isBrowsable;
        }

        /// <summary>
        /// Determines if property has attribute which is browsable (and thus, should appear in the Field Mapper)
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static bool IsPropertyBrowsable(object objectReference, string propertyName)
        {
            Type type = objectReference.GetType();
            // An unknown property name yields null, which is then passed on to the PropertyInfo
            // overload.
            PropertyInfo prop = type.GetProperty(propertyName);

            return mmReflection.IsPropertyBrowsable(prop);
        }

        /// <summary>
        /// Set property value (optionally - set it only if it differs).
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <param name="setOnlyIfChanged"></param>
        public static void SetPropertyValue(object objectReference, string propertyName, object value, bool setOnlyIfChanged)
        {
            // A null value is never written, even when setOnlyIfChanged is false, so this cannot
            // clear a property to null.
            if (value != null &&
                (!setOnlyIfChanged || !value.Equals(mmReflection.GetPropertyValue(objectReference, propertyName))))
            {
                mmUtils.SetProperty(objectReference, propertyName, value);
            }
        }

        /// <summary>
        /// Set property value.
        /// </summary>
        /// <param name="objectReference"></param>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public static void SetPropertyValue(object objectReference, string propertyName, object value)
        {
            SetPropertyValue(objectReference, propertyName, value, false);
        }

        public static void SetFieldValue(object objectReference, string field, object value)
        {
            mmUtils.SetField(objectReference, field, value);
        }

	}
}
