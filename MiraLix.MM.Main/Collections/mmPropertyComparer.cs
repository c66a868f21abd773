/*
 * Comparer that mmBindingList uses to sort items by a property. Compare reads the property named
 * by the descriptor from both objects by reflection and orders the values ascending, or reverses
 * that result for descending. Null values sort before non-null ones. Values that cannot be
 * compared directly fall back to comparing their ToString text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MiraLix.MM.Main.Collections
{
    public class mmPropertyComparer<T> : IComparer<T>
    {
        private PropertyDescriptor _property;
        private ListSortDirection _direction;

        public mmPropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            _property  = property;
            _direction = direction;
        }

        /// <summary>
        /// Only the descriptor's Name is used; the value is fetched through each object's runtime
        /// type.
        /// </summary>
        public int Compare(T object1, T object2)
        {
            object value1 = GetPropertyValue(object1, _property.Name);
            object value2 = GetPropertyValue(object2, _property.Name);
            if (_direction == ListSortDirection.Ascending)
            {
                return CompareAscending(value1, value2);
            }
            else
            {
                return CompareDescending(value1, value2);
            }
        }

        public bool Equals(T object1, T object2)
        {
            return object1.Equals(object2);
        }

        public int GetHashCode(T obj)
        {
            return obj.GetHashCode();
        }

        /// <summary>
        /// Cases are tried in order: IComparable first, then both null, equality, string text, and
        /// finally one side null.
        /// </summary>
        private int CompareAscending(object value1, object value2)
        {
            int result;
            if (value1 is IComparable)
            {
                result = ((IComparable)value1).CompareTo(value2);
            }
            else if ((value1 == null) && (value2 == null))
            {
                result = 0;
            }
            else if ((value1 != null) && (value1.Equals(value2)))
            {
                result = 0;
            }
            else if ((value1 != null) && (value2 != null))
            {
                // Text comparison, so numbers held in non-comparable objects order as strings; for
                // example "10" sorts before "9".
                result = value1.ToString().CompareTo(value2.ToString());
            }
            else
            {
                // Only one side is null here. A null value1 returns -1, so nulls sort first in
                // ascending order.
                if (value1 == null)
                {
                    result = -1;
                }
                else
                {
                    result = 1;
                }
            }
            return result;
        }

        private int CompareDescending(object value1, object value2)
        {
            // Negation flips every case, so nulls sort last when descending.
            return CompareAscending(value1, value2) * (-1);
        }

        /// <summary>
        /// The property is looked up on the runtime type, so a missing property name leaves prop
        /// null.
        /// </summary>
        private object GetPropertyValue(T objRef, string propertyName)
        {
            System.Reflection.PropertyInfo prop = objRef.GetType().GetProperty(propertyName);
            return prop.GetValue(objRef,null);
        }
        
        private void SetPropertyValue(T objRef, string propertyName, object value)
        {
            Type type = objRef.GetType();
            System.Reflection.PropertyInfo prop = type.GetProperty(propertyName);
            if (prop != null)
            {
                prop.SetValue(objRef, value,null);
            }
        }

        /// <summary>
        /// Same reflective lookup as the private overload, but usable on any object without a
        /// comparer instance.
        /// </summary>
        public static object GetPropertyValue(object objRef, string propertyName)
        {
            System.Reflection.PropertyInfo prop = objRef.GetType().GetProperty(propertyName);
            return prop.GetValue(objRef, null);
        }

    }
}
