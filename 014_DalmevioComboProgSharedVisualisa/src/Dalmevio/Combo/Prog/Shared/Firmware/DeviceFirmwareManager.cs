using System.IO;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Firmware
{
    /// <summary>
    /// Sends a firmware file (.bin) to a device's loader, showing the progress and the result.
    /// </summary>
    public class DeviceFirmwareManager
    {
        /// <summary>
        /// Runs on the UI thread. Throws InvalidOperationException when the loader refuses the
        /// firmware.
        /// </summary>
        public void Run(UnknownDevice device, string file)
        {
            byte[] firmware = File.ReadAllBytes(file);
            string operation = DbTranslator.Translate("Wysyłanie oprogramowania") + " " + Path.GetFileName(file);
            Device.IODataEventHandler progress = delegate (object sender, double value, string name)
            {
                LoadingDataInfoForm.SetProgress(value, name);
                Application.DoEvents();
            };
            LoadingDataInfoForm.ShowForm(operation, true);
            device.IODataEvent += progress;
            try
            {
                device.WriteFirmware(firmware, operation);
            }
            finally
            {
                device.IODataEvent -= progress;
                LoadingDataInfoForm.CloseForm();
            }
            MessageBox.Show(DbTranslator.Translate("Oprogramowanie zostało wysłane na urządzenie.") + " (" + firmware.Length + " B)");
        }
    }
}
