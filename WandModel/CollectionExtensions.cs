/*
 * Adds bulk add and remove to any Collection<T>. Both methods check their arguments for null, then
 * handle the items one at a time through the collection's own Add and Remove.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace WandModel
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Adds items in enumeration order, duplicates included, and returns the same collection so
        /// calls can be chained; on an ObservableCollection, each item raises its own
        /// CollectionChanged event.
        /// </summary>
        public static Collection<T> addRange<T>(this Collection<T> collection, IEnumerable<T> items)
        {
            if (collection == null)
            {
                throw (new ArgumentNullException("collection"));
            }
            if (items == null)
            {
                throw (new ArgumentNullException("items"));
            }
            foreach (var item in items)
            {
                collection.Add(item);
            }
            return collection;
        }

            
        /// <summary>
        /// Removes the first equal occurrence of each item; items that are not found are skipped,
        /// since Collection&lt;T&gt;.Remove just returns false for them.
        /// </summary>
        public static void removeRange<T>(this Collection<T> collection, IEnumerable<T> items)
        {
            if (collection == null)
            {
                throw (new ArgumentNullException("collection"));
            }
            if (items == null)
            {
                throw (new ArgumentNullException("items"));
            }
            foreach (var item in items)
            {
                collection.Remove(item);
            }
            
        }
    }

}
