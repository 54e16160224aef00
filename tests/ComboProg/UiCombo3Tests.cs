using System.IO;
using System.Linq;
using System.Reflection;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.Combo3;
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

        /// <summary>
        /// Over TCP/IP the window writes no communication section: the device keeps its server and APN.
        /// The extended record ticked and the GPS sleep are written and read back.
        /// </summary>
        [Fact]
        public void ATcpWriteKeepsTheDevicesCommunicationAndWritesTheExtendedRecord()
        {
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 130 --sw 200"))
            {
                Combo3Frame w = Opened();
                Ui.Do(() => C<Combo3Device>(w, "currentDevice").SetDeviceData("<Combo3><Communication><APN>internet.test</APN><GSMPIN>1234</GSMPIN><TachographPort>6000</TachographPort>"
                    + "<GPRSServerIP>10.1.2.3</GPRSServerIP><GPRSServerPort>5000</GPRSServerPort></Communication></Combo3>"));
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<TextBox>(w, "txb_apn_name").Text == "internet.test"), "the device's APN not read");
                Ui.Post(() => C<CheckBox>(w, "chb_enableExtendedRecord").Checked = true);
                Idle(w);
                Ui.Do(() =>
                {
                    C<NumericUpDown>(w, "nud_gps_sleep").Value = 7;
                    C<TextBox>(w, "txb_apn_name").Text = "other.apn";
                });
                Request(w, "zapiszKonfiguracjeToolStripMenuItem_Click");
                Ui.Do(() => C<NumericUpDown>(w, "nud_gps_sleep").Value = 0);
                Request(w, "odczytajKonfiguracjeToolStripMenuItem_Click");
                Assert.True(Ui.WaitFor(() => C<NumericUpDown>(w, "nud_gps_sleep").Value == 7), "not written: " + string.Join(" | ", Ui.Messages));
                Ui.Do(() =>
                {
                    Assert.True(C<CheckBox>(w, "chb_enableExtendedRecord").Checked, "extended record not written");
                    Assert.Equal("internet.test", C<TextBox>(w, "txb_apn_name").Text);
                    Assert.Equal("10.1.2.3:5000", C<TextBox>(w, "txb_apn_ipport").Text);
                });
                UiDetectTests.CloseAndStop(w);
            }
        }

        /// <summary>
        /// Save as writes a plain .xml and an encrypted .fpf; both open again in the window with the saved
        /// values, and the file, its card reader on, opens the window from the main window without a device.
        /// </summary>
        [Fact]
        public void SavedXmlAndFpfFilesOpenAgainAndACardReaderFileOpensWithoutADevice()
        {
            string plain = Path.Combine(Ui.Dir, "combo3-saved.xml");
            string encrypted = Path.Combine(Ui.Dir, "combo3-saved.fpf");
            foreach (string f in new[] { plain, encrypted })
                if (File.Exists(f)) { File.SetAttributes(f, FileAttributes.Normal); File.Delete(f); }
            using (DeviceStandIn device = UiDetectTests.ConnectTcp("--hw 130 --sw 200"))
            {
                Combo3Frame w = Opened();
                CheckBox cardReader = Ui.Field<CheckBox>(C<Control>(w, "cardReaderControl"), "cbCardReaderEnabled");
                Ui.Do(() =>
                {
                    C<TextBox>(w, "tb_gsmPin").Text = "1234";
                    C<TextBox>(w, "txb_apn_ipport").Text = "10.1.2.3:5000";
                    C<NumericUpDown>(w, "nud_makspred").Value = 90;
                    C<Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard.CardReaderControl>(w, "cardReaderControl").TachographPort = "6000";
                    // A calibration gives the file its usual size (the encrypted text then ends in the save's zero padding).
                    FuelUtils.WriteToDeviceImage(new[] { new FuelPointInfo(100, 0), new FuelPointInfo(900, 60) }.ToList(),
                        C<Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.Combo3FuelChartControl>(w, "fuelChartControl").DeviceData.CalibrationData,
                        FuelConsts.TankType.TANK1);
                });
                Ui.Post(() => cardReader.Checked = true);
                Assert.NotNull(Ui.WaitForMessage(m => m == "Czytnik kart wymaga rozszerzonego rekordu. Włączyć go?"));
                Assert.True(Ui.WaitFor(() => C<CheckBox>(w, "chb_enableExtendedRecord").Checked), "extended record not on");
                foreach (string path in new[] { plain, encrypted })
                {
                    Ui.NextFile = path;
                    Ui.Post(() => Ui.Click(w, "zapiszJakoToolStripMenuItem_Click"));
                    Assert.True(Ui.WaitFor(() => File.Exists(path) && !Application.OpenForms.OfType<Form>().Any(f => f.Modal)), "not saved: " + path);
                }
                foreach (string path in new[] { plain, encrypted })
                {
                    Ui.Do(() => C<NumericUpDown>(w, "nud_makspred").Value = 10);
                    Ui.NextFile = path;
                    Ui.Post(() => Ui.Click(w, "otwórzToolStripMenuItem_Click"));
                    Assert.True(Ui.WaitFor(() => C<NumericUpDown>(w, "nud_makspred").Value == 90), "not opened: " + path);
                    Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<Form>().Any(f => f.Modal)));
                }
                Ui.NextFile = null;
                UiDetectTests.CloseAndStop(w);
            }

            // The file holds the extended record the card reader needs: nothing is asked (the box's
            // handler, which needs a shown window, is not run).
            Ui.ClearMessages();
            Combo3Frame file = UiDetectTests.OpenFromMainWindow<Combo3Frame>(encrypted);
            Ui.Do(() =>
            {
                Assert.Equal(90, C<NumericUpDown>(file, "nud_makspred").Value);
                Assert.Equal(60, C<Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.Combo3FuelChartControl>(file, "fuelChartControl").DeviceData.CalibrationData.FuelCan1);
                Assert.True(Ui.Field<CheckBox>(C<Control>(file, "cardReaderControl"), "cbCardReaderEnabled").Checked);
                Assert.True(C<CheckBox>(file, "chb_enableExtendedRecord").Checked);
            });
            Assert.Empty(Ui.Messages);
            Ui.Post(() => Ui.Click(file, "zakonczToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => Ui.Main.Visible && DeviceManager.instance().CurrentWindow == null));
        }

        /// <summary>Every kind of value the window writes comes back from the document's text as it was set.</summary>
        [Fact]
        public void AConfigurationComesBackFromItsXml()
        {
            Combo3DeviceData data = new Combo3DeviceData();
            data.ConfigData.MaxSpeed = 90;
            data.ConfigData.RideAlarm = true;
            data.ConfigData.CardCfg = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 250 };
            data.ConfigData.ComboRotateType = ComboRotateType.IntegralRelative;
            data.CommunicationData.APN = "internet.test";
            data.EntriesData.Set(EntryDescriptorEnum.Attack, EntryStateEnum.SigOn, true);
            data.EntriesData.Set(EntryDescriptorEnum.Attack, EntryStateEnum.Alarm, true);
            data.EntriesData.Set(EntryDescriptorEnum.Attack, EntryStateEnum.Alarm, false);
            data.EntriesData.Set(EntryDescriptorEnum.Edw, EntryStateEnum.SigOff, true);
            FuelUtils.WriteToDeviceImage(new[] { new FuelPointInfo(100, 0), new FuelPointInfo(300, 40), new FuelPointInfo(900, 60) }.ToList(),
                data.CalibrationData, FuelConsts.TankType.TANK1);
            byte[] table = data.CalibrationData.FuelTable1.ToArray();

            Combo3DeviceData read;
            Assert.True(Combo3DeviceData.TryParse(data.ConfigXml, out read));
            Assert.Equal(90, read.ConfigData.MaxSpeed);
            Assert.True(read.ConfigData.RideAlarm);
            Assert.Equal(data.ConfigData.CardCfg, read.ConfigData.CardCfg);
            Assert.Equal(ComboRotateType.IntegralRelative, read.ConfigData.ComboRotateType);
            Assert.Equal("internet.test", read.CommunicationData.APN);
            Assert.True(Combo3EntriesData.Get(read.EntriesData.ConfigSignals_Attack, EntryStateEnum.SigOn));
            Assert.False(Combo3EntriesData.Get(read.EntriesData.ConfigSignals_Attack, EntryStateEnum.Alarm));
            Assert.True(Combo3EntriesData.Get(read.EntriesData.ConfigSignals_DSS, EntryStateEnum.SigOff));
            Assert.Equal(60, read.CalibrationData.FuelCan1);
            Assert.Equal(table, read.CalibrationData.FuelTable1);
            Assert.Equal(0, FuelUtils.GetFuelTab(table)[0]);
            Assert.Equal(ushort.MaxValue, FuelUtils.GetFuelTab(table)[FuelUtils.FUEL_POINTS - 1]);
            // Text that is no COMBO 3 configuration is refused.
            Assert.False(Combo3DeviceData.TryParse("<ComboCan/>", out read));
            Assert.False(Combo3DeviceData.TryParse("<Combo3><Config>", out read));
        }

        /// <summary>
        /// After a write the configuration read back is compared with the one written: the inputs'
        /// readings and the tags outside the supported list are left out; any other difference is
        /// refused and both copies are kept for the service.
        /// </summary>
        [Fact]
        public void AConfigurationReadBackDifferentFromTheWrittenOneIsRefused()
        {
            string written = "<Combo3><Config><MaxSpeed>90</MaxSpeed></Config><analogInputs_h>1</analogInputs_h></Combo3>";
            string same = "<Combo3><Config><MaxSpeed>90</MaxSpeed><NewTag>1</NewTag></Config><analogInputs_h>2</analogInputs_h></Combo3>";
            string other = "<Combo3><Config><MaxSpeed>80</MaxSpeed></Config></Combo3>";
            System.Collections.Generic.List<string> supported = new[] { "Combo3", "Config", "MaxSpeed" }.ToList();
            foreach (string f in Directory.GetFiles(Settings.AppXmlDataDirectory, "Combo3*_*.xml"))
                File.Delete(f);
            Ui.Do(() =>
            {
                using (Combo3Frame w = new Combo3Frame())
                {
                    Ui.Call(w, "compareXmls", same, written, supported);
                    Assert.Empty(Directory.GetFiles(Settings.AppXmlDataDirectory, "Combo3*_*.xml"));
                    TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => Ui.Call(w, "compareXmls", other, written, supported));
                    Assert.IsType<System.BadImageFormatException>(e.InnerException);
                    Assert.Equal(2, Directory.GetFiles(Settings.AppXmlDataDirectory, "Combo3*_*.xml").Length);
                }
            });
        }
    }
}
