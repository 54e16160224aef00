using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Window of the MotoGuard devices (ComboMotoGuardDevice, ComboMotoGuard111Device,
    /// ComboMotoGuard112Device). No file of it is in the repository and nothing tells its settings,
    /// so it offers the base window's own jobs: read the configuration (its versions in the status
    /// strip), save it as a file, write a file into the device, read and save to a file, About and
    /// close. Laid out in code.
    /// </summary>
    public class ComboMotoGuardFrame : ComboBaseForm
    {
        private readonly StatusStrip status_strip;
        private readonly ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
        private readonly ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;
        private readonly ToolStripMenuItem urzadzenieToolStripMenuItem;

        public ComboMotoGuardFrame()
        {
            Text = DbTranslator.Translate("COMBO MotoGuard");
            ClientSize = new Size(900, 120);
            MenuStrip menu = new MenuStrip { Name = "menuStrip" };
            ToolStripMenuItem plik = new ToolStripMenuItem(DbTranslator.Translate("Plik")) { Name = "plikToolStripMenuItem" };
            ToolStripMenuItem zapiszJako = new ToolStripMenuItem(DbTranslator.Translate("Zapisz jako..."), null, zapiszJakoToolStripMenuItem_Click) { Name = "zapiszJakoToolStripMenuItem" };
            saveIntoDeviceToolStripMenuItem = new ToolStripMenuItem(DbTranslator.Translate("Zapisz plik do urządzenia..."), null, saveIntoDeviceToolStripMenuItem_Click) { Name = "saveIntoDeviceToolStripMenuItem" };
            odczytajIZapiszDoPlikuToolStripMenuItem = new ToolStripMenuItem(DbTranslator.Translate("Odczytaj i zapisz do pliku..."), null, odczytajIZapiszDoPlikuToolStripMenuItem_Click) { Name = "odczytajIZapiszDoPlikuToolStripMenuItem" };
            ToolStripMenuItem zakoncz = new ToolStripMenuItem(DbTranslator.Translate("Zakończ"), null, zakonczToolStripMenuItem_Click) { Name = "zakonczToolStripMenuItem" };
            plik.DropDownItems.AddRange(new ToolStripItem[] { zapiszJako, saveIntoDeviceToolStripMenuItem, odczytajIZapiszDoPlikuToolStripMenuItem, new ToolStripSeparator(), zakoncz });
            urzadzenieToolStripMenuItem = new ToolStripMenuItem(DbTranslator.Translate("Urządzenie")) { Name = "urzadzenieToolStripMenuItem" };
            urzadzenieToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem(DbTranslator.Translate("Odczytaj konfigurację"), null, odczytajKonfiguracjeToolStripMenuItem_Click) { Name = "odczytajKonfiguracjeToolStripMenuItem" });
            ToolStripMenuItem pomoc = new ToolStripMenuItem(DbTranslator.Translate("Pomoc")) { Name = "pomocToolStripMenuItem" };
            pomoc.DropDownItems.Add(new ToolStripMenuItem(DbTranslator.Translate("O programie"), null, oProgramieToolStripMenuItem_Click) { Name = "oProgramieToolStripMenuItem" });
            menu.Items.AddRange(new ToolStripItem[] { plik, urzadzenieToolStripMenuItem, pomoc });
            status_strip = new StatusStrip { Name = "status_strip" };
            foreach (string name in new[] { "hard", "soft", "vsoft", "loader", "date" })
            {
                status_strip.Items.Add(new ToolStripStatusLabel(DbTranslator.Translate(name)) { Name = "lbl_" + name });
                status_strip.Items.Add(new ToolStripStatusLabel { Name = name, BorderSides = ToolStripStatusLabelBorderSides.All });
            }
            status_strip.Items.Add(new ToolStripStatusLabel { Name = "connection", Spring = true });
            Controls.Add(status_strip);
            Controls.Add(menu);
            MainMenuStrip = menu;
            FormClosing += ComboMotoGuardFrame_Closing;
        }

        public override void SetDevice(Device dev)
        {
            currentDevice = dev;
            currentDevice.IODataEvent += currentDevice_IODataEvent;
            ReadDeviceSettings();
        }

        /// <summary>A file opened without a device: its versions are shown, the device jobs hidden.</summary>
        public override void OpenImage(DeviceImageData data)
        {
            deviceData = new DeviceData.DeviceData();
            deviceData.DeviceImageData = data;
            deviceData.DeviceVersionData = data.DeviceVersion;
            urzadzenieToolStripMenuItem.Visible = saveIntoDeviceToolStripMenuItem.Visible = odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            UpdateStatusStrip(status_strip, deviceData);
            Visible = true;
        }

        protected override bool HandleUserDemand(out object ret)
        {
            ret = null;
            switch (UserDemandState)
            {
                case UserDemand.READ_DEVICE:
                    ret = ReadAsyncDeviceSettings();
                    return true;
                case UserDemand.WRITE_FILE_INTO_DEVICE:
                    WriteFileIntoDevice(null);
                    return true;
                case UserDemand.READ_AND_SAVE_FILE:
                    ReadAndSaveToFile(null);
                    return true;
            }
            return false;
        }

        /// <summary>Between requests only the link is watched.</summary>
        protected override bool HandleProgramStateDemand(out object ret)
        {
            ret = null;
            currentDevice.IsReady();
            return true;
        }

        protected override DeviceData.DeviceData ReadAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            WaitHandle.WaitAll(new[] { tryBeginInvoke((Action)(() => LoadingDataInfoForm.Display = true)).AsyncWaitHandle });
            try
            {
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();
                tryBeginInvoke((Action)(() => UpdateStatusStrip(status_strip, deviceData)));
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
            UserDemandState = UserDemand.NONE;
            return deviceData;
        }

        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            if (!currentDevice.Connected && state != State.DISCONNECTED && UserDemandState == UserDemand.NONE && !backgroundWorker.IsBusy)
            {
                state = State.DISCONNECTED;
                status_strip.Items["connection"].Text = DbTranslator.Translate("LANG_NOT_CONNECTED");
                DetectDeviceForm.DetectDevice(currentDevice);
                return;
            }
            base.tmr_status_Tick(sender, e);
        }

        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (deviceData == null || saveImageFileDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                DeviceImageData image = deviceData.DeviceImageData;
                if (deviceData.DeviceVersionData != null)
                {
                    image.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
                    image.DeviceVersion = deviceData.DeviceVersionData;
                }
                new FileSerializer().Serialize(saveImageFileDialog.FileName, new object[] { image, deviceData });
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadDeviceSettings();
        }

        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserDemandState == UserDemand.NONE)
                UserDemandState = UserDemand.WRITE_FILE_INTO_DEVICE;
        }

        private void ComboMotoGuardFrame_Closing(object sender, CancelEventArgs e)
        {
            tmr_status.Stop();
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;
            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }
        }
    }
}
