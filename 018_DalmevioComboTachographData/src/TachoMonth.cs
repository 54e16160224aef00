namespace Dalmevio.Combo.Tachograph.Data
{
    /// <summary>
    /// One month of a tacho year: the calendar item arranged by month, with its per-activity
    /// totals. The year that holds it disposes it.
    /// </summary>
    public class TachoMonth : ICalendarItem, System.IDisposable
    {
        public TachoMonth(object parent, System.DateTime date)
        {
            Parent = parent;
            Date = new System.DateTime(date.Year, date.Month, 1);
            Arrange = ArrangmentType.Month;
            Values = new System.Collections.Generic.SortedList<string, System.TimeSpan>();
        }

        public object Parent { get; set; }

        public System.Collections.Generic.SortedList<string, System.TimeSpan> Values { get; set; }

        public ArrangmentType Arrange { get; set; }

        public System.DateTime Date { get; set; }

        public void Dispose()
        {
            if (Values != null) Values.Clear();
            Parent = null;
        }
    }
}
