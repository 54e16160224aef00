using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The COMBO 2.5 and COMBO 2.5 LT windows on the stand-in device (--hw 122 / --hw 123), from the
    /// program's start: detection, read, write and read back, and the rules only these windows hold.
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiCombo25Tests
    {
        public UiCombo25Tests()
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

        internal static void Idle(ComboBaseForm window)
        {
            Assert.True(Ui.WaitFor(() => Ui.Field<DeviceData>(window, "deviceData") != null
                && Ui.Field<ComboBaseForm.UserDemand>(window, "userDemand") == ComboBaseForm.UserDemand.NONE
                && !Ui.Field<System.ComponentModel.BackgroundWorker>(window, "backgroundWorker").IsBusy, 40000), "the window's request did not finish");
        }

        internal static T C<T>(Form w, string name)
        {
            return Ui.Field<T>(w, name);
        }

        private static void Request(ComboBaseForm w, string handler)
        {
            Ui.Post(() => Ui.Click(w, handler));
            System.Threading.Thread.Sleep(300);
            Idle(w);
        }

        /// <summary>
        /// The window and every tab page it holds (hidden ones too) show words; the window and each
        /// tab page, once shown, are laid out.
        /// </summary>
        internal static void ShowsWordsLaidOut(Form w)
        {
            TabPage[] pages = Ui.Get(() => w.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Where(f => typeof(TabPage).IsAssignableFrom(f.FieldType)).Select(f => (TabPage)f.GetValue(w)).Where(p => p != null).ToArray());
            Ui.Do(() =>
            {
                // The error provider's icons beside fields that a blank or hidden-pattern check refused are
                // not the window's layout: they are cleared first.
                foreach (System.Reflection.FieldInfo f in w.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(ErrorProvider) && f.GetValue(w) != null))
                {
                    ((ErrorProvider)f.GetValue(w)).Clear();
                }
                UiMainWindowTests.AssertShowsWords(w);
                UiMainWindowTests.AssertLaidOut(w);
                foreach (TabPage page in pages)
                {
                    UiMainWindowTests.AssertShowsWords(page);
                }
            });
            foreach (TabPage page in pages.Where(p => Ui.Get(() => p.Parent) is TabControl))
            {
                Ui.Do(() =>
                {
                    for (Control c = page; c != w; c = c.Parent)
                    {
                        if (c is TabPage && c.Parent is TabControl)
                        {
                            ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                        }
                    }
                });
                Ui.Do(() => UiMainWindowTests.AssertLaidOut(page));
            }
        }

        /// <summary>Fields on the communication, inputs and configuration tabs, written and read back.</summary>
        private static void WriteAndReadBack(ComboBaseForm w, DeviceStandIn device)
        {
            Ui.Do(() =>
            {
                C<TextBox>(w, "txb_apn_name").Text = "internet.test";
                C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                C<TextBox>(w, "txb_device_password").Text = "1234";
                C<NumericUpDown>(w, "nud_gps_sleep").Value = 7;
                C<CheckBox>(w, "chb_wejscieniskiegozasilania").Checked = true;
            });
            Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
            Assert.True(device.WaitFor("write 0 128"), "nothing written");
            Ui.Do(() =>
            {
                C<TextBox>(w, "txb_apn_name").Text = "";
                C<NumericUpDown>(w, "nud_gps_sleep").Value = 0;
                C<CheckBox>(w, "chb_wejscieniskiegozasilania").Checked = false;
            });
            Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
            Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_apn_name").Text == "internet.test"), "not read back");
            Ui.Do(() =>
            {
                Assert.Equal("10.1.2.3:5000", C<TextBox>(w, "txb_apn_ipport").Text);
                Assert.Equal(7, C<NumericUpDown>(w, "nud_gps_sleep").Value);
                Assert.True(C<CheckBox>(w, "chb_wejscieniskiegozasilania").Checked);
            });
            ShowsWordsLaidOut(w);
        }

        [Fact]
        public void Combo25WritesItsConfigurationAndReadsItBack()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 122 --sw 200"))
            {
                Combo25Frame w = Opened<Combo25Frame>();
                WriteAndReadBack(w, device);
                UiDetectTests.CloseAndStop(w);
            }
        }

        /// <summary>In the Advanced role, which shows the LT's communication settings too.</summary>
        [Fact]
        public void Combo25LTWritesItsConfigurationAndReadsItBack()
        {
            Dalmevio.Combo.Prog.Shared.Configuration.Settings.Instance.UserRole = "Advanced";
            try
            {
                using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 123 --sw 200"))
                {
                    Combo25LTFrame w = Opened<Combo25LTFrame>();
                    Assert.True(Ui.Get(() => C<GroupBox>(w, "grp_zkomunikacjaustawienia").Visible));
                    WriteAndReadBack(w, device);
                    UiDetectTests.CloseAndStop(w);
                }
            }
            finally
            {
                Dalmevio.Combo.Prog.Shared.Configuration.Settings.Instance.UserRole = "Normal";
            }
        }

        /// <summary>
        /// COMBO 2.5 on a pty: on the diagnostic tab a changed input is shown at once, its lamp red
        /// until the input has held for DeviceInputCache.StableTime, then green.
        /// </summary>
        [Fact]
        public void Combo25InputLampTurnsGreenOnlyOnceTheInputHolds()
        {
            using (UiSerialTests.Line line = new UiSerialTests.Line())
            using (DeviceStandIn device = line.Device("--hw 122 --sw 200"))
            {
                Ui.Do(() =>
                {
                    ComboBox port = Ui.Field<ComboBox>(Ui.Main, "cmb_port");
                    port.Items.Add(line.Com);
                    port.SelectedItem = line.Com;
                });
                Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
                Combo25Frame w = Opened<Combo25Frame>();
                Ui.Do(() =>
                {
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                    C<TextBox>(w, "txb_device_password").Text = "1234";
                    C<TabControl>(w, "tbc_properties").SelectedTab = C<TabPage>(w, "tbp_diagnostic");
                    C<RadioButton>(w, "rdb_dgn_inputs").Checked = true;
                });
                Assert.True(device.WaitFor("inputs reading on", 20000), "inputs reading not started");
                PictureBox attack = C<PictureBox>(w, "attackInputPicture");
                Assert.True(Ui.WaitFor(() => attack.Image == Ui.Field<System.Drawing.Bitmap>(w, "green")), "a steady input is not green");
                device.Send("inputs " + (1 << (int)Combo25Device.DeviceInput.Attack));
                Assert.True(Ui.WaitFor(() => C<CheckBox>(w, "chb_dgn_in_attack").Checked), "input not shown");
                Assert.Same(Ui.Field<System.Drawing.Bitmap>(w, "red"), Ui.Get(() => attack.Image));
                Assert.True(Ui.WaitFor(() => attack.Image == Ui.Field<System.Drawing.Bitmap>(w, "green")), "the held input did not turn green");
                Ui.Post(() => Ui.Click(w, "zakonczToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
            }
        }

        /// <summary>
        /// COMBO 2.5 CAN expander tab: a car that needs a newer expander than the device's is
        /// refused; a fitting one is written with its table, car ID, options and tank 1 read over
        /// CAN with the capacity given, and comes back on the next read with the phone, APN and
        /// device password set before, unchanged (the table does not cover them).
        /// </summary>
        [Fact]
        public void Combo25CanExpanderWritesAFittingCarAndRefusesOneNeedingNewerFirmware()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 122 --sw 200 --can-version 105"))
            {
                Combo25Frame w = Opened<Combo25Frame>();
                var can = C<Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.CanExpanderControl>(w, "canExpanderControl");
                Ui.Do(() =>
                {
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                    C<TextBox>(w, "txb_device_password").Text = "1234";
                    C<TextBox>(w, "txb_apn_name").Text = "internet.test";
                    C<TextBox>(w, "txb_apn_telephone").Text = "600700800";
                    can.CanExpanderEnabled = true;
                    Ui.Field<ComboBox>(can, "cmb_marque").SelectedItem = "Volkswagen";
                    Ui.Click(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                });
                Assert.NotNull(Ui.WaitForMessage(m => m.EndsWith(": 1.10")));
                Assert.Equal(ComboBaseForm.UserDemand.NONE, Ui.Get(() => Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand")));

                Ui.Do(() =>
                {
                    Ui.Field<ComboBox>(can, "cmb_marque").SelectedItem = "Skoda";
                    Ui.Field<CheckedListBox>(can, "clb_options").SetItemChecked(0, true);
                    Ui.Field<TextBox>(can, "txb_tankCapacity").Text = "70";
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 128"), "nothing written");
                Ui.Do(() => can.CanExpanderEnabled = false);
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => can.CanExpanderEnabled), "the expander is not on after the read");
                DeviceImageData image = Ui.Get(() => Ui.Field<DeviceData>(w, "deviceData").DeviceImageData);
                Assert.Equal(2, image.GetByte(2016) & 2);
                Assert.Equal(new byte[] { 1, 1 }, image.GetBytes(184, 185));
                Assert.Equal(1 << (int)Dalmevio.Combo.Prog.Shared.Data.ComboCarData.CanExpanderOption.FUEL_1, image.GetByte(250));
                Assert.Equal(1 | 16, image.GetByte(230) & (1 | 16 | 64));
                Assert.Equal(70, image.GetLong(224));
                Assert.Equal(255, image.GetByte(512 + 255));
                Assert.Equal("Skoda", Ui.Get(() => (string)Ui.Field<ComboBox>(can, "cmb_marque").SelectedItem));
                Assert.Equal(new[] { "600700800", "internet.test", "10.1.2.3:5000", "1234" }, Ui.Get(() => new[] { "txb_apn_telephone",
                    "txb_apn_name", "txb_apn_ipport", "txb_device_password" }.Select(n => C<TextBox>(w, n).Text).ToArray()));
                UiDetectTests.CloseAndStop(w);
            }
        }
    }
}
