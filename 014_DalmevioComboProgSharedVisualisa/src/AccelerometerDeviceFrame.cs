/*
 * Runs the window for one accelerometer device: it reads the device's configuration image into the
 * settings controls, writes edited settings back to the device, and polls live accelerations to
 * tilt the cube view. A device arrives through SetDevice, which reads the settings and starts the
 * one-second status timer. Each tick then starts a new thread that reads three acceleration values
 * under the toIOSync lock and posts them to the UI thread. Register data is downloaded on
 * backgroundWorkerMemData and written to a file chosen beforehand, and closing the loading form
 * sets the device's CancelAction flag. Most menu handlers return early while either background
 * worker is busy, and code on other threads reaches the controls through BeginInvoke or Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class AccelerometerDeviceFrame : Form, IDeviceForm
    {
        /// <summary>
        /// Holds the most recent acceleration-reading thread. A Thread object cannot be started
        /// twice, so tmr_status_Tick replaces this with a new one on every tick.
        /// </summary>
        private Thread accelerationsThread;
        protected delegate void CloseWindowDelegateHandler();
        /// <summary>
        /// Set by SetDevice and used for all device I/O. It stays null when the form is filled
        /// through OpenImage.
        /// </summary>
        private AccelerometerDevice currentDevice = null;
        /// <summary>
        /// The current snapshot shown in the form. Device reads, file loads, OpenImage and the
        /// register worker all replace it, so other methods always see the last one assigned.
        /// </summary>
        protected DeviceData.DeviceData deviceData;
        /// <summary>
        /// Serializes every call into currentDevice, because the UI thread, the per-tick
        /// acceleration threads and the register worker can all reach the device at the same time.
        /// </summary>
        protected object toIOSync = new object();
        delegate void EnableControlsDelegate(bool val);
        delegate int GetValueFromControlDelegate(Control c);
        private delegate double GetAccelerometerSensibilityEventHandler();
        /// <summary>
        /// Created on first use by GetAccelerometerSensibility and reused after that, so off-thread
        /// calls do not build a new delegate each time.
        /// </summary>
        private GetAccelerometerSensibilityEventHandler GetAccelerometerSensibilityEvent = null;

        protected delegate void InitStatusAsyncDelegateHandler(DeviceData.DeviceData data);

        public event SaveToDbEventHandler SaveToDb;

        /// <summary>
        /// Target path for the register worker's save. It is set in
        /// odczytajDaneRejestratoraToolStripMenuItem_Click before RunWorkerAsync, because DoWork
        /// reads it from the worker thread.
        /// </summary>
        private string fileName = "";

        public AccelerometerDeviceFrame()
        {
            InitializeComponent();
            // Both workers accept cancellation requests. Callers treat a busy worker as a reason
            // to skip device and file actions.
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorkerMemData.WorkerSupportsCancellation = true;
            this.Icon = Resources._32x32;                        
            // The form stays hidden until SetDevice or OpenImage has filled it and sets Visible to
            // true.
            this.Visible = false;

            // When the technician role check passes, the settings tab and the configuration and
            // file menus are hidden, so only the status tab and register reading remain.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician))
            {
                tabControl.TabPages.Remove(tbp_main);
                odczytajKonfiguracjeToolStripMenuItem.Visible = false;
                zapiszKonfiguracjeToolStripMenuItem.Visible = false;
                plikToolStripMenuItem.Visible = false;
            }

            // This first thread is never started here. The timer builds and starts fresh ones.
            accelerationsThread = new Thread(readAccelerations);

            // Runs after InitializeComponent, so the translated texts replace the ones applied
            // from resources.
            TranslateForm();
        }

        private void TranslateForm()
        {
            // Each control text and file filter is looked up in DbTranslator by a fixed key. The
            // filters set here are replaced again by InitUstawienia once device data is shown.
            adzenieToolStripMenuItem.Text = DbTranslator.Translate("990BA930C228E6C301C3EFB68C9B27BD", null, null);
            chartVelocitiesXVisible.Text = DbTranslator.Translate("74E8A6DB6ACCAC42BED9A8E9DEC7BC72", null, null);
            chartVelocitiesYVisible.Text = DbTranslator.Translate("850A955C821E85548D2C50D9BC4B7E4B", null, null);
            chartVelocitiesZVisible.Text = DbTranslator.Translate("1310762863F978A7F772D3ECCDE1B44B", null, null);
            connection.Text = DbTranslator.Translate("4A99AAF026C95A94CC7E8136C4AD34A2", null, null);
            deviceDataGroup.Text = DbTranslator.Translate("A9B4ADB1C61C3BE5B53C2312F1444F53", null, null);
            groupBox1.Text = DbTranslator.Translate("09FE626C2F4F0023E1AF32B68520952E", null, null);
            grpAxisInvert.Text = DbTranslator.Translate("6B55EB078F2A6772D7C3F9E6B067875E", null, null);
            label1.Text = DbTranslator.Translate("EC53B73C2C5B64EE3C3845436CA8DFC5", null, null);
            label15.Text = DbTranslator.Translate("06C8552298329AB7492851DC464F705A", null, null);
            label16.Text = DbTranslator.Translate("86BFB74FDF2D518A45D64296B5536F94", null, null);
            label17.Text = DbTranslator.Translate("B6D7E04823649482131F8CDC34381DEA", null, null);
            label18.Text = DbTranslator.Translate("163FF95F70216EC67DA634E78FC80E4A", null, null);
            label19.Text = DbTranslator.Translate("EFABF1BB58E9BB04D7C5C9247F9535DD", null, null);
            label2.Text = DbTranslator.Translate("C5A5494BCBDE168903A8A7FFDAF79C6E", null, null);
            label20.Text = DbTranslator.Translate("6FE3E48B385512E1BE62B0F99362C7FC", null, null);
            label21.Text = DbTranslator.Translate("4E7057DC8C00E890F6E79BF9B2A74F7F", null, null);
            label4.Text = DbTranslator.Translate("81AA9360FFFC0E7FA9C693A6A0EFE3D2", null, null);
            label5.Text = DbTranslator.Translate("E0B95BBABCDE562F8BFAC5F60AB11702", null, null);
            label6.Text = DbTranslator.Translate("7C11BCF0A53C49006BA6F7A9DFE834C7", null, null);            
            label7.Text = DbTranslator.Translate("AC529E32BE5F3727D282A284B84BD50C", null, null);            
            lbl_connection_status.Text = DbTranslator.Translate("FDEE000CADEE26D08232AF0DA30774FF", null, null);
            lbl_date.Text = DbTranslator.Translate("3A98D487ABD0525C8A98D28A13A8F2B7", null, null);
            lbl_hardware.Text = DbTranslator.Translate("37EA226C40CB95A76009FB005A5A30FA", null, null);
            lbl_loader.Text = DbTranslator.Translate("65F1A64CC061E856C1D29FF063B9FCB9", null, null);
            lbl_program_type.Text = DbTranslator.Translate("106C48EC8D5916AE1B9EEE3EB34B4FC9", null, null);
            lbl_program_version.Text = DbTranslator.Translate("74685DCC34E83CC14AEC97A223460821", null, null);
            menu_main.Text = DbTranslator.Translate("03A2666880A193F6789E8A127867704A", null, null);
            odczytajDaneRejestratoraToolStripMenuItem.Text = DbTranslator.Translate("12263C1FC01904BD11B3658693D63C89", null, null);
            odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("B961D7F35269D892E7164BA8840B35C9", null, null);
            openDataFileDialog.Filter = DbTranslator.Translate("8CF2E6F463F51D06B59E384C0B933C2B", null, null);
            openSettingsFileDialog.Filter = DbTranslator.Translate("9D1D7EA7B736ED28718EC3DFEE081F8B", null, null);
            oProgramieToolStripMenuItem.Text = DbTranslator.Translate("48894F604CE89AC510F478282F6661E5", null, null);
            otwórzDaneRejstratoraToolStripMenuItem.Text = DbTranslator.Translate("AC095C70D88AFC7A96A9D29D5C4257B9", null, null);
            plikToolStripMenuItem.Text = DbTranslator.Translate("B66FB67CE8C66AADCE02C08E2C958AC3", null, null);
            pomocToolStripMenuItem.Text = DbTranslator.Translate("B76D97D765CEDA6D51699C8E1A73DFD3", null, null);
            registerDataLabel.Text = DbTranslator.Translate("D98C40EC9BC57FF54EA493C793793A20", null, null);
            saveDataFileDialog.Filter = DbTranslator.Translate("D1297F384F50822F63F4C2942C986558", null, null);
            saveSettingsFileDialog.Filter = DbTranslator.Translate("BE0CA7431979F64C257BCDB269B6FEF6", null, null);
            settingsAdvanced.Text = DbTranslator.Translate("D661FDDE59AC81F7C4F8A2D067F69017", null, null);
            settingsGroup.Text = DbTranslator.Translate("FC05712BE5F58BD7EE7E48966FA2DBC9", null, null);
            settingsInvertXAxis.Text = DbTranslator.Translate("A2615DB4AEC55DEA2530F8ADE1BC9B65", null, null);
            settingsInvertYAxis.Text = DbTranslator.Translate("8A1878C4932C6FAB1BC6E57479E6BE31", null, null);
            settingsInvertZAxis.Text = DbTranslator.Translate("923EE0AC9A6080051F9A0FD78F51DB53", null, null);
            status_strip.Text = DbTranslator.Translate("61DB12846F9D554BA10959296E5AE631", null, null);
            statusTabPage.Text = DbTranslator.Translate("62DB51C304150B9731F4E3B000426CA4", null, null);
            tbp_main.Text = DbTranslator.Translate("205EB04C16B211EEFEA627F0587849FF", null, null);
            tiltBlocked.Text = DbTranslator.Translate("A786A2FD819660A4C362901F3FCA6804", null, null);
            tiltBlockedLbl.Text = DbTranslator.Translate("0FF32DF27E6F3058300BAC111EB5F624", null, null);            
            zakonczToolStripMenuItem.Text = DbTranslator.Translate("08916E6832A4E1DB18F204B3A0D93F8B", null, null);
            zapiszDaneRejestratoraToolStripMenuItem.Text = DbTranslator.Translate("B79C49B42FC616E8CA9262BC030896A4", null, null);
            zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("CE980BA59C0967A9AC7D8E4D0FEF8D5F", null, null);            
            zapiszToolStripMenuItem.Text = DbTranslator.Translate("8DB8FA02F775EE103746578281CD12CB", null, null);
        }        

        void ReadDeviceSettings()
        {
            // The timer is stopped before the read so no new acceleration thread starts in
            // between. Both exits below that do I/O start it again.
            this.tmr_status.Stop();

            // While a worker is busy the read is skipped and the timer stays stopped. The register
            // worker starts it again when it finishes.
            if (WaitForEndAsyncReadStatus())
            {
                return;
            }

            try
            {
                lock (toIOSync)
                {
                    // Device type check and read run inside the lock, so they cannot interleave
                    // with an acceleration read.
                    DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                    deviceData = currentDevice.GetDeviceData();
                }
                if (deviceData != null)
                {
                    // A null result leaves the controls unchanged, but the timer still restarts
                    // and the tabs are enabled.
                    UpdateControls(deviceData);
                }

                this.tmr_status.Start();
                EnableControls(true);
            }
            catch (Exception e)
            {
                // Errors are handled only when the connection label has text. Otherwise the
                // exception is swallowed, and the timer and controls stay as they were.
                if (status_strip.Items["connection"].Text.Trim() != "")
                {
                    EnableControls(false);
                    this.tmr_status.Start();
                    DeviceManager.instance().LogError(e);
                }
            }
        }

        public void SaveDeviceSettings()
        {
	        // Follows the same stop, busy-check and restart pattern as ReadDeviceSettings, but the
	        // whole sequence, including the catch, runs inside the lock.
	        this.tmr_status.Stop();

            if (WaitForEndAsyncReadStatus())
            {
                return;
            }

            lock (toIOSync)
            {
                try
                {
                    DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                    // A fresh image is read from the device first, so only the fields set by
                    // SaveUstawienia change and everything else is written back as the device
                    // reported it.
                    deviceData = currentDevice.GetDeviceData();

                    AccelerometerDeviceImageData img = (AccelerometerDeviceImageData)deviceData.DeviceImageData;
                    SaveUstawienia(img);
                    // The image is rebuilt from its own bytes, and the baud rate read from the
                    // edited image is then set on the rebuilt one with a separate call. A null
                    // image makes ToBytes throw, and the catch handles it.
                    deviceData.DeviceImageData = new AccelerometerDeviceImageData(img.ToBytes());
                    ((AccelerometerDeviceImageData)deviceData.DeviceImageData).SetBaudRate(img.GetBaudRate());

                    currentDevice.SetDeviceData(deviceData);

                    this.tmr_status.Start();
                    EnableControls(true);
                }
                catch (Exception e)
                {
                    // On failure the timer still restarts but the tabs are disabled, and the
                    // exception is logged.
                    this.tmr_status.Start();
                    EnableControls(false);
                    DeviceManager.instance().LogError(e);
                }
            }
        }

        DeviceData.DeviceData readAccelerometerData()
        {
            lock (toIOSync)
            {
                try
                {
                    AccelerometerDeviceData result = currentDevice.GetDeviceRegisterData();
                    if (result != null)
                    {
                        // The register result takes the version data of the current snapshot, so
                        // UpdateStatusStrip can show versions for it. If deviceData is null, the
                        // exception is logged and the method returns null.
                        result.DeviceVersionData = deviceData.DeviceVersionData;
                    }
                    return result;
                }
                catch (Exception e)
                {
                    DeviceManager.instance().LogError(e);
                }

                return null;
            }
        }

        private void readAccelerations()
        {
            double[] accelerations = null;
            // The device call runs under the lock, but the UI update below runs outside it, so a
            // slow repaint does not hold up other I/O.
            lock (toIOSync)
            {
                try
                {
                    accelerations = currentDevice.GetAccelerations();
                }
                catch (Exception e)
                {
                    DeviceManager.instance().LogError(e);
                }
            }

            if (accelerations == null)
            {
                return;
            }

            // Anything other than exactly three values (x, y, z) is dropped without a message.
            if (accelerations.Length != 3)
            {
                return;
            }

            try
            {
            if (Visible == true)
                BeginInvoke(new EventHandler(delegate
            {
            // Values are shown in their default current-culture format. The cube is updated only
            // when at least one axis is nonzero.
            x.Text = accelerations[0].ToString();
            y.Text = accelerations[1].ToString();
            z.Text = accelerations[2].ToString();

            double xtmp = accelerations[0];
            double ytmp = accelerations[1];
            double ztmp = accelerations[2];
            if (xtmp == 0 && ytmp == 0 && ztmp == 0)
                return;
            // sqr is the length of the acceleration vector; readings 3, 0 and 4 give sqr 5.
            double sqr = Math.Sqrt(xtmp * xtmp + ytmp * ytmp + ztmp * ztmp);

            // When all three readings are 0, sqr is 0 and ztmp / sqr is NaN, so the cube is left
            // as it is.
            double elevationPom = Math.Acos(ztmp / sqr) * (180 / Math.PI);
            // Atan (not Atan2) keeps the result within -90..90 degrees, so opposite quadrants give
            // the same azimuth; ytmp of 0 makes the ratio infinite and the result +/-90, or 0
            // when xtmp is also 0.
            double azimuthPom = (xtmp == 0 && ytmp == 0) ? 0 : Math.Atan(-xtmp / ytmp) * (180 / Math.PI);

            // Trace for readings 3, 0, 4: elevation is acos(4/5), about 36.87 degrees, and -3/0 is
            // negative infinity, so azimuth is -90. Readings 0, 0, 1 give elevation 0 and, through
            // the zero branch, azimuth 0.
            cubeControl.Azimuth = (float)azimuthPom;
            cubeControl.Elevation = (float)elevationPom;
            // Update paints any area the new angles invalidated right away, rather than waiting
            // for the next paint message.
            cubeControl.Update();
            }));
            }
            catch (InvalidOperationException)
            {
                // The form was closed after the visibility check; the reading is dropped.
            }
        }

        private void SaveUstawienia(AccelerometerDeviceImageData c2id)
        {
            // A null image leaves nothing to write, so the form's settings are discarded without
            // error.
            if (c2id == null)
            {
                return;
            }
            // Each combo index maps to one enum value. With no selection (index -1) none of these
            // branches runs, and the image keeps its value. Frequency, sensibility, online baud
            // rate and axis sequence work the same way.
            if (settingsAccelerometer.SelectedIndex == 0)
            {
                c2id.SetAcceleromterType(DeviceData.AccelerometerDeviceImageData.Accelerometer.LIS3L06AL);
            }
            else if (settingsAccelerometer.SelectedIndex == 1)
            {
                c2id.SetAcceleromterType(DeviceData.AccelerometerDeviceImageData.Accelerometer.LIS35DE);
            }
            else if (settingsAccelerometer.SelectedIndex == 2)
            {
                c2id.SetAcceleromterType(DeviceData.AccelerometerDeviceImageData.Accelerometer.LIS3MDL);
            }

            if (settingsFrequency.SelectedIndex == 0)
            {
                c2id.SetTimerFrequency(DeviceData.AccelerometerDeviceImageData.TimerFrequency.shot);
            }
            else if (settingsFrequency.SelectedIndex == 1)
            {
                c2id.SetTimerFrequency(DeviceData.AccelerometerDeviceImageData.TimerFrequency.likeAccelerometer);
            }
            else if (settingsFrequency.SelectedIndex == 2)
            {
                c2id.SetTimerFrequency(DeviceData.AccelerometerDeviceImageData.TimerFrequency.frequency100);
            }
            else if (settingsFrequency.SelectedIndex == 3)
            {
                c2id.SetTimerFrequency(DeviceData.AccelerometerDeviceImageData.TimerFrequency.frequency10);
            }


            if (settingsSensibility.SelectedIndex == 0)
            {
                c2id.SetAccelerometerSensibility(DeviceData.AccelerometerDeviceImageData.Sensibility.hight);
            }
            else if (settingsSensibility.SelectedIndex == 1)
            {
                c2id.SetAccelerometerSensibility(DeviceData.AccelerometerDeviceImageData.Sensibility.low);
            }

            // Unlike the other settings, any index other than 1 to 3, including 0 and -1, writes
            // BR2400.
            if (settingsBaudRate.SelectedIndex == 1)
            {
                c2id.SetBaudRate(Devices.AccelerometerDevice.BaudRate.BR4800);
            }
            else if (settingsBaudRate.SelectedIndex == 2)
            {
                c2id.SetBaudRate(Devices.AccelerometerDevice.BaudRate.BR9600);
            }
            else if (settingsBaudRate.SelectedIndex == 3)
            {
                c2id.SetBaudRate(Devices.AccelerometerDevice.BaudRate.BR19200);
            }
            else
            {
                c2id.SetBaudRate(Devices.AccelerometerDevice.BaudRate.BR2400);
            }

            // Index 0 has no branch, so choosing it keeps the image's existing online rate.
            // InitUstawienia never selects index 0 either.
            if (settingsBaudRateOnline.SelectedIndex == 1)
            {
                c2id.SetBaudRateOnline(Devices.AccelerometerDevice.BaudRate.BR19200);
            }
            else if (settingsBaudRateOnline.SelectedIndex == 2)
            {
                c2id.SetBaudRateOnline(Devices.AccelerometerDevice.BaudRate.BR57600);
            }
            else if (settingsBaudRateOnline.SelectedIndex == 3)
            {
                c2id.SetBaudRateOnline(Devices.AccelerometerDevice.BaudRate.BR115200);
            }
            else if (settingsBaudRateOnline.SelectedIndex == 4)
            {
                c2id.SetBaudRateOnline(Devices.AccelerometerDevice.BaudRate.BR230400);
            }

            // The check boxes are written every time, so an unchecked box always clears the flag
            // in the image.
            c2id.SetAllowGPS(settingsAllowGPS.Checked);
            c2id.SetAllowOnlineResults(settingsAllowOnlineResults.Checked);
            c2id.SetAllowRegistering(settingsAllowRegistering.Checked);

            // Indices 0 to 5 match the six items loaded from resources in the same order that
            // InitUstawienia maps them back.
            switch (settingsAxisSequence.SelectedIndex)
            {
                case 0:
                    c2id.SetAxisSequence(AccelerometerDeviceImageData.AxisSequence.X_Y_Z);
                    break;
                case 1:
                    c2id.SetAxisSequence(AccelerometerDeviceImageData.AxisSequence.X_Z_Y);
                    break;
                case 2:
                    c2id.SetAxisSequence(AccelerometerDeviceImageData.AxisSequence.Y_X_Z);
                    break;
                case 3:
                    c2id.SetAxisSequence(AccelerometerDeviceImageData.AxisSequence.Y_Z_X);
                    break;
                case 4:
                    c2id.SetAxisSequence(AccelerometerDeviceImageData.AxisSequence.Z_X_Y);
                    break;
                case 5:
                    c2id.SetAxisSequence(AccelerometerDeviceImageData.AxisSequence.Z_Y_X);
                    break;
            }

            c2id.SetXAxisInverted(settingsInvertXAxis.Checked);
            c2id.SetYAxisInverted(settingsInvertYAxis.Checked);
            c2id.SetZAxisInverted(settingsInvertZAxis.Checked);
        }

        public void UpdateControls(DeviceData.DeviceData data)
        {
            // The status strip is filled before the settings. Either step ends without change when
            // the data it needs is null.
            UpdateStatusStrip(data);
            InitUstawienia(data);
        }

        private void InitUstawienia(DeviceData.DeviceData data)
        {
            if (data == null)
            {
                return;
            }

            // Replaces the translated file filters with one of two fixed sets, depending on
            // whether the Normal role check passes. This happens before the image null check
            // below.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Normal))
            {
                this.saveSettingsFileDialog.Filter = "333BF9C9FC8859FBCBEAC33219B913C2";
                this.openSettingsFileDialog.Filter = "433A0F6F18275812953DCDDFD9D03913";
                this.saveDataFileDialog.Filter = "533688325D7D50BD4FA24DAB82E96FA3";
                this.openDataFileDialog.Filter = "63375B80591588B1E0D3F25BAE595225";
            }
            else
            {
                this.saveSettingsFileDialog.Filter = "71540CB1814D6F3B3199C43589B334C4";
                this.openSettingsFileDialog.Filter = "819E5FC1966555E424EC8A44ACFE8B0F";
                this.saveDataFileDialog.Filter = "9376100DE9146243C78890FFEB302F4A";
                this.openDataFileDialog.Filter = "10405B09EFC7B3CAC5B5E194A028E136";
            }

            // The cast throws if the image is of another type. A null image ends the method with
            // only the filters changed.
            AccelerometerDeviceImageData img = (AccelerometerDeviceImageData)data.DeviceImageData;
            if (img == null)
            {
                return;
            }

            // The accelerometer is selected first because its SelectedIndexChanged handler
            // rebuilds the sensibility list, which clears that selection. The sensibility index
            // set further down would be lost if the order were swapped.
            DeviceData.AccelerometerDeviceImageData.Accelerometer acceController = img.GetAcceleromter();
            if (acceController == DeviceData.AccelerometerDeviceImageData.Accelerometer.LIS3L06AL)
            {
                settingsAccelerometer.SelectedIndex = 0;
            }
            else if (acceController == DeviceData.AccelerometerDeviceImageData.Accelerometer.LIS35DE)
            {
                settingsAccelerometer.SelectedIndex = 1;
            }
            else if (acceController == DeviceData.AccelerometerDeviceImageData.Accelerometer.LIS3MDL)
            {
                settingsAccelerometer.SelectedIndex = 2;
            }

            deviceDataCountOfResets.Text = img.GetCountOfReset().ToString();
            deviceDataProductDate.Text = img.GetProductDate();
            // A serial number or working-hours value of 65535 leaves its box empty instead of
            // showing the number.
            deviceDataSerialNumber.Text = img.GetSerialNumber() == 65535 ? "" : img.GetSerialNumber().ToString();
            deviceDataWorkingHours.Text = img.GetWorkingHours() == 65535 ? "" : img.GetWorkingHours().ToString();

            settingsAllowRegistering.Checked = img.GetAllowRegistering();
            settingsAllowOnlineResults.Checked = img.GetAllowOnlineResults();
            // tiltBlocked only mirrors the allow-registering flag. Its own state is never written
            // back by SaveUstawienia.
            if (settingsAllowRegistering.Checked)
                tiltBlocked.Checked = true;
            else
                tiltBlocked.Checked = false;

            DeviceData.AccelerometerDeviceImageData.Sensibility sensibility
                = img.GetAccelerometerSensibility();
            if (sensibility == DeviceData.AccelerometerDeviceImageData.Sensibility.hight)
            {
                settingsSensibility.SelectedIndex = 0;
            }
            else if (sensibility == DeviceData.AccelerometerDeviceImageData.Sensibility.low)
            {
                settingsSensibility.SelectedIndex = 1;
            }

            DeviceData.AccelerometerDeviceImageData.TimerFrequency frequency
                = img.GetTimerFrequency();
            if (frequency == DeviceData.AccelerometerDeviceImageData.TimerFrequency.shot)
            {
                settingsFrequency.SelectedIndex = 0;
            }
            else if (frequency == DeviceData.AccelerometerDeviceImageData.TimerFrequency.likeAccelerometer)
            {
                settingsFrequency.SelectedIndex = 1;
            }
            else if (frequency == DeviceData.AccelerometerDeviceImageData.TimerFrequency.frequency100)
            {
                settingsFrequency.SelectedIndex = 2;
            }
            else if (frequency == DeviceData.AccelerometerDeviceImageData.TimerFrequency.frequency10)
            {
                settingsFrequency.SelectedIndex = 3;
            }

            // An online rate outside these four values leaves the combo on whatever it showed
            // before, so stale selections can remain from an earlier device.
            Devices.AccelerometerDevice.BaudRate baudrate = img.GetBaudRateOnline();
            if (baudrate == Devices.AccelerometerDevice.BaudRate.BR19200)
            {
                settingsBaudRateOnline.SelectedIndex = 1;
            }
            else if (baudrate == Devices.AccelerometerDevice.BaudRate.BR57600)
            {
                settingsBaudRateOnline.SelectedIndex = 2;
            }
            else if (baudrate == Devices.AccelerometerDevice.BaudRate.BR115200)
            {
                settingsBaudRateOnline.SelectedIndex = 3;
            }
            else if (baudrate == Devices.AccelerometerDevice.BaudRate.BR230400)
            {
                settingsBaudRateOnline.SelectedIndex = 4;
            }

            // Same for the logging baud rate: only the four listed rates change the selection.
            Devices.AccelerometerDevice.BaudRate baudrateLog = img.GetBaudRate();
            if (baudrateLog == Devices.AccelerometerDevice.BaudRate.BR2400)
            {
                settingsBaudRate.SelectedIndex = 0;
            }
            else if (baudrateLog == Devices.AccelerometerDevice.BaudRate.BR4800)
            {
                settingsBaudRate.SelectedIndex = 1;
            }
            else if (baudrateLog == Devices.AccelerometerDevice.BaudRate.BR9600)
            {
                settingsBaudRate.SelectedIndex = 2;
            }
            else if (baudrateLog == Devices.AccelerometerDevice.BaudRate.BR19200)
            {
                settingsBaudRate.SelectedIndex = 3;
            }

            switch (img.GetAxisSequence())
            {
                case DeviceData.AccelerometerDeviceImageData.AxisSequence.X_Y_Z:
                    settingsAxisSequence.SelectedIndex = 0;
                    break;
                case DeviceData.AccelerometerDeviceImageData.AxisSequence.X_Z_Y:
                    settingsAxisSequence.SelectedIndex = 1;
                    break;
                case DeviceData.AccelerometerDeviceImageData.AxisSequence.Y_X_Z:
                    settingsAxisSequence.SelectedIndex = 2;
                    break;
                case DeviceData.AccelerometerDeviceImageData.AxisSequence.Y_Z_X:
                    settingsAxisSequence.SelectedIndex = 3;
                    break;
                case DeviceData.AccelerometerDeviceImageData.AxisSequence.Z_X_Y:
                    settingsAxisSequence.SelectedIndex = 4;
                    break;
                case DeviceData.AccelerometerDeviceImageData.AxisSequence.Z_Y_X:
                    settingsAxisSequence.SelectedIndex = 5;
                    break;
            }

            // Axis inversion and GPS flags are copied directly and always overwrite the check
            // boxes.
            settingsInvertXAxis.Checked = img.GetXAxisInverted();
            settingsInvertYAxis.Checked = img.GetYAxisInverted();
            settingsInvertZAxis.Checked = img.GetZAxisInverted();
            settingsAllowGPS.Checked = img.GetAllowGPS();
        }

        private double GetAccelerometerSensibility()
        {
            // The value is computed only on the UI thread, because it reads the sensibility combo.
            if (InvokeRequired == false)
            {
                // Without an image the accelerometer falls back to LIS3L06AL. That type reaches
                // the default branch and throws.
                DeviceData.AccelerometerDeviceImageData.Accelerometer accelerometer = deviceData.DeviceImageData != null
                    ? ((DeviceData.AccelerometerDeviceImageData)deviceData.DeviceImageData).GetAcceleromter()
                    : DeviceData.AccelerometerDeviceImageData.Accelerometer.LIS3L06AL;
                switch (accelerometer)
                {
                    case DeviceData.AccelerometerDeviceImageData.Accelerometer.LIS35DE:
                        // For LIS35DE, index 0 gives 2.0 and index 1 gives 8.0. For LIS3MDL, index
                        // 0 gives 2.0 and index 1 gives 6.0. Any other index, including -1,
                        // throws.
                        if (settingsSensibility.SelectedIndex == 0)
                        {
                            return 2.0;
                        }
                        else if (settingsSensibility.SelectedIndex == 1)
                        {
                            return 8.0;
                        }
                        else
                        {
                            throw new Exception("Invalid accelerometer sensibility");
                        }

                    case DeviceData.AccelerometerDeviceImageData.Accelerometer.LIS3MDL:
                        if (settingsSensibility.SelectedIndex == 0)
                        {
                            return 2.0;
                        }
                        else if (settingsSensibility.SelectedIndex == 1)
                        {
                            return 6.0;
                        }
                        else
                        {
                            throw new Exception("Invalid accelerometer sensibility");
                        }

                    default:
                        throw new Exception("Invalid value");
                }
            }

            if (GetAccelerometerSensibilityEvent == null)
            {
                GetAccelerometerSensibilityEvent = new GetAccelerometerSensibilityEventHandler(GetAccelerometerSensibility);
            }

            // Off the UI thread the call is queued with BeginInvoke and returns 0 at once. The
            // queued call's result is not passed back to this caller.
            BeginInvoke(GetAccelerometerSensibilityEvent);

            return 0;
        }

        protected void InitStatusAsync(DeviceData.DeviceData data)
        {
            if (InvokeRequired == false)
            {
                // On the UI thread, non-null data turns the connection label green with a
                // translated text. Null data changes nothing.
                if (data == null)
                {
                    return;
                }

                
                status_strip.Items["connection"].Text = DbTranslator.Translate("14AE144C758CBA1730408008B81E24E3", null, null);
                status_strip.Items["connection"].BackColor = Color.LightGreen;

            }
            else
            {
                InitStatusAsyncDelegateHandler del = new InitStatusAsyncDelegateHandler(InitStatusAsync);
                // From another thread the same method is queued on the UI thread with the data,
                // and the caller does not wait.
                BeginInvoke(del, new object[] { data });
            }
        }

        protected void UpdateStatusStrip(DeviceData.DeviceData data)
        {


            if (data == null)
            {
                return;
            }

            // The cast throws for data that is not AccelerometerDeviceData. The first raw byte
            // decides the loader field: nonzero shows TAB in green, while zero, empty or null
            // shows USB in gray.
            byte[] arr = ((AccelerometerDeviceData)data).DataBytes;
            status_strip.Items["loader"].Text = arr != null && arr.Length > 0 && arr[0] != 0 ? "TAB" : "USB";
            status_strip.Items["loader"].BackColor = (arr != null && arr.Length > 0 && arr[0] != 0) ? Color.LightGreen : Color.Gray;

            // Without version data only the loader field is set, and the connection label keeps
            // its previous text.
            if (data.DeviceVersionData == null)
            {
                return;
            }

            // Versions are stored as integers scaled by 100; hardware 215 gives 2.15 and software
            // type 5 gives 00.05 through the 00.00 format. Commas become dots so cultures with a
            // comma separator show the same text.
            status_strip.Items["hard"].Text = Convert.ToDecimal(data.DeviceVersionData.GetHardwareVersion() / 100.0).ToString("0.00").Replace(",", "."); ;
            status_strip.Items["soft"].Text = Convert.ToDecimal(data.DeviceVersionData.GetSoftwareType() / 100.0).ToString("00.00").Replace(",", "."); ;
            status_strip.Items["vsoft"].Text = Convert.ToDecimal(data.DeviceVersionData.GetSoftwareVersion() / 100.0).ToString("0.00").Replace(",", "."); ;
            // This overwrites the TAB or USB text set above but keeps its color; loader version 23
            // divided by 10 shows as 2.3.
            status_strip.Items["loader"].Text = Convert.ToDecimal(data.DeviceVersionData.GetLoaderVersion() / 10.0).ToString("0.0").Replace(",", ".");
            // Only the first 10 characters of the release date's string form are shown. A shorter
            // string makes Substring throw.
            status_strip.Items["date"].Text = Convert.ToString(data.DeviceVersionData.GetRelaseDate()).Substring(0, 10);

            // Connected state is read from the device at call time; with no device, for example
            // after OpenImage, the label turns gray.
            if (currentDevice != null && currentDevice.Connected)
            {
                status_strip.Items["connection"].Text = DbTranslator.Translate("689DC163EE073D7A1A0700106DF24502", null, null);
                status_strip.Items["connection"].BackColor = Color.LightGreen;

            }
            else
            {
                status_strip.Items["connection"].Text = DbTranslator.Translate("47A739B515F1A7F4D0323693D1F45B99", null, null);
                status_strip.Items["connection"].BackColor = Color.Gray;
            }
        }

        private bool WaitForEndAsyncReadStatus()
        {
            // True while either worker runs. Callers then return without acting, and closing is
            // refused.
            return backgroundWorker.IsBusy || backgroundWorkerMemData.IsBusy;
        }

        protected void EnableControls(bool value)
        {
            if (InvokeRequired == false)
            {
                foreach (TabPage tp in tabControl.TabPages)
                {
                    // Only pages whose state differs are changed. Off the UI thread the change is
                    // queued and applied later.
                    if (tp.Enabled != value)
                    {
                        tp.Enabled = value;
                    }
                }
            }
            else
            {
                BeginInvoke(new EnableControlsDelegate(EnableControls), value);
            }
        }

        private int GetValueFromControl(Control c)
        {
            if (c.InvokeRequired == false)
            {
                // Returns a NumericUpDown value with its fraction dropped (12.7 gives 12). Any
                // other control gives -1.
                if (c is NumericUpDown)
                {
                    return (int)((NumericUpDown)c).Value;
                }
            }
            else
            {
                // Invoke waits for the UI thread, unlike the BeginInvoke calls elsewhere, so the
                // value can be returned.
                return (int)Invoke(new GetValueFromControlDelegate(GetValueFromControl), c);
            }

            return -1;
        }

        //========================================
        // Zdarzenia:
        //========================================

        private void Combo2Frame_Closing(object sender, CancelEventArgs e)
        {
            // Closing is cancelled while a worker runs, so a download cannot outlive the form.
            if (WaitForEndAsyncReadStatus())
            {
                e.Cancel = true;
                return;
            }
            
            this.tmr_status.Stop();

            // Unsubscribing first keeps the loading form's close below from setting CancelAction
            // on the device.
            LoadingDataInfoForm.LoadingFormClosing -= LoadingDataInfoForm_LoadingFormClosing;
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            LoadingDataInfoForm.CloseForm();

            // The manager's current window and device are cleared before the connection is closed.
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;

            // The communication is closed and debug callbacks stopped only when a device with a
            // communication object exists. A form opened through OpenImage skips this.
            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }

            // The detector window is shown again once this form is going away.
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
        }

        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WaitForEndAsyncReadStatus())
            {
                return;
            }

            // The read runs synchronously on the UI thread between showing and closing the loading
            // form.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            ReadDeviceSettings();
            LoadingDataInfoForm.CloseForm();
        }

        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WaitForEndAsyncReadStatus())
            {
                return;
            }

            // Same pattern as reading: the save blocks the UI thread while the loading form is
            // shown.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingData, false);
            SaveDeviceSettings();
            LoadingDataInfoForm.CloseForm();
        }

        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through CloseWindow, so the timer is stopped and the close is marshalled if
            // needed.
            this.CloseWindow();
        }

        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeviceManager.instance().ShowAboutDialog();
        }

        private void zapiszUstawieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveSettingsFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {                    
                    // The image is stamped with the short version of the current version data
                    // before it is serialized. Missing version data throws, and the error is
                    // logged.
                    AccelerometerDeviceImageData img = (AccelerometerDeviceImageData)deviceData.DeviceImageData;
                    img.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
                    SaveUstawienia(img);
                    FileSerializer s = new FileSerializer();
                    s.Serialize(saveSettingsFileDialog.FileName, deviceData.DeviceImageData, deviceData);
                }
                catch (Exception ex)
                {
                    DeviceManager.instance().LogError(ex);
                }
            }
        }

        private void odczytajUstawieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openSettingsFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                DeviceImageData data = null;

                FileSerializer s = new FileSerializer();
                // A file that does not hold a DeviceImageData yields null, and data.image then
                // throws into the catch.
                data = s.Deserialize(openSettingsFileDialog.FileName) as DeviceImageData;

                // The snapshot is replaced by a new object that has only the image. Just the
                // settings controls are refreshed; the status strip keeps its values.
                deviceData = new AccelerometerDeviceData();
                deviceData.DeviceImageData = new AccelerometerDeviceImageData(data.image);
                InitUstawienia(deviceData);
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        private void zakonczToolStripMenuItem_Click_2(object sender, EventArgs e)
        {
            // Refuses to close while a worker is busy.
            if (WaitForEndAsyncReadStatus())
            {
                return;
            }
            Close();
        }

        private void settingsAccelerometer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each accelerometer type gets its own two sensibility labels. Items.Clear drops the
            // selection, so until one is chosen, SaveUstawienia leaves the sensibility unchanged.
            if (settingsAccelerometer.SelectedIndex == 1)
            {
                settingsSensibility.Items.Clear();
                settingsSensibility.Items.Add("20"+"g");
                settingsSensibility.Items.Add("9"+"g");
            }
            else if (settingsAccelerometer.SelectedIndex == 2)
            {
                settingsSensibility.Items.Clear();
                settingsSensibility.Items.Add("4"+"g");
                settingsSensibility.Items.Add("12"+"g");
            }
            else
            {
                settingsSensibility.Items.Clear();
                settingsSensibility.Items.Add("2"+"g");
                settingsSensibility.Items.Add("6"+"g");
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only closes the loading form when backgroundWorker finishes.
            LoadingDataInfoForm.CloseForm();
        }

        private void backgroundWorkerMemData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the result replaces deviceData only when it is not null.
            DeviceData.DeviceData registerData = readAccelerometerData();
            if (registerData != null)
            {
                deviceData = registerData;
            }
            // Unsubscribing before CloseForm keeps this close from counting as a user cancel.
            LoadingDataInfoForm.LoadingFormClosing -= LoadingDataInfoForm_LoadingFormClosing;
            LoadingDataInfoForm.CloseForm();

            // Both message boxes are shown from the worker thread. A null result leaves deviceData
            // as it was.
            if (registerData == null)
            {
                MessageBox.Show(DbTranslator.Translate("AC22F34D784A9BDEC3C3FC3D0B769B9C", null, null));
            }
            else if(currentDevice.CancelAction == false)
            {
                // Only a run not cancelled through the loading form is saved to fileName. The
                // controls are then refreshed on the UI thread.
                MessageBox.Show(DbTranslator.Translate("6FF1FF75B3C58EDB1B7D95406E1E3915", null, null));
                try
                {
                    DataFileSerializer s = new DataFileSerializer();
                    s.Serialize(fileName, deviceData);
                    if (Visible == true)
                        BeginInvoke(new EventHandler(delegate { UpdateControls(deviceData); }));
                }
                catch (Exception ex)
                {
                    DeviceManager.instance().LogError(ex);
                }
            }

            // The timer stopped by the menu handler is restarted on the UI thread, whether or not
            // the read succeeded.
            if (Visible == true)
                BeginInvoke(new EventHandler(delegate { tmr_status.Start(); }));
        }

        private void odczytajDaneRejestratoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The timer is stopped before the file dialog, so polling pauses while the user
            // chooses a path.
            this.tmr_status.Stop();

            if (WaitForEndAsyncReadStatus())
            {
                return;
            }

            if (saveDataFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = saveDataFileDialog.FileName;
                // The loading form is shown and the cancel hook attached just before the worker
                // starts. DoWork removes the hook.
                if (!backgroundWorkerMemData.IsBusy)
                {
                    LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
                    LoadingDataInfoForm.LoadingFormClosing += LoadingDataInfoForm_LoadingFormClosing;
                    backgroundWorkerMemData.RunWorkerAsync();
                }
            }
            else
            {
                // Choosing no file counts as a cancel, so polling resumes.
                MessageBox.Show(ComboDeviceMessage.Instance.ActionCancelledByUser);
                this.tmr_status.Start();
            }
        }

        private void LoadingDataInfoForm_LoadingFormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler removes itself, so one close sets CancelAction only once.
            LoadingDataInfoForm.LoadingFormClosing -= LoadingDataInfoForm_LoadingFormClosing;
            currentDevice.CancelAction = true;
        }

        private void zapiszDaneRejestratoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WaitForEndAsyncReadStatus())
            {
                return;
            }

            // Writes the snapshot as it is, without reading the device. A null deviceData is
            // passed to the serializer unchanged.
            if (saveDataFileDialog.ShowDialog() == DialogResult.OK)
            {
                DataFileSerializer s = new DataFileSerializer();
                s.Serialize(saveDataFileDialog.FileName, deviceData);
            }
        }

        private void otworzDaneRejstratoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WaitForEndAsyncReadStatus())
            {
                return;
            }

            try
            {
                if (openDataFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DataFileSerializer s = new DataFileSerializer();
                    // The version of the data currently shown is kept so a loaded file can be
                    // compared with it. A null deviceData throws into the catch.
                    ShortDeviceVersionData prev = deviceData.DeviceVersionData == null ? null : deviceData.DeviceVersionData.GetShortDeviceVersionData();

                    AccelerometerDeviceData loaded = s.Deserialize(openDataFileDialog.FileName) as AccelerometerDeviceData;

                    // CompareTo not equal to 0 means another device version; the exception is
                    // caught and logged, and deviceData keeps its previous value.
                    if (prev != null && loaded.DeviceVersionData != null && prev.CompareTo(loaded.DeviceVersionData.GetShortDeviceVersionData()) != 0)
                    {
                        throw new Exception("C7119DBD3B7ACBC0B218A16BE9B3DFA8");
                    }
                    if (loaded.DeviceVersionData == null)
                    {
                        // A file without version data takes the previous short version, marked
                        // with -1.
                        loaded.DeviceVersionData = new DeviceData.DeviceVersionData(prev, -1);
                    }

                    // deviceData is replaced only after all checks pass, so a failed load leaves
                    // the shown data in place.
                    deviceData = loaded;
                    UpdateControls(deviceData);
                }
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        private void zapiszToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WaitForEndAsyncReadStatus())
            {
                return;
            }

            try
            {
                // Nothing happens without a snapshot. The cast throws into the catch if it is not
                // accelerometer data.
                if (deviceData != null)
                {
                    SaveFileDialog save = new SaveFileDialog();
                    save.Filter = "83E3DF09929234AA18C77192F8E533F8";
                    AccelerometerDeviceData ad = (AccelerometerDeviceData)deviceData;
                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        // Records are analysed from the raw bytes only the first time and cached
                        // in ad.Data, so later saves reuse them.
                        if (ad.Data == null)
                        {
                            ad.Data = new RegisterDataAnalysis().AnalizeData(ad.DataBytes, (AccelerometerDeviceImageData)ad.DeviceImageData);
                        }
                        DataRecordSerializer s = new DataRecordSerializer();
                        s.Serialize(save.FileName, ad.Data);
                    }
                }
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        //========================================
        // Metody publiczne:
        //========================================

        public void SetDevice(Device dev)
        {
            // The exact runtime type is compared, so a subclass of AccelerometerDevice is refused
            // as well.
            if (dev.GetType() != typeof(AccelerometerDevice))
            {
                throw new Exception("DE11F735824CE0F98109B9B6C1E1ED92");
            }

            currentDevice = (AccelerometerDevice)dev;
            // Device progress reports are forwarded to the loading form's progress display.
            currentDevice.IODataEvent += new Device.IODataEventHandler(currentDevice_iodataevent);

            // Settings are read before the manager is told about the new version data, so
            // GetDeviceVersionData already returns what the device reported.
            ReadDeviceSettings();
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged.Invoke(GetDeviceVersionData());
            }
            // Showing the form last means it first appears with the device's settings filled in.
            Visible = true;
        }
        protected void currentDevice_iodataevent(object sender, double val, string operationName)
        {
            LoadingDataInfoForm.SetProgress(val, operationName);
        }

        public void ShowWindow()
        {
            Show();
        }

        public void CloseWindow()
        {
	        // Stops polling before closing, then closes directly on the UI thread or queues Close
	        // from another thread.
	        this.tmr_status.Stop();

	        if(InvokeRequired == false)
	        {
		        Close();
	        }
	        else
	        {
		        CloseWindowDelegateHandler del = new CloseWindowDelegateHandler( Close );
                BeginInvoke(del);
	        }
        }

        public void ShowMessage(string text)
        {
            // Messages go to the manager's log and are not shown in this form.
            DeviceManager.instance().LogMessage(text);
        }

        /// <summary>
        /// The body is empty, so calls have no effect.
        /// </summary>
        public void DisableDbAccess(bool val)
        {
        }

        public void OpenImage(DeviceData.DeviceImageData data)
        {
            // Builds a snapshot from an image with no live device: the image is rebuilt from its
            // bytes, and its statistics, versions and register bytes are copied over.
            deviceData = new AccelerometerDeviceData();
            deviceData.DeviceImageData = new AccelerometerDeviceImageData(data.ToBytes());
            deviceData.DeviceImageData.ShortDeviceVersion = data.ShortDeviceVersion;
            deviceData.DeviceImageData.DeviceStatisticData = data.DeviceStatisticData;
            deviceData.DeviceImageData.DeviceVersion = data.DeviceVersion;
            deviceData.DeviceImageData.RegisterData = data.RegisterData;
            ((AccelerometerDeviceData)deviceData).DataBytes = data.RegisterData;
            // Version data falls back first to the image's full version, then to one built from
            // its short version marked with 0.
            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData = data.DeviceVersion;
            }
            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData = new DeviceData.DeviceVersionData(data.ShortDeviceVersion, 0);
            }

            // Controls are filled before the manager is notified and the form is shown. The status
            // timer is not started on this path.
            UpdateControls(deviceData);
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged.Invoke(deviceData.DeviceVersionData);
            }
            Visible = true;
        }

        public DeviceData.DeviceVersionData GetDeviceVersionData()
        {
            // Returns null until some snapshot exists.
            if (deviceData != null)
            {
                return deviceData.DeviceVersionData;
            }

            return null;
        }


        private void button1_Click(object sender, EventArgs e)
        {
            // Asks the manager to force the application to close.
            DeviceManager.instance().TryForceCloseApplication();
        }

        private void tmr_status_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread every 1000 ms. While connected it starts a new background
            // read, so a slow device does not block the form.
            if (currentDevice.Connected)
            {
                accelerationsThread = new Thread(readAccelerations);
                accelerationsThread.Start();
            }
            else
            {
                // On disconnect polling stops and the device is handed to DetectDeviceForm to be
                // found again.
                tmr_status.Stop();

                DetectDeviceForm.DetectDevice(currentDevice);               
            }
        }
    }
}
