using System.Linq;
using System.Net;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Development.Translator;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>Detection from the main window's TCP/IP tab, against the stand-in device.</summary>
    [Collection("ComboProg UI")]
    public class UiDetectTests
    {
        public UiDetectTests()
        {
            Ui.Start();
            Ui.Reset();
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Connect on the TCP/IP tab with the stand-in started after it.</summary>
        internal static DeviceStandIn ConnectTcp(string device)
        {
            int port = FreePort();
            Ui.Do(() => Ui.Field<TextBox>(Ui.Main, "tcpipPort").Text = port.ToString());
            Ui.Post(() => Ui.Click(Ui.Main, "tcpipConnect_Click"));
            return new DeviceStandIn("--tcp " + port + " " + device);
        }

        /// <summary>Main window, file tab: the file opens its device's window without a device (the detector hides).</summary>
        internal static T OpenFromMainWindow<T>(string path) where T : Form
        {
            Ui.NextFile = path;
            Ui.Post(() => Ui.Click(Ui.Main, "openFileButton_Click"));
            Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is T
                && ((Form)DeviceManager.instance().CurrentWindow).Visible && !Ui.Main.Visible, 20000), "file did not open the " + typeof(T).Name + " window");
            Ui.NextFile = null;
            return (T)DeviceManager.instance().CurrentWindow;
        }

        /// <summary>Closes the device window through its menu and stops the TCP/IP detection.</summary>
        public static void CloseAndStop(Form window)
        {
            Ui.Post(() => Ui.Click(window, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null), "the detector did not come back");
            Ui.Do(() => Ui.Click(Ui.Main, "tcpipDisconnect_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Field<Button>(Ui.Main, "tcpipConnect").Enabled), "detection did not stop");
        }

        [Fact]
        public void TcpDetectionOpensTheDevicesWindowAndClosingItBringsTheDetectorBack()
        {
            using (DeviceStandIn device = ConnectTcp("--hw 120 --sw 200 --serial 4711"))
            {
                Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is Combo2Frame
                    && ((Form)DeviceManager.instance().CurrentWindow).Visible && !Ui.Main.Visible, 40000), "Combo2 window not opened");
                Combo2Frame window = (Combo2Frame)DeviceManager.instance().CurrentWindow;
                // The window reads the configuration of the device it is given.
                Assert.True(device.WaitFor("version") && device.WaitFor("ready"));
                Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(window, "txb_numerseryjny").Text == "4711"));
                CloseAndStop(window);
            }
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerAndAnUnregisteredOneGetTheDetectorsMessages()
        {
            // No answer at all: the search goes on under the detector's "searching" dialog, no
            // window opens; closing the dialog ends the search. (Posted in the program's culture,
            // as a click on its own thread runs.)
            DbTranslator.SetThreadCulture(Dalmevio.Combo.Prog.Shared.Configuration.ComboProgConfiguration.CURRENTCULTUREID);
            using (DeviceStandIn mute = ConnectTcp("--hw 120 --sw 200 --mute"))
            {
                Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<DetectDeviceForm>().Any(f => f.Visible), 30000), "no searching dialog");
                Ui.Do(() => UiMainWindowTests.AssertShowsWords(Application.OpenForms.OfType<DetectDeviceForm>().First()));
                Thread.Sleep(3000);
                Assert.Null(DeviceManager.instance().CurrentWindow);
                Ui.Do(() => Application.OpenForms.OfType<DetectDeviceForm>().First().Close());
                Ui.Do(() => Ui.Click(Ui.Main, "tcpipDisconnect_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Field<Button>(Ui.Main, "tcpipConnect").Enabled));
            }
            // Answers its version but is not ready: the detector asks whether to go on (No).
            Ui.ClearMessages();
            string noDevice = DbTranslator.Translate("T-no_combo_connected");
            UiMainWindowTests.AssertWord("", noDevice);
            Ui.Answer = text => text == noDevice ? "No" : null;
            try
            {
                using (DeviceStandIn busy = ConnectTcp("--hw 120 --sw 200 --busy"))
                {
                    Assert.NotNull(Ui.WaitForMessage(m => m == noDevice, 40000));
                    Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<DetectDeviceForm>().Any()));
                    Assert.Null(DeviceManager.instance().CurrentWindow);
                    Ui.Do(() => Ui.Click(Ui.Main, "tcpipDisconnect_Click"));
                    Assert.True(Ui.WaitFor(() => Ui.Field<Button>(Ui.Main, "tcpipConnect").Enabled));
                }
            }
            finally
            {
                Ui.Answer = text => null;
            }
            // Numbers no window is registered for.
            Ui.ClearMessages();
            using (DeviceStandIn unknown = ConnectTcp("--hw 999 --sw 0 --serial 5"))
            {
                Assert.NotNull(Ui.WaitForMessage(m => m == DbTranslator.Translate("T-bad_hardware_version") + " HW: 9.99 / SW: 0.00 / SN: 5", 40000));
                UiMainWindowTests.AssertWord("", DbTranslator.Translate("T-bad_hardware_version"));
                Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<DetectDeviceForm>().Any()));
                Assert.Null(DeviceManager.instance().CurrentWindow);
                Ui.Do(() => Ui.Click(Ui.Main, "tcpipDisconnect_Click"));
                Assert.True(Ui.WaitFor(() => Ui.Field<Button>(Ui.Main, "tcpipConnect").Enabled));
            }
        }
        [Fact]
        public void APortNameWithoutComIsRefused()
        {
            Ui.ClearMessages();
            Ui.Do(() =>
            {
                ComboBox port = Ui.Field<ComboBox>(Ui.Main, "cmb_port");
                port.Items.Add("/dev/ttyUSB9");
                port.SelectedItem = "/dev/ttyUSB9";
            });
            Ui.Post(() => Ui.Click(Ui.Main, "btn_serialDetect_Click"));
            Assert.NotNull(Ui.WaitForMessage(m => m.Contains("nie jest poprawnym portem szeregowym")));
            Ui.Do(() =>
            {
                Assert.NotEqual("", Ui.Field<ErrorProvider>(Ui.Main, "errorProvider").GetError(Ui.Field<ComboBox>(Ui.Main, "cmb_port")));
                Assert.False(Application.OpenForms.OfType<DetectDeviceForm>().Any());
            });
        }
    }
}
