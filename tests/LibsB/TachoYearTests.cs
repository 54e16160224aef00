using System;
using Dalmevio.Combo.Tachograph.Data;
using Xunit;

namespace Dalmevio.Tests.LibsB
{
    public class TachoYearTests
    {
        [Fact]
        public void DisposingYearDisposesItsMonths()
        {
            var year = new TachoYear(2024);
            for (int m = 1; m <= 12; m++)
            {
                var month = new TachoMonth(year, new DateTime(2024, m, 15));
                month.Values.Add(ChangeActivityType.Drive.ToString(), TimeSpan.FromHours(m));
                year.Months.Add(month);
            }
            var march = year.Months[2];
            Assert.Same(year, march.Parent);

            year.Dispose();

            Assert.Empty(year.Months);
            Assert.Empty(march.Values);
            Assert.Null(march.Parent);
        }
    }
}
