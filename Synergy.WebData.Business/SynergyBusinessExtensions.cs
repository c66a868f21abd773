using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Managers;

// ReSharper disable once CheckNamespace
namespace Synergy.WebData.Business
{
    public static class SynergyExtensions
    {
        public static bool IsEmpty(this string s)
        {
            return s == null || s.Length == 0 || s.Trim().Length == 0;
        }

        public static bool IsNotEmpty(this string s)
        {
            return !s.IsEmpty();
        }

        /// <summary>
        /// mmType's data-row conversions in extension form: DBNull reads as null (or as the empty
        /// value of dataType), and null is written as DBNull.
        /// </summary>
        public static object GetNullableDbValue(this object value)
        {
            return mmType.GetNullableDbValue(value);
        }

        public static object GetNonNullableDbValue(this object value, string dataType)
        {
            return mmType.GetNonNullableDbValue(value, dataType);
        }

        public static object SetNullableDbValue(this object value)
        {
            return mmType.SetNullableDbValue(value);
        }

        public static string Left(this string s, int numberOfChars)
        {
            return s == null || s.Length <= numberOfChars ? s : s.Substring(0, numberOfChars);
        }

        public static string Right(this string s, int numberOfChars)
        {
            return s == null || s.Length <= numberOfChars ? s : s.Substring(s.Length - numberOfChars);
        }

        public static string TrimOrDefault(this string s)
        {
            return s == null ? string.Empty : s.Trim();
        }

        public static string TrimTrailingSpaces(this string s)
        {
            return s?.Trim(' ');
        }

        public static string ToTitleCase(this string s)
        {
            return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(s.ToLower());
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static byte[] GetBytes(this string value)
        {
            if (value != null)
                return Encoding.UTF8.GetBytes(value);
            return new byte[0];
        }

        /// <summary>
        /// determines if the given string contains the given substring using the specified string comparison.
        /// </summary>
        /// <param name="str">The string we are checking the substring is contained within.</param>
        /// <param name="substring">The substring we are looking for inside the string</param>
        /// <param name="comp">The string comparison type: Current Culture, Current Culture Ignore Case, 
        /// Invariant Culture, Invariant Culture Ignore Case, Ordinal, and Ordinal Ignore Case</param>
        /// <returns><c>true</c> if [contains] [the specified string]; otherwise, <c>false</c>.</returns>
        public static bool Contains(this string str, string substring, StringComparison comp)
        {
            if (substring == null)
                throw new ArgumentNullException("substring", "substring cannot be null.");
            if (!Enum.IsDefined(typeof(StringComparison), comp))
                throw new ArgumentException("comp is not a member of StringComparison", "comp");

            return str.IndexOf(substring, comp) >= 0;
        }

        /// <summary>
        /// Booleans the nullable is true.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static bool IsTrue(this bool? value)
        {
            return value.HasValue && value.Value;
        }


        public static bool IsEmpty(this byte[] array)
        {
            var isEmpty = true;

            if (array != null)
            {
                foreach (byte b in array)
                {
                    if (b != 0)
                    {
                        isEmpty = false;
                        break;
                    }
                }
            }
            return isEmpty;
        }

        /// <summary>
        /// Gets the date portion of a nullable DateTime(?)
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime? SafeDate(this DateTime? date)
        {
            return date == null ? (DateTime?) null : date.Value.Date;
        }

        /// <summary>
        /// Determines whether the time values are approximately equal.  
        /// Occasionally, due to milliseconds, serialized DateTimes are not exactly the same as the original, 
        /// for example:  2014-05-07T12:08:29.427 vs. 2014-05-07T12:08:27.66719.  
        /// </summary>
        /// <param name="thisDateTime">The this date time.</param>
        /// <param name="otherDateTime">The other date time.</param>
        /// <returns></returns>
        public static bool IsApproximatelyEqual(this DateTime thisDateTime, DateTime otherDateTime)
        {
            return Math.Abs((thisDateTime - otherDateTime).TotalMilliseconds) < 10;
        }

        /// <summary>
        /// Determines whether the time values are approximately equal.  
        /// Occasionally, due to milliseconds, serialized DateTimes are not exactly the same as the original, 
        /// for example:  2014-05-07T12:08:29.427 vs. 2014-05-07T12:08:27.66719.  
        /// </summary>
        /// <param name="thisDateTime">The this date time.</param>
        /// <param name="otherDateTime">The other date time.</param>
        /// <returns></returns>
        public static bool IsApproximatelyEqual(this DateTime thisDateTime, DateTime? otherDateTime)
        {
            return otherDateTime != null && IsApproximatelyEqual(thisDateTime, otherDateTime.Value);
        }

        public static string TimeToString(this TimeSpan? time, string dateTimeFormatString)
        {
            if (time == null)
                return null;
            var timeDateTime = new DateTime(time.Value.Ticks);
            return timeDateTime.ToString(dateTimeFormatString);
        }

        public static string TimeToString(this TimeSpan time, string dateTimeFormatString)
        {
            var timeDateTime = new DateTime(time.Ticks);
            return timeDateTime.ToString(dateTimeFormatString);
        }

        public static ObservableCollection<T> AsObservableCollection<T>(this IEnumerable<T> list)
        {
            return Utility.ConvertToObservableCollection(list);
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source", "source cannot be null");
            }
            if (action == null)
            {
                throw new ArgumentNullException("action", "action cannot be null");
            }
            foreach (var element in source)
            {
                action(element);
            }
        }

        public static ObservableCollection<T> AsObservableCollection<T>(this mmBindingList<T> list)
        {
            return Utility.ConvertToObservableCollection(list);
        }

        public static SortableObservableCollection<T> AsSortableObservableCollection<T>(this IEnumerable<T> list)
        {
            return Utility.ConvertToSortableObservableCollection(list);
        }

        public static SortableObservableCollection<T> AsSortableObservableCollection<T>(this mmBindingList<T> list)
        {
            return Utility.ConvertToSortableObservableCollection(list);
        }

        public static string GetCostCenter(this mmUserManager userManager)
        {
            return (userManager as svUserManager).CostCenter;
        }

        public static string GetUserLanId(this mmUserManager userManager)
        {
            return userManager is svUserManager? ((svUserManager)userManager).UserLanId ?? "Unknown" : "Unknown";
        }

        public static UserEntity GetCurrentUserEntity(this mmUserManager userManager)
        {
            return (userManager as svUserManager).CurrentUserEntity;
        }


        public static async Task UpdateFromListAsync<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
                await Task.Run(() => { UpdateFromList(collection, items, null); });
        }

        public static void UpdateFromList<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            UpdateFromList(collection, items, null);
        }

        public static async Task UpdateFromListAsync<T>(this ICollection<T> collection, IEnumerable<T> items,
            IEqualityComparer<T> comparer)
        {
            await Task.Run(() => { UpdateFromList(collection, items, comparer); });
        }

        public static void UpdateFromList<T>(this ICollection<T> collection, IEnumerable<T> items, IEqualityComparer<T> comparer)
        {
            collection.Clear();
            AddList(collection, items);
        }

        public static void AddList<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }

        public static void AddList(this IList list, IEnumerable items)
        {
            foreach (var item in items)
            {
                list.Add(item);
            }
        }
        /// <summary>
        /// Remove all items from a list.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection">IList</param>
        public static void RemoveAll<T>(this IList<T> collection)
        {
            while (collection.Count > 0)
            {
                collection.RemoveAt(0);
            }
        }

        /// <summary>
        /// Remove items from one list that are present in other list. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection"></param>
        /// <param name="list">Collection</param>
        public static void RemoveAll<T>(this ICollection<T> collection, IEnumerable<T> list)
        {
            foreach (var item in list.ToList())
            {
                if (collection.Contains(item))
                {
                    collection.Remove(item);
                }
            }
        }

        public static int RemoveAll(this IList list, Predicate<object> match)
        {
            var tempList = new System.Collections.Generic.List<object>();
            foreach (var item in list)
            {
                if (match(item))
                    tempList.Add(item);
            }
            foreach (var item in tempList)
            {
                list.Remove(item);
            }
            return tempList.Count;
        }

        public static SynergyViewBase Copy(this SynergyViewBase target, SynergyViewBase source)
        {
            foreach (var p in source.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var tp = target.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                    .FirstOrDefault(t => t.Name == p.Name && t.GetIndexParameters().Length == 0);
                if (p.GetGetMethod() == null || p.GetIndexParameters().Length > 0 || tp == null ||
                    tp.GetSetMethod() == null || !tp.PropertyType.IsAssignableFrom(p.PropertyType))
                    continue;
                var value = p.GetValue(source, null);
                tp.SetValue(target, value, null);
            }

            return target;
        }
    }


    public abstract class SynergyViewBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }


}
