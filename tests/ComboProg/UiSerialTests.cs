using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The serial-port jobs: the stand-in device on a pseudo-terminal linked as .../COM7 (socat).
    /// Mono's SerialPort opens a pty only in a process started with LD_PRELOAD=stubs/ptyshim/ptyshim.so,
    /// so the test run must be started with it (README).
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiSerialTests
    {
        public UiSerialTests()
        {
            Ui.Start();
            Ui.Reset();
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("ptyshim.so"),
                "run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/ptyshim.so (see README)");
        }

        /// <summary>A pty pair: COM7 for the program, dev for the stand-in device.</summary>
        internal sealed class Line : IDisposable
        {
            public readonly string Com, Dev;
            private readonly Process socat;

            public Line()
            {
                string dir = Path.Combine(Path.GetTempPath(), "comboprog-ui-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                Com = Path.Combine(dir, "COM7");
                Dev = Path.Combine(dir, "dev");
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Com + " pty,raw,echo=0,link=" + Dev) { UseShellExecute = false });
                for (int i = 0; i < 100 && !(File.Exists(Com) && File.Exists(Dev)); i++)
                {
                    Thread.Sleep(100);
                }
            }

            public DeviceStandIn Device(string args)
            {
                DeviceStandIn d = new DeviceStandIn(args + " --port " + Dev, Path.Combine(DeviceStandIn.Root, "stubs/ptyshim/ptyshim.so"));
                Assert.True(d.WaitFor("connected"));
                return d;
            }

            public void Dispose()
            {
                socat.Kill();
                socat.Dispose();
            }
        }

        internal static void ChoosePort(string combo, string port)
        {
            Ui.Do(() =>
            {
                ComboBox c = Ui.Field<ComboBox>(Ui.Main, combo);
                c.Items.Add(port);
                c.SelectedItem = port;
            });
        }

        /// <summary>Serial tab: port and Detect; the Combo2 window once it has read the device.</summary>
        private static Combo2Frame Detect(Line line)
        {
            ChoosePort("cmb_port", line.Com);
            Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
            Combo2Frame w = UiCombo2Tests.Opened();
            // A blank device has no server address; the window sends the user back to the
            // communication tab until it is valid.
            Ui.Do(() => C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3");
            return w;
        }

        private static void Close(Combo2Frame w)
        {
            Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
        }

        private static T C<T>(Combo2Frame w, string name)
        {
            return Ui.Field<T>(w, name);
        }

        private static void Tab(Combo2Frame w, string page)
        {
            Ui.Do(() => C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, page));
        }

        [Fact]
        public void SerialDetectionFindsTheDeviceAt115200AndOpensItsWindow()
        {
            using (Line line = new Line())
            using (DeviceStandIn device = line.Device("--hw 120 --sw 200 --serial 31"))
            {
                Combo2Frame w = Detect(line);
                Assert.True(device.WaitFor("version") && device.WaitFor("ready"));
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_numerseryjny").Text == "31"));
                Assert.Equal(line.Com, Dalmevio.Combo.Prog.Shared.Configuration.Settings.Instance.LastCom);
                Close(w);
            }
        }

        [Fact]
        public void LiveStatusShowsTheDevicesValuesAndGpsGsm()
        {
            using (Line line = new Line())
            using (DeviceStandIn device = line.Device("--hw 120 --sw 200 --temperature -7 --in-voltage 12.5 --gps-fix 1 --satellites 9 --lat 52.25 --lon 21.5 --gsm-signal 23 --gsm-registered 1 --operator Orange"))
            {
                Combo2Frame w = Detect(line);
                Tab(w, "tbp_status");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "tb_temp").Text == "-7"), "no status");
                Assert.Equal(12.50m, Ui.Get(() => decimal.Parse(C<TextBox>(w, "txb_in_voltage").Text)));

                Tab(w, "tbp_statusgps");
                Ui.Do(() => C<RadioButton>(w, "rdb_statusgps").Checked = true);
                GpsControl gps = C<GpsControl>(w, "grp_gps");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(gps, "txb_satellites").Text == "9"), "no GPS status");
                Assert.Equal("52.250000", Ui.Get(() => Ui.Field<TextBox>(gps, "txb_latitude").Text));
                Ui.Do(() => C<RadioButton>(w, "rdb_statusgsm").Checked = true);
                GsmControl gsm = C<GsmControl>(w, "grp_gsm");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(gsm, "txb_operator").Text == "Orange"), "no GSM status");
                Close(w);
            }
        }

        [Fact]
        public void DiagnosticOutputsReachTheDeviceAndItsInputsAreShown()
        {
            using (Line line = new Line())
            using (DeviceStandIn device = line.Device("--hw 120 --sw 200"))
            {
                Combo2Frame w = Detect(line);
                Tab(w, "tbp_diagnostic");
                Ui.Do(() => C<RadioButton>(w, "rdb_dgn_output").Checked = true);
                Ui.Do(() => C<CheckBox>(w, "chb_out_ch1").Checked = true);
                Assert.True(device.WaitFor("outputs " + (1 << (int)Combo2Device.DeviceOutput.CH1), 20000), "output not set");
                Ui.Do(() => C<CheckBox>(w, "chb_out_ch1").Checked = false);
                Assert.True(device.WaitFor("outputs 0", 20000), "outputs not cleared");

                Ui.Do(() => C<RadioButton>(w, "rdb_dgn_inputs").Checked = true);
                Assert.True(device.WaitFor("inputs reading on", 20000), "inputs reading not started");
                device.Send("inputs 5");
                Assert.True(Ui.WaitFor(() => C<CheckBox>(w, "chb_dgn_in_attack").Checked && C<CheckBox>(w, "chb_dgn_in_buggage").Checked
                    && !C<CheckBox>(w, "chb_dgn_in_trailer").Checked), "inputs not shown");
                Ui.Do(() => C<RadioButton>(w, "rdb_dgn_output").Checked = true);
                Assert.True(device.WaitFor("inputs reading off", 20000));
                Close(w);
            }
        }

        [Fact]
        public void FuelCalibrationMakesACurveThatIsWrittenWithTheConfiguration()
        {
            using (Line line = new Line())
            using (DeviceStandIn device = line.Device("--hw 120 --sw 200 --fuel1 1500"))
            {
                Combo2Frame w = Detect(line);
                FuelChartControl chart = C<FuelChartControl>(w, "fuelChartControl");
                int cancelled = 0;
                Ui.Dialogs[typeof(ChooseTank)] = f =>
                {
                    ((ChooseTank)f).Tank1 = cancelled++ > 0;
                    f.DialogResult = cancelled > 1 ? DialogResult.OK : DialogResult.Cancel;
                };
                double[][] points = { new[] { 4500.0, 60.0 }, new[] { 500.0, 0.0 } };
                int n = 0;
                Ui.Dialogs[typeof(AddPointForm)] = f =>
                {
                    Ui.Field<NumericUpDown>(f, "nud_voltage").Value = (decimal)points[n][0];
                    ((AddPointForm)f).FuelLevel = points[n][1];
                    n++;
                    f.DialogResult = DialogResult.OK;
                };
                try
                {
                    Tab(w, "tbp_calibration");
                    Assert.True(Ui.WaitFor(() => chart.Tank1Voltage == 1500 * 2.44140625), "no fuel reading");
                    // A cancelled tank choice leaves the menu usable; the next one picks tank 1.
                    Ui.Post(() => Ui.Call(chart, "btn_newCharacteristic_Click", chart, EventArgs.Empty));
                    Assert.True(Ui.WaitFor(() => cancelled == 1 && !Application.OpenForms.OfType<ChooseTank>().Any()), "tank choice not cancelled");
                    Assert.True(Ui.Get(() => Ui.Field<MenuStrip>(w, "menu_main").Enabled), "menu left locked");
                    Ui.Post(() => Ui.Call(chart, "btn_newCharacteristic_Click", chart, EventArgs.Empty));
                    Assert.True(Ui.WaitFor(() => chart.IsNewCharacteristicState), "no new characteristic");
                    Assert.Equal(Dalmevio.Combo.Prog.Utils.FuelConsts.TankType.TANK1, Ui.Get(() => chart.Tank));
                    for (int i = 1; i <= 2; i++)
                    {
                        Ui.Post(() => Ui.Call(chart, "btn_addPoint_Click", chart, EventArgs.Empty));
                        Assert.True(Ui.WaitFor(() => n == i && !Application.OpenForms.OfType<AddPointForm>().Any()), "point " + i + " not added");
                    }
                    Ui.Post(() => Ui.Call(chart, "btn_endCharacteristic_Click", chart, EventArgs.Empty));
                    Assert.True(Ui.WaitFor(() => !chart.IsNewCharacteristicState && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)));
                    byte[] curve = Ui.Get(() => Ui.Field<DeviceData>(w, "deviceData").DeviceImageData.GetBytes(1280, 1535));
                    Assert.Contains(curve, b => b != 0);
                    Assert.Contains(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FuelStatistics.csv")), l => l.Split(';')[1] == "1");

                    Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click"));
                    Assert.True(device.WaitFor("write 0 128", 20000), "not written");
                    UiCombo2Tests.Idle(w);
                    Ui.Do(() => Ui.Click(w, "odczytajKonfiguracjeToolStripMenuItem_Click"));
                    Thread.Sleep(300);
                    UiCombo2Tests.Idle(w);
                    Assert.Equal(curve, Ui.Get(() => Ui.Field<DeviceData>(w, "deviceData").DeviceImageData.GetBytes(1280, 1535)));
                    // The points typed in mV come back from the device as the nearest steps of those voltages (2.44140625 mV a step).
                    Assert.Equal(new[] { 205, 1843 }, Ui.Get(() => new[] { Ui.Field<DeviceData>(w, "deviceData").DeviceImageData.GetLong(226), Ui.Field<DeviceData>(w, "deviceData").DeviceImageData.GetLong(228) }));
                }
                finally
                {
                    Ui.Dialogs.Remove(typeof(ChooseTank));
                    Ui.Dialogs.Remove(typeof(AddPointForm));
                }
                Close(w);
            }
        }

        [Fact]
        public void FirmwareIsSentToTheDevicesLoaderWithTheResultShown()
        {
            string bin = Path.Combine(Ui.Dir, "firmware.bin");
            string received = Path.Combine(Ui.Dir, "firmware-received.bin");
            byte[] firmware = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(bin, firmware);
            File.Delete(received);
            using (Line line = new Line())
            using (DeviceStandIn device = line.Device("--hw 120 --sw 200 --firmware-out " + received))
            {
                Ui.NextFile = bin;
                Ui.Post(() => Ui.Click(Ui.Main, "chooseFirmwareFile_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(Ui.Main, "firmwareFile").Text == "firmware.bin"));
                Ui.NextFile = null;
                ChoosePort("comboPort", line.Com);
                Ui.ClearMessages();
                Ui.Post(() => Ui.Click(Ui.Main, "sendFirmware_Click"));
                Assert.True(device.WaitFor("firmware " + firmware.Length + " bytes -> " + received, 60000), "firmware not received");
                Assert.NotNull(Ui.WaitForMessage(m => true, 20000));
                Assert.Equal(firmware, File.ReadAllBytes(received));
            }
        }
    }
}
