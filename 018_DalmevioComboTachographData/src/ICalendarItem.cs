/*
 * Calendar entry contract: untyped parent, a date, a Day/Month/Year arrangement, and TimeSpan
 * values sorted by key.
 */
namespace Dalmevio.Combo.Tachograph.Data
{
    public interface ICalendarItem
    {
        object Parent { get; set; }
        System.Collections.Generic.SortedList<string, System.TimeSpan> Values { get; set; }
        ArrangmentType Arrange { get; set; }
        System.DateTime Date { get; set; }
    }
}
