/*
 * Holds one year number, its list of TachoMonth objects and an optional table of TimeSpan values
 * sorted by string key. The constructor starts the month list empty and leaves Values null until a
 * caller assigns it. Dispose disposes each month, then empties the list, so the year keeps its
 * list object but no months. Both collection setters replace the whole reference, and
 * PropertyChanged subscriptions are updated with lock-free compare-exchange loops.
 */
namespace Dalmevio.Combo.Tachograph.Data
{
    public class TachoYear : System.IDisposable, System.ComponentModel.INotifyPropertyChanged
    {
        private int _year;
        private System.Collections.Generic.List<TachoMonth> _months;
        private System.Collections.Generic.SortedList<string, System.TimeSpan> _values;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TachoYear(int year)
        {
            _months = new System.Collections.Generic.List<TachoMonth>();
            _year = year;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // The Months setter can store null, so this check guards the loop; a second Dispose
            // call just finds an empty list.
            if (_months != null)
            {
                // If a month's Dispose throws, the loop stops and Clear is not reached, leaving
                // the list untouched.
                foreach (TachoMonth month in _months) month.Dispose();
                _months.Clear();
            }
        }

        public System.Collections.Generic.List<TachoMonth> Months { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return (_months); } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _months = value; } }

        public int Year { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return (_year); } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _year = value; } }

        public System.Collections.Generic.SortedList<string, System.TimeSpan> Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return (_values); } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _values = value; } }
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only through the compare-exchange loops
        /// below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.ComponentModel.PropertyChangedEventHandler tmp = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler tmp1;
                // Combine with a snapshot, then swap it in only if the field still holds that
                // snapshot; if another thread changed it meanwhile, CompareExchange returns the
                // newer value and the loop retries with it.
                do
                {
                    tmp1 = tmp;
                    System.ComponentModel.PropertyChangedEventHandler tmp2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(tmp1, value);
                    tmp = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, tmp2, tmp1);
                } while ((object)tmp != (object)tmp1);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler tmp = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler tmp1;
                // Same retry loop as add; removing a handler that is not subscribed leaves the
                // delegate unchanged, so the swap succeeds at once.
                do
                {
                    tmp1 = tmp;
                    System.ComponentModel.PropertyChangedEventHandler tmp2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(tmp1, value);
                    tmp = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, tmp2, tmp1);
                } while ((object)tmp != (object)tmp1);
            }
        }
    }
}
