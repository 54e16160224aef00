/*
 * Handles the status-polling side of the Combo3 device window, along with diagnostic dumps saved
 * after a configuration write. A timer tick picks a polling state and interval from the selected
 * tab, or from the connection type. It then starts the background worker if that worker is idle.
 * For each state, HandleProgramStateDemand fetches an object from the device whose type
 * InitStatusAsync checks for under the same state. InitStatusAsync then moves to the UI thread and
 * fills the matching controls. The shared `state` field and the user-demand field decide which
 * branch both sides take, and the device calls run under a lock on the form.
 */
using System;
using Dalmevio.Development.Translator;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.XmlData.Combo3;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Dalmevio.Combo.Prog.Utils;
using System.Drawing;
using Dalmevio.Combo.Prog.Shared.Configuration;

namespace Dalmevio.Combo.Prog.Shared.Visualisation {
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator {

        /// <summary>
        ///  INCONSISTENCY
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveInconsistency(bool inconsistency, Combo3DeviceData toSaveData, Combo3DeviceData check, String canConfiguration) {
            // When the written and read-back configurations differ, this saves timestamped copies
            // of both XMLs, a sorted save log and the read/write text logs, then opens Explorer on
            // the data folder. Otherwise it overwrites fixed "Last..." files. Both branches assign
            // the CAN configuration to the caller's toSaveData object, so the caller sees that
            // change afterwards.
            if (inconsistency) {
                String saveData = toSaveData.ConfigXml;
                String readData = check.ConfigXml;
                // Communication settings are removed from both sides before comparing, so the diff
                // and the saved files show only differences outside those settings.
                saveData = Combo3CommunicationData.RemoveCommunicationSettings(saveData);
                readData = Combo3CommunicationData.RemoveCommunicationSettings(readData);
                int line = 1;
                int column = 0;
                for (int i = 0; i < saveData.Length && i < readData.Length; i++) {
                    // A newline moves to the next line and resets the column to 0, so the first
                    // character after it counts as column 1.
                    if (saveData[i] == '\n') {
                        line++;
                        column = 0;
                    } else {
                        column++;

                    }
                    if (saveData[i] != readData[i]) {
                        DeviceManager.instance().Log4NetOnlyLog(new Exception("INCONSISTENCY on Line:" + line + " Column: " + column));
                        break;
                    }
                }

                // One timestamp prefixes every file saved in this branch, so files from the same
                // inconsistency sort together in the folder.
                String currentLogTime = DateTime.Now.ToString("yyyyMMdd_hh_mm_ss");
                Util.SaveFile(readData, Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + currentLogTime + "Combo3_ReadInconsistency.xml"));
                Util.SaveFile(saveData, Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + currentLogTime + "Combo3_DataToSaveInconsistency.xml"));

                // The CAN configuration is placed into the data before the sorted log is built, so
                // that log includes it. In this branch the sorted log is built from the full
                // ConfigXml, with the communication settings kept in.
                toSaveData.CanData.CanXmlConfiguration = canConfiguration;

                Util.SaveFile(XmlData.DeviceData.SortXml<Combo3DeviceData>(
                        XmlData.DeviceData.RemoveTag(Combo3DeviceData.RootXmlTagName, toSaveData.ConfigXml, false),
                     true, false),
                            Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + currentLogTime + "_SaveLog.xml"));

                // These copies need Combo3Read.txt and Combo3Write.txt to be in the data folder
                // already; File.Copy throws if a source is missing or a target name already
                // exists.
                System.IO.File.Copy(Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + "Combo3Read.txt"),
                        Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + currentLogTime + "_Combo3Read.txt"));

                System.IO.File.Copy(Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + "Combo3Write.txt"),
                        Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + currentLogTime + "_Combo3Write.txt"));

                System.Diagnostics.Process.Start("explorer.exe", @"/select, " + Settings.AppXmlDataDirectory + "\\");

                return;
            } else {
                // With consistent data, the same fixed file names are overwritten on each save, so
                // only the latest read and write are kept.
                Util.SaveFile(
                    Combo3CommunicationData.RemoveCommunicationSettings(check.ConfigXml),
                    Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + "LastCombo3ReadXml.xml"));

                Util.SaveFile(
                    Combo3CommunicationData.RemoveCommunicationSettings(toSaveData.ConfigXml),
                    Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + "LastCombo3WriteXml.xml"));
                toSaveData.CanData.CanXmlConfiguration = canConfiguration;

                // The sorted copy removes the communication settings and the root tag before
                // sorting, which gives a stable file to compare between runs.
                Util.SaveFile(
                        XmlData.DeviceData.SortXml<Combo3DeviceData>(
                        XmlData.DeviceData.RemoveTag(Combo3DeviceData.RootXmlTagName, Combo3CommunicationData.RemoveCommunicationSettings(toSaveData.ConfigXml), false),
                     true, false),
                            Path.GetFullPath(Settings.AppXmlDataDirectory + "\\" + "LastCombo3WriteXml_Sorted.xml"));
            }
        }

        /// <summary>
        /// INHERITDOC
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tmr_status_Tick(object sender, EventArgs e) {
            // On disconnect, the UI reset and device detection run only on the first tick, because
            // the state is already DISCONNECTED on later ticks. lastState keeps the state that was
            // active before the connection dropped.
            if (!currentDevice.Connected) {
                // A CLOSE state only arises for a TCP/IP connection, set further down, so losing
                // that link closes the whole form instead of starting device detection.
                if (state == State.CLOSE) {
                    DeviceManager.instance().LogMessage("TCPIP communication is disconnected, Close the Combo Prog application");
                    Close();
                    return;
                }
                if (state != State.DISCONNECTED) {
                    lastState = state;
                    state = State.DISCONNECTED;
                    txb_in_voltage.Text = "---";
                    status_strip.Items["connection"].Text = DbTranslator.Translate("COMBO_NOT_CONNECTED");
                    status_strip.Items["connection"].BackColor = Color.Red;
                    EnableControls(tbc_properties, false);

                    LoadingDataInfoForm.CloseForm();
                    DetectDeviceForm.DetectDevice(currentDevice);
                }
                return;
            }
            // While a user demand is pending, state and interval are left unchanged, so the
            // previous polling state stays in force.
            if (UserDemandState == ComboBaseForm.UserDemand.NONE) {

                // Over TCP/IP no live status is polled; CLOSE makes HandleProgramStateDemand
                // return without touching the device, and the tick slows to 3 seconds.
                if (currentDevice != null && currentDevice.Communication is TCPIPComunication) {
                    state = State.CLOSE;
                    tmr_status.Interval = 3000;
                } else {
                    // Each tab maps to one polling state and tick interval. Live views such as
                    // calibration, diagnostics and tilt refresh every 50 ms, and any tab not
                    // listed falls back to SERVICE every 1500 ms.
                    if (tbc_properties.SelectedTab == tbp_calibration) {
                        state = State.FUEL;
                        tmr_status.Interval = 50;
                    } else if (tbc_properties.SelectedTab == tbp_can) {
                        tmr_status.Interval = 200;
                        state = State.CAN_BUS;
                    } else if (tbc_properties.SelectedTab == tbp_statusgps) {
                        tmr_status.Interval = 250;
                        state = State.GPS_GSM;
                    } else if (tbc_properties.SelectedTab == tbp_status) {
                        tmr_status.Interval = 250;
                        state = State.FUN;
                    } else if (tbc_properties.SelectedTab == tbp_diagnostic) {
                        tmr_status.Interval = 50;
                        state = State.INPUTS_AND_OUTPUTS;
                    } else if (tbc_properties.SelectedTab == tbp_superTilt) {
                        tmr_status.Interval = 50;
                        state = State.TILT;
                    } else if (tbc_properties.SelectedTab == tbp_customCommand) {
                        tmr_status.Interval = 200;
                        state = State.COMMUNICATION;
                    } else {
                        tmr_status.Interval = 1500;
                        state = State.SERVICE;
                    }
                }
            }
            // A tick that arrives while the worker is still busy is skipped, so slow device calls
            // never overlap.
            if (!backgroundWorker.IsBusy)
                backgroundWorker.RunWorkerAsync();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool HandleProgramStateDemand(out object ret) {
            // The lock on the form serialises device access between this method and
            // HandleUserDemand.
            lock (this) {
                ret = null;

                try {
                    // Returning false with ret null signals that no device was available to poll.
                    if (currentDevice == null)
                        return false;
                    if (state == State.FUEL) {
                        ret = ((Combo3Device)currentDevice).GetXmlFuelADC();
                        return true;
                    }
                    if (state == State.CAN_BUS) {
                        ret = ((Combo3Device)currentDevice).GetXmlCanStatus();
                        return true;
                    }
                    if (state == State.GPS_GSM) {
                        ret = ((Combo3Device)currentDevice).GetXmlGpsGsmStatus();
                        return true;
                    }
                    // The diagnostic tab sends the current output settings and updates the input
                    // displays directly here. Its errors are swallowed and ret stays null, so
                    // InitStatusAsync has nothing to display for this state.
                    if (state == State.INPUTS_AND_OUTPUTS) {
                        try {
                            Combo3DiagnosticData diagnostic = ((Combo3Device)currentDevice).GetXmlInputsStateSetOuput(OutputXml);
                            InitInputs(diagnostic);
                            InitInputsStability(diagnostic);
                        } catch (Exception) {
                        }
                        ret = null;
                        return true;
                    }
                    if (state == State.TILT) {
                        ret = ((Combo3Device)currentDevice).GetXmlAccelerationStatus();
                        return true;
                    }
                    // CLOSE and COMMUNICATION poll nothing and return true with ret null.
                    if (state == State.CLOSE) {
                        ret = null;
                        return true;
                    }
                    if (state == State.FUN) {
                        ret = ((Combo3Device)currentDevice).GetXmlDeviceStatus();
                        return true;
                    }
                    if (state == State.COMMUNICATION) {
                        ret = null;
                        return true;
                    }
                    ((Combo3Device)currentDevice).IsReady();
                    return true;
                } catch (Exception exc) {
                    // A failed device call disables the property tabs and reports false, so no
                    // data is passed on for display.
                    EnableControls(tbc_properties, false);
                    DeviceManager.instance().LogError(exc);
                }
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool HandleUserDemand(out object ret) {
            lock (this) {
                ret = null;

                // Each user demand runs its matching operation under the same lock as status
                // polling. Only READ_DEVICE returns a result, and false means no demand matched.
                if (UserDemandState == ComboBaseForm.UserDemand.READ_DEVICE) {
                    ret = ReadAsyncDeviceSettings();
                    return true;
                }
                if (UserDemandState == ComboBaseForm.UserDemand.SAVE_DEVICE) {
                    SaveAsyncDeviceSettings();
                    return true;
                }
                if (UserDemandState == ComboBaseForm.UserDemand.WRITE_FILE_INTO_DEVICE) {
                    WriteXmlFileIntoDevice(tbc_properties);
                    return true;
                }
                // ENABLE_TILT clears the demand itself, even if EnableTilt throws, so it is not
                // run again on the next pass.
                if (UserDemandState == ComboBaseForm.UserDemand.ENABLE_TILT) {
                    try {
                        EnableTilt(tbc_properties);
                    } catch (Exception exc) {
                        EnableControls(tbc_properties, false);
                        DeviceManager.instance().LogError(exc);
                    }
                    UserDemandState = ComboBaseForm.UserDemand.NONE;
                    return true;
                }
                if (UserDemandState == ComboBaseForm.UserDemand.WRITE_FIRMWARE) {
                    WriteFirmwareIntoDevice();
                    return true;
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteFirmwareIntoDevice() {
            try {
                // Controls stay disabled while the file dialog is open and the firmware is being
                // written. The finally block re-enables them and closes the window whether the
                // write succeeded, failed or was cancelled.
                EnableControls(tbc_properties, false);
                OpenFileDialog openFirmwareFileThread = new OpenFileDialog();
                DialogResult res = DialogResult.No;
                // The dialog and the firmware write run as one action on the UI thread. Waiting on
                // its handle holds this thread until that action has finished, so the finally
                // block runs only after the write ends.
                WaitHandle.WaitAll(new WaitHandle[] { this.tryBeginInvoke(
                        new Action(() => {
                            string[] extensions = { "bin", "hex" };
                            // This builds a filter such as "<translated text>|*.bin;*.hex", so a
                            // single filter entry accepts both extensions.
                            openFirmwareFileThread.Filter = DbTranslator.Translate("FIRMWARE_FILE_FILTER") + "|*." + string.Join(";*.", extensions);
                            openFirmwareFileThread.FilterIndex = 0;
                            openFirmwareFileThread.CheckFileExists = true;
                            ComboProgDialogs.Dialog(openFirmwareFileThread, this, true, ModalTemplate.NONE);
                            // An empty file name means no file was chosen, and the action then
                            // returns without touching the device.
                            if (openFirmwareFileThread.FileName == "") {
                                return;
                            }
                            ((Combo3Device)currentDevice).OpenAndPerformFirmwareFromFile(openFirmwareFileThread.FileName);
                        }))
                        .AsyncWaitHandle });
                return;
            } catch (Exception exc) {
                DeviceManager.instance().LogError(exc);
            } finally {
                EnableControls(tbc_properties, true);
                CloseWindow();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitStatusAsync(object data) {
            // Calls from a worker thread are re-posted to the UI thread through the last line, and
            // the body below runs only on the UI thread.
            if (!InvokeRequired) {
                // A null result returns before the try block, so the refresh indicator is not
                // shown and the loading form is not closed.
                if (data == null)
                    return;
                try {
                    // Each branch accepts only the data type that HandleProgramStateDemand returns
                    // for the same state, and ignores anything else.
                    if (state == State.CAN_BUS) {
                        if (data is Combo3CanData)
                            canExpanderControl.SetCanExpanderStatusData(data as Combo3CanData);
                        return;
                    }
                    if (state == State.TILT) {
                        // Acceleration data is shown only when it reports a valid status;
                        // otherwise the tilt control keeps its previous values.
                        if (data is Combo3AccelerationData && (data as Combo3AccelerationData).IsStatusValid) {
                            superTiltControl.InitSuperTiltData(data as Combo3AccelerationData);
                        }
                        return;
                    }
                    if (state == State.FUEL) {
                        // Calibration data without a valid voltage is ignored, so the chart keeps
                        // its last tank voltages.
                        if (!(data is Combo3CalibrationData) || !(data as Combo3CalibrationData).HasValidVoltage)
                            return;
                        // The fuel source picks the ADC pair: SondAnalog uses channels 1 and 2,
                        // and SondDigital uses 3 and 4.
                        if (fuelChartControl.FuelSource == FuelSourceEnum.SondAnalog) {
                            fuelChartControl.Tank2Voltage = (data as Combo3CalibrationData).FuelADC2;
                            fuelChartControl.Tank1Voltage = (data as Combo3CalibrationData).FuelADC1;
                        } else if (fuelChartControl.FuelSource == FuelSourceEnum.SondDigital) {
                            fuelChartControl.Tank2Voltage = (data as Combo3CalibrationData).FuelADC4;
                            fuelChartControl.Tank1Voltage = (data as Combo3CalibrationData).FuelADC3;
                        } else if (fuelChartControl.FuelSource == FuelSourceEnum.Can && (data as Combo3CalibrationData).CANFuel > -1) {
                            fuelChartControl.Tank1Voltage = fuelChartControl.Tank2Voltage = (data as Combo3CalibrationData).CANFuel;
                        }
                        return;
                    }
                    if (state == State.GPS_GSM) {
                        Combo3DeviceData combo3Data = data as Combo3DeviceData;
                        if (combo3Data == null)
                            return;
                        if (combo3Data.GpsData != null) {
                            grp_gps.InitGPS(combo3Data);
                            // GPSVoltage is divided by 1000 and shown with at most one decimal, so
                            // 3300 is shown as "3.3".
                            txb_gps_voltage.Text = ((combo3Data.GpsData.GPSVoltage) / 1000.0).ToString("0.#");
                            // A GPSACurrent value of 9999 is shown as the translated not-available
                            // text instead of a number.
                            txb_gps_amperage.Text = combo3Data.GpsData.GPSACurrent == 9999 ? DbTranslator.Translate("NOT_AVAILABLE") : combo3Data.GpsData.GPSACurrent + "";
                        }
                        if (combo3Data.GsmData != null) {
                            grp_gsm.InitGSM(combo3Data);
                        }
                        return;
                    }
                    // OTHERS
                    if (data is Combo3StatusData) {
                        Combo3StatusData combo3Data = data as Combo3StatusData;
                        if (combo3Data.IsCorrect) {
                            txb_dataState.Text = DbTranslator.Translate("COMBO_STATUS_OK");
                            txb_dataState.BackColor = System.Drawing.Color.LightGreen;
                        } else {
                            txb_dataState.Text = DbTranslator.Translate("CHECK_THE_CALIBRATION_ADD_WARINING");
                            txb_dataState.BackColor = System.Drawing.Color.Red;
                        }
                        // Raw ADC readings are multiplied by this factor for display, so a reading
                        // of 2048 is shown as 5.
                        double factor = 0.00244140625;
                        tb_poziompaliwa1.Text = (combo3Data.FuelADC1 * factor).ToString();
                        tb_pojemnosc1.Text = combo3Data.FuelCan1 + "";
                        // Minimum and maximum tank values are shown only to the Technician role;
                        // other users see the not-available text.
                        if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician)) {
                            tb_minnapieciezbiornik1.Text = (combo3Data.FuelMinADC1 * factor).ToString();
                            tb_maxnapieciezbiornik1.Text = (combo3Data.FuelMaxADC1 * factor).ToString();
                        } else {
                            tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate("NOT_AVAILABLE");
                        }
                        tb_poziompaliwa2.Text = (combo3Data.FuelADC2 * factor).ToString();
                        tb_pojemnosczbiornik2.Text = combo3Data.FuelCan2 + "";
                        if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician)) {
                            tb_minnapieciezbiornik2.Text = (combo3Data.FuelMinADC2 * factor).ToString();
                            tb_maxnapieciezbiornik2.Text = (combo3Data.FuelMaxADC2 * factor).ToString();
                        } else {
                            tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = DbTranslator.Translate("NOT_AVAILABLE");
                        }
                        if (combo3Data.IsTemperature) {
                            // TermStatValue is indexed 0 to 3 here, so it must hold at least four
                            // entries, one status per thermometer.
                            int[] s = combo3Data.TermStatValue;
                            setTemeperature(combo3Data, this.tb_temp, combo3Data.TemperatureValue, (TermometerStatus)s[0]);
                            setTemeperature(combo3Data, this.tb_temp2, combo3Data.TemperatureValue2, (TermometerStatus)s[1]);
                            setTemeperature(combo3Data, this.tb_temp3, combo3Data.TemperatureValue3, (TermometerStatus)s[2]);
                            setTemeperature(combo3Data, this.tb_temp4, combo3Data.TemperatureValue4, (TermometerStatus)s[3]);
                        }
                        txb_przebieg.Text = combo3Data.Mileage + "";
                        // VAcc and NiMH are divided by 100, so a raw 1250 is shown as 12.5.
                        txb_in_voltage.Text = (combo3Data.VAcc / 100.0).ToString() + "";
                        txb_additionalacc.Text = (combo3Data.NiMH / 100.0).ToString() + "";
                        txb_dataprodukcji.Text = combo3Data.ProductionDateString;
                        txb_numerseryjny.Text = combo3Data.SerialNo + "";
                        txb_liczbazalaczenurzadzenia.Text = combo3Data.StartCount + "";
                        txb_datainstalacji.Text = Util.ParseDateTimeFromUnixFormat(combo3Data.InstallDate).ToShortDateString();
                        // oneMonthAfter starts true and is passed by reference, so GetWorkingTime
                        // can clear it. Its final value picks the label text.
                        bool oneMonthAfter = true;
                        txb_czaspracyurzadzenia.Text = Util.GetWorkingTime(combo3Data.WorkingTime, ref oneMonthAfter);
                        if (oneMonthAfter) {
                            workingTimeLabel.Text = DbTranslator.Translate("RUNNING_TIME_O_DEVICE_MONTH");
                        } else {
                            this.workingTimeLabel.Text = DbTranslator.Translate("RUNNING_TIME_OF_DEVICE");
                        }
                        chb_wyjscie1aktywne.Checked = combo3Data.OutputChannel1;
                        chb_wyjscie2aktywne.Checked = combo3Data.OutputChannel2;
                        chb_uspienie.Checked = combo3Data.OutputStop;
                        tb_flowF1.Text = combo3Data.FlowF1;
                        tb_flowF2.Text = combo3Data.FlowF2;
                        txb_analogRotate.Text = combo3Data.ARotate.ToString(ComboProgDoubleFormats.AnalogRotateFormat);
                    }
                } finally {
                    // The finally block runs for every non-null result, including the early
                    // returns above, so each update shows the refresh indicator for 2000 ms. The
                    // loading form closes only when no user demand is pending.
                    refreshPresenter.Show(2000);
                    if (this.userDemand == UserDemand.NONE) {
                        LoadingDataInfoForm.CloseForm();
                    }
                }
                return;
            }
            this.tryBeginInvoke(new Action(() => { InitStatusAsync(data); }));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setTemeperature(Combo3StatusData statusData, TextBox tb_temp, int temperature, TermometerStatus s) {
            Color bgColor = Color.FromArgb(140, 140, 140);
            string text;
            // The colour set on the line above is always overwritten by the out parameter. The
            // status alone decides the tooltip, colour and replacement text.
            string comment = getTermStatCommentAndBgColor(s, out bgColor, out text);
            setTermometerValue(tb_temp, temperature, s, comment, bgColor, text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setTermometerValue(TextBox tb_temp, int temperature, TermometerStatus s, string comment, Color bgColor, string text) {
            // For any status other than TERMOMETER_POS_OK, the text from the status lookup
            // replaces the reading.
            if (s != TermometerStatus.TERMOMETER_POS_OK) {
                tb_temp.Text = text;
            } else {
                // An OK reading above 250 leaves the box's previous text unchanged.
                if (temperature <= 250) {
                    tb_temp.Text = temperature.ToString();
                }
            }
            // The tooltip is set only when its text changes, which avoids resetting it on every
            // status tick.
            if (toolTip.GetToolTip(tb_temp) != comment)
                toolTip.SetToolTip(tb_temp, comment);
            tb_temp.BackColor = bgColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getTermStatCommentAndBgColor(TermometerStatus s, out Color bgColor, out string text) {
            string comment = text = string.Empty;
            bgColor = Color.FromArgb(140, 140, 140);

            // The low two bits select one of four states: 0 is OK (green), 1 is disconnected
            // (red), 2 is short circuit (red) and 3 is not available (gray).
            if (((int)s & 0x03) == 0x00) {
                bgColor = System.Drawing.Color.LightGreen;
                comment = "---";
                text = string.Empty;
            } else if (((int)s & 0x03) == 0x01) {
                bgColor = System.Drawing.Color.Red;
                comment = DbTranslator.Translate("DEVICE_TERMOMETER_N_DISCONNECTED");
                text = DbTranslator.Translate("DISCONNECTED").ToLower();
            } else if (((int)s & 0x03) == 0x02) {
                bgColor = System.Drawing.Color.Red;
                comment = DbTranslator.Translate("DEVICE_TERMOMETER_N_SHORT_CIRCUIT");
                text = "zwarcie";
            } else if (((int)s & 0x03) == 0x03) {
                bgColor = System.Drawing.Color.Gray;
                comment = DbTranslator.Translate("DEVICE_TERMOMETER_N_NOT_AVAILABLE");
                text = "-n/d-";
            }
            // Bit 0x04 adds a self-heating line to the tooltip on top of the state, so status 0x05
            // shows disconnected in red with the self-heating note appended.
            if (((int)s & 0x04) > 0x00) {
                comment += Environment.NewLine + DbTranslator.Translate("DEVICE_TERMOMETER_N_SELF_HEATING");
            }
            return comment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edwNone_CheckedChanged(object sender, EventArgs e) {
            // Any change marks the EDW settings as needing a save. The three groups are enabled to
            // match edwEnabled, whichever control raised the event.
            needSaveEdw = true;
            if (!edwEnabled.Checked) {
                edwTypeGroup.Enabled = false;
                edwHLGroup.Enabled = false;
                edwCarGroup.Enabled = false;
            } else {
                edwTypeGroup.Enabled = true;
                edwHLGroup.Enabled = true;
                edwCarGroup.Enabled = true;
            }
        }
    }
}
