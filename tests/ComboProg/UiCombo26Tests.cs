using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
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
                });
                UiDetectTests.CloseAndStop(w);
            }
        }
    }
}
