namespace Dalmevio.Development.Collections
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;

    /// <summary>
    /// A list that tells its observers (CollectionChanged, PropertyChanged) when items are added,
    /// removed or replaced.
    /// </summary>
    public class ObservableList<T> : ObservableCollection<T>
    {
        /// <summary>Removes the items one by one, so observers are told which items left (a Reset names none).</summary>
        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveAt(Count - 1);
        }

        /// <summary>Puts the items in the order of the comparison; observers get one Reset, as no item left or joined the list.</summary>
        public void Sort(Comparison<T> comparison)
        {
            CheckReentrancy();
            ((List<T>)Items).Sort(comparison);
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
