/*
 * Day, Month and Year levels, numbered 0 to 2, for ICalendarItem.Arrange.
 */
namespace Dalmevio.Combo.Tachograph.Data
{
    public enum ArrangmentType
    {
        Day = 0,
        Month,
        Year,
    }
}
