using System;
using System.Collections.Generic;
using Dalmevio.Combo.ClientLog.Data;
using Dalmevio.Combo.ClientSelector;
using Xunit;

namespace Dalmevio.Tests.LibsB
{
    public class ClientLogTests
    {
        static Operation Op(string type, int startMin, int? lengthSec)
        {
            DateTime start = new DateTime(2024, 5, 6, 8, 0, 0).AddMinutes(startMin);
            return new Operation(7, "WebClient", type)
            {
                StartTime = start,
                StopTime = lengthSec.HasValue ? start.AddSeconds(lengthSec.Value) : (DateTime?)null
            };
        }

        [Fact]
        public void StatisticCountsLastTimeAndAveragesFinishedOnly()
        {
            var s = new SimpleStatistic(new List<Operation> { Op("Import", 0, 10), Op("Import", 5, 20), Op("Import", 9, null), Op("Report", 1, 4) });

            Assert.Equal(7, s.UserId);
            Assert.Equal(new[] { "Import", "Report" }, s.Elements.ConvertAll(e => e.OperationTypeString));
            Assert.Equal(3, s.Elements[0].Count);
            Assert.Equal(new DateTime(2024, 5, 6, 8, 9, 0), s.Elements[0].LastOperationTime);
            Assert.Equal(TimeSpan.FromSeconds(15), s.Elements[0].AvgDuration);
            // "WebClient" is no ComboApplication member, so it reads back as Unknown.
            Assert.Equal(ComboApplication.Unknown, s.ComboApplication);
            Assert.False(s.IsComboApplicationStatistic);
        }

        [Fact]
        public void MixedUsersGiveNoUserAndNullListNoElements()
        {
            var ops = new List<Operation> { Op("Import", 0, 1), Op("Import", 1, 1) };
            ops[1].UserId = 8;
            Assert.False(new SimpleStatistic(ops).IsUserStatistic);
            Assert.Null(new SimpleStatistic(null).Elements);
        }
    }
}
