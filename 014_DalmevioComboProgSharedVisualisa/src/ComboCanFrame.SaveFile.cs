/*
 * Saves the form's Combo CAN configuration to a file and switches transient outputs mode on or
 * off; it also holds small UI handlers for clearing the command history and warning about a reset.
 * saveConfiguration builds XML from the form data and removes its root tags. It appends the CAN
 * and EDW configuration received from the device when the form has no pending changes for them,
 * wraps and reorders the result, and then writes it by file extension as encrypted, fuel-prog
 * serialized, or plain read-only text. Each single-argument transient handler queues its
 * two-argument overload on the UI thread. That overload resets the device XML, sets ExtendRecord
 * and re-enables the UI.
 */
using Dalmevio.Combo.Prog.XmlData;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using Dalmevio.Combo;
    using Dalmevio.Combo.Prog.Data;
    using Dalmevio.Combo.Prog.Shared.Communications;
    using Dalmevio.Combo.Prog.Shared.Configuration;
    using Dalmevio.Combo.Prog.Shared.Data;
    using Dalmevio.Combo.Prog.Shared.Devices;
    using Dalmevio.Combo.Prog.Shared.Firmware;
    using Dalmevio.Combo.Prog.Shared.Utils.Serialization;
    using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
    using Dalmevio.Combo.Prog.Utils;
    using Dalmevio.Combo.Prog.XmlData.ComboCan;
    using Dalmevio.Development.Translator;
    using log4net;
    

    /// <summary>
    /// Form for Combo CAN
    /// </summary>
    public partial class ComboCanFrame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        /// <summary>
        /// Delegate for initialising inputs
        /// </summary>
        /// <param name="acticeInputs">Diagnostic data with the active inputs</param>
        private delegate void InitInputsDelegateHandler(ComboCanDiagnosticData acticeInputs);

        /// <summary>
        /// Refreshes command history text box
        /// </summary>
        private void clearCommandHistory(object sender, EventArgs e)
        {
            this.txb_commandHistory.Text = string.Empty;
        }

        /// <summary>
        /// Saves the current form data to the selected file
        /// </summary>
        private void saveConfiguration()
        {
            // The expander control's NeedSave flag is captured first and restored in the finally
            // block, so it leaves this method with its entry value whether the save succeeds or
            // throws.
            bool tmp = this.canExpanderControl.NeedSave;

            try
            {
                ComboCanDeviceData data = this.getCurrentDataFromForm();

                // A configuration with no version takes the connected device's version as a
                // parsable string; with no device connected the version stays empty.
                if (data.VersionData.IsEmpty && this.currentDevice != null)
                {
                    data.VersionData.Version = this.currentDevice.DeviceVersionData.ToParsableString();
                }

                // The root tags are stripped so the received fragments can be appended inside the
                // same root, which the AddRootOpenCloseTags call restores afterwards.
                string xmlToSave = data.ConfigXml;

                // Remove Can configuration from general save
                xmlToSave = XmlData.DeviceData.RemoveRootOpenCloseTags<ComboCanDeviceData>(xmlToSave);

                // Add recieved Can configuration
                if (!data.CanData.NeedSave)
                {
                    // The CAN configuration last stored from the device is appended only when the
                    // form's CAN data reports no pending save.
                    xmlToSave += this.currentDeviceCanConfiguration;
                }

                // Add recieved Edw configuration
                if (!data.ConfigData.NeedSaveEDW)
                {
                    // Likewise, the stored EDW configuration is appended only when the
                    // configuration data reports no pending EDW save.
                    xmlToSave += this.currentDeviceEdwConfiguration;
                }

                xmlToSave = XmlData.DeviceData.AddRootOpenCloseTags<ComboCanDeviceData>(xmlToSave);

                // These tag names go to OrderTags with the rewrapped XML, and its result replaces
                // xmlToSave, so whatever ordering OrderTags applies is what every text-based
                // branch writes.
                List<string> order = new List<string>()
                {
                                 XmlData.DeviceData.ArbitrationGprsOffRelativeOffsetTag,
                                 XmlData.DeviceData.ArbitrationSpeedTolerantMgfRelativeOffsetTag,
                                 XmlData.DeviceData.ArbitrationTableRelativeOffsetTag,
                                 XmlData.DeviceData.CheckEngineTag,
                                 XmlData.DeviceData.CyclicCanConfigRecordTag,
                                 XmlData.DeviceData.DiagnosticOptionsTag,
                                 XmlData.DeviceData.ExpanderConfigRecordTag,
                                 XmlData.DeviceData.InputOutputDescriptionTag,
                                 XmlData.DeviceData.VehicleNrTag
                };

                xmlToSave = XmlData.DeviceData.OrderTags<ComboCanDeviceData>(order, xmlToSave);

                // The format uses hyphens and an underscore instead of colons and spaces. The
                // header is "COMBO <program version>; DateTime (File Save):<build date> <now>"
                // plus CRLF, so the build date comes before the save time.
                string now = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
                string header = string.Format("COMBO {0}; DateTime (File Save):{1} {2}\r\n", DeviceManager.instance().GetProgramVersion(), DeviceManager.instance().GetProgramBuildDate().ToShortDateString(), now);

                // The extension is lowercased before comparison, so ".C3E" is treated like ".c3e";
                // any extension other than .c3e and .c3fp falls through to plain text.
                if (Path.GetExtension(this.saveImageFileDialog.FileName).ToLower() == ".c3e")
                {
                    MemoryStream stream = new MemoryStream();

                    // Disposing the writer flushes the header and XML into the memory stream and
                    // also closes it; ToArray still works on a closed MemoryStream, which is
                    // what the encryption step relies on.
                    using (StreamWriter swriter = new StreamWriter((Stream)stream))
                    {
                        swriter.Write(header + xmlToSave);
                    }

                    // ToArray returns only the written data, so no unused buffer bytes are passed
                    // on.
                    FileEncryptor.fileEncrypt(new MemoryStream(stream.ToArray()), this.saveImageFileDialog.FileName);

                    this.log.Info(DbTranslator.Translate("Configuration encrypted as: "));
                }
                else if (Path.GetExtension(this.saveImageFileDialog.FileName).ToLower() == ".c3fp")
                {
                    // With no connected device the .c3fp branch writes nothing and shows no
                    // message, yet the tabs are still re-enabled and the demand state reset below.
                    if (this.currentDevice != null)
                    {
                        // A .c3fp file needs calibration 1; without it the user is told and only a
                        // log line is written.
                        if (!data.CalibrationData.IsCalibration1Present)
                        {
                            MessageBox.Show(DbTranslator.Translate("Speed calibration is missing. Using *.c3fp files, speed calibration data has to be included."), DbTranslator.Translate("File not created."), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.log.Info(DbTranslator.Translate("File *.c3fp not created."));
                        }
                        else
                        {
                            FuelProgFileSerializer serializer = new FuelProgFileSerializer();
                            // This branch ignores the XML built above and serializes the connected
                            // device's version data and the form's calibration data, with 0 and
                            // the device manager as the remaining arguments.
                            serializer.Serialize(this.saveImageFileDialog.FileName, ((ComboCanDevice)this.currentDevice).DeviceVersionData, data.CalibrationData, 0, DeviceManager.instance());
                            this.log.Info(DbTranslator.Translate("File *.c3fp created."));
                        }
                    }
                }
                else
                {
                    // Plain text is the header followed by the ordered XML.
                    using (StreamWriter sw = new StreamWriter(this.saveImageFileDialog.FileName))
                    {
                        sw.Write(header + xmlToSave);
                    }
                    // The saved file is then marked read-only.
                    File.SetAttributes(this.saveImageFileDialog.FileName, FileAttributes.ReadOnly);
                    this.log.Info(DbTranslator.Translate("Configuration saved as: "));
                }

                // On success the property tabs are enabled again.
                EnableControls(this.tbc_properties, true);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so execution continues to the finally
                // block and the demand-state reset.
                DeviceManager.instance().LogError(ex);
                // After any failure the property tabs are enabled again so editing can continue.
                EnableControls(this.tbc_properties, true);

            }
            finally
            {
                this.canExpanderControl.NeedSave = tmp;
                // The loading info form is closed on every path, including failures.
                LoadingDataInfoForm.CloseForm();
            }

            // This line runs after both success and a caught failure, so the pending user demand
            // is always cleared.
            this.UserDemandState = ComboBaseForm.UserDemand.NONE;
        }

        /// <summary>
        /// Method to say to user about reset
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event aergument</param>
        private void TransientUxMessageReset(object sender, EventArgs e)
        {
            // The dialog is owned by this form, so it stays above it while shown.
            MessageBox.Show(this, DbTranslator.Translate("Transient outputs turned off.\nReset might occure, make backup data if needed."), DbTranslator.Translate("Important"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sets Transourbs mode On
        /// </summary>
        /// <param name="cmdo">MEMORY_CMD, for synchronization.</param>
        private void setTransUsrbsModeOn(object cmdo)
        {
            // The cmdo argument is not used; BeginInvoke queues the EventHandler overload on the
            // form's thread with a null sender and null EventArgs and returns without waiting.
            this.BeginInvoke(new EventHandler(this.setTransUsrbsModeOn), new object[2]);
        }

        /// <summary>
        /// Sets Transourbs mode On
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event data</param>
        private void setTransUsrbsModeOn(object sender, EventArgs e)
        {
            // Any failure, including a currentDevice that is not a ComboCanDevice or xmlDeviceData
            // of another type, is logged and reported, and the finally block still closes the
            // loading form and re-enables the tabs and main menu.
            try
            {
                // Refresh configuration
                ((ComboCanDevice)this.currentDevice).ResetDeviceXml();
                ((ComboCanDeviceData)this.xmlDeviceData).ConfigData.ExtendRecord = 1;
            }
            catch (Exception exc)
            {
                this.log.Error(exc);
                MessageBox.Show(DbTranslator.Translate("Transient outputs failed to initialize."));
            }
            finally
            {
                LoadingDataInfoForm.CloseForm();
                this.EnableControls(this.tbc_properties, true);
                this.menu_main.Enabled = true;
            }
        }

        /// <summary>
        /// Sets Transourbs mode Off
        /// </summary>
        /// <param name="cmdo">MEMORY_CMD, for synchronization.</param>
        private void setTransUsrbsModeOff(object cmdo)
        {
            // As with the On variant, cmdo is ignored and the work is queued on the UI thread with
            // null arguments.
            this.BeginInvoke(new EventHandler(this.setTransUsrbsModeOff), new object[2]);
        }

        /// <summary>
        /// Sets Transourbs mode Off
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event data</param>
        private void setTransUsrbsModeOff(object sender, EventArgs e)
        {
            try
            {
                // Refresh configuration
                ((ComboCanDevice)this.currentDevice).ResetDeviceXml();
                ((ComboCanDeviceData)this.xmlDeviceData).ConfigData.ExtendRecord = 0;
            }
            catch (Exception exc)
            {
                this.log.Error(exc);
                MessageBox.Show(DbTranslator.Translate("Transient outputs failed to initialize."));
            }
            finally
            {
                LoadingDataInfoForm.CloseForm();
                this.EnableControls(this.tbc_properties, true);
                this.menu_main.Enabled = true;
            }
        }
    }
}
