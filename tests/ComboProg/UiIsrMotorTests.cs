using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.XmlData.ComboISRMotor;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The ISR motor window on the stand-in device over TCP/IP: read, write and read back, the ISR
    /// build's detection rule, files, device commands and the fields the window refuses.
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiIsrMotorTests
    {
        public UiIsrMotorTests()
        {
            Ui.Start();
            Ui.Reset();
        }

        private static ComboISRMotorFrame Opened()
        {
            Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is ComboISRMotorFrame
                && ((Form)DeviceManager.instance().CurrentWindow).Visible, 40000), "ISR window not opened");
            ComboISRMotorFrame window = (ComboISRMotorFrame)DeviceManager.instance().CurrentWindow;
            Idle(window);
            return window;
        }

        /// <summary>Waits until the configuration is read and no request is pending.</summary>
        private static void Idle(ComboISRMotorFrame window)
        {
            Assert.True(Ui.WaitFor(() => Ui.Field<ComboISRMotorDeviceData>(window, "xmlDeviceData") != null
                && Ui.Field<ComboBaseForm.UserDemand>(window, "userDemand") == ComboBaseForm.UserDemand.NONE
                && !Ui.Field<System.ComponentModel.BackgroundWorker>(window, "backgroundWorker").IsBusy, 40000), "the window's request did not finish");
        }

        private static T C<T>(ComboISRMotorFrame w, string name)
        {
            return Ui.Field<T>(w, name);
        }

        private static void Request(ComboISRMotorFrame w, string handler)
        {
            Ui.Post(() => Ui.Click(w, handler));
            System.Threading.Thread.Sleep(300);
            Idle(w);
        }

        [Fact]
        public void AWrittenConfigurationComesBackOnTheNextRead()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 170 --sw 200 --serial 815"))
            {
                ComboISRMotorFrame w = Opened();
                Assert.True(Ui.WaitFor(() => C<ToolStripStatusLabel>(w, "sn").Text == "815"));
                // Every tab, group, label and menu item shows words, each tab laid out, the window no bigger than a 1400x1000 screen.
                UiCombo25Tests.ShowsWordsLaidOut(w);
                Ui.Do(() =>
                {
                    Assert.True(w.Width <= 1400 && w.Height <= 1000, "the window " + w.Size + " is bigger than a 1400x1000 screen");
                    // A label stands on its field's row, before it.
                    foreach (string field in new[] { "nocycles", "currentref" })
                    {
                        Label label = C<Label>(w, "lbl_lanririo_config_" + field);
                        NumericUpDown box = C<NumericUpDown>(w, "nud_lanririo_config_" + field);
                        Assert.True(label.Parent == box.Parent && label.Right <= box.Left && System.Math.Abs(label.Top - box.Top) < box.Height, field + ": label " + label.Bounds + ", field " + box.Bounds);
                    }
                });
                Ui.Do(() =>
                {
                    C<TextBox>(w, "txb_apn_name").Text = "isr.apn";
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                    C<NumericUpDown>(w, "nud_maxGpsDist").Value = 7;
                    C<CheckBox>(w, "io_enabled_in_3").Checked = true;
                    C<RadioButton>(w, "rb_engFromCan").Checked = true;
                    C<Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.CanExpanderControl>(w, "canExpanderControl").CanExpanderEnabled = true;
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128"), "nothing written");

                Ui.Do(() =>
                {
                    C<TextBox>(w, "txb_apn_name").Text = "";
                    C<NumericUpDown>(w, "nud_maxGpsDist").Value = 0;
                    C<CheckBox>(w, "io_enabled_in_3").Checked = false;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Ui.Do(() =>
                {
                    Assert.Equal("isr.apn", C<TextBox>(w, "txb_apn_name").Text);
                    Assert.Equal("10.1.2.3:5000", C<TextBox>(w, "txb_apn_ipport").Text);
                    Assert.Equal(7, C<NumericUpDown>(w, "nud_maxGpsDist").Value);
                    Assert.True(C<CheckBox>(w, "io_enabled_in_3").Checked);
                    Assert.True(C<RadioButton>(w, "rb_engFromCan").Checked);
                    Assert.True(C<Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.CanExpanderControl>(w, "canExpanderControl").CanExpanderEnabled);
                });
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void TheIsrBuildDetectsOnlyIsrDevices()
        {
            Settings.Instance.ProgramType = "ISRMotor";
            Ui.Call(DeviceManager.instance(), "InitDeviceNumbers");
            try
            {
                Ui.ClearMessages();
                using (DeviceStandIn combo2 = UiDetectTests.ConnectTcp("--hw 120 --sw 200 --serial 5"))
                {
                    Assert.NotNull(Ui.WaitForMessage(m => m.StartsWith(Dalmevio.Development.Translator.DbTranslator.Translate("T-bad_hardware_version") + " HW: 1.20"), 40000));
                    Assert.Null(DeviceManager.instance().CurrentWindow);
                    Ui.Do(() => Ui.Click(Ui.Main, "tcpipDisconnect_Click"));
                    Assert.True(Ui.WaitFor(() => Ui.Field<Button>(Ui.Main, "tcpipConnect").Enabled));
                }
                using (DeviceStandIn isr = UiDetectTests.ConnectTcp("--hw 1601 --sw 400"))
                {
                    UiDetectTests.CloseAndStop(Opened());
                }
            }
            finally
            {
                Settings.Instance.ProgramType = "";
                Ui.Call(DeviceManager.instance(), "InitDeviceNumbers");
            }
        }

        [Fact]
        public void AnInvalidAddressAndARepeatedKeyAreRefused()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 180 --sw 200 --rfid-last 01AB"))
            {
                ComboISRMotorFrame w = Opened();
                Ui.Do(() => C<TextBox>(w, "txb_apn_ipport_second").Text = "300.1.2.3:80");
                Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click"));
                Ui.Do(() =>
                {
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(C<TextBox>(w, "txb_apn_ipport_second")));
                    Assert.Equal(C<TabPage>(w, "tbp_comm"), C<TabControl>(w, "tbc_properties").SelectedTab);
                });
                Assert.False(device.WaitFor("write 0 128", 1500));

                // Inputs 1 and 2 share one pull-up; turn detection off locks its parameters.
                Ui.Do(() =>
                {
                    C<CheckBox>(w, "io_pullUp_in_1").Checked = true;
                    Assert.True(C<CheckBox>(w, "io_pullUp_in_2").Checked);
                    C<CheckBox>(w, "comboTurnDetect").Checked = false;
                    Assert.False(C<NumericUpDown>(w, "nud_turnDetectAngle").Enabled);
                });

                // The last key the device read goes into the list once.
                Ui.Do(() => Ui.Click(w, "btn_lastKeyId_Click"));
                Ui.Do(() => Assert.Equal("01AB", C<TextBox>(w, "txb_ibutton_keyHolderNo").Text));
                Ui.Do(() => Ui.Click(w, "btn_addRfids_Click"));
                Ui.Post(() => Ui.Click(w, "btn_addRfids_Click"));
                Assert.NotNull(Ui.WaitForMessage(m => m.Contains("już na liście") || m.Contains("T-Ten klucz")));
                Ui.Do(() =>
                {
                    DataGridView grid = C<DataGridView>(w, "rfidGrid");
                    Assert.Equal(1, grid.Rows.Count);
                    grid.Rows[0].Selected = true;
                    Ui.Click(w, "btn_delRfid_Click");
                    Assert.Equal(0, grid.Rows.Count);
                    Ui.Click(w, "btn_addRfids_Click");
                    Ui.Click(w, "btn_clearRfids_Click");
                    Assert.Equal(0, grid.Rows.Count);
                });
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void FilesAndDeviceCommandsGoThroughTheDevice()
        {
            string saved = Path.Combine(Ui.Dir, "isr-saved.combo");
            File.Delete(saved);
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 190 --sw 200"))
            {
                ComboISRMotorFrame w = Opened();
                Ui.Do(() => C<TextBox>(w, "txb_apn_name").Text = "from.file");
                Ui.NextFile = saved;
                Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => File.Exists(saved) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved");

                // The saved file into the device, stored there as a backup; the factory defaults
                // clear it, the backup brings it back.
                Request(w, "saveIntoDeviceToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128", 20000), "file not written into the device");
                Ui.NextFile = null;
                Ui.Do(() => Ui.Click(w, "storeConfigMenuItem_Click"));
                Assert.True(device.WaitFor("isr configuration stored"));
                Request(w, "restoreDefaultConfiguration_Click");
                Ui.Do(() => Assert.Equal("", C<TextBox>(w, "txb_apn_name").Text));
                Request(w, "restoreConfigMenuItem_Click");
                Ui.Do(() => Assert.Equal("from.file", C<TextBox>(w, "txb_apn_name").Text));

                // Device > Read and save to file; File > Save calibration, then Open calibration
                // (the characteristic alone comes back); firmware through the window's link.
                string readSaved = Path.Combine(Ui.Dir, "isr-read.combo"), calibration = Path.Combine(Ui.Dir, "isr-calibration.combo");
                File.Delete(readSaved);
                File.Delete(calibration);
                Ui.NextFile = readSaved;
                Request(w, "odczytajIZapiszDoPlikuToolStripMenuItem_Click_1");
                Assert.True(Ui.WaitFor(() => File.Exists(readSaved)), "read configuration not saved");
                Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.ComboISRMotorFuelChartControl chart = C<Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.ComboISRMotorFuelChartControl>(w, "fuelChartControl");
                Ui.Do(() => chart.AddPoint(25));
                Ui.NextFile = calibration;
                Ui.Post(() => Ui.Call(w, "zapiszJakoToolStripMenuItem_Click", C<ToolStripMenuItem>(w, "saveCalibrationToolStripMenuItem"), System.EventArgs.Empty));
                Assert.True(Ui.WaitFor(() => File.Exists(calibration) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "calibration not saved");
                Ui.Do(() => chart.NewCharacteristic());
                Ui.Post(() => Ui.Call(w, "otwórzToolStripMenuItem_Click", C<ToolStripMenuItem>(w, "openCalibrationToolStripMenuItem"), System.EventArgs.Empty));
                Assert.True(Ui.WaitFor(() => chart.Points.Count == 1 && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "calibration not opened");
                Ui.Do(() => Assert.Equal("from.file", C<TextBox>(w, "txb_apn_name").Text));
                string firmware = Path.Combine(Ui.Dir, "isr-firmware.bin");
                File.WriteAllBytes(firmware, new byte[300]);
                Ui.NextFile = firmware;
                Ui.Post(() => Ui.Click(w, "wgrajFirmwareToolStripMenuItem_Click"));
                Assert.True(device.WaitFor("firmware start 300", 20000), "no firmware sent");
                Assert.NotNull(Ui.WaitForMessage(m => m.Contains("(300 B)")));
                Ui.NextFile = null;

                // External controller: its configuration written and read back, a counter cleared.
                Ui.Do(() => C<NumericUpDown>(w, "nud_lanririo_config_nocycles").Value = 9);
                Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem_Click"));
                Ui.Do(() => C<NumericUpDown>(w, "nud_lanririo_config_nocycles").Value = 0);
                Ui.Do(() => Ui.Click(w, "odczytajKonfiguracjeSterownikaToolStripMenuItem_Click"));
                Ui.Do(() => Assert.Equal(9, C<NumericUpDown>(w, "nud_lanririo_config_nocycles").Value));
                foreach (string[] command in new[]
                {
                    new[] { "wyczyscBledyAVOBToolStripMenuItem_Click", "controller errors cleared" },
                    new[] { "wyzerujCzasPracyAVOBToolStripMenuItem_Click", "controller working time zeroed" },
                    new[] { "zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem_Click", "controller service time reset" },
                    new[] { "resetRegister_Click", "isr registers reset" },
                    new[] { "resetToolStripMenuItem_Click", "isr reset" },
                    new[] { "btn_calibration_Click", "tilt calibrated" },
                    new[] { "btn_beeperTest_Click", "beeper test" }
                })
                {
                    Ui.Do(() => Ui.Click(w, command[0]));
                    Assert.True(device.WaitFor(command[1]), command[0]);
                }
                UiDetectTests.CloseAndStop(w);
            }

            // Main window, file tab: the file opens the ISR window without a device.
            Ui.NextFile = saved;
            Ui.Post(() => Ui.Click(Ui.Main, "openFileButton_Click"));
            Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is ComboISRMotorFrame
                && ((Form)DeviceManager.instance().CurrentWindow).Visible, 20000), "file did not open the ISR window");
            Ui.NextFile = null;
            ComboISRMotorFrame file = (ComboISRMotorFrame)DeviceManager.instance().CurrentWindow;
            Ui.Do(() => Assert.Equal("from.file", C<TextBox>(file, "txb_apn_name").Text));
            Ui.Post(() => Ui.Click(file, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null));
        }

        private static void Tab(ComboISRMotorFrame w, string tab)
        {
            Ui.Do(() => C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, tab));
        }

        [Fact]
        public void LiveStatusAndTheDiagnosticCommandsGoThroughTheDevice()
        {
            string debugFile = Path.Combine(Ui.Dir, "isr-debug.txt");
            File.Delete(debugFile);
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 175 --sw 200 --isr-state 1 --in-voltage 12500 --fuel1 1500 --gps-fix 1 --satellites 7 --tilt 100,200,1000"))
            {
                ComboISRMotorFrame w = Opened();
                Tab(w, "tbp_status");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_in_voltage").Text == "12.50 V"), "no live status");
                Ui.Do(() => Assert.Same(C<System.Drawing.Bitmap>(w, "greenBitmap"), C<PictureBox>(w, "pb_state_accOn").Image));
                Tab(w, "tbp_statusgps");
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(C<GpsControl>(w, "grp_gps"), "txb_satellites").Text == "7"), "no GPS status");
                Ui.Do(() => C<TextBox>(w, "tb_send_sms_phone_num").Text = "+48600100200");
                Ui.Do(() => Ui.Click(w, "btn_send_sms_Click"));
                Assert.True(device.WaitFor("sms +48600100200"));
                Tab(w, "tbp_superTilt");
                Ui.Do(() => Ui.Click(w, "btn_tilt_blockade_on_Click"));
                Assert.True(device.WaitFor("tilt blockade on"));
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_tilt_blockade_status").Text.Contains("włączona")), "no tilt status");
                Tab(w, "tbp_lanririo");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_lanririo_versioncoc").Text == "1.2"), "no controller info");

                // Outputs, the tachograph and a command of the user's.
                Ui.Do(() => Ui.Click(w, "io_out0_high_Click"));
                Assert.True(device.WaitFor("outputs 1"));
                Ui.Do(() => Ui.Click(w, "io_chb_out_2_CheckedChanged"));
                Assert.True(device.WaitFor("outputs 5"));
                Ui.Do(() => Ui.Click(w, "TachoTestBtn_Click"));
                Ui.Do(() => Assert.Equal("DTCO", C<Label>(w, "TachoTypeResponseLbl").Text));
                Ui.Do(() =>
                {
                    C<ComboBox>(w, "TachoCommandsCbx").SelectedIndex = 3;
                    C<TextBox>(w, "TachoParamValueTbx").Text = "WX123";
                    Ui.Click(w, "SendTachoCommandBtn_Click");
                    Assert.Equal("OK 3 WX123", C<TextBox>(w, "TachoResponseTbx").Text);
                    C<TextBox>(w, "txb_command").Text = "GETVER";
                    Ui.Click(w, "btn_sendCommand_Click");
                    Assert.Contains("OK GETVER", C<TextBox>(w, "txb_commandHistory").Text);
                });

                // Fuel calibration: a point at the probe's live voltage, written and read back.
                Tab(w, "tbp_calibration");
                Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.ComboISRMotorFuelChartControl chart = C<Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.ComboISRMotorFuelChartControl>(w, "fuelChartControl");
                Assert.True(Ui.WaitFor(() => chart.Tank1Voltage == 1.5), "no probe voltage");
                Ui.Do(() => Assert.True(chart.AddPoint(40)));
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Ui.Do(() => chart.NewCharacteristic());
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Ui.Do(() => Assert.Equal(new[] { new System.Collections.Generic.KeyValuePair<double, double>(1.5, 40) }, chart.Points));

                // Debug capture into a file.
                Tab(w, "tbp_debug");
                Ui.NextFile = debugFile;
                Ui.Post(() => Ui.Click(w, "btn_debug_choose_file_Click"));
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_debug_fileName").Text == debugFile));
                Ui.NextFile = null;
                Ui.Do(() => Ui.Click(w, "btn_debug_start_Click"));
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_debug").Text.Contains("debug line 2")), "no debug lines");
                Ui.Do(() => Ui.Click(w, "btn_debug_stop_Click"));
                Assert.True(device.WaitFor("debug off"));
                Assert.Contains("debug line 1", File.ReadAllText(debugFile));
                UiDetectTests.CloseAndStop(w);
            }
        }
    }

    /// <summary>The ISR configuration document: what a configuration and a calibration file hold.</summary>
    public class IsrMotorDeviceDataTests
    {
        [Fact]
        public void AConfigurationAndACalibrationHoldTheirOwnPartsAndOtherDocumentsAreRefused()
        {
            ComboISRMotorDeviceData data = new ComboISRMotorDeviceData();
            data.SetValue("nud_maxGpsDist", "7");
            data.CalibrationPoints = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<double, double>>
            {
                new System.Collections.Generic.KeyValuePair<double, double>(2.0, 50),
                new System.Collections.Generic.KeyValuePair<double, double>(1.0, 10)
            };
            ComboISRMotorDeviceData back;
            Assert.True(ComboISRMotorDeviceData.TryParse(System.Text.Encoding.UTF8.GetString(data.Part(false).ToBytes()), out back));
            Assert.Equal("7", back.GetValue("nud_maxGpsDist"));
            Assert.False(back.HasCalibration);
            ComboISRMotorDeviceData calibration = data.Part(true);
            Assert.False(calibration.HasConfig);
            Assert.Equal(new[] { 1.0, 2.0 }, calibration.CalibrationPoints.Select(p => p.Key));
            Assert.False(ComboISRMotorDeviceData.TryParse("<DeviceImageData />", out back));
            Assert.False(ComboISRMotorDeviceData.TryParse("no xml", out back));
        }
    }
}
