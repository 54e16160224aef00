using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Development.Translator;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The COMBO 2.6 and COMBO 2.6 LT windows on a stand-in device detected over TCP/IP: read,
    /// change fields on several tabs, write, read back.
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiCombo26Tests
    {
        public UiCombo26Tests()
        {
            Ui.Start();
            Ui.Reset();
        }

        /// <summary>The device window of type T once it has read the device's configuration.</summary>
        internal static T Opened<T>() where T : ComboBaseForm
        {
            Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is T
                && ((Form)DeviceManager.instance().CurrentWindow).Visible, 40000), typeof(T).Name + " not opened");
            T window = (T)DeviceManager.instance().CurrentWindow;
            Idle(window);
            return window;
        }

        /// <summary>Waits until the window's requests are done (configuration read, nothing pending).</summary>
        internal static void Idle(ComboBaseForm window)
        {
            Assert.True(Ui.WaitFor(() => Ui.Field<DeviceData>(window, "deviceData") != null
                && Ui.Field<ComboBaseForm.UserDemand>(window, "userDemand") == ComboBaseForm.UserDemand.NONE
                && !Ui.Field<System.ComponentModel.BackgroundWorker>(window, "backgroundWorker").IsBusy, 40000), "the window's request did not finish");
        }

        /// <summary>
        /// A blank COMBO 2.6 holds no valid server address or device password and has its CAN
        /// translator on without a car: the window sends the user back until they are mended.
        /// </summary>
        internal static void Valid(Combo26Frame w)
        {
            Ui.Do(() =>
            {
                Ui.Field<TextBox>(w, "txb_apn_ipport").Text = "10.2.6.2:5000";
                Ui.Field<TextBox>(w, "txb_device_password").Text = "12-345";
                Ui.Field<CanTranslatorControl>(w, "canTranslatorControl").CanExpanderEnabled = false;
            });
        }

        internal static void Request(ComboBaseForm w, string handler)
        {
            Ui.Post(() => Ui.Click(w, handler));
            System.Threading.Thread.Sleep(300);
            Idle(w);
        }

        [Fact]
        public void Combo26LTWritesWhatIsShownAndReadsItBack()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 125 --sw 200 --serial 2611"))
            {
                Combo26LTFrame w = Opened<Combo26LTFrame>();
                Ui.Do(() =>
                {
                    Assert.Equal("2611", Ui.Field<TextBox>(w, "txb_numerseryjny").Text);
                    Ui.Field<TextBox>(w, "txb_apn_name").Text = "lt.test";
                    Ui.Field<TextBox>(w, "txb_apn_ipport").Text = "10.2.6.1:5000";
                    Ui.Field<TextBox>(w, "txb_device_password").Text = "1234";
                    Ui.Field<CheckBox>(w, "chb_towingSensor").Checked = true;
                    Ui.Field<ComboBox>(w, "cmb_roamingCzasRejestracji").SelectedIndex = 226;
                    Ui.Field<CheckBox>(w, "chb_wejscieniskiegozasilania").Checked = true;
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128"), "nothing written");

                Ui.Do(() =>
                {
                    Ui.Field<TextBox>(w, "txb_apn_name").Text = "";
                    Ui.Field<CheckBox>(w, "chb_towingSensor").Checked = false;
                    Ui.Field<ComboBox>(w, "cmb_roamingCzasRejestracji").SelectedIndex = 0;
                    Ui.Field<CheckBox>(w, "chb_wejscieniskiegozasilania").Checked = false;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(w, "txb_apn_name").Text == "lt.test"));
                Ui.Do(() =>
                {
                    Assert.Equal("10.2.6.1:5000", Ui.Field<TextBox>(w, "txb_apn_ipport").Text);
                    Assert.True(Ui.Field<CheckBox>(w, "chb_towingSensor").Checked);
                    // The last item, "no records", is stored as 256 and comes back as itself.
                    Assert.Equal(226, Ui.Field<ComboBox>(w, "cmb_roamingCzasRejestracji").SelectedIndex);
                    Assert.True(Ui.Field<CheckBox>(w, "chb_wejscieniskiegozasilania").Checked);
                });
                UiCombo25Tests.ShowsWordsLaidOut(w);
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void Combo26WritesWhatIsShownAndReadsItBack()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 124 --sw 200 --serial 2621"))
            {
                Combo26Frame w = Opened<Combo26Frame>();
                Ui.Do(() =>
                {
                    Assert.Equal("2621", Ui.Field<TextBox>(w, "txb_numerseryjny").Text);
                    Ui.Field<TextBox>(w, "txb_apn_name").Text = "combo26.test";
                    Ui.Field<TextBox>(w, "txb_apn_ipport").Text = "10.2.6.2:5000";
                    Ui.Field<TextBox>(w, "txb_device_password").Text = "12-345";
                    Ui.Field<CheckBox>(w, "chb_czujnikholowania").Checked = true;
                    Ui.Field<ComboBox>(w, "cmb_modemType").SelectedIndex = 1;
                    Ui.Field<CheckBox>(w, "chb_wejscieedw").Checked = true;
                    // A blank image has the CAN translator on, and then it needs a car; off here.
                    Ui.Field<CanTranslatorControl>(w, "canTranslatorControl").CanExpanderEnabled = false;
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128"), "nothing written");

                Ui.Do(() =>
                {
                    Ui.Field<TextBox>(w, "txb_apn_name").Text = "";
                    Ui.Field<CheckBox>(w, "chb_czujnikholowania").Checked = false;
                    Ui.Field<ComboBox>(w, "cmb_modemType").SelectedIndex = 0;
                    Ui.Field<CheckBox>(w, "chb_wejscieedw").Checked = false;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(w, "txb_apn_name").Text == "combo26.test"));
                Ui.Do(() =>
                {
                    Assert.Equal("10.2.6.2:5000", Ui.Field<TextBox>(w, "txb_apn_ipport").Text);
                    Assert.True(Ui.Field<CheckBox>(w, "chb_czujnikholowania").Checked);
                    Assert.Equal(1, Ui.Field<ComboBox>(w, "cmb_modemType").SelectedIndex);
                    Assert.True(Ui.Field<CheckBox>(w, "chb_wejscieedw").Checked);
                    Assert.False(Ui.Field<CanTranslatorControl>(w, "canTranslatorControl").CanExpanderEnabled);
                    // The window's own table entry (Combo26Frame:) names the field its label stands beside.
                    Assert.Equal("Napięcie zasilania [V]:", Ui.Field<Label>(w, "label45").Text);
                });
                UiCombo25Tests.ShowsWordsLaidOut(w);
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void Combo26OnSerialShowsLiveStatusCanAndDiagnostics()
        {
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 124 --sw 200 --temperature 19 --in-voltage 12 --can-fuel 55 --can-version 120 --can-alarm 1 --can-translator-version 110 --gps-fix 1 --satellites 7 --operator Play"))
            {
                Ui.Do(() =>
                {
                    ComboBox c = Ui.Field<ComboBox>(Ui.Main, "cmb_port");
                    c.Items.Add(line.Com);
                    c.SelectedItem = line.Com;
                });
                Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
                Combo26Frame w = Opened<Combo26Frame>();
                Valid(w);
                System.Action<string> tab = p => Ui.Do(() => Ui.Field<TabControl>(w, "tbc_properties").SelectedTab = Ui.Field<TabPage>(w, p));
                tab("tbp_status");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(w, "tb_temp").Text == "19"), "no status");
                tab("tbp_statusgps");
                Ui.Do(() => Ui.Field<RadioButton>(w, "rdb_statusgps").Checked = true);
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(Ui.Field<GpsControl>(w, "grp_gps"), "txb_satellites").Text == "7"), "no GPS status");
                tab("tbp_can");
                Ui.Do(() => Ui.Field<TabControl>(w, "canTabControl").SelectedTab = Ui.Field<TabPage>(w, "canTranslatorTabPage"));
                Assert.True(device.WaitFor("status 8", 20000), "no translator status");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(Ui.Field<CanTranslatorControl>(w, "canTranslatorControl"), "canTranslatorAlarm").BackColor == System.Drawing.Color.LightGreen), "translator alarm not shown");
                Assert.Equal(Ui.Get(() => DbTranslator.Translate("%MessageCanExpanderControl057%")), Ui.Get(() => Ui.Field<TextBox>(Ui.Field<CanTranslatorControl>(w, "canTranslatorControl"), "canTranslatorAlarm").Text));
                Ui.Do(() =>
                {
                    Ui.Field<TabControl>(w, "canTabControl").SelectedTab = Ui.Field<TabPage>(w, "canExpanderTabPage");
                    Ui.Field<CanExpanderControl>(w, "canExpanderControl").CanExpanderEnabled = true;
                });
                Assert.True(Ui.WaitFor(() => Ui.Field<Label>(Ui.Field<CanExpanderControl>(w, "canExpanderControl"), "lbl_fuel").Text == "55"), "no CAN expander status");
                tab("tbp_diagnostic");
                Ui.Do(() => Ui.Field<RadioButton>(w, "rdb_dgn_output").Checked = true);
                // An output is switched only while no request is pending.
                Idle(w);
                Ui.Do(() => Ui.Field<CheckBox>(w, "chb_out_ch1").Checked = true);
                Assert.True(device.WaitFor("outputs " + (1 << (int)Combo26Device.DeviceOutput.Command_CENTRALLOCK_UNLOCK), 20000), "output not set");
                Ui.Do(() => Ui.Field<RadioButton>(w, "rdb_dgn_inputs").Checked = true);
                Assert.True(device.WaitFor("inputs reading on", 20000), "inputs reading not started");
                device.Send("inputs 5");
                Assert.True(Ui.WaitFor(() => Ui.Field<CheckBox>(w, "chb_dgn_in_attack").Checked && Ui.Field<CheckBox>(w, "chb_dgn_in_buggage").Checked), "inputs not shown");
                Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
            }
        }

        [Fact]
        public void Combo26FilesSavedOpenWithAndWithoutADeviceAndGoIntoOne()
        {
            string saved = System.IO.Path.Combine(Ui.Dir, "combo26-saved.kchar");
            string readSaved = System.IO.Path.Combine(Ui.Dir, "combo26-read.combo");
            System.IO.File.Delete(saved);
            System.IO.File.Delete(readSaved);
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 124 --sw 400"))
            {
                Combo26Frame w = Opened<Combo26Frame>();
                Valid(w);
                Ui.Do(() => Ui.Field<TextBox>(w, "txb_numerFirmy").Text = "26");
                // File > Save as: the configuration shown, with the fuel chart of the tank chosen
                // (.kchar).
                Ui.NextFile = saved;
                Ui.Dialogs[typeof(ChooseTank)] = f =>
                {
                    ((ChooseTank)f).Tank1 = true;
                    f.DialogResult = DialogResult.OK;
                };
                try
                {
                    Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                    Assert.True(Ui.WaitFor(() => System.IO.File.Exists(saved) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved");
                }
                finally
                {
                    Ui.Dialogs.Remove(typeof(ChooseTank));
                }
                Assert.NotNull(((DeviceImageData)new Dalmevio.Combo.Prog.Shared.Utils.FileSerializer().Deserialize(saved)).DeviceChartData);
                // Device > Read and save to file: the device's own configuration.
                Ui.NextFile = readSaved;
                Request(w, "odczytajIZapiszDoPlikuToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => System.IO.File.Exists(readSaved)), "read configuration not saved");
                // File > Open: the saved file into the window.
                Ui.Do(() => Ui.Field<TextBox>(w, "txb_numerFirmy").Text = "");
                Ui.NextFile = saved;
                Ui.Post(() => Ui.Click(w, "otwórzToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(w, "txb_numerFirmy").Text == "26"), "file not opened");
                // File > Save into device: the device's file goes into it and is read back.
                Ui.NextFile = readSaved;
                Ui.Post(() => Ui.Click(w, "saveIntoDeviceToolStripMenuItem_Click"));
                Assert.True(device.WaitFor("write 0 128", 20000), "file not written into the device");
                Idle(w);
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(w, "txb_numerFirmy").Text == "0"), "not read back");
                UiDetectTests.CloseAndStop(w);
            }
            Combo26Frame file = UiDetectTests.OpenFromMainWindow<Combo26Frame>(saved);
            Ui.Do(() =>
            {
                Assert.Equal("26", Ui.Field<TextBox>(file, "txb_numerFirmy").Text);
                Assert.False(Ui.Field<ToolStripMenuItem>(file, "adzenieToolStripMenuItem").Visible);
            });
            Ui.Post(() => Ui.Click(file, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null));
        }

        [Fact]
        public void Combo26RefusesADevicePasswordNotInItsFormatAndLTAPhoneNumberWithLetters()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 124 --sw 200"))
            {
                Combo26Frame w = Opened<Combo26Frame>();
                Valid(w);
                // The COMBO 2.6 device password is dd-ddd.
                Ui.Do(() => Ui.Field<TextBox>(w, "txb_device_password").Text = "12345");
                Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click"));
                Ui.Do(() =>
                {
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(Ui.Field<TextBox>(w, "txb_device_password")));
                    Assert.Equal(Ui.Field<TabPage>(w, "tbp_comm"), Ui.Field<TabControl>(w, "tbc_properties").SelectedTab);
                });
                // Super tilt is enabled through the window as well.
                SuperTiltControl tilt = Ui.Field<SuperTiltControl>(w, "superTiltControl");
                Ui.Post(() => Ui.Call(tilt, "tiltEnableDevice_Click", tilt, System.EventArgs.Empty));
                Assert.True(device.WaitFor("super tilt enabled", 20000));
                Assert.False(device.WaitFor("write 0 128", 100));
                UiDetectTests.CloseAndStop(w);
            }
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 125 --sw 200"))
            {
                Combo26LTFrame w = Opened<Combo26LTFrame>();
                Ui.Do(() =>
                {
                    Ui.Field<TextBox>(w, "txb_apn_ipport").Text = "10.2.6.1:5000";
                    Ui.Field<TextBox>(w, "txb_device_password").Text = "1234";
                    Ui.Field<TextBox>(w, "txb_apn_telephone").Text = "600x100";
                });
                Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click"));
                Ui.Do(() =>
                {
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(Ui.Field<TextBox>(w, "txb_apn_telephone")));
                });
                SuperTiltControl tilt = Ui.Field<SuperTiltControl>(w, "superTiltControl");
                Ui.Post(() => Ui.Call(tilt, "tiltEnableDevice_Click", tilt, System.EventArgs.Empty));
                Assert.True(device.WaitFor("super tilt enabled", 20000));
                Assert.False(device.WaitFor("write 0 128", 100));
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void Combo26CalibratesFuelAndKeepsACanCarWithTheOtherSettings()
        {
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 124 --sw 200 --fuel1 1500"))
            {
                Ui.Do(() =>
                {
                    ComboBox c = Ui.Field<ComboBox>(Ui.Main, "cmb_port");
                    c.Items.Add(line.Com);
                    c.SelectedItem = line.Com;
                });
                Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
                Combo26Frame w = Opened<Combo26Frame>();
                Valid(w);
                FuelChartControl chart = Ui.Field<FuelChartControl>(w, "fuelChartControl");
                Ui.Dialogs[typeof(ChooseTank)] = f =>
                {
                    ((ChooseTank)f).Tank1 = true;
                    f.DialogResult = DialogResult.OK;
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
                byte[] curve;
                try
                {
                    Ui.Do(() => Ui.Field<TabControl>(w, "tbc_properties").SelectedTab = Ui.Field<TabPage>(w, "tbp_calibration"));
                    Assert.True(Ui.WaitFor(() => chart.Tank1Voltage == 1500 * 2.44140625), "no fuel reading");
                    Ui.Post(() => Ui.Call(chart, "btn_newCharacteristic_Click", chart, System.EventArgs.Empty));
                    Assert.True(Ui.WaitFor(() => chart.IsNewCharacteristicState), "no new characteristic");
                    for (int i = 1; i <= 2; i++)
                    {
                        Ui.Post(() => Ui.Call(chart, "btn_addPoint_Click", chart, System.EventArgs.Empty));
                        Assert.True(Ui.WaitFor(() => n == i && !Application.OpenForms.OfType<AddPointForm>().Any()), "point " + i + " not added");
                    }
                    Ui.Post(() => Ui.Call(chart, "btn_endCharacteristic_Click", chart, System.EventArgs.Empty));
                    Assert.True(Ui.WaitFor(() => !chart.IsNewCharacteristicState && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)));
                    curve = Ui.Get(() => Ui.Field<DeviceData>(w, "deviceData").DeviceImageData.GetBytes(1280, 1535));
                    Assert.Contains(curve, b => b != 0);
                }
                finally
                {
                    Ui.Dialogs.Remove(typeof(ChooseTank));
                    Ui.Dialogs.Remove(typeof(AddPointForm));
                }

                // CAN tab: the expander reads fuel 1 of the car chosen; the chart is then locked.
                CanExpanderControl can = Ui.Field<CanExpanderControl>(w, "canExpanderControl");
                Ui.Do(() =>
                {
                    Ui.Field<TabControl>(w, "tbc_properties").SelectedTab = Ui.Field<TabPage>(w, "tbp_can");
                    can.CanExpanderEnabled = true;
                    Ui.Field<ComboBox>(can, "cmb_marque").SelectedItem = "Skoda";
                    Ui.Field<CheckedListBox>(can, "clb_options").SetItemChecked(0, true);
                    Ui.Field<TextBox>(can, "txb_tankCapacity").Text = "55";
                });
                Assert.False(Ui.Get(() => Ui.Field<GroupBox>(w, "calibrationConfigurationGroup").Enabled), "chart not locked");
                Idle(w);
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128", 20000), "not written");
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Ui.Do(() =>
                {
                    Assert.Equal(curve, Ui.Field<DeviceData>(w, "deviceData").DeviceImageData.GetBytes(1280, 1535));
                    Assert.True(can.IsFuelOptionChecked);
                    // The car's table does not overwrite the texts of the configuration.
                    Assert.Equal("10.2.6.2:5000", Ui.Field<TextBox>(w, "txb_apn_ipport").Text);
                    Assert.Equal("12-345", Ui.Field<TextBox>(w, "txb_device_password").Text);
                });
                Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
            }
        }

        [Fact]
        public void Combo26LTOnSerialShowsLiveStatusAndDiagnostics()
        {
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 125 --sw 200 --in-voltage 24 --gps-fix 1 --satellites 5 --operator Plus"))
            {
                Ui.Do(() =>
                {
                    ComboBox c = Ui.Field<ComboBox>(Ui.Main, "cmb_port");
                    c.Items.Add(line.Com);
                    c.SelectedItem = line.Com;
                });
                Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
                Combo26LTFrame w = Opened<Combo26LTFrame>();
                Ui.Do(() =>
                {
                    Ui.Field<TextBox>(w, "txb_apn_ipport").Text = "10.2.6.1:5000";
                    Ui.Field<TextBox>(w, "txb_device_password").Text = "1234";
                });
                System.Action<string> tab = p => Ui.Do(() => Ui.Field<TabControl>(w, "tbc_properties").SelectedTab = Ui.Field<TabPage>(w, p));
                tab("tbp_status");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(w, "txb_in_voltage").Text == 24.0.ToString("0.0")), "no status");
                tab("tbp_statusgps");
                Ui.Do(() => Ui.Field<RadioButton>(w, "rdb_statusgsm").Checked = true);
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(Ui.Field<GsmControl>(w, "grp_gsm"), "txb_operator").Text == "Plus"), "no GSM status");
                tab("tbp_diagnostic");
                Idle(w);
                Ui.Do(() => Ui.Field<CheckBox>(w, "chb_out_stop").Checked = true);
                Assert.True(device.WaitFor("outputs " + (1 << (int)Combo26LTDevice.DeviceOutput.STOP), 20000), "output not set");
                Ui.Do(() => Ui.Field<RadioButton>(w, "rdb_dgn_inputs").Checked = true);
                Assert.True(device.WaitFor("inputs reading on", 20000), "inputs reading not started");
                device.Send("inputs 64");
                Assert.True(Ui.WaitFor(() => Ui.Field<CheckBox>(w, "chb_dgn_in_dss").Checked), "inputs not shown");
                Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
            }
        }

        [Fact]
        public void Combo26LTFileSavedOpensWithoutADeviceAndGoesIntoOne()
        {
            string saved = System.IO.Path.Combine(Ui.Dir, "combo26lt-saved.combo");
            System.IO.File.Delete(saved);
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 125 --sw 200"))
            {
                Combo26LTFrame w = Opened<Combo26LTFrame>();
                Ui.Do(() =>
                {
                    Ui.Field<TextBox>(w, "txb_apn_ipport").Text = "10.2.6.9:5000";
                    Ui.Field<TextBox>(w, "txb_device_password").Text = "1234";
                });
                Ui.NextFile = saved;
                Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => System.IO.File.Exists(saved) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved");
                Ui.Post(() => Ui.Click(w, "saveIntoDeviceToolStripMenuItem_Click"));
                Assert.True(device.WaitFor("write 0 128", 20000), "file not written into the device");
                Idle(w);
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(w, "txb_apn_ipport").Text == "10.2.6.9:5000"), "not read back");
                UiDetectTests.CloseAndStop(w);
            }
            Ui.Post(() => Ui.Click(Ui.Main, "openFileButton_Click"));
            Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is Combo26LTFrame
                && ((Form)DeviceManager.instance().CurrentWindow).Visible && !Ui.Main.Visible, 20000), "file did not open the Combo26LT window");
            Ui.NextFile = null;
            Combo26LTFrame file = (Combo26LTFrame)DeviceManager.instance().CurrentWindow;
            Assert.Equal("10.2.6.9:5000", Ui.Get(() => Ui.Field<TextBox>(file, "txb_apn_ipport").Text));
            Ui.Post(() => Ui.Click(file, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null));
        }
    }
}
