using System;
using System.IO;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>Members of the window that its files call and none holds.</summary>
    public partial class ComboCanFrame
    {
        /// <summary>Encrypted configuration files (saveConfiguration writes them).</summary>
        private const string EncryptedArchivesExtension = ".c3e";
        private const string XmlExtension = ".xml";

        /// <summary>The status strip of a configuration opened without a device: the versions it was saved from.</summary>
        private void UpdateStatusStrip(StatusStrip strip, ComboCanVersionData version)
        {
            DeviceData.DeviceData data = new DeviceData.DeviceData();
            data.DeviceVersionData = DeviceVersionData.FromParsableString(version.Version);
            UpdateStatusStrip(strip, data);
        }

        /// <summary>
        /// The write: the form's configuration into the device (without its communication settings
        /// over a remote link or on a SIM device for a non-producer), then, over a serial link, read
        /// back and compared; the user is told the outcome.
        /// </summary>
        private void SetDeviceSettings()
        {
            ComboCanDeviceData data = null;
            ComboCanDeviceData check = null;
            string canConfiguration = string.Empty;
            bool inconsistency = false;
            bool verify = Settings.Instance.CheckCombo3ConfigurationAfterSave && !(currentDevice.Communication is TCPIPComunication);
            try
            {
                data = getCurrentDataFromForm();
                bool keepCommunication = IsRemoteConnection || (IsSimDevice && !ComboProgConfiguration.IsProducer);
                if (keepCommunication)
                {
                    data.GsmData.GPRSOff = ((ComboCanDeviceData)xmlDeviceData).GsmData.GPRSOff;
                    data.GsmData.GSMOff = ((ComboCanDeviceData)xmlDeviceData).GsmData.GSMOff;
                }
                ((ComboCanDevice)currentDevice).SetDeviceData(keepCommunication ? ComboCanCommunicationData.RemoveCommunicationSettings(data.ConfigXml) : data.ConfigXml);
                if (verify)
                {
                    LoadingDataInfoForm.SetProgress(99.99, ComboDeviceMessage.Instance.Verification);
                    check = ((ComboCanDevice)currentDevice).GetDeviceDataFromXml(out currentDeviceCanConfiguration, out currentDeviceEdwConfiguration);
                    canConfiguration = data.CanData.CanXmlConfiguration;
                    compareXmls(check.ConfigXml, data.ConfigXml, currentDevice.AllowedXmlTags);
                }
                wasDataSaved = true;
                needSaveEdw = false;
                MessageBox.Show(this, DbTranslator.Translate("Konfiguracja została zapisana w urządzeniu."), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (BadImageFormatException ex)
            {
                inconsistency = true;
                DeviceManager.instance().LogError(ex);
                MessageBox.Show(this, DbTranslator.Translate("Konfiguracja odczytana po zapisie różni się od zapisanej."), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
                DeviceManager.instance().LogMessage(DbTranslator.Translate("Wystąpił błąd w czasie zapisywania danych do urządzenia."));
            }
            finally
            {
                if (verify && data != null && check != null)
                {
                    try
                    {
                        saveInconsistency(inconsistency, data, check, canConfiguration);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
