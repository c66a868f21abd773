/*
 * Binding list that supports sorting by a property and saving to or loading from a file with
 * DataContractSerializer. ApplySort(string) resolves a PropertyDescriptor from the first item and
 * hands it to ApplySortCore. ApplySortCore sorts the inner list in place with mmPropertyComparer
 * and raises a single Reset. Load and Save cast Items to List<T>, so they only work when the list
 * owns its own List<T> storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using System.IO;

namespace MiraLix.MM.Main.Collections
{
    [Serializable()]
    public class mmBindingList<T> : BindingList<T>, ImmBindingList
    {
        public mmBindingList(IList<T> list) : base(list) { }
        public mmBindingList() { }
        /// <summary>
        /// Adds the items one at a time through Add, so a ListChanged event is raised for each item
        /// rather than one Reset.
        /// </summary>
        public virtual void AddRange(IList<T> list)
        {
            foreach (T item in list) Add(item);
        }
        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        private bool _isSorted;
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            // A list wrapped through the IList<T> constructor may not be a List<T>. In that case
            // no sort happens and IsSorted reports false.
            List<T> list = Items as List<T>;
            if (list != null)
            {
                mmPropertyComparer<T> pc = new mmPropertyComparer<T>(property, direction);
                list.Sort(pc);
                _isSorted = true;
            }
            else
            {
                _isSorted = false;
            }
            // Reset is raised even when nothing was sorted, so bound views always refresh.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public bool ApplySort(string propertyName, ListSortDirection direction)
        {
            bool isSuccessful = false;

            if ((Items != null) && (Items.Count > 0))
            {
                // Properties come from the first item, so an empty list returns false. For
                // example, ApplySort("Name") on three items sorts ascending by Name and returns
                // true, while an unknown name returns false.
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(Items[0]);
                PropertyDescriptor prop = props.Find(propertyName, false);
                if (prop != null)
                {
                    ApplySortCore(prop, direction);
                    isSuccessful = true;
                }
            }
            return isSuccessful;
        }
        public void ApplySort(string propertyName)
        {
            ApplySort(propertyName, ListSortDirection.Ascending);
        }
        /// <summary>
        /// Lets outside code raise ListChanged, for example after changing an item in a way the
        /// list cannot detect.
        /// </summary>
        public virtual void CallOnListChanged(ListChangedType changedType, int index)
        {
            OnListChanged(new ListChangedEventArgs(changedType, index));
        }
        protected override bool IsSortedCore
        {
            get { return _isSorted; }
        }
        public bool IsSorted
        {
            get { return IsSortedCore; }
        }

        public void Load(string filename)
        {
            // The list is emptied first, so if the file does not exist the list ends up empty.
            ClearItems();
            if (File.Exists(filename))
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(List<T>));
                using (FileStream fs = new FileStream(filename, FileMode.Open))
                {
                    ((List<T>)Items).AddRange((IEnumerable<T>)serializer.ReadObject(fs));
                }
            }
            // Items were added straight to the inner list without per-item events, so this one
            // Reset tells bound views to reload.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
        /// <summary>
        /// Only clears the flag; the items keep their sorted order.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
        }

        /// <summary>
        /// FileMode.Create overwrites any existing file with the current item order.
        /// </summary>
        public void Save(string filename)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<T>));
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                serializer.WriteObject(fs, ((List<T>)Items));
            }
        }
    }
}
