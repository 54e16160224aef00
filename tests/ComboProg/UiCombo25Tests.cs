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

        [Fact]
        public void Combo25LTWritesItsConfigurationAndReadsItBack()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 123 --sw 200"))
            {
                Combo25LTFrame w = Opened<Combo25LTFrame>();
                WriteAndReadBack(w, device);
                UiDetectTests.CloseAndStop(w);
            }
        }
    }
}
