using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// COMBO CAN fuel calibration on the stand-in device over the serial pty (over TCP/IP the
    /// window polls no live reading): the probe's reading, a new curve, written with the
    /// configuration and read back.
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiComboCanCalibrationTests
    {
        public UiComboCanCalibrationTests()
        {
            Ui.Start();
            Ui.Reset();
        }

        [Fact]
        public void ComboCanFuelCalibrationMakesACurveThatIsWrittenWithTheConfiguration()
        {
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("ptyshim.so"), "run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/ptyshim.so (see README)");
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 160 --sw 200 --fuel1 1500"))
            {
                ComboCanFrame w = UiComboCanMiniTests.DetectCanSerial(line);
                ComboCanFuelChartControl chart = Ui.Field<ComboCanFuelChartControl>(w, "fuelChartControl");
                Ui.Dialogs[typeof(ChooseFuelSource)] = f => f.DialogResult = DialogResult.OK;
                double[][] points = { new[] { 4500.0, 60.0 }, new[] { 500.0, 0.0 } };
                int n = 0;
                Ui.Dialogs[typeof(AddPointForm)] = f =>
                {
                    Ui.Field<NumericUpDown>(f, "nud_voltage").Value = (decimal)points[n][0];
                    ((AddPointForm)f).FuelLevel = points[n][1];
                    n++;
                    f.DialogResult = DialogResult.OK;
                };
                Ui.Do(() => Ui.Field<TabControl>(w, "tbc_properties").SelectedTab = Ui.Field<TabPage>(w, "tbp_calibration"));
                Ui.Post(() => Ui.Call(chart, "btn_newCharacteristic_Click", chart, EventArgs.Empty));
                Assert.True(Ui.WaitFor(() => chart.Tank1Voltage == 1500 * 2.44140625), "no fuel reading");
                for (int i = 1; i <= 2; i++)
                {
                    Ui.Post(() => Ui.Call(chart, "btn_addPoint_Click", chart, EventArgs.Empty));
                    Assert.True(Ui.WaitFor(() => n == i && !Application.OpenForms.OfType<AddPointForm>().Any()), "point " + i + " not added");
                }
                // Another tab is refused while the curve is made: one message, and back to calibration.
                Ui.ClearMessages();
                Ui.Post(() => Ui.Field<TabControl>(w, "tbc_properties").SelectedTab = Ui.Field<TabPage>(w, "tbp_status"));
                Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0 && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)));
                System.Threading.Thread.Sleep(500);
                Assert.True(Ui.Messages.Count == 1, string.Join(" | ", Ui.Messages));
                Assert.Contains("W celu wyjścia z trybu kalibracji, należy przejść do zakładki", Ui.Messages[0]);
                Assert.Same(Ui.Field<TabPage>(w, "tbp_calibration"), Ui.Get(() => Ui.Field<TabControl>(w, "tbc_properties").SelectedTab));
                Ui.Post(() => Ui.Call(chart, "btn_endCharacteristic_Click", chart, EventArgs.Empty));
                Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<Form>().Any(f => f.Modal) && Ui.Field<MenuStrip>(w, "menu_main").Enabled));
                byte[] table = Ui.Get(() => chart.DeviceData.CalibrationData.FuelTable1);
                Assert.Contains(table, b => b != 0);

                UiComboCanMiniTests.Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 4", 20000), "not written");
                object written = Ui.Get(() => Ui.Field<object>(w, "xmlDeviceData"));
                UiComboCanMiniTests.Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                ComboCanDeviceData read = Ui.Get(() => (ComboCanDeviceData)Ui.Field<object>(w, "xmlDeviceData"));
                Assert.NotSame(written, read);
                Assert.Equal(table, read.CalibrationData.FuelTable1);
                // Get characteristic: the curve read back is drawn again.
                Ui.Post(() => Ui.Call(chart, "btn_read_Click", chart, EventArgs.Empty));
                Assert.True(Ui.WaitFor(() => Ui.Field<ZedGraph.LineItem>(chart, "characteristicCurve").Points.Count > 1), "curve not shown");
                // Deleting the characteristic leaves the tank without capacity and its table empty.
                Assert.True(Ui.WaitFor(() => Ui.Field<Button>(chart, "btn_del").Enabled), "delete not offered");
                Ui.Post(() => Ui.Call(chart, "btn_del_Click", chart, EventArgs.Empty));
                Assert.True(Ui.WaitFor(() => !chart.IsCalibrationPresent && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "characteristic not deleted");
                Assert.DoesNotContain(Ui.Get(() => Ui.Field<Dalmevio.Combo.Prog.XmlData.ComboCan.ComboCanCalibrationData>(chart, "calibrationData").FuelTable1), b => b != 0);
                Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Main.Visible && Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
            }
        }
    }
}
