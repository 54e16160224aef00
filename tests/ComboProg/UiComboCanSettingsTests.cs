using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Controls.General;
using Xunit;
using static Dalmevio.Tests.ComboProg.UiComboCanMiniTests;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The ComboCan window's Bluetooth and home-network settings and its super tilt over the serial
    /// pty (over TCP/IP the window writes no communication settings and polls no status), and its
    /// About menu.
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiComboCanSettingsTests
    {
        public UiComboCanSettingsTests()
        {
            Ui.Start();
            Ui.Reset();
        }

        private static void Close(ComboCanFrame w)
        {
            Ui.Post(() => C<ToolStripMenuItem>(w, "zakonczToolStripMenuItem").PerformClick());
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
        }

        [Fact]
        public void OnASerialLineBluetoothHomeNetworkAndSuperTiltSettingsAreWrittenAndReadBackAndAWrongOperatorCodeIsRefused()
        {
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 160 --sw 200"))
            {
                ComboCanFrame w = DetectCanSerial(line);
                // The card reader needs the extended record: asked, the device is told to switch it on.
                CheckBox cardReader = Ui.Field<CheckBox>(C<Control>(w, "cardReaderControl"), "cbCardReaderEnabled");
                Ui.Post(() => cardReader.Checked = true);
                Assert.True(device.WaitFor("command <set ExtendRecord=\"1\" />"), "extended record not asked of the device");
                Assert.True(Ui.WaitFor(() => C<MenuStrip>(w, "menu_main").Enabled && C<CheckBox>(w, "chb_enableExtendedRecord").Checked), "extended record not on");
                Ui.Do(() =>
                {
                    C<CheckBox>(w, "chbBlueTooth").Checked = true;
                    C<TextBox>(w, "tb_BlueToothName").Text = "TRUCK-12";
                    C<TextBox>(w, "tb_BlueToothPin").Text = "9876";
                    C<CheckBox>(w, "cb_HomeNetwork").Checked = true;
                    C<TextBox>(w, "tb_HomeNetworkCode").Text = "260";
                    C<NumericUpDown>(w, "nud_HomeNetwork").Value = 30;
                    C<CheckBox>(w, "chb_superTilt").Checked = true;
                    C<CheckBox>(w, "chb_temperature").Checked = true;
                });
                Ui.ClearMessages();
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.NotNull(Ui.WaitForMessage(m => m == "Konfiguracja została zapisana w urządzeniu."));

                Ui.Do(() =>
                {
                    C<TextBox>(w, "tb_BlueToothName").Text = "X";
                    C<TextBox>(w, "tb_BlueToothPin").Text = "0000";
                    C<CheckBox>(w, "chbBlueTooth").Checked = false;
                    C<CheckBox>(w, "cb_HomeNetwork").Checked = false;
                    C<TextBox>(w, "tb_HomeNetworkCode").Text = "";
                    C<NumericUpDown>(w, "nud_HomeNetwork").Value = 0;
                    C<CheckBox>(w, "chb_superTilt").Checked = false;
                    C<CheckBox>(w, "chb_temperature").Checked = false;
                    cardReader.Checked = false;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "tb_BlueToothName").Text == "TRUCK-12"), "Bluetooth not read back");
                Ui.Do(() =>
                {
                    Assert.True(C<CheckBox>(w, "chbBlueTooth").Checked);
                    Assert.Equal("9876", C<TextBox>(w, "tb_BlueToothPin").Text);
                    Assert.True(C<CheckBox>(w, "cb_HomeNetwork").Checked);
                    Assert.Equal("260", C<TextBox>(w, "tb_HomeNetworkCode").Text);
                    Assert.Equal(30, C<NumericUpDown>(w, "nud_HomeNetwork").Value);
                    Assert.True(C<CheckBox>(w, "chb_superTilt").Checked);
                    Assert.True(C<CheckBox>(w, "chb_temperature").Checked);
                    Assert.True(cardReader.Checked, "card reader not read back");
                    Assert.True(C<CheckBox>(w, "chb_enableExtendedRecord").Checked, "extended record not read back");
                });
                // Saved as an encrypted file (the name the window's filter gives) and opened again.
                string saved = System.IO.Path.Combine(Ui.Dir, "can-serial");
                System.IO.File.Delete(saved + ".c3e");
                Ui.NextFile = saved;
                Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => System.IO.File.Exists(saved + ".c3e") && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved");
                Ui.Do(() => cardReader.Checked = false);
                Ui.NextFile = saved + ".c3e";
                Ui.Post(() => Ui.Click(w, "otwórzToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => cardReader.Checked && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not opened: " + string.Join(" | ", Ui.Messages));
                Ui.NextFile = null;

                // A home network's operator code has three digits: two are refused, nothing is written.
                Ui.Do(() =>
                {
                    C<TextBox>(w, "tb_HomeNetworkCode").Text = "26";
                    Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(C<TextBox>(w, "tb_HomeNetworkCode")));
                });
                Close(w);
            }
        }

        [Fact]
        public void SuperTiltShowsTheSensorsReadingAndABlockedSensorIsEnabledAgain()
        {
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 161 --sw 200 --tilt-state 1 --tilt-flags 16 --tilt 500,-250,866,0,0,0"))
            {
                ComboCanFrame w = DetectCanSerial(line);
                Control tilt = C<Control>(w, "superTiltControl");
                Ui.Do(() => C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, "tbp_superTilt"));
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(tilt, "tiltXVal").Text == 0.5.ToString("0.00")), "no tilt reading");
                Ui.Do(() =>
                {
                    Assert.Equal((-0.25).ToString("0.00"), Ui.Field<TextBox>(tilt, "tiltYVal").Text);
                    Assert.True(Ui.Field<CheckBox>(tilt, "tiltBlocked").Checked);
                    Ui.Field<Button>(tilt, "tiltEnableDevice").PerformClick();
                });
                Assert.True(device.WaitFor("super tilt enabled", 20000), "the sensor was not enabled");
                Close(w);
            }
        }

        [Fact]
        public void AboutOpensFromTheWindowsMenuAndClosingBringsTheDetectorBack()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 160 --sw 200"))
            {
                ComboCanFrame w = Opened<ComboCanFrame>();
                bool shown = false;
                Ui.Dialogs[typeof(AboutDialog)] = f =>
                {
                    shown = true;
                    f.Close();
                };
                Ui.Post(() => C<ToolStripMenuItem>(w, "oProgramieToolStripMenuItem").PerformClick());
                Assert.True(Ui.WaitFor(() => shown && !Application.OpenForms.OfType<AboutDialog>().Any()), "About not shown");
                Close(w);
                Ui.Do(() => Ui.Click(Ui.Main, "tcpipDisconnect_Click"));
            }
        }
    }
}
