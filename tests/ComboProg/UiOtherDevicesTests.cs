using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>The MotoGuard window and the PersonalGps device, detected over TCP/IP (the stand-in device).</summary>
    [Collection("ComboProg UI")]
    public class UiOtherDevicesTests
    {
        public UiOtherDevicesTests()
        {
            Ui.Start();
            Ui.Reset();
        }

        private static void Idle(Form w)
        {
            Assert.True(Ui.WaitFor(() => Ui.Field<DeviceData>(w, "deviceData") != null
                && Ui.Field<ComboBaseForm.UserDemand>(w, "userDemand") == ComboBaseForm.UserDemand.NONE
                && !Ui.Field<System.ComponentModel.BackgroundWorker>(w, "backgroundWorker").IsBusy, 40000), "the window's request did not finish");
        }

        [Fact]
        public void AMotoGuardOpensItsWindowThatReadsSavesAndWritesItsConfiguration()
        {
            string saved = Path.Combine(Ui.Dir, "motoguard-saved.combo");
            string readSaved = Path.Combine(Ui.Dir, "motoguard-read.combo");
            File.Delete(saved);
            File.Delete(readSaved);
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 111 --sw 200 --swversion 123"))
            {
                Assert.True(Ui.WaitFor(() => DeviceManager.instance().CurrentWindow is ComboMotoGuardFrame
                    && ((Form)DeviceManager.instance().CurrentWindow).Visible, 40000), "MotoGuard window not opened");
                Form w = (Form)DeviceManager.instance().CurrentWindow;
                Idle(w);
                Assert.True(device.WaitFor("read 0 128"));
                StatusStrip strip = Ui.Field<StatusStrip>(w, "status_strip");
                Assert.True(Ui.WaitFor(() => strip.Items["hard"].Text == "1.11" && strip.Items["vsoft"].Text == "1.23"));

                Ui.NextFile = saved;
                Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => File.Exists(saved) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved");
                Assert.Equal(111, ((DeviceImageData)new FileSerializer().Deserialize(saved)).ShortDeviceVersion.HardwareVersion);

                Ui.NextFile = readSaved;
                Ui.Post(() => Ui.Click(w, "odczytajIZapiszDoPlikuToolStripMenuItem_Click"));
                Assert.True(Ui.WaitFor(() => File.Exists(readSaved)), "read configuration not saved");

                Ui.NextFile = saved;
                Ui.Post(() => Ui.Click(w, "saveIntoDeviceToolStripMenuItem_Click"));
                Assert.True(device.WaitFor("write 0 128", 20000), "file not written into the device");
                Ui.NextFile = null;
                Idle(w);
                UiCombo25Tests.ShowsWordsLaidOut(w);
                UiDetectTests.CloseAndStop(w);
            }

            // Main window, file tab: the saved file opens the MotoGuard window without a device, its versions in the strip.
            Form file = UiDetectTests.OpenFromMainWindow<ComboMotoGuardFrame>(saved);
            Ui.Do(() =>
            {
                StatusStrip fileStrip = Ui.Field<StatusStrip>(file, "status_strip");
                Assert.Equal("1.11", fileStrip.Items["hard"].Text);
                Assert.Equal("1.23", fileStrip.Items["vsoft"].Text);
                Assert.True(fileStrip.Items.Cast<ToolStripItem>().All(i => i.Bounds.Right <= fileStrip.ClientSize.Width), "status strip cut off");
            });
            Ui.Post(() => Ui.Click(file, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null));
        }

        [Fact]
        public void APersonalGpsHasNoWindowAndTheDetectorSaysSo()
        {
            Ui.ClearMessages();
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 1300 --sw 200"))
            {
                // The detection thread speaks the program's culture.
                Dalmevio.Development.Translator.DbTranslator.SetThreadCulture(Dalmevio.Combo.Prog.Shared.Configuration.ComboProgConfiguration.CURRENTCULTUREID);
                string noWindow = Dalmevio.Development.Translator.DbTranslator.Translate("LogError: DeviceManager. Dictionary has no visualisation pair for this type.");
                Assert.NotNull(Ui.WaitForMessage(m => m == noWindow, 40000));
                Assert.Null(DeviceManager.instance().CurrentWindow);
                // As coded, the detection dialog stays open with the device kept as current.
                Ui.Do(() => DeviceManager.instance().CurrentDevice = null);
                Ui.Reset();
            }
        }

        /// <summary>
        /// The accelerometer's window gives its file dialogs hidden-string tokens as filters, which
        /// FileDialog refuses: the window is not made and the detector shows the message of that failure.
        /// </summary>
        [Fact]
        public void AnAccelerometerStopsAtItsHiddenFileFilters()
        {
            Ui.ClearMessages();
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 1070 --sw 0"))
            {
                // DeviceManager shows the message of the exception that creating the window threw.
                string thrown = new System.Reflection.TargetInvocationException(null).Message;
                Assert.NotNull(Ui.WaitForMessage(m => m == thrown, 40000));
                // The cause: a hidden token given to FileDialog.Filter.
                Assert.Contains("filter", Assert.Throws<ArgumentException>(() => Ui.Do(() => new AccelerometerDeviceFrame())).Message);
                Assert.Null(DeviceManager.instance().CurrentWindow);
                Ui.Do(() => DeviceManager.instance().CurrentDevice = null);
                Ui.Reset();
            }
        }
    }
}
