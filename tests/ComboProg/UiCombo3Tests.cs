using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// The COMBO 3 window on a device detected over TCP/IP (the stand-in device keeps the XML
    /// configuration as the bytes of its memory).
    /// </summary>
    [Collection("ComboProg UI")]
    public class UiCombo3Tests
    {
        public UiCombo3Tests()
        {
            Ui.Start();
            Ui.Reset();
        }

        internal static Combo3Frame Opened()
        {
            Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is Combo3Frame
                && ((Form)DeviceManager.instance().CurrentWindow).Visible, 40000), "Combo3 window not opened");
            Combo3Frame window = (Combo3Frame)DeviceManager.instance().CurrentWindow;
            Idle(window);
            return window;
        }

        /// <summary>Waits until the window's requests are done (configuration read, nothing pending).</summary>
        internal static void Idle(Combo3Frame window)
        {
            Assert.True(Ui.WaitFor(() => Ui.Field<Dalmevio.Combo.Prog.XmlData.DeviceData>(window, "xmlDeviceData") != null
                && Ui.Field<ComboBaseForm.UserDemand>(window, "userDemand") == ComboBaseForm.UserDemand.NONE
                && !Ui.Field<System.ComponentModel.BackgroundWorker>(window, "backgroundWorker").IsBusy, 40000), "the window's request did not finish");
        }

        private static T C<T>(Combo3Frame w, string name)
        {
            return Ui.Field<T>(w, name);
        }

        private static void Request(Combo3Frame w, string handler)
        {
            Ui.Post(() => Ui.Click(w, handler));
            System.Threading.Thread.Sleep(300);
            Idle(w);
        }

        [Fact]
        public void AWrittenConfigurationComesBackOnTheNextRead()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 130 --sw 200"))
            {
                Combo3Frame w = Opened();
                Ui.Do(() =>
                {
                    C<TextBox>(w, "tb_gsmPin").Text = "1234";
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                    C<NumericUpDown>(w, "nud_makspred").Value = 90;
                    C<CheckBox>(w, "chb_wejscienapadowe").Checked = true;
                    C<CheckBox>(w, "chb_keyboard").Checked = true;
                    C<Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard.CardReaderControl>(w, "cardReaderControl").TachographPort = "6000";
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Assert.True(device.WaitFor("write 0 4"), "nothing written: " + string.Join(" | ", Ui.Messages));

                Ui.Do(() =>
                {
                    C<NumericUpDown>(w, "nud_makspred").Value = 10;
                    C<CheckBox>(w, "chb_wejscienapadowe").Checked = false;
                    C<CheckBox>(w, "chb_keyboard").Checked = false;
                });
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<NumericUpDown>(w, "nud_makspred").Value == 90));
                Ui.Do(() =>
                {
                    Assert.True(C<CheckBox>(w, "chb_wejscienapadowe").Checked);
                    Assert.True(C<CheckBox>(w, "chb_keyboard").Checked);
                });
                UiDetectTests.CloseAndStop(w);
            }
        }
    }
}
