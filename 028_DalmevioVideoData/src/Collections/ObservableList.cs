namespace Dalmevio.Development.Collections
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// A list that tells its observers (CollectionChanged, PropertyChanged) when items are added,
    /// removed or replaced.
    /// </summary>
    public class ObservableList<T> : ObservableCollection<T>
    {
    }
}
