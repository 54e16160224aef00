using System;
using System.IO;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Utils;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// Configuration and fuel chart files as the windows save and open them (FileSerializer).
    /// </summary>
    public class DeviceFileTests
    {
        [Fact]
        public void A_saved_configuration_opens_with_its_device_version_and_a_chart_file_with_its_curves()
        {
            string dir = Path.Combine(Path.GetTempPath(), "comboprog-files-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Combo2DeviceImageData image = new Combo2DeviceImageData();
            image.SetApnName("internet.example");
            image.SetLong(224, 400);
            image.DeviceChartData = new DeviceChartData { tank1 = new[] { new FuelPointInfo(0.5, 0), new FuelPointInfo(4.5, 400) } };
            Combo2DeviceData read = new Combo2DeviceData { DeviceVersionData = new DeviceVersionData(121, 400, 310, 12, DateTime.MinValue, 77) };

            new FileSerializer().Serialize(Path.Combine(dir, "a.combo"), image, read);
            new FileSerializer().Serialize(Path.Combine(dir, "a.fuel"), image, read);
            DeviceImageData opened = (DeviceImageData)new FileSerializer().Deserialize(Path.Combine(dir, "a.combo"));
            DeviceChartData chart = (DeviceChartData)new FileSerializer().Deserialize(Path.Combine(dir, "a.fuel"));

            Assert.Equal(image.ToBytes(), opened.ToBytes());
            Assert.Equal("internet.example", ((Combo2DeviceImageData)opened).GetApnName());
            Assert.Equal(0, opened.ShortDeviceVersion.CompareTo(new ShortDeviceVersionData(121, 400)));
            Assert.Equal(77, opened.DeviceVersion.GetSerialNumber());
            Assert.Equal(400, opened.DeviceChartData.tank1[1].YVal);
            Assert.Equal(4.5, chart.tank1[1].XVal);
            Assert.Null(chart.tank2);
        }
    }
}
