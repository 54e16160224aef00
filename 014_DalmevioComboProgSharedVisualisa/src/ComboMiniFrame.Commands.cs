/*
 * Coordinates device work for the ComboMini settings form, keeping UI changes on the form's
 * thread. The overridden demand handler runs under a lock on the form. It dispatches on
 * UserDemandState to read, save, write-file or enable-tilt routines. The status initialiser
 * re-posts itself through tryBeginInvoke until it runs on the UI thread, then fills the GPS and
 * GSM groups. Exporting device XML and sending commands both pass their slow work elsewhere, then
 * come back through tryBeginInvoke to update the loading form, the controls and the command
 * history. The remaining handlers keep dependent textboxes and numeric editors consistent with
 * their checkboxes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboMini;
using Dalmevio.Development.Translator;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboMiniFrame : ComboBaseForm
    {
        #region // Dialog Execution Methods

        /// <summary>
        /// Asynchronous Execution of a Dialog
        /// </summary>
        /// <returns>true if method was opened otherwise false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool HandleUserDemand(out object ret)
        {
            // Locking on the form serializes this dispatch with any other code that locks the same
            // instance, so two demands cannot run their device routines at once.
            lock (this)
            {
                // ret must be assigned on every path because it is an out parameter; only the
                // READ_DEVICE branch replaces this null.
                ret = null;
                if (UserDemandState == UserDemand.READ_DEVICE)
                {
                    ret = ReadAsyncDeviceSettings();
                    return true;
                }
                else if (UserDemandState == UserDemand.SAVE_DEVICE)
                {
                    SaveAsyncDeviceSettings();
                    return true;
                }
                else if (UserDemandState == UserDemand.WRITE_FILE_INTO_DEVICE)
                {
                    WriteXmlFileIntoDevice(tbc_properties);
                    return true;
                }
                else if (UserDemandState == UserDemand.ENABLE_TILT)
                {
                    try
                    {
                        EnableTilt(tbc_properties);
                    }
                    catch (Exception e)
                    {
                        EnableControls(tbc_properties, false);
                        DeviceManager.instance().LogError(e);
                    }
                    UserDemandState = UserDemand.NONE;
                    return true;
                }
                // Returning false tells the caller that the current state matched no demand
                // handled here.
                return false;
            }
        }
        #endregion //------------- Dialog Execution Methods

        /// <summary>
        /// Initializes the Dialog asynchronously
        /// </summary>
        /// <param name="data">the data to display</param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitStatusAsync(object data)
        {
            // When called from a worker thread, the method schedules itself on the UI thread and
            // returns. The second call then takes this branch.
            if (!InvokeRequired)
            {
                // A null payload returns before the try, so the finally block does not run. The
                // refresh indicator is not shown and the loading form stays open.
                if (data == null)
                    return;

                try
                {
                    // Data is applied only in the GPS_GSM state. The GPS and GSM groups are each
                    // filled only when their part of the device data is present.
                    if (state==State.GPS_GSM)
                    {
                        ComboMiniDeviceData deviceData = data as ComboMiniDeviceData;

                        // A payload of another type returns from inside the try, so the finally
                        // block below still runs.
                        if (deviceData == null)
                            return;
                        if (deviceData.GpsData != null)
                        {
                            grp_gps.InitGPS(deviceData);
                        }

                        if (deviceData.GsmData != null)
                        {
                            grp_gsm.InitGSM(deviceData);
                        }
                    }

                }
                finally
                {
                    // The loading form is closed only when no user demand is pending, so a running
                    // read or save keeps its progress dialog visible.
                    refreshPresenter.Show(2000);
                    if (userDemand == UserDemand.NONE)
                        LoadingDataInfoForm.CloseForm();
                }
            } 
            else
            {
                tryBeginInvoke(() => InitStatusAsync(data));
            }
        }
     
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void odczytajIZapiszDoPlikuToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Controls are disabled before the save dialog opens and re-enabled on cancel. The
            // same re-enabling happens at the end of the posted write and on any exception.
            EnableControls(tbc_properties, false);
            if (saveImageFileDialog.ShowDialog() != DialogResult.OK)
            {
                EnableControls(tbc_properties, true);
                return;
            }
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);

            // The exported file is made read-only after writing, so an existing target has its
            // attributes reset first, or a second export to the same path could not open it for
            // writing.
            if (File.Exists(saveImageFileDialog.FileName))
                File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);

            try
            {
                if (currentDevice != null)
                {
                    // The XML string is built on the calling thread. Opening, writing and
                    // re-protecting the file happen later in the delegate posted through
                    // tryBeginInvoke.
                    String xmlToSave = ((ComboMiniDevice)currentDevice).GetDeviceDataXmlString();
                    tryBeginInvoke(() =>
                    {
                        try
                        {
                            using (FileStream fs = saveImageFileDialog.OpenFile() as FileStream)
                            using (StreamWriter outfile = new StreamWriter(fs))
                                outfile.Write(xmlToSave);

                            File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.ReadOnly | FileAttributes.NotContentIndexed);
                        }
                        catch (Exception ex)
                        {
                            DeviceManager.instance().LogError(ex);
                        }
                        // Closing the loading form and re-enabling the controls run after the
                        // catch, so they happen whether or not the write succeeded.
                        LoadingDataInfoForm.CloseForm();
                        EnableControls(tbc_properties, true);
                        return;
                    });
                }
                return;
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
                EnableControls(tbc_properties, true);
                LoadingDataInfoForm.CloseForm();
            }
        }

        #region // Command processing
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_sendCommand_Click(object sender, EventArgs e)
        {
            sendCommand(txb_command.Text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txb_command_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the command box sends the same text as the Send button.
            if (e.KeyCode == Keys.Enter)
            {
                sendCommand(txb_command.Text);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_sendFile_Click(object sender, EventArgs e)
        {
            openImageFileDialog.RestoreDirectory = true;
            openImageFileDialog.DefaultExt = "xml";
            openImageFileDialog.Filter = "xml files (*.xml)|*.xml";
            // The whole file is read into memory and passed to sendCommand unchanged, so it
            // follows the same JSON-or-XML detection as typed text.
            String xml = String.Empty;
            if (openXmlFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (StreamReader s = new StreamReader(openXmlFileDialog.FileName))
                        xml = s.ReadToEnd();
                    sendCommand(xml);
                }

                catch (Exception ex)
                {
                    // Read errors are shown in the command history instead of the error log, and
                    // nothing is sent.
                    addCommandHistoryLine(ex.ToString());
                    return;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sendCommand(String text)
        {
            // The worker is created once and keeps its DoWork handler for the form's lifetime.
            // Later calls reuse it with a new argument.
            if (commandWorker == null)
            {
                commandWorker = new BackgroundWorker();
                commandWorker.DoWork += new DoWorkEventHandler(delegate(object obj, DoWorkEventArgs e1)
                {
                    try
                    {
                        String command = (String)e1.Argument;
                        ComboMiniDevice device = ((ComboMiniDevice)DeviceManager.instance().getSelectedDevice());
                        if (device != null)
                        {
                            // This default reply is sent whenever the text is neither braced JSON
                            // nor angle-bracketed XML, or when parsing gives no response element.
                            // For example, "hello" sends exactly this string.
                            String messageToSend = "<response response_id='0' response_value='unknown' />";
                            ComboMiniInputJSON deviceJSON;
                            // Text wrapped in braces is parsed as JSON. If it has a response, that
                            // response's XML replaces the default.
                            if (command.StartsWith("{") && command.EndsWith("}"))
                            {
                                deviceJSON = ComboMiniInputJSON.fromJSON(command);
                                if (deviceJSON != null)
                                {
                                    if (deviceJSON.response != null)
                                        messageToSend = deviceJSON.response.getXml();
                                }
                            }
                            // The XML check runs independently of the JSON check. Text that starts
                            // with '<' and ends with '>' is parsed with fromXML, and its response,
                            // if any, becomes the message.
                            if (command.StartsWith("<") && command.EndsWith(">"))
                            {
                                deviceJSON = ComboMiniInputJSON.fromXML(command);
                                if (deviceJSON != null)
                                {
                                    if (deviceJSON.response != null)
                                        messageToSend = deviceJSON.response.getXml();
                                }
                            }
                            // The device's reply is appended to the history on the UI thread, and
                            // a status refresh follows each sent command.
                            String ret = device.sendXml(messageToSend);
                            tryBeginInvoke(() => { addCommandHistoryLine(ret); });
                            DeviceManager.instance().UpdateStatus();
                        }
                    }
                    catch (Exception ex)
                    {
                        DeviceManager.instance().LogError(ex);
                    }
                });
            }
            // While a previous command is still running, the new text is dropped and only a
            // translated busy message is logged. Nothing is queued.
            if (!commandWorker.IsBusy)
            {
                commandWorker.RunWorkerAsync(text);
            }
            else
                DeviceManager.instance().LogMessage(DbTranslator.Translate("mainform_protocol_busy"));
        }
        #endregion //------------- Command processing

        #region // Modify textboxes
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_showPasswords_CheckedChanged(object sender, EventArgs e)
        {

            // A PasswordChar of zero shows the device password and GSM PIN as plain text, while
            // '*' masks both fields again.
            if (chb_showPasswords.Checked)
            {
                txb_device_password.PasswordChar = (Char)0;
                txb_gsmPIN.PasswordChar = (Char)0;
            }
            else
            {
                txb_device_password.PasswordChar = (Char)'*';
                txb_gsmPIN.PasswordChar = (Char)'*';
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboTurnDetect_CheckedChanged(object sender, EventArgs e)
        {
            // The turn-detection angle and time editors are editable only while turn detection is
            // checked.
            if (comboTurnDetect.Checked)
            {
                nud_turnDetectAngle.Enabled = true;
                nud_turnDetectTime.Enabled = true;
            }
            else
            {
                nud_turnDetectAngle.Enabled = false;
                nud_turnDetectTime.Enabled = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void roamingInfoSms_CheckedChanged(object sender, EventArgs e)
        {
            // The home network group is usable only while roaming info SMS is enabled.
            grpHomeNetwork.Enabled = roamingInfoSms.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tb_HomeNetworkCode_TextChanged(object sender, EventArgs e)
        {
            // The text is passed through Util.PassOnlyDigits with the argument 3, and the box is
            // rewritten only when that changes it.
            String okText = Util.PassOnlyDigits(tb_HomeNetworkCode.Text, 3);
            if (tb_HomeNetworkCode.Text != okText)
            {
                // The handler is detached while Text is assigned, so the assignment does not raise
                // TextChanged and re-enter this method. It is attached again afterwards.
                tb_HomeNetworkCode.TextChanged -= new EventHandler(tb_HomeNetworkCode_TextChanged);
                tb_HomeNetworkCode.Text = okText;
                tb_HomeNetworkCode.SelectAll();
                tb_HomeNetworkCode.DeselectAll();
                tb_HomeNetworkCode.TextChanged += new EventHandler(tb_HomeNetworkCode_TextChanged);
            }
        }
        #endregion //------------- Modify textboxes

        #region //--- Implementation details ---

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not from a
            // finalizer. The base class then disposes the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion //------------- Implementation details ---


}
