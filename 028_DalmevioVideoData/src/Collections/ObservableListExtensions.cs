namespace Dalmevio.Development.Collections
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Range operations on an ObservableList (each item added or removed tells the observers).
    /// </summary>
    public static class ObservableListExtensions
    {
        public static void AddRange<T>(this ObservableList<T> list, IEnumerable<T> items)
        {
            foreach (T item in items.ToList())
                list.Add(item);
        }

        /// <summary>Adds the items to add that are not in the list yet, then removes the items to remove.</summary>
        public static void AddRemoveRange<T>(this ObservableList<T> list, IEnumerable<T> toAdd, IEnumerable<T> toRemove)
        {
            list.AddRange(toAdd.Where(i => !list.Contains(i)));
            foreach (T item in toRemove.ToList())
                list.Remove(item);
        }

        /// <summary>Removes every item that matches; the number removed.</summary>
        public static int RemoveAll<T>(this ObservableList<T> list, Predicate<T> match)
        {
            List<T> toRemove = list.Where(i => match(i)).ToList();
            foreach (T item in toRemove)
                list.Remove(item);
            return toRemove.Count;
        }

        public static void ForEach<T>(this ObservableList<T> list, Action<T> action)
        {
            foreach (T item in list.ToList())
                action(item);
        }
    }
}
