using System;
using System.Collections.Generic;
using System.Linq;
using Dalmevio.Combo.Holiday;
using Xunit;

namespace Dalmevio.Tests.LibsB
{
    public class HolidayTests
    {
        static DateTime D(int y, int m, int d) { return new DateTime(y, m, d); }

        [Fact]
        public void PolishHolidaysFollowEaster()
        {
            List<DateTime> h = HolidayData.GetHolidays(Culture.POLAND, D(2024, 1, 1), D(2024, 12, 31));
            Assert.Equal(13, h.Count);
            // Easter 2024 is March 31, so Easter Monday rolls into April; Pentecost +49, Corpus Christi +60.
            Assert.Contains(D(2024, 3, 31), h);
            Assert.Contains(D(2024, 4, 1), h);
            Assert.Contains(D(2024, 5, 19), h);
            Assert.Contains(D(2024, 5, 30), h);
            foreach (var easter in new[] { D(2008, 3, 23), D(2011, 4, 24), D(2025, 4, 20), D(2038, 4, 25) })
                Assert.Contains(easter, HolidayData.GetHolidays(Culture.POLAND, D(easter.Year, 3, 1), D(easter.Year, 4, 30)));
            Assert.Empty(HolidayData.GetHolidays("de-DE", D(2024, 1, 1), D(2024, 12, 31)));
        }

        [Fact]
        public void WeekendsHolidaysAndWorkingDays()
        {
            // Holiday on a Saturday (2027-05-01) counts once.
            Assert.Equal(2, HolidayData.GetHolidaysAndWeekends(Culture.POLAND, D(2027, 5, 1), D(2027, 5, 2)).Count);
            Assert.True(HolidayData.IsHolidayOrWeekend(Culture.POLAND, D(2024, 11, 11).AddHours(10)));
            Assert.False(HolidayData.IsHolidayOrWeekend(Culture.POLAND, D(2024, 11, 12).AddHours(10)));
            Assert.Equal(D(2024, 5, 13), HolidayData.AddWorkingDays(Culture.POLAND, D(2024, 5, 10), 1)); // Fri -> Mon
            Assert.Equal(D(2024, 5, 6), HolidayData.AddWorkingDays(Culture.POLAND, D(2024, 5, 3), 1)); // a free fromDate is not counted
            Assert.Equal(D(2024, 12, 27), HolidayData.AddWorkingDays(Culture.POLAND, D(2024, 12, 24), 1)); // over Christmas
        }

        [Fact]
        public void FreeTimeBlocksFromFreeDaysAndPrivateHours()
        {
            var free = new List<DateTime> { D(2024, 5, 4) };
            List<FreeTime> all = FreeTime.GetFreeTimes(D(2024, 5, 3), D(2024, 5, 6), free, 18.0, 8.0, false);
            Assert.Equal(1 + 3 * 2, all.Count);
            Assert.True(FreeTime.Contain(all, D(2024, 5, 3).AddHours(19)));
            Assert.False(FreeTime.Contain(all, D(2024, 5, 3).AddHours(12)));
            Assert.False(FreeTime.Contain(all, D(2024, 5, 3).AddHours(8))); // the end is open

            // Only the evening before and the morning after the free day.
            List<FreeTime> around = FreeTime.GetFreeTimes(D(2024, 5, 3), D(2024, 5, 6), free, TimeSpan.FromHours(18.5), TimeSpan.FromHours(8), true);
            Assert.Equal(new[] { D(2024, 5, 3).AddHours(18.5), D(2024, 5, 5) },
                around.Skip(1).Select(f => f.StartOfFreeTime).ToArray());
            Assert.Single(FreeTime.GetFreeTimes(D(2024, 5, 3), D(2024, 5, 6), free, 18.0, null, false));
        }
    }
}
