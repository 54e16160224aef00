using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The Combo2 window on a device detected over TCP/IP (the stand-in device): read, write, files,
    /// super tilt, and a field the window refuses. (About goes through the same DeviceManager call
    /// as the main window's, in UiMainWindowTests. Over TCP/IP the window polls no status, so
    /// status, diagnostics and fuel calibration are in UiSerialTests.)
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiCombo2Tests
    {
        public UiCombo2Tests()
        {
            Ui.Start();
            Ui.Reset();
        }

        /// <summary>The Combo2 window once it has read the device's configuration.</summary>
        internal static Combo2Frame Opened()
        {
            Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is Combo2Frame
                && ((Form)DeviceManager.instance().CurrentWindow).Visible, 40000), "Combo2 window not opened");
            Combo2Frame window = (Combo2Frame)DeviceManager.instance().CurrentWindow;
            Idle(window);
            return window;
        }

        /// <summary>Waits until the window's requests are done (configuration read, nothing pending).</summary>
        internal static void Idle(Combo2Frame window)
        {
            Assert.True(Ui.WaitFor(() => Ui.Field<DeviceData>(window, "deviceData") != null
                && Ui.Field<ComboBaseForm.UserDemand>(window, "userDemand") == ComboBaseForm.UserDemand.NONE
                && !Ui.Field<System.ComponentModel.BackgroundWorker>(window, "backgroundWorker").IsBusy, 40000), "the window's request did not finish");
        }

        internal static T C<T>(Combo2Frame w, string name)
        {
            return Ui.Field<T>(w, name);
        }

        private static void Request(Combo2Frame w, string handler)
        {
            Ui.Post(() => Ui.Click(w, handler));
            System.Threading.Thread.Sleep(300);
            Idle(w);
        }

        [Fact]
        public void AWrittenConfigurationComesBackOnTheNextRead()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 120 --sw 200"))
            {
                Combo2Frame w = Opened();
                // Every tab, group, label and menu item, the super tilt and fuel chart controls
                // and the chart's titles show words; the status strip fits the window.
                Ui.Do(() =>
                {
                    UiMainWindowTests.AssertShowsWords(w);
                    foreach (string tab in new[] { "tbp_statusgps", "tbp_diagnostic", "tbp_superTilt" })
                    {
                        UiMainWindowTests.AssertShowsWords(C<TabPage>(w, tab));
                    }
                    ZedGraph.GraphPane pane = Ui.Field<ZedGraph.ZedGraphControl>(C<Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.FuelChartControl>(w, "fuelChartControl"), "zgc").GraphPane;
                    foreach (string title in new[] { pane.Title.Text, pane.XAxis.Title.Text, pane.YAxis.Title.Text })
                    {
                        UiMainWindowTests.AssertWord("", title);
                    }
                    StatusStrip strip = C<StatusStrip>(w, "status_strip");
                    Assert.True(strip.Items.Cast<ToolStripItem>().All(i => i.Bounds.Right <= strip.ClientSize.Width), "status strip cut off");
                    // A key that COMBO MINI uses for another text ("PIN karty SIM") shows this window's own.
                    Assert.Equal("Czas reakcji:", C<Label>(w, "label7").Text);
                });
                Ui.Do(() =>
                {
                    C<TextBox>(w, "txb_apn_name").Text = "internet.test";
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3";
                    C<NumericUpDown>(w, "nud_makspred").Value = 90;
                    C<CheckBox>(w, "chb_wejscieedw").Checked = true;
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128"), "nothing written");

                Ui.Do(() =>
                {
                    C<TextBox>(w, "txb_apn_name").Text = "";
                    C<CheckBox>(w, "chb_wejscieedw").Checked = false;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_apn_name").Text == "internet.test"));
                Ui.Do(() =>
                {
                    Assert.Equal("10.1.2.3", C<TextBox>(w, "txb_apn_ipport").Text);
                    Assert.True(C<CheckBox>(w, "chb_wejscieedw").Checked);
                    Assert.Equal(24 * 3.784, (double)C<NumericUpDown>(w, "nud_makspred").Value, 3);
                });
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void AnInvalidServerAddressIsMarkedAndNotWritten()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 120 --sw 200"))
            {
                Combo2Frame w = Opened();
                Ui.Do(() => C<TextBox>(w, "txb_apn_ipport").Text = "300.1.2.3");
                Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click"));
                Ui.Do(() =>
                {
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(C<TextBox>(w, "txb_apn_ipport")));
                    Assert.Equal(C<TabPage>(w, "tbp_comm"), C<TabControl>(w, "tbc_properties").SelectedTab);
                });
                System.Threading.Thread.Sleep(1000);
                Assert.False(device.WaitFor("write 0 128", 100));
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void SaveAsAndReadAndSaveMakeFilesThatOpenWithoutADeviceAndWriteIntoOne()
        {
            string saved = Path.Combine(Ui.Dir, "combo2-saved.combo");
            string readSaved = Path.Combine(Ui.Dir, "combo2-read.combo");
            File.Delete(saved);
            File.Delete(readSaved);
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 121 --sw 400"))
            {
                Combo2Frame w = Opened();
                Ui.Do(() =>
                {
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.9.8.7";
                    C<TextBox>(w, "txb_numerFirmy").Text = "77";
                });
                // File > Save as: the configuration shown, stamped with the device's version.
                Ui.NextFile = saved;
                Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => File.Exists(saved) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved");

                // Device > Read and save to file: the device's own configuration (not yet written).
                Ui.NextFile = readSaved;
                Request(w, "odczytajIZapiszDoPlikuToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => File.Exists(readSaved)), "read configuration not saved");
                Combo2DeviceImageData fromDevice = new Combo2DeviceImageData(((DeviceImageData)new FileSerializer().Deserialize(readSaved)).ToBytes());
                Assert.Equal("", fromDevice.GetIPPort());

                // File > Save into device: the saved file goes to the device and is read back.
                Ui.NextFile = saved;
                Ui.Post(() => Ui.Click(w, "saveIntoDeviceToolStripMenuItem_Click"));
                Assert.True(device.WaitFor("write 0 128", 20000), "file not written into the device");
                Idle(w);
                Ui.Do(() => C<TextBox>(w, "txb_numerFirmy").Text = "");
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_numerFirmy").Text == "77"));
                UiDetectTests.CloseAndStop(w);
            }
            Ui.NextFile = null;

            // Main window, file tab: the saved file opens the Combo2 window without a device.
            Combo2Frame file = UiDetectTests.OpenFromMainWindow<Combo2Frame>(saved);
            Ui.Do(() =>
            {
                Assert.Equal("10.9.8.7", C<TextBox>(file, "txb_apn_ipport").Text);
                Assert.Equal("77", C<TextBox>(file, "txb_numerFirmy").Text);
                Assert.False(C<ToolStripMenuItem>(file, "adzenieToolStripMenuItem").Visible);
            });
            Ui.Post(() => Ui.Click(file, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null));
        }

        [Fact]
        public void SuperTiltIsEnabledThroughTheWindow()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 120 --sw 200"))
            {
                Combo2Frame w = Opened();
                SuperTiltControl tilt = C<SuperTiltControl>(w, "superTiltControl");
                Ui.Post(() => Ui.Call(tilt, "tiltEnableDevice_Click", tilt, System.EventArgs.Empty));
                Assert.True(device.WaitFor("super tilt enabled", 20000));
                UiDetectTests.CloseAndStop(w);
            }
        }
    }
}
