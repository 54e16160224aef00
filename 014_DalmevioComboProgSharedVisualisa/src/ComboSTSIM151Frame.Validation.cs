/*
 * Drives a device configuration form from a polling timer and moves values between the device
 * image data and the form's controls. Each timer tick checks the connection, picks a `State` and
 * poll interval from the selected tab, and starts the background worker. Worker results come back
 * through `InitStatusAsync`, which moves onto the UI thread before filling the controls. The
 * `Init*` methods fill controls from the image data, and `SaveUstawieniaSMS` and its sibling
 * `Save*` calls copy them back before the image is written to a file. `ValidateControls` gates
 * saving to the device and to a file. The fields `state`, `lastState`, `lastTabPage` and
 * `UserDemandState` carry the form's mode between ticks, tab changes and menu clicks.
 */
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    using Dalmevio.Combo.Prog.Shared.Communications;
    using Dalmevio.Combo.Prog.Shared.Configuration;
    using Dalmevio.Combo.Prog.Shared.Data;
    using Dalmevio.Combo.Prog.Shared.DeviceData;
    using Dalmevio.Combo.Prog.Shared.Devices;
    using Dalmevio.Combo.Prog.Shared.Utils;
    using Dalmevio.Combo.Prog.Utils;
    using log4net;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Media;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Dalmevio.Development.Translator;

    public partial class ComboSTSIM151Frame : ComboBaseForm
    {
        /// <summary>
        /// Runs on every timer tick and is the only place shown that moves `state` between
        /// `DISCONNECTED`, `REMOTE` and the per-tab states. Each tab branch below also resets the
        /// timer interval, so polling speed follows the selected tab from the next tick on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            // While connected, the radio button is copied into the device's `GpsGsm` flag on every
            // tick, so the flag follows the radio button even if `rdb_statusgps_CheckedChanged`
            // did not fire.
            if (this.currentDevice.Connected)
            {
                if (this.rdb_statusgps.Checked)
                {
                    ((ComboSTSIM151Device) this.currentDevice).GpsGsm = true;
                }
                else
                {
                    ((ComboSTSIM151Device) this.currentDevice).GpsGsm = false;
                }
                this.status_strip.Items["connection"].Text = DbTranslator.Translate("połączono", null, null);
                this.status_strip.Items["connection"].BackColor = Color.LightGreen;
                // Leaving `DISCONNECTED` here re-arms the one-time handling in the disconnected
                // branch for the next connection loss.
                if (this.state == State.DISCONNECTED)
                {
                    this.state = State.NONE;
                }
                // Runs only when no user request such as a write or an input toggle is pending, so
                // a tick does not start a settings read on top of such a request.
                if (base.UserDemandState == UserDemand.NONE)
                {
                    if (this.status_strip.Items["connection"].Text.Trim() == "")
                    {
                        base.ReadDeviceSettings();
                        return;
                    }
                    // For a TCP/IP link the interval becomes 0xbb8, which is 3000, and the state
                    // is marked `REMOTE`. A later failed tick in that state closes the form
                    // instead of opening device detection.
                    if (this.currentDevice.Communication is TCPIPComunication)
                    {
                        this.tmr_status.Interval = 0xbb8;
                        this.state = State.REMOTE;
                    }
                }
                // The tab branches below differ only in interval and state: 300 for CAN and
                // status, 1000 (0x3e8) for diagnostics and any other tab, and 100 for super tilt.
                // In each one `CancelAction` is cleared before the worker starts, so a worker run
                // is not cancelled by a leftover flag.
                if (this.tbp_can == this.tbc_properties.SelectedTab)
                {
                    this.tmr_status.Interval = 300;
                    this.state = State.CAN;
                    this.currentDevice.CancelAction = false;
                    // `BackgroundWorker.RunWorkerAsync` throws if the worker is still busy, so a
                    // tick that arrives while the previous poll is running starts nothing.
                    if (!this.backgroundWorker.IsBusy)
                    {
                        this.backgroundWorker.RunWorkerAsync();
                    }
                }
                else if (this.tbc_properties.TabPages["tbp_status"] == this.tbc_properties.SelectedTab)
                {
                    this.tmr_status.Interval = 300;
                    this.state = State.GPS_GSM;
                    this.currentDevice.CancelAction = false;
                    if (!this.backgroundWorker.IsBusy)
                    {
                        this.backgroundWorker.RunWorkerAsync();
                    }
                }
                else if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_diagnostic"])
                {
                    this.tmr_status.Interval = 0x3e8;
                    this.state = State.PLAY;
                    this.currentDevice.CancelAction = false;
                    if (!this.backgroundWorker.IsBusy)
                    {
                        this.backgroundWorker.RunWorkerAsync();
                    }
                }
                else if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_superTilt"])
                {
                    this.tmr_status.Interval = 100;
                    this.state = State.SUPERTILT;
                    this.currentDevice.CancelAction = false;
                    if (!this.backgroundWorker.IsBusy)
                    {
                        this.backgroundWorker.RunWorkerAsync();
                    }
                }
                else
                {
                    this.tmr_status.Interval = 0x3e8;
                    this.state = State.NONE;
                    this.currentDevice.CancelAction = false;
                    if (!this.backgroundWorker.IsBusy)
                    {
                        this.backgroundWorker.RunWorkerAsync();
                    }
                }
            }
            else
            {
                // A remote session is not retried: the message is logged and the form is closed.
                if (this.state == State.REMOTE)
                {
                    DeviceManager.instance().LogMessage("Próba odczytu urządzenia zakończona niepowodzeniem, proszę wcisnąć przycisk [OK], aby zamknąć program");
                    base.Close();
                    return;
                }
                // The `state` guard makes this block run once per connection loss rather than on
                // every tick. `lastState` keeps the mode in force before the loss, the tab
                // controls are disabled, and device detection is started.
                if (this.state != State.DISCONNECTED)
                {
                    this.lastState = this.state;
                    this.state = State.DISCONNECTED;
                    this.status_strip.Items["connection"].Text = DbTranslator.Translate("wywoływanie dialogu\nodszukiwania urządzeń", null, null);
                    this.status_strip.Items["connection"].BackColor = Color.Red;
                    base.EnableControls(this.tbc_properties, false);
                    DetectDeviceForm.DetectDevice(this.currentDevice);
                }
            }
        }

        /// <summary>
        /// Receives polled device data from any thread. Off the UI thread it queues itself through
        /// `tryBeginInvoke` and returns at once; on the UI thread it updates the controls. `data`
        /// must be a `ComboSTSIM151DeviceData`, or the casts throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitStatusAsync(object data)
        {
            if (!base.InvokeRequired)
            {
                if (data == null)
                {
                    return;
                }
                // In super tilt mode only the super tilt control is refreshed and the GPS, GSM and
                // device panels keep their old values. `state` is read when the queued call runs,
                // not when the data arrived.
                if (this.state == State.SUPERTILT)
                {
                    this.superTiltControl.InitSuperTiltData(((ComboSTSIM151DeviceData) data).SuperTiltData);
                    return;
                }
                this.grp_gps.InitGPS(data);
                this.grp_gsm.InitGSM(data);
                this.InitDeviceData((ComboSTSIM151DeviceData) data);
            }
            else
            {
                this.tryBeginInvoke(new Action(() => this.InitStatusAsync(data)));
            }
        }

        /// <summary>
        /// Copies five input flags from the image data into their check boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitWejscia(DeviceData data)
        {
            if (data == null)
            {
                return;
            }
            // A cast of a null reference succeeds and yields null, so the null check after it
            // covers a missing image. An image of any other type makes the cast throw.
            ComboSTSIM151DeviceImageData imageData = (ComboSTSIM151DeviceImageData) data.DeviceImageData;
            if (imageData == null)
            {
                return;
            }
            this.entryAccident.Checked = imageData.GetWejscieWypadek();
            this.entryEDW.Checked = imageData.GetWejscieEDW();
            this.entryLowPower.Checked = imageData.GetWejscieNiskiegoZasilania();
            this.entryTiltError.Checked = imageData.GetWejscieBleduCzujnika();
            this.entryTowing.Checked = imageData.GetWejscieHolowania();
        }

        /// <summary>
        /// Shows the SMS repeat counts and times from the image data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitUstawieniaSMS(ComboSTSIM151DeviceData data)
        {
            if (data == null)
            {
                return;
            }
            ComboSTSIM151DeviceImageData imageData = (ComboSTSIM151DeviceImageData)data.DeviceImageData;
            if (imageData == null)
            {
                return;
            }
            // Minimum and Maximum are set before any Value. A NumericUpDown throws when Value
            // falls outside its range, so the 0 to 255 range must be in place first; a stored
            // value above 255 would still throw here.
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Minimum = 0M;
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadku.Minimum = 0M;
            this.urzadzenieIloscPowtorzenSMSZanikZasilania.Minimum = 0M;
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Minimum = 0M;
            this.urzadzenieCzasPowtorzeniaSMSWypadek.Minimum = 0M;
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilania.Minimum = 0M;
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Minimum = 0M;
            this.urzadzenieCzasOpoznieniaSMSTiltBroken.Minimum = 0M;
            this.urzadzenieIloscPowtorzenSMSTiltBroken.Minimum = 0M;
            this.urzadzenieCzasOpoznieniaWyslaniaSMSSyrenka.Minimum = 0M;
            this.urzadzenieIloscPowtorzenSMSSyrenka.Minimum = 0M;
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Maximum = 0xff;
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadku.Maximum = 0xff;
            this.urzadzenieIloscPowtorzenSMSZanikZasilania.Maximum = 0xff;
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Maximum = 0xff;
            this.urzadzenieCzasPowtorzeniaSMSWypadek.Maximum = 0xff;
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilania.Maximum = 0xff;
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Maximum = 0xff;
            this.urzadzenieCzasOpoznieniaSMSTiltBroken.Maximum = 0xff;
            this.urzadzenieIloscPowtorzenSMSTiltBroken.Maximum = 0xff;
            this.urzadzenieCzasOpoznieniaWyslaniaSMSSyrenka.Maximum = 0xff;
            this.urzadzenieIloscPowtorzenSMSSyrenka.Maximum = 0xff;
            // The first seven values pass through `Convert.ToDecimal`. The last four are assigned
            // straight from the getters and rely on an implicit conversion to decimal.
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Value = Convert.ToDecimal(imageData.GetTiltRep());
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadku.Value = Convert.ToDecimal(imageData.GetCrashRep());
            this.urzadzenieIloscPowtorzenSMSZanikZasilania.Value = Convert.ToDecimal(imageData.GetPowerRep());
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Value = Convert.ToDecimal(imageData.GetTiltRepTime());
            this.urzadzenieCzasPowtorzeniaSMSWypadek.Value = Convert.ToDecimal(imageData.GetCrashRepTime());
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilania.Value = Convert.ToDecimal(imageData.GetPowerRepTime());
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Value = Convert.ToDecimal(imageData.GetReTryEE());
            this.urzadzenieCzasOpoznieniaSMSTiltBroken.Value = imageData.GetFailRepTime();
            this.urzadzenieIloscPowtorzenSMSTiltBroken.Value = imageData.GetFailRep();
            this.urzadzenieCzasOpoznieniaWyslaniaSMSSyrenka.Value = imageData.GetSirenRepTime();
            this.urzadzenieIloscPowtorzenSMSSyrenka.Value = imageData.GetSirenRep();
        }

        /// <summary>
        /// Each control value is cast to int. A decimal-to-int cast drops any fraction toward zero,
        /// so 12.7 is stored as 12. The controls' Maximum keeps the values at or below 255 when
        /// filled by `InitUstawieniaSMS`.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveUstawieniaSMS(ComboSTSIM151DeviceImageData image)
        {
            // The inverse of InitUstawieniaSMS.
            if (image == null)
            {
                return;
            }
            image.SetTiltRep((int)this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Value);
            image.SetCrashRep((int)this.urzadzenieIloscPowtorzenSMSCzujnikWypadku.Value);
            image.SetPowerRep((int)this.urzadzenieIloscPowtorzenSMSZanikZasilania.Value);
            image.SetTiltRepTime((int)this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Value);
            image.SetCrashRepTime((int)this.urzadzenieCzasPowtorzeniaSMSWypadek.Value);
            image.SetPowerRepTime((int)this.urzadzenieCzasPowtorzeniaSMSZanikZasilania.Value);
            image.SetReTryEE((int)this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Value);
            image.SetFailRepTime((int)this.urzadzenieCzasOpoznieniaSMSTiltBroken.Value);
            image.SetFailRep((int)this.urzadzenieIloscPowtorzenSMSTiltBroken.Value);
            image.SetSirenRepTime((int)this.urzadzenieCzasOpoznieniaWyslaniaSMSSyrenka.Value);
            image.SetSirenRep((int)this.urzadzenieIloscPowtorzenSMSSyrenka.Value);
        }

        /// <summary>
        /// Shows reaction times in scaled units. Three of the four controls display the stored
        /// count multiplied by `timeStep` and step by `timeStep`; for example, a stored 4 appears
        /// as 4 × `timeStep`. The tilt, crash and power values come from the same getters
        /// `InitUstawieniaSMS` uses for its repeat-time controls, so two controls show each of
        /// those stored values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitCzasReakcji(ComboSTSIM151DeviceData data)
        {
            if (data == null)
            {
                return;
            }
            ComboSTSIM151DeviceImageData imageData = (ComboSTSIM151DeviceImageData)data.DeviceImageData;
            if (imageData == null)
            {
                return;
            }
            this.urzadzenieCzasReakcjiCzujnikPolozenia.Minimum = 0M;
            this.urzadzenieCzasReakcjiStacyjka.Minimum = 0M;
            this.urzadzenieCzasReakcjiWypadek.Minimum = 0M;
            this.urzadzenieCzasReakcjiZanikZasilania.Minimum = 0M;
            // The scaled maximum is 255 × `timeStep`, matching an unscaled ceiling of 255. The
            // power control keeps a plain maximum of 255 and no scaling.
            this.urzadzenieCzasReakcjiCzujnikPolozenia.Maximum = 0xff * this.timeStep;
            this.urzadzenieCzasReakcjiStacyjka.Maximum = 0xff * this.timeStep;
            this.urzadzenieCzasReakcjiWypadek.Maximum = 0xff * this.timeStep;
            this.urzadzenieCzasReakcjiZanikZasilania.Maximum = 0xff;
            this.urzadzenieCzasReakcjiCzujnikPolozenia.Increment = this.timeStep;
            this.urzadzenieCzasReakcjiStacyjka.Increment = this.timeStep;
            this.urzadzenieCzasReakcjiWypadek.Increment = this.timeStep;
            this.urzadzenieCzasReakcjiCzujnikPolozenia.Value = this.timeStep * Convert.ToDecimal(imageData.GetTiltRepTime());
            this.urzadzenieCzasReakcjiStacyjka.Value = this.timeStep * Convert.ToDecimal(imageData.GetAccTime());
            this.urzadzenieCzasReakcjiWypadek.Value = this.timeStep * Convert.ToDecimal(imageData.GetCrashRepTime());
            this.urzadzenieCzasReakcjiZanikZasilania.Value = Convert.ToDecimal(imageData.GetPowerRepTime());
        }

        /// <summary>
        /// Checks text in the form a.b.c.d:port. The pattern needs four groups of 1 to 3 digits and
        /// a port of 1 to 5 digits, so the `int.Parse` calls below cannot fail on format. A null
        /// `adres` makes `Regex.IsMatch` throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CzyAdresIPv4JestPoprawny(string adres)
        {
            bool flag = true;
            if (Regex.IsMatch(adres, @"^\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}:\d{1,5}$"))
            {
                string[] strArray = adres.Split(new char[] { '.' });
                if ((((int.Parse(strArray[0]) > 0xff) || (int.Parse(strArray[1]) > 0xff)) || (int.Parse(strArray[2]) > 0xff)) || (int.Parse(strArray[3].Split(new char[] { ':' })[0]) > 0xff))
                {
                    flag = false;
                }
                return flag;
            }
            return false;
        }

        /// <summary>
        /// Runs as the form closes. The timer is stopped first so no tick starts another poll while
        /// the connection is being torn down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combo2Frame_Closing(object sender, CancelEventArgs e)
        {
            this.tmr_status.Stop();
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            LoadingDataInfoForm.CloseForm();
            // The device detector window is shown again, and the manager's current window and
            // device are cleared before the link is closed.
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;
            // Only closing the link and stopping the debug data callback depend on the device and
            // its communication being present; the earlier steps always run.
            if ((this.currentDevice != null) && (this.currentDevice.Communication != null))
            {
                this.currentDevice.Communication.Close();
                this.currentDevice.StopCallDebugDataReceived();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.ReadDeviceSettings();
        }

        /// <summary>
        /// Settings are written to the device only when every validation passes; otherwise the
        /// error markers set by `ValidateControls` remain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ValidateControls())
            {
                base.SaveDeviceSettings();
            }
        }

        /// <summary>
        /// Returns true at once when data validation is turned off in `Settings`. Otherwise it
        /// checks the fields on the UI thread and sets or clears an error marker on each one it
        /// checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ValidateControls()
        {
            if (!Settings.Instance.ValidateData)
            {
                return true;
            }
            bool ret = true;
            if (!base.InvokeRequired)
            {
                // For software type 300, communication fields are checked only for users with the
                // Advanced role; for every other type they are always checked. On failure,
                // `lastTabPage` records the configuration tab.
                if (((this.deviceData != null) && (this.deviceData.DeviceVersionData != null)) && (this.deviceData.DeviceVersionData.GetSoftwareType() == 300))
                {
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                    {
                        ret = this.ValidateCommunicationControls();
                        if (!ret)
                        {
                            this.lastTabPage = this.tbp_konfiguracja;
                        }
                    }
                }
                else
                {
                    ret = this.ValidateCommunicationControls();
                    if (!ret)
                    {
                        this.lastTabPage = this.tbp_konfiguracja;
                    }
                }
                // Each reaction time must be a whole multiple of 50. For example, 150 passes, but
                // 120 fails because 120 % 50 = 20. All three checks run even after an earlier
                // failure, so every bad field gets its marker.
                if ((this.urzadzenieCzasReakcjiCzujnikPolozenia.Value % 50M) != 0M)
                {
                    this.errorProvider.SetError(this.urzadzenieCzasReakcjiCzujnikPolozenia, "Wartość parametru musi być wielokrotnością " + this.timeStep.ToString() + " [s]");
                    ret = false;
                }
                else
                {
                    this.errorProvider.SetError(this.urzadzenieCzasReakcjiCzujnikPolozenia, "");
                }
                if ((this.urzadzenieCzasReakcjiStacyjka.Value % 50M) != 0M)
                {
                    this.errorProvider.SetError(this.urzadzenieCzasReakcjiStacyjka, "Wartość parametru musi być wielokrotnością " + this.timeStep.ToString() + " [s]");
                    ret = false;
                }
                else
                {
                    this.errorProvider.SetError(this.urzadzenieCzasReakcjiStacyjka, "");
                }
                if ((this.urzadzenieCzasReakcjiWypadek.Value % 50M) != 0M)
                {
                    this.errorProvider.SetError(this.urzadzenieCzasReakcjiWypadek, "Wartość parametru musi być wielokrotnością " + this.timeStep.ToString() + " [s]");
                    ret = false;
                }
                else
                {
                    this.errorProvider.SetError(this.urzadzenieCzasReakcjiWypadek, "");
                }
                // `SelectFailedTabPage` is called only when at least one check failed.
                if (!ret)
                {
                    this.SelectFailedTabPage(this.tbc_properties);
                }
                return ret;
            }
            // Off the UI thread, the method runs itself through `tryBeginInvoke`, and the calling
            // thread blocks until that call completes. The lambda writes the captured `ret`, which
            // is then returned.
            IAsyncResult result = this.tryBeginInvoke(new Action(() => { ret = this.ValidateControls(); }));
            WaitHandle.WaitAll(new WaitHandle[] { result.AsyncWaitHandle });
            return ret;
        }

        /// <summary>
        /// When `mustExist` is false, an empty or all-blank box counts as valid and its marker is
        /// cleared. Otherwise the untrimmed text must be an optional leading '+' followed by 8 to
        /// 30 digits, spaces or hyphens. For example, "+48 600-100-200" passes, while "12345" fails
        /// for being too short. Any exception counts as invalid and leaves the marker untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateTelephoneNumber(TextBox phoneNumberControl, bool mustExist)
        {
            bool flag = true;
            try
            {
                if (!(mustExist || !string.IsNullOrEmpty(phoneNumberControl.Text.Trim())))
                {
                    this.errorProvider.SetError(phoneNumberControl, string.Empty);
                    return true;
                }
                if (!Regex.IsMatch(phoneNumberControl.Text, @"^[\+]?[-\s\d]{8,30}$"))
                {
                    this.errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    flag = false;
                }
                else
                {
                    this.errorProvider.SetError(phoneNumberControl, string.Empty);
                }
            }
            catch
            {
                flag = false;
            }
            return flag;
        }


        /// <summary>
        /// Same empty-box rule and exception handling as `ValidateTelephoneNumber`, but the pattern
        /// allows only an optional '+' and up to 30 digits. Spaces and hyphens are rejected, so
        /// "600 100 200" fails here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateAlarmTelephoneNumber(TextBox phoneNumberControl, bool mustExist)
        {
            bool flag = true;
            try
            {
                if (!(mustExist || !string.IsNullOrEmpty(phoneNumberControl.Text.Trim())))
                {
                    this.errorProvider.SetError(phoneNumberControl, string.Empty);
                    return true;
                }
                if (!Regex.IsMatch(phoneNumberControl.Text, @"^[\+]?[\d]{0,30}$"))
                {
                    this.errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    flag = false;
                }
                else
                {
                    this.errorProvider.SetError(phoneNumberControl, string.Empty);
                }
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Each check is a separate `if` with no early exit, so all fields are validated and marked
        /// in one pass. Only the first phone number is required. The number in
        /// `urzadzenieNumerTelefonuH` uses the digits-only rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateCommunicationControls()
        {
            if (!Settings.Instance.ValidateData)
            {
                return true;
            }
            bool flag = true;
            try
            {
                if (!this.ValidateTelephoneNumber(this.urzadzenieNumerTelefonu, true))
                {
                    flag = false;
                }
                if (!this.ValidateTelephoneNumber(this.urzadzenieNumerTelefonu2, false))
                {
                    flag = false;
                }
                if (!this.ValidateTelephoneNumber(this.urzadzenieNumerTelefonuB, false))
                {
                    flag = false;
                }
                if (!this.ValidateTelephoneNumber(this.urzadzenieNumerTelefonuR, false))
                {
                    flag = false;
                }
                if (!this.ValidateTelephoneNumber(this.urzadzenieNumerTelefonuY, false))
                {
                    flag = false;
                }
                if (!this.ValidateAlarmTelephoneNumber(this.urzadzenieNumerTelefonuH, false))
                {
                    flag = false;
                }
                if (!this.ValidateTelephoneNumber(this.urzadzenieNumerTelefonuC0, false))
                {
                    flag = false;
                }
                if (!this.ValidateTelephoneNumber(this.urzadzenieNumerTelefonuC1, false))
                {
                    flag = false;
                }
                if (!this.ValidateTelephoneNumber(this.urzadzenieNumerTelefonuC2, false))
                {
                    flag = false;
                }
                if (!this.ValidateTelephoneNumber(this.urzadzenieNumerTelefonuC3, false))
                {
                    flag = false;
                }
                // The match is not anchored. It succeeds when the trimmed password text contains
                // six consecutive digits anywhere, for example "123456", and fails for "12345".
                if (!Regex.Match(this.urzadzenieHaslo.Text.Trim(), @"[0-9]{6}").Success)
                {
                    this.errorProvider.SetError(this.urzadzenieHaslo, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    flag = false;
                }
                else
                {
                    this.errorProvider.SetError(this.urzadzenieHaslo, "");
                }
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combo2Frame_Shown(object sender, EventArgs e)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.CloseWindow();
        }

        /// <summary>
        /// Validates the form, asks for a file name and writes the current settings to that file.
        /// Any exception, including one from the file system or the serializer, is logged and the
        /// file may be left unwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateControls())
                {
                    if (this.saveImageFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Attributes are reset to Normal on an existing file, so a read-only flag
                        // does not block the overwrite.
                        if (File.Exists(this.saveImageFileDialog.FileName))
                        {
                            File.SetAttributes(this.saveImageFileDialog.FileName, FileAttributes.Normal);
                        }

                        XmlSerializer ser = new XmlSerializer(typeof(DeviceImageData));
                        ComboSTSIM151DeviceImageData imageData = (ComboSTSIM151DeviceImageData)this.deviceData.DeviceImageData;
                        // The form values are copied into the image through the `Save*` calls
                        // before it is turned into bytes. The order of these calls is the order in
                        // which each group of fields is written into the same image object.
                        this.SaveUstawienia(imageData);
                        this.SaveUstawieniaSMS(imageData);
                        this.SaveCzasReakcji(imageData);
                        this.SaveEDW(imageData);
                        this.SaveWejscia(imageData);
                        DeviceImageData xmlData = imageData;
                        // `deviceData.DeviceImageData` is replaced by an object built from
                        // `ToBytes()`. The version and statistics below are set on `xmlData`, the
                        // object that is passed to the serializer.
                        this.deviceData.DeviceImageData = new ComboSTSIM151DeviceImageData(xmlData.ToBytes());
                        xmlData.ShortDeviceVersion = this.deviceData.DeviceVersionData.GetShortDeviceVersionData();
                        xmlData.DeviceVersion = this.deviceData.DeviceVersionData;
                        xmlData.DeviceStatisticData = DeviceStatisticData.GetStatisticData(((DeviceImageData)imageData).DeviceStatisticData, DeviceManager.instance());
                        new FileSerializer().Serialize(this.saveImageFileDialog.FileName, xmlData, this.deviceData);
                    }
                }
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// Loads settings from a file into the form. A failure, including the version mismatch
        /// raised below, is caught and logged, and the form's data stays as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.openImageFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DeviceImageData imageData = (DeviceImageData)new FileSerializer().Deserialize(this.openImageFileDialog.FileName);
                    // The file must hold the same short device version as the connected device.
                    // When the device has no version data yet, the check is skipped and the file's
                    // version is adopted instead.
                    if (this.deviceData.DeviceVersionData != null && this.deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(imageData.ShortDeviceVersion) != 0)
                    {
                        throw new InvalidCastException("Plik zawiera konfigurację dla innej wersji urządzenia.");
                    }
                    else
                    {
                        // The new image is built from both the current image bytes and the file's
                        // image bytes, and it takes the file's statistics.
                        this.deviceData.DeviceImageData = new ComboSTSIM151DeviceImageData(this.deviceData.DeviceImageData.image, imageData.image);
                        this.deviceData.DeviceImageData.DeviceStatisticData = imageData.DeviceStatisticData;
                        if (this.deviceData.DeviceVersionData == null)
                        {
                            this.deviceData.DeviceVersionData = imageData.DeviceVersion;
                        }
                        // After the controls are refreshed they are validated, so fields loaded
                        // from the file that break the rules are marked straight away. The result
                        // itself is not used.
                        this.UpdateControls(this.deviceData);
                        this.ValidateControls();
                    }
                }
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// Switches which of the GPS and GSM panels is visible and sets the device flag to match.
        /// It then shows the loading form while new data is fetched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdb_statusgps_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdb_statusgps.Checked)
            {
                this.grp_gps.Visible = true;
                this.grp_gsm.Visible = false;
                ((ComboSTSIM151Device) this.currentDevice).GpsGsm = true;
            }
            else
            {
                this.grp_gps.Visible = false;
                this.grp_gsm.Visible = true;
                ((ComboSTSIM151Device) this.currentDevice).GpsGsm = false;
            }
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
        }

        /// <summary>
        /// Validates the fields before handling the switch; the result only drives the error
        /// markers. `lastTabPage` is updated at the end, so during this method it still holds the
        /// tab that was selected before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ValidateControls();
            if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_diagnostic"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
                // A request to enable inputs on entering the diagnostics tab, or to disable them
                // on leaving it, is set only when no other request is pending. It does not
                // overwrite one.
                if (base.UserDemandState == UserDemand.NONE)
                {
                    base.UserDemandState = UserDemand.ENABLE_INPUTS;
                }
            }
            else if ((this.tbc_properties.SelectedTab != this.tbc_properties.TabPages["tbp_diagnostic"]) && (this.lastTabPage == this.tbc_properties.TabPages["tbp_diagnostic"]))
            {
                if (base.UserDemandState == UserDemand.NONE)
                {
                    base.UserDemandState = UserDemand.DISABLE_INPUTS;
                }
            }
            if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_status"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_diagnostic"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            // `tabChanged` marks the switch for code outside this method.
            this.tabChanged = true;
            this.lastTabPage = this.tbc_properties.SelectedTab;
        }

        /// <summary>
        /// Requests a write of the file data into the device only when no other request is pending.
        /// A click made while one is pending is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (base.UserDemandState == UserDemand.NONE)
            {
                base.UserDemandState = UserDemand.WRITE_FILE_INTO_DEVICE;
            }
        }

    }
}
