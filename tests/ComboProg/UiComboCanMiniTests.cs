using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.XmlData.ComboMini;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The XML-configured windows ComboMiniFrame and ComboCanFrame on the stand-in device over
    /// TCP/IP (their configuration is XML text in the device's memory): read, write and read back,
    /// files, commands, and the rules the windows check.
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiComboCanMiniTests
    {
        public UiComboCanMiniTests()
        {
            Ui.Start();
            Ui.Reset();
        }

        internal static T Opened<T>() where T : ComboBaseForm
        {
            Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is T
                && ((Form)DeviceManager.instance().CurrentWindow).Visible, 40000), typeof(T).Name + " not opened");
            T window = (T)DeviceManager.instance().CurrentWindow;
            Idle(window);
            return window;
        }

        /// <summary>Waits until the configuration is read and no request is pending.</summary>
        internal static void Idle(ComboBaseForm w)
        {
            Assert.True(Ui.WaitFor(() => Ui.Field<object>(w, "xmlDeviceData") != null
                && Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand") == ComboBaseForm.UserDemand.NONE
                && !Ui.Field<System.ComponentModel.BackgroundWorker>(w, "backgroundWorker").IsBusy
                && !Application.OpenForms.OfType<Form>().Any(f => f.Modal), 40000), "the window's request did not finish");
        }

        internal static T C<T>(Form w, string name)
        {
            return Ui.Field<T>(w, name);
        }

        internal static void Request(Form w, string handler)
        {
            Ui.Post(() => Ui.Click(w, handler));
            System.Threading.Thread.Sleep(500);
            Idle((ComboBaseForm)w);
        }

        /// <summary>Serial detection of a COMBO CAN on the pty; its window with the required fields valid.</summary>
        internal static ComboCanFrame DetectCanSerial(UiSerialTests.Line line)
        {
            UiSerialTests.ChoosePort("cmb_port", line.Com);
            Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
            ComboCanFrame w = Opened<ComboCanFrame>();
            Ui.Do(() => FillValidCan(w));
            return w;
        }

        /// <summary>The fields a blank COMBO CAN configuration leaves invalid, filled validly.</summary>
        internal static void FillValidCan(ComboCanFrame w)
        {
            C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
            C<TextBox>(w, "txb_device_password").Text = "ABCDE12345";
            C<TextBox>(w, "tb_gsmPin").Text = "12345";
            C<TextBox>(w, "tb_BlueToothName").Text = "COMBO-7";
            C<TextBox>(w, "tb_BlueToothPin").Text = "4321";
            Ui.Field<TextBox>(C<Control>(w, "cardReaderControl"), "txb_tachographPort").Text = "5000";
            Ui.Field<TextBox>(C<Control>(w, "cardReaderControl"), "txbFirmNumber").Text = "1";
        }

        [Fact]
        public void ComboMiniAWrittenConfigurationComesBackOnTheNextRead()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 140 --sw 200"))
            {
                ComboMiniFrame w = Opened<ComboMiniFrame>();
                Ui.Do(() =>
                {
                    // A key that COMBO 2 uses for another text ("Czas reakcji:") shows this window's own.
                    Assert.Equal("PIN karty SIM", C<Label>(w, "label7").Text);
                    C<TextBox>(w, "txb_apn_name").Text = "internet.mini";
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                    C<NumericUpDown>(w, "nud_gps_sleep").Value = 5;
                    C<CheckBox>(w, "comboFindFix").Checked = true;
                    C<CheckBox>(w, "chb_ti_webateria").Checked = true;
                    C<ComboBox>(w, "cmbSirenTime").SelectedIndex = 12;
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128"), "nothing written");
                Assert.NotNull(Ui.WaitForMessage(m => m == "457778", 5000));

                Ui.Do(() =>
                {
                    C<NumericUpDown>(w, "nud_gps_sleep").Value = 0;
                    C<CheckBox>(w, "comboFindFix").Checked = false;
                    C<CheckBox>(w, "chb_ti_webateria").Checked = false;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<NumericUpDown>(w, "nud_gps_sleep").Value == 5), "not read back");
                Ui.Do(() =>
                {
                    Assert.True(C<CheckBox>(w, "comboFindFix").Checked);
                    Assert.True(C<CheckBox>(w, "chb_ti_webateria").Checked);
                    Assert.Equal(12, C<ComboBox>(w, "cmbSirenTime").SelectedIndex);
                    // Over TCP/IP (a remote device) the communication settings are not written.
                    Assert.Equal("", C<TextBox>(w, "txb_apn_name").Text);
                });
                UiDetectTests.CloseAndStop(w);
                // A window that wrote over TCP/IP restarts the device with its new settings.
                Assert.True(device.WaitFor("reset"));
            }
        }

        [Fact]
        public void ComboMiniFilesSaveOpenWithAndWithoutADeviceAndWriteIntoIt()
        {
            string saved = Path.Combine(Ui.Dir, "mini-saved.xml");
            string encrypted = Path.Combine(Ui.Dir, "mini-saved.crc");
            string read = Path.Combine(Ui.Dir, "mini-read.xml");
            string broken = Path.Combine(Ui.Dir, "mini-broken.xml");
            foreach (string f in new[] { saved, encrypted, read })
                if (File.Exists(f)) { File.SetAttributes(f, FileAttributes.Normal); File.Delete(f); }
            File.WriteAllText(broken, "<ComboMini><Config>");
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 141 --sw 200"))
            {
                ComboMiniFrame w = Opened<ComboMiniFrame>();
                // File > Save as, plain XML and encrypted (named without an extension: the filter's own, .crc).
                Ui.Do(() =>
                {
                    C<NumericUpDown>(w, "nud_engine12V").Value = 13.2m;
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                });
                foreach (string path in new[] { saved, encrypted })
                {
                    Ui.NextFile = path == encrypted ? Path.ChangeExtension(path, null) : path;
                    Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                    Assert.True(Ui.WaitFor(() => File.Exists(path) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved: " + path);
                }
                Assert.Contains("<EngineLevel12V>1320</EngineLevel12V>", File.ReadAllText(saved));

                // Device > Read and save to file: the device's own (blank) configuration.
                Ui.NextFile = read;
                Ui.Post(() => Ui.Click(w, "odczytajIZapiszDoPlikuToolStripMenuItem_Click_1"));
                Assert.True(Ui.WaitFor(() => File.Exists(read) && new FileInfo(read).Length == 0), "read configuration not saved");

                // File > Save into device: the saved file goes to the device and is read back.
                Ui.NextFile = saved;
                Ui.Post(() => Ui.Click(w, "saveIntoDeviceToolStripMenuItem_Click"));
                Assert.True(device.WaitFor("write 0 128", 20000), "file not written into the device");
                Idle(w);
                Ui.Do(() => C<NumericUpDown>(w, "nud_engine12V").Value = 0);
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<NumericUpDown>(w, "nud_engine12V").Value == 13.2m), "written file not read back");

                // File > Open: the encrypted file into the window of a device.
                Ui.Do(() => C<NumericUpDown>(w, "nud_engine12V").Value = 0);
                Ui.NextFile = encrypted;
                Ui.Post(() => Ui.Click(w, "otwórzToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => C<NumericUpDown>(w, "nud_engine12V").Value == 13.2m), "encrypted file not opened");
                Assert.NotNull(Ui.WaitForMessage(m => m == "Plik został otwarty."));
                Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<Form>().Any(f => f.Modal)));
                Ui.NextFile = null;
                UiDetectTests.CloseAndStop(w);
            }

            // Main window, file tab: the saved file opens the window without a device.
            ComboMiniFrame file = UiDetectTests.OpenFromMainWindow<ComboMiniFrame>(saved);
            Ui.Do(() =>
            {
                Assert.Equal(13.2m, C<NumericUpDown>(file, "nud_engine12V").Value);
                Assert.False(C<ToolStripMenuItem>(file, "adzenieToolStripMenuItem").Visible);
            });
            // A malformed file is refused with the parser's message.
            Ui.ClearMessages();
            Ui.NextFile = broken;
            Ui.Post(() => Ui.Click(file, "otwórzToolStripMenuItem_Click"));
            Assert.NotNull(Ui.WaitForMessage(m => m.Contains("ComboMini") || m.Contains("end of file") || m.Contains("Unexpected")));
            // A save that can't be written (no such folder) greys the pages, then leaves them usable.
            int pageChanges = 0;
            TabPage page = null;
            Ui.Do(() => { page = C<TabControl>(file, "tbc_properties").TabPages[0]; page.EnabledChanged += (s, e) => pageChanges++; });
            Ui.NextFile = Path.Combine(Ui.Dir, "no-such-folder", "mini.xml");
            Ui.Post(() => Ui.Click(file, "zapiszJakoToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => pageChanges == 2 && page.Enabled && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "pages left greyed after a failed save");
            // A cancelled Open leaves the window's pages usable.
            Ui.NextFile = null;
            Ui.Post(() => Ui.Click(file, "otwórzToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<Form>().Any(f => f.Modal)
                && C<TabControl>(file, "tbc_properties").TabPages.Cast<TabPage>().All(p => p.Enabled)), "pages left greyed");
            Ui.Post(() => Ui.Click(file, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null));
        }

        [Fact]
        public void ComboMiniSendsACommandShowsItsAnswerAndRefusesAnInvalidServer()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 140 --sw 400"))
            {
                ComboMiniFrame w = Opened<ComboMiniFrame>();
                Ui.Do(() => C<TextBox>(w, "txb_command").Text = "{\"response\":{\"response_id\":\"7\",\"response_value\":\"on\"}}");
                Ui.Post(() => Ui.Click(w, "btn_sendCommand_Click"));
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_commandHistory").Text.Contains("<response_ack response_id=\"7\" response_value=\"on\" />")), "no answer shown");
                // The history's context menu clears it.
                Ui.Do(() => C<TextBox>(w, "txb_commandHistory").ContextMenu.MenuItems[0].PerformClick());
                Assert.Equal("", Ui.Get(() => C<TextBox>(w, "txb_commandHistory").Text));

                Ui.Do(() => C<TextBox>(w, "txb_apn_ipport").Text = "300.1.2.3:5000");
                Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click"));
                Ui.Do(() =>
                {
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(C<TextBox>(w, "txb_apn_ipport")));
                });
                System.Threading.Thread.Sleep(1000);
                Assert.False(device.WaitFor("write 0 128", 100));
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void ComboMiniCanNeedsTheExpandersCarAndKeepsItsOwnIgnitionChoices()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 141 --sw 200"))
            {
                ComboMiniFrame w = Opened<ComboMiniFrame>();
                TabPage canTab = C<TabPage>(w, "canExpanderTabPage");
                Control expander = C<Control>(w, "canExpanderControl");
                Ui.Do(() =>
                {
                    // Hardware 141 has the CAN expander and no input 2.
                    Assert.Contains(canTab, C<TabControl>(w, "tbc_properties").TabPages.Cast<TabPage>());
                    Assert.False(C<CheckBox>(w, "chb_we2").Visible);
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                    Ui.Field<CheckBox>(expander, "chb_canExpander").Checked = true;
                    C<ComboBox>(w, "cmb_stacyjka").SelectedItem = KeyOnOption.CAN;
                });
                // An expander that is on without its car is refused: its tab comes forward, nothing is written.
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<TabControl>(w, "tbc_properties").SelectedTab == canTab), "the expander's tab did not come forward");
                Assert.False(device.WaitFor("write 0 128", 1000));

                // The window shows the device's configuration again; the fields are entered anew.
                Ui.Do(() =>
                {
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                    Ui.Field<CheckBox>(expander, "chb_canExpander").Checked = true;
                    Ui.Field<NumericUpDown>(expander, "nud_carId").Value = 12;
                    C<ComboBox>(w, "cmb_stacyjka").SelectedItem = KeyOnOption.CAN;
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128"), "nothing written");
                Assert.NotNull(Ui.WaitForMessage(m => m == "457778", 5000));
                Ui.Do(() =>
                {
                    Ui.Field<NumericUpDown>(expander, "nud_carId").Value = 0;
                    C<ComboBox>(w, "cmb_stacyjka").SelectedIndex = 0;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => Ui.Field<NumericUpDown>(expander, "nud_carId").Value == 12), "car not read back");
                Assert.Equal(KeyOnOption.CAN, Ui.Get(() => C<ComboBox>(w, "cmb_stacyjka").SelectedItem));
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void ComboCanAWrittenConfigurationComesBackOnTheNextRead()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 160 --sw 200"))
            {
                ComboCanFrame w = Opened<ComboCanFrame>();
                Ui.Do(() =>
                {
                    FillValidCan(w);
                    C<NumericUpDown>(w, "nud_gps_sleep").Value = 5;
                    C<CheckBox>(w, "comboFindFix").Checked = true;
                    C<CheckBox>(w, "chb_ti_wesilnik").Checked = true;
                    // EDW on a high impulse, alarm when unlocked
                    C<CheckBox>(w, "edwEnabled").Checked = true;
                    C<RadioButton>(w, "edwHL").Checked = true;
                    C<ComboBox>(w, "edwImpulsCombo").SelectedIndex = 4;
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 4", 20000), "nothing written");
                Assert.NotNull(Ui.WaitForMessage(m => m == "Konfiguracja została zapisana w urządzeniu.", 5000));

                Ui.Do(() =>
                {
                    C<NumericUpDown>(w, "nud_gps_sleep").Value = 0;
                    C<CheckBox>(w, "comboFindFix").Checked = false;
                    C<CheckBox>(w, "chb_ti_wesilnik").Checked = false;
                    C<CheckBox>(w, "edwEnabled").Checked = false;
                    C<ComboBox>(w, "edwImpulsCombo").SelectedIndex = 0;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<NumericUpDown>(w, "nud_gps_sleep").Value == 5), "not read back");
                Ui.Do(() =>
                {
                    Assert.True(C<CheckBox>(w, "comboFindFix").Checked);
                    Assert.True(C<CheckBox>(w, "chb_ti_wesilnik").Checked);
                    Assert.True(C<CheckBox>(w, "edwEnabled").Checked, "EDW not read back");
                    Assert.Equal(4, C<ComboBox>(w, "edwImpulsCombo").SelectedIndex);
                });
                // A command reads a tag of the configuration the device holds; the history's menu clears it.
                Ui.Do(() => C<TextBox>(w, "txb_command").Text = "get GPSTimeToStandby");
                Ui.Post(() => Ui.Click(w, "btn_sendCommand_Click"));
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_commandHistory").Text.Contains(" 300")), "no answer shown");
                Ui.Do(() => C<TextBox>(w, "txb_commandHistory").ContextMenu.MenuItems[0].PerformClick());
                Assert.Equal("", Ui.Get(() => C<TextBox>(w, "txb_commandHistory").Text));
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void ComboCanSendsFirmwareFromItsMenuToTheDevicesLoaderAndCloses()
        {
            string bin = Path.Combine(Ui.Dir, "combocan-firmware.bin");
            string received = Path.Combine(Ui.Dir, "combocan-firmware-received.bin");
            byte[] firmware = Enumerable.Range(0, 2000).Select(i => (byte)(i * 3)).ToArray();
            File.WriteAllBytes(bin, firmware);
            File.Delete(received);
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 160 --sw 200 --firmware-out " + received))
            {
                ComboCanFrame w = Opened<ComboCanFrame>();
                Ui.NextFile = bin;
                Ui.Post(() => Ui.Click(w, "wgrajFirmwareToolStripMenuItem_Click"));
                Assert.True(device.WaitFor("firmware " + firmware.Length + " bytes -> " + received, 60000), "firmware not received");
                Assert.Equal(firmware, File.ReadAllBytes(received));
                Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow == null), "the window stayed open");
            }
        }

        [Fact]
        public void ComboCanRefusesAShortBluetoothPinAndAWrongHomeNetworkOnTheirTabAndWritesThemPutRight()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 161 --sw 200"))
            {
                ComboCanFrame w = Opened<ComboCanFrame>();
                ErrorProvider marks = Ui.Field<ErrorProvider>(w, "errorProvider");
                Ui.Do(() =>
                {
                    FillValidCan(w);
                    C<CheckBox>(w, "chbBlueTooth").Checked = true;
                    C<TextBox>(w, "tb_BlueToothPin").Text = "12";
                    Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", marks.GetError(C<TextBox>(w, "tb_BlueToothPin")));
                    // The communication tab, which holds the marked fields, is shown.
                    Assert.Same(C<TabPage>(w, "tbp_comm"), C<TabControl>(w, "tbc_properties").SelectedTab);

                    C<TextBox>(w, "tb_BlueToothPin").Text = "4321";
                    C<TextBox>(w, "tb_HomeNetworkCode").Text = "26";
                    Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                    Assert.NotEqual("", marks.GetError(C<TextBox>(w, "tb_HomeNetworkCode")));
                    Assert.Same(C<TabPage>(w, "tbp_comm"), C<TabControl>(w, "tbc_properties").SelectedTab);
                    C<TextBox>(w, "tb_HomeNetworkCode").Text = "260";
                    // The roaming time stands on the settings tab.
                    C<NumericUpDown>(w, "nud_czasrejestracjiroaming").Value = 5;
                    Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                    Assert.Same(C<TabPage>(w, "tbp_ustawienia"), C<TabControl>(w, "tbc_properties").SelectedTab);
                    C<NumericUpDown>(w, "nud_czasrejestracjiroaming").Value = 10;
                });
                Assert.False(device.WaitFor("write 0 4", 1000));
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 4", 20000), "not written once put right");
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void ComboCanSavesAsFilesAndOpensThemAgain()
        {
            string plain = Path.Combine(Ui.Dir, "can-saved.xml");
            string encrypted = Path.Combine(Ui.Dir, "can-saved.c3e");
            foreach (string f in new[] { plain, encrypted })
                if (File.Exists(f)) { File.SetAttributes(f, FileAttributes.Normal); File.Delete(f); }
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 160 --sw 200"))
            {
                ComboCanFrame w = Opened<ComboCanFrame>();
                Ui.Do(() =>
                {
                    FillValidCan(w);
                    C<NumericUpDown>(w, "nud_gps_sleep").Value = 7;
                });
                foreach (string path in new[] { plain, encrypted })
                {
                    Ui.NextFile = path;
                    Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                    Assert.True(Ui.WaitFor(() => File.Exists(path) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved: " + path);
                }
                foreach (string path in new[] { plain, encrypted })
                {
                    Ui.Do(() => C<NumericUpDown>(w, "nud_gps_sleep").Value = 0);
                    Ui.NextFile = path;
                    Ui.Post(() => Ui.Click(w, "otwórzToolStripMenuItem_Click"));
                    Assert.True(Ui.WaitFor(() => C<NumericUpDown>(w, "nud_gps_sleep").Value == 7), "not opened: " + path);
                    Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<Form>().Any(f => f.Modal)));
                }
                Ui.NextFile = null;
                UiDetectTests.CloseAndStop(w);
            }

            // Main window, file tab: the saved file opens the window without a device.
            ComboCanFrame file = UiDetectTests.OpenFromMainWindow<ComboCanFrame>(plain);
            Assert.Equal(7, Ui.Get(() => C<NumericUpDown>(file, "nud_gps_sleep").Value));
            Ui.Post(() => Ui.Click(file, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null));
        }

        [Fact]
        public void ComboMiniOnASerialLineWritesItsCommunicationVerifiesItAndShowsGpsGsmStatus()
        {
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("ptyshim.so"), "run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/ptyshim.so (see README)");
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 140 --sw 200 --gps-fix 1 --satellites 7 --lat 52.25 --lon 21.0 --gsm-registered 1 --gsm-signal 20 --operator TestNet"))
            {
                Ui.Do(() =>
                {
                    ComboBox c = Ui.Field<ComboBox>(Ui.Main, "cmb_port");
                    c.Items.Add(line.Com);
                    c.SelectedItem = line.Com;
                });
                Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
                ComboMiniFrame w = Opened<ComboMiniFrame>();
                Ui.Do(() =>
                {
                    C<TextBox>(w, "txb_apn_name").Text = "serial.apn";
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.4.5.6:7000";
                });
                // Over a serial line the configuration is read back after the write and compared.
                Ui.ClearMessages();
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.NotNull(Ui.WaitForMessage(m => m == "457778"));
                Assert.Null(Ui.WaitForMessage(m => m == "457328", 100));
                Ui.Do(() => C<TextBox>(w, "txb_apn_name").Text = "");
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_apn_name").Text == "serial.apn"), "communication not written");

                Ui.Do(() => C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, "tbp_statusgps"));
                GpsControl gps = C<GpsControl>(w, "grp_gps");
                GsmControl gsm = C<GsmControl>(w, "grp_gsm");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(gps, "txb_latitude").Text == "52.250000"), "no GPS status");
                Ui.Do(() =>
                {
                    Assert.Equal("7", Ui.Field<TextBox>(gps, "txb_satellites").Text);
                    Assert.Equal("TestNet", Ui.Field<TextBox>(gsm, "txb_operator").Text);
                });
                Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
            }
        }

        [Fact]
        public void ComboCanReadsAndSavesToAFileAndWritesItsPlainAndEncryptedFilesIntoTheDevice()
        {
            string saved = Path.Combine(Ui.Dir, "can-into-device.xml");
            string encrypted = Path.Combine(Ui.Dir, "can-into-device.c3e");
            string read = Path.Combine(Ui.Dir, "can-read.xml");
            foreach (string f in new[] { saved, encrypted, read })
                if (File.Exists(f)) { File.SetAttributes(f, FileAttributes.Normal); File.Delete(f); }
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 160 --sw 200"))
            {
                ComboCanFrame w = Opened<ComboCanFrame>();
                Ui.Do(() =>
                {
                    FillValidCan(w);
                    C<CheckBox>(w, "comboFindFix").Checked = true;
                    C<CheckBox>(w, "chb_ti_wesilnik").Checked = true;
                });
                // Each file saved with its own GPS sleep (the encrypted one, over 1 KB, ends in the save's zero padding).
                foreach (string path in new[] { saved, encrypted })
                {
                    Ui.Do(() => C<NumericUpDown>(w, "nud_gps_sleep").Value = path == saved ? 9 : 8);
                    Ui.NextFile = path;
                    Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                    Assert.True(Ui.WaitFor(() => File.Exists(path) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved: " + path);
                }

                // Device > Read and save to file: the device's own configuration.
                Ui.NextFile = read;
                Ui.Post(() => Ui.Click(w, "odczytajIZapiszDoPlikuToolStripMenuItem_Click_1"));
                Assert.True(Ui.WaitFor(() => File.Exists(read) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "read configuration not saved");
                Assert.Contains("<ComboCan", File.ReadAllText(read));
                Idle(w);

                // File > Save into device: each saved file goes to the device and is read back.
                foreach (string path in new[] { saved, encrypted })
                {
                    Ui.NextFile = path;
                    Ui.Post(() => Ui.Click(w, "saveIntoDeviceToolStripMenuItem_Click"));
                    Assert.True(device.WaitFor("write 0 4", 20000), "file not written into the device: " + path);
                    Idle(w);
                    Ui.NextFile = null;
                    Ui.Do(() => C<NumericUpDown>(w, "nud_gps_sleep").Value = 0);
                    Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                    Assert.True(Ui.WaitFor(() => C<NumericUpDown>(w, "nud_gps_sleep").Value == (path == saved ? 9 : 8)), "written file not read back: " + path);
                }
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void ComboCanOnASerialLineShowsStatusCanGpsGsmSetsOutputsAndShowsInputs()
        {
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("ptyshim.so"), "run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/ptyshim.so (see README)");
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 160 --sw 200 --in-voltage 1250 --gps-fix 1 --satellites 7 --lat 52.25 --lon 21.0 --gsm-registered 1 --gsm-signal 20 --operator TestNet --can-fuel 55"))
            {
                ComboCanFrame w = DetectCanSerial(line);
                Ui.Do(() => C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, "tbp_status"));
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_in_voltage").Text == 12.5.ToString()), "no status");

                Ui.Do(() => C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, "tbp_can"));
                Control can = C<Control>(w, "canExpanderControl");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(can, "txb_canStatus").Text.Contains(": 55")), "no CAN status");

                Ui.Do(() => C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, "tbp_statusgps"));
                GpsControl gps = C<GpsControl>(w, "grp_gps");
                GsmControl gsm = C<GsmControl>(w, "grp_gsm");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(gps, "txb_latitude").Text == "52.250000"), "no GPS status");
                Ui.Do(() =>
                {
                    Assert.Equal("7", Ui.Field<TextBox>(gps, "txb_satellites").Text);
                    Assert.Equal("TestNet", Ui.Field<TextBox>(gsm, "txb_operator").Text);
                });

                Ui.Do(() => C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, "tbp_diagnostic"));
                Ui.Do(() => C<CheckBox>(w, "chb_out_buzzer").Checked = true);
                Assert.True(device.WaitFor("outputs 8", 20000), "output not set");
                device.Send("inputs 1");
                Assert.True(Ui.WaitFor(() => C<CheckBox>(w, "chb_dgn_in_ignition").Checked && !C<CheckBox>(w, "chb_dgn_in_alarm").Checked), "inputs not shown");
                Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
            }
        }
    }
}
