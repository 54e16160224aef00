using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The ComboGprs, ComboSTSIM and ComboSTSIM151 windows on the stand-in device detected over
    /// TCP/IP: read, change, write and read back, and the rules of their own.
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiGprsStsimTests
    {
        public UiGprsStsimTests()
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

        internal static void Idle(ComboBaseForm window)
        {
            Assert.True(Ui.WaitFor(() => Ui.Field<DeviceData>(window, "deviceData") != null
                && Ui.Field<ComboBaseForm.UserDemand>(window, "userDemand") == ComboBaseForm.UserDemand.NONE
                && !Ui.Field<System.ComponentModel.BackgroundWorker>(window, "backgroundWorker").IsBusy, 40000), "the window's request did not finish");
        }

        private static T C<T>(Form w, string name)
        {
            return Ui.Field<T>(w, name);
        }

        private static void Request(ComboBaseForm w, string handler)
        {
            Ui.Post(() => Ui.Click(w, handler));
            System.Threading.Thread.Sleep(300);
            Idle(w);
        }

        /// <summary>Over the serial line the status tab shows the device's input voltage in volts.</summary>
        [Fact]
        public void GprsStatusShowsTheDevicesInputVoltage()
        {
            Settings.Instance.ValidateData = false;
            try
            {
                using (UiSerialTests.Line line = new UiSerialTests.Line())
                using (DeviceStandIn device = line.Device("--hw 105 --sw 200 --in-voltage 12.6"))
                {
                    UiSerialTests.ChoosePort("cmb_port", line.Com);
                    Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
                    ComboGprsFrame w = Opened<ComboGprsFrame>();
                    Ui.Do(() => C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, "tbp_status"));
                    Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_in_voltage").Text == 12.6.ToString("f1")), "no input voltage");
                    Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
                    Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
                }
            }
            finally
            {
                Settings.Instance.ValidateData = true;
            }
        }

        /// <summary>
        /// The password and address patterns of the GPRS window are hidden strings (not decoded),
        /// so its communication fields never pass the check: the write runs with validation off.
        /// </summary>
        [Fact]
        public void GprsWrittenConfigurationComesBackOnTheNextRead()
        {
            Settings.Instance.ValidateData = false;
            try
            {
                using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 105 --sw 200"))
                {
                    ComboGprsFrame w = Opened<ComboGprsFrame>();
                    Assert.IsType<ComboGprsX25DeviceImageData>(Ui.Field<DeviceData>(w, "deviceData").DeviceImageData);
                    Ui.Do(() =>
                    {
                        C<TextBox>(w, "txb_apn_name").Text = "gprs.test";
                        C<NumericUpDown>(w, "nud_czasreakcjinawejscia").Value = 500;
                        C<NumericUpDown>(w, "nud_gps_sleep").Value = 45;
                        C<CheckBox>(w, "chb_alarmwedss").Checked = true;
                        // the longest recording time without ignition the box takes
                        C<NumericUpDown>(w, "nud_czasrejstracjibezzaplonu").Value = C<NumericUpDown>(w, "nud_czasrejstracjibezzaplonu").Maximum;
                    });
                    Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                    Assert.True(device.WaitFor("write 0 128"), "nothing written");

                    Ui.Do(() =>
                    {
                        C<TextBox>(w, "txb_apn_name").Text = "";
                        C<NumericUpDown>(w, "nud_gps_sleep").Value = 0;
                        C<CheckBox>(w, "chb_alarmwedss").Checked = false;
                    });
                    Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                    Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_apn_name").Text == "gprs.test"));
                    Ui.Do(() =>
                    {
                        Assert.True(C<CheckBox>(w, "chb_alarmwedss").Checked);
                        Assert.Equal(500m, C<NumericUpDown>(w, "nud_czasreakcjinawejscia").Value);
                        Assert.Equal(45m, C<NumericUpDown>(w, "nud_gps_sleep").Value);
                        Assert.Equal(C<NumericUpDown>(w, "nud_czasrejstracjibezzaplonu").Maximum, C<NumericUpDown>(w, "nud_czasrejstracjibezzaplonu").Value);
                    });
                    UiCombo25Tests.ShowsWordsLaidOut(w);
                    UiDetectTests.CloseAndStop(w);
                }
            }
            finally
            {
                Settings.Instance.ValidateData = true;
            }
        }

        [Fact]
        public void GprsRefusesAnApnNameLongerThan32Characters()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 103 --sw 400"))
            {
                ComboGprsFrame w = Opened<ComboGprsFrame>();
                Ui.Do(() => C<TextBox>(w, "txb_apn_name").Text = new string('a', 33));
                Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click"));
                Ui.Do(() =>
                {
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(C<TextBox>(w, "txb_apn_name")));
                    Assert.Equal(C<TabPage>(w, "tbp_ustawienia"), C<TabControl>(w, "tbc_properties").SelectedTab);
                });
                UiDetectTests.CloseAndStop(w);
            }
        }

        [Fact]
        public void StsimWrittenConfigurationComesBackOnTheNextRead()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 150 --sw 300"))
            {
                ComboSTSIMFrame w = Opened<ComboSTSIMFrame>();
                Ui.Do(() =>
                {
                    C<TextBox>(w, "urzadzenieNumerTelefonu").Text = "+48600100";
                    C<TextBox>(w, "urzadzenieHaslo").Text = "1234";
                    C<NumericUpDown>(w, "urzadzenieCzasReakcjiStacyjka").Value = 200;
                    C<NumericUpDown>(w, "urzadzenieIloscPowtorzenSMSCzujnikWypadku").Value = 3;
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128"), "nothing written");

                Ui.Do(() =>
                {
                    C<TextBox>(w, "urzadzenieNumerTelefonu").Text = "";
                    C<NumericUpDown>(w, "urzadzenieCzasReakcjiStacyjka").Value = 0;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "urzadzenieNumerTelefonu").Text == "+48600100"));
                Ui.Do(() =>
                {
                    Assert.Equal("1234", C<TextBox>(w, "urzadzenieHaslo").Text);
                    Assert.Equal(200m, C<NumericUpDown>(w, "urzadzenieCzasReakcjiStacyjka").Value);
                    Assert.Equal(3m, C<NumericUpDown>(w, "urzadzenieIloscPowtorzenSMSCzujnikWypadku").Value);
                });
                UiCombo25Tests.ShowsWordsLaidOut(w);
                UiDetectTests.CloseAndStop(w);
            }
        }

        /// <summary>Reaction times are kept in 50 ms steps: another value is marked and not written.</summary>
        [Fact]
        public void StsimRefusesAReactionTimeOffThe50MsStep()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 150 --sw 100"))
            {
                ComboSTSIMFrame w = Opened<ComboSTSIMFrame>();
                Ui.Do(() =>
                {
                    C<TextBox>(w, "urzadzenieNumerTelefonu").Text = "+48600100";
                    C<TextBox>(w, "urzadzenieHaslo").Text = "1234";
                    C<NumericUpDown>(w, "urzadzenieCzasReakcjiWypadek").Value = 230;
                });
                Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click"));
                Ui.Do(() =>
                {
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(C<NumericUpDown>(w, "urzadzenieCzasReakcjiWypadek")));
                });
                System.Threading.Thread.Sleep(1000);
                Assert.False(device.WaitFor("write 0 128", 100));
                UiDetectTests.CloseAndStop(w);
            }
        }

        /// <summary>
        /// The operator role on software type 300: no communication group, no parameters page, no
        /// writing a file into the device; the phone number is then not checked.
        /// </summary>
        [Fact]
        public void StsimOperatorOnSoftware300SeesNoCommunicationOrParameters()
        {
            Settings.Instance.UserRole = "OPERATOR";
            try
            {
                using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 150 --sw 300"))
                {
                    ComboSTSIMFrame w = Opened<ComboSTSIMFrame>();
                    Ui.Do(() =>
                    {
                        Assert.False(C<GroupBox>(w, "grp_komunikacja").Visible);
                        Assert.False(C<TabControl>(w, "tbc_properties").TabPages.Contains(C<TabPage>(w, "tbp_wejscia")));
                        Assert.False(C<ToolStripMenuItem>(w, "saveIntoDeviceToolStripMenuItem").Visible);
                    });
                    Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                    Assert.True(device.WaitFor("write 0 128"), "the operator's write was refused");
                    UiDetectTests.CloseAndStop(w);
                }
            }
            finally
            {
                Settings.Instance.UserRole = "Normal";
            }
        }

        /// <summary>On a serial line: detection, the live GPS/GSM status and the inputs the device reports.</summary>
        [Fact]
        public void StsimOnASerialLineShowsGpsGsmAndInputs()
        {
            Assert.True(System.IO.File.ReadAllText("/proc/self/maps").Contains("ptyshim.so"), "run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/ptyshim.so (see README)");
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 150 --sw 300 --gps-fix 1 --satellites 7 --gsm-signal 20 --gsm-registered 1 --operator Plus"))
            {
                Ui.Do(() =>
                {
                    ComboBox port = Ui.Field<ComboBox>(Ui.Main, "cmb_port");
                    port.Items.Add(line.Com);
                    port.SelectedItem = line.Com;
                });
                Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
                ComboSTSIMFrame w = Opened<ComboSTSIMFrame>();
                TabControl tabs = C<TabControl>(w, "tbc_properties");
                Ui.Do(() => tabs.SelectedTab = C<TabPage>(w, "tbp_status"));
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(C<GpsControl>(w, "grp_gps"), "txb_satellites").Text == "7"), "no GPS status");
                Ui.Do(() => C<RadioButton>(w, "rdb_statusgsm").Checked = true);
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(C<GsmControl>(w, "grp_gsm"), "txb_operator").Text == "Plus"), "no GSM status");

                Ui.Do(() => tabs.SelectedTab = C<TabPage>(w, "tbp_diagnostic"));
                Assert.True(device.WaitFor("inputs reading on", 20000), "inputs reading not started");
                device.Send("inputs 5");
                Assert.True(Ui.WaitFor(() => C<CheckBox>(w, "chb_dgn_powerDown").Checked && C<CheckBox>(w, "chb_dgn_in_signal").Checked
                    && !C<CheckBox>(w, "chb_dgn_in_ignition").Checked), "inputs not shown");
                Ui.Do(() => tabs.SelectedTab = C<TabPage>(w, "tbp_status"));
                Assert.True(device.WaitFor("inputs reading off", 20000));
                Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
            }
        }

        /// <summary>
        /// Read, change the phone number, the EDW choice (option, entry, delay), reaction times and
        /// coder-button and roaming boxes, write, spoil, read back: the EDW table the window writes
        /// is found again among its entries, and each box comes back as it was written.
        /// </summary>
        [Fact]
        public void Stsim151WrittenConfigurationAndEdwChoiceComeBackOnTheNextRead()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 151 --sw 300"))
            {
                ComboSTSIM151Frame w = Opened<ComboSTSIM151Frame>();
                Ui.Do(() =>
                {
                    C<TextBox>(w, "urzadzenieNumerTelefonu").Text = "+48600100200";
                    C<ComboBox>(w, "edwOptionsList").SelectedIndex = 1;
                    C<ComboBox>(w, "edwEntriesList").SelectedIndex = 2;
                    C<ComboBox>(w, "edwTimeList").SelectedIndex = 3;
                    C<NumericUpDown>(w, "urzadzenieCzasReakcjiStacyjka").Value = 150;
                    C<NumericUpDown>(w, "urzadzenieCzasReakcjiZanikZasilania").Value = 2;
                    C<CheckBox>(w, "chbRedButton").Checked = true;
                    C<CheckBox>(w, "chbRoamingSMS").Checked = true;
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128"), "nothing written");

                Ui.Do(() =>
                {
                    C<TextBox>(w, "urzadzenieNumerTelefonu").Text = "";
                    C<ComboBox>(w, "edwOptionsList").SelectedIndex = 0;
                    C<NumericUpDown>(w, "urzadzenieCzasReakcjiStacyjka").Value = 0;
                    C<NumericUpDown>(w, "urzadzenieCzasReakcjiZanikZasilania").Value = 0;
                    C<CheckBox>(w, "chbRedButton").Checked = false;
                    C<CheckBox>(w, "chbYellowButton").Checked = true;
                    C<CheckBox>(w, "chbRoamingSMS").Checked = false;
                    C<CheckBox>(w, "chbRoamingAllNumbers").Checked = true;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "urzadzenieNumerTelefonu").Text == "+48600100200"));
                Ui.Do(() =>
                {
                    Assert.Equal(1, C<ComboBox>(w, "edwOptionsList").SelectedIndex);
                    Assert.Equal(10, C<ComboBox>(w, "edwEntriesList").Items.Count);
                    Assert.Equal(2, C<ComboBox>(w, "edwEntriesList").SelectedIndex);
                    Assert.Equal(3, C<ComboBox>(w, "edwTimeList").SelectedIndex);
                    Assert.Equal(150m, C<NumericUpDown>(w, "urzadzenieCzasReakcjiStacyjka").Value);
                    Assert.Equal(2m, C<NumericUpDown>(w, "urzadzenieCzasReakcjiZanikZasilania").Value);
                    Assert.True(C<CheckBox>(w, "chbRedButton").Checked);
                    Assert.False(C<CheckBox>(w, "chbYellowButton").Checked);
                    Assert.True(C<CheckBox>(w, "chbRoamingSMS").Checked);
                    Assert.False(C<CheckBox>(w, "chbRoamingAllNumbers").Checked);
                });
                UiCombo25Tests.ShowsWordsLaidOut(w);
                UiDetectTests.CloseAndStop(w);
            }
        }

        /// <summary>On software 100 the phone numbers are checked: 8 to 30 digits, spaces or dashes.</summary>
        [Fact]
        public void Stsim151RefusesAPhoneNumberThatIsTooShort()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 151 --sw 100"))
            {
                ComboSTSIM151Frame w = Opened<ComboSTSIM151Frame>();
                Ui.Do(() =>
                {
                    C<TextBox>(w, "urzadzenieNumerTelefonu").Text = "12345";
                    C<TextBox>(w, "urzadzenieHaslo").Text = "123456";
                });
                Ui.Do(() => Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click"));
                Ui.Do(() =>
                {
                    Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand"));
                    Assert.NotEqual("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(C<TextBox>(w, "urzadzenieNumerTelefonu")));
                    Assert.Equal("", Ui.Field<ErrorProvider>(w, "errorProvider").GetError(C<TextBox>(w, "urzadzenieHaslo")));
                });
                System.Threading.Thread.Sleep(1000);
                Assert.False(device.WaitFor("write 0 128", 100));
                UiDetectTests.CloseAndStop(w);
            }
        }
    }
}
