/*
 * Moves the Combo25LT settings between the form's controls and the device image, and drives the
 * periodic status polling. A read or save first shows the progress form on the UI thread and waits
 * for it. It then pauses input reading, disables the tab control, checks the form type and fetches
 * the device data before the controls are refreshed. The status timer picks a polling state and
 * starts the background worker: REMOTE for a TCP/IP link, otherwise GPS_GSM, SUPERTILT or PLAY by
 * the selected tab. HandleUserDemand and HandleProgramStateDemand turn the pending demand or state
 * into device calls, and InitStatusAsync shows what comes back. The Save methods divide displayed
 * values by the same degree factors the Init methods multiply by, and invert the same checkboxes,
 * so the two sides mirror each other.
 */
#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation {

  public partial class Combo25LTFrame : ComboBaseForm {
    /// <summary>
    /// Returns the deviceData field. If GetDeviceData throws, the field keeps its earlier value and
    /// that is returned. The catch does not rethrow, so the steps after it always run.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override DeviceData.DeviceData ReadAsyncDeviceSettings() {
      LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData);
      // ShowPM is marshalled to the UI thread, and WaitAll blocks this thread until it has run, so
      // the progress display is up before the device is busy.
      IAsyncResult iar = tryBeginInvoke(() => LoadingDataInfoForm.ShowPM());
      System.Threading.WaitHandle.WaitAll(new System.Threading.WaitHandle[] { iar.AsyncWaitHandle });

      // Input reading is paused for the transfer and resumed below whatever the outcome, because
      // the exception is swallowed by the catch.
      if (readingInput) {
        currentDevice.DisableInputsReading();
      }
      // Tabs are re-enabled only on the success path, so after a failure outside REMOTE the window
      // stays open with the tab control disabled.
      EnableControls(tbc_properties, false);
      try {
        // This check runs before any data is fetched, so a throw here reaches the catch with
        // deviceData unchanged.
        DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
        deviceData = currentDevice.GetDeviceData();
        // UpdateControls re-posts itself to the UI thread when called from another thread.
        UpdateControls(deviceData);
        EnableControls(tbc_properties, true);
        ValidateControls();
      } catch (Exception e) {
        EnableControls(tbc_properties, false);
        DeviceManager.instance().LogError(e);
        // A failure while in REMOTE (the TCP/IP mode) means the link is gone, so the window
        // logs the message and closes instead of staying open with disabled tabs.
        if (state == State.REMOTE) {
          state = State.REMOTE;
          DeviceManager.instance().LogMessage("Komunikacja zerwana. Uruchom program ponownie.");
          Close();
        }
      }
      if (readingInput) {
        currentDevice.EnableInputsReading();
      }
      // Returning to NONE lets the status timer choose the next polling mode from the selected
      // tab.
      UserDemandState = UserDemand.NONE;
      return deviceData;
    }

    /// <summary>
    /// Unlike the read, it does not call ValidateControls and returns nothing, so HandleUserDemand
    /// reports SAVE_DEVICE with ret left null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void SaveAsyncDeviceSettings() {
      // Same sequence as ReadAsyncDeviceSettings, with the settings shown written in between.
      LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingData);
      IAsyncResult iar = tryBeginInvoke(() => LoadingDataInfoForm.ShowPM());
      System.Threading.WaitHandle.WaitAll(new System.Threading.WaitHandle[] { iar.AsyncWaitHandle });

      if (readingInput) {
        currentDevice.DisableInputsReading();
      }
      EnableControls(tbc_properties, false);
      try {
        DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
        // The image is fetched from the device again before writing, so SaveCycle edits the
        // current image rather than the one last displayed.
        deviceData = currentDevice.GetDeviceData();
        // SaveCycle reads the controls, so it runs on the UI thread. It is waited on so the data
        // written is what UpdateControls then shows.
        iar = tryBeginInvoke(() => SaveCycle((DeviceData.Combo25LTDeviceImageData)deviceData.DeviceImageData));
        System.Threading.WaitHandle.WaitAll(new System.Threading.WaitHandle[] { iar.AsyncWaitHandle });
        UpdateControls(deviceData);
        EnableControls(tbc_properties, true);
      } catch (Exception e) {
        EnableControls(tbc_properties, false);
        DeviceManager.instance().LogError(e);
        if (state == State.REMOTE) {
          state = State.REMOTE;
          DeviceManager.instance().LogMessage("Komunikacja zerwana. Uruchom program ponownie.");
          Close();
        }
      }
      if (readingInput) {
        currentDevice.EnableInputsReading();
      }
      UserDemandState = UserDemand.NONE;
    }

    /// <summary>
    /// The write itself: the settings shown are put into the image (tab pages, then the input
    /// mapping), the image is rebuilt from its bytes and written to the device.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveCycle(DeviceData.Combo25LTDeviceImageData c2id) {
      // The tab savers run first and entriesMapping writes after them, so whatever the mapping
      // sets is applied on top of their values.
      SaveKomunikacja(c2id);
      SaveWejscia(c2id);
      SaveKonfiguracja(c2id);
      SaveStatus(c2id);
      // A separate base-typed local is needed because WriteSettings takes the image by ref and may
      // hand back a different instance.
      DeviceData.DeviceImageData did = c2id;
      entriesMapping.WriteSettings(ref did);
      // deviceData gets a new image built from the bytes of did, not c2id itself, before the whole
      // data object is sent to the device.
      deviceData.DeviceImageData = new DeviceData.Combo25LTDeviceImageData(did.ToBytes());
      currentDevice.SetDeviceData(deviceData);
    }

    /// <summary>
    /// Maps the current polling state to the request sent to the device. Every branch reports the
    /// demand as handled. REMOTE (the TCP/IP check) only calls IsReady.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override bool HandleProgramStateDemand(out Object ret) {
      ret = null;
      if (state == State.GPS_GSM) {
        // The casts assume currentDevice is a Combo25LTDevice; any other type throws
        // InvalidCastException here.
        ret = ((Combo25LTDevice)currentDevice).GetGpsGsmStatus();
        return true;
      } else {
        {
          if (state == State.SUPERTILT) {
            ret = ((Combo25LTDevice)currentDevice).GetSuperTiltData();
            return true;
          } else {
            if (state == State.REMOTE) {
              currentDevice.IsReady();
              ret = null;
              return true;
            } else {
              // Every other state, including PLAY and DISCONNECTED, fetches the general status
              // data.
              ret = ((Combo25LTDevice)currentDevice).GetStatusDeviceData();
              return true;
            }
          }
        }
      }
    }

    /// <summary>
    /// Tests UserDemandState against each demand in turn and handles only the first match. Only
    /// READ_DEVICE fills ret. NONE or any unlisted demand returns false with ret null.
    /// </summary>
    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override bool HandleUserDemand(out Object ret) {
      ret = null;
      if (UserDemandState == UserDemand.WRITE_FILE_INTO_DEVICE) {
        WriteFileIntoDevice(tbc_properties);
        return true;
      }
      if (UserDemandState == UserDemand.ENABLE_TILT) {
        EnableTilt(tbc_properties);
        return true;
      }
      if (UserDemandState == UserDemand.READ_DEVICE) {
        ret = ReadAsyncDeviceSettings();
        return true;
      }
      if (UserDemandState == UserDemand.SAVE_DEVICE) {
        SaveAsyncDeviceSettings();
        return true;
      }
      if (UserDemandState == UserDemand.READ_AND_SAVE_FILE) {
        ReadAndSaveToFile(tbc_properties);
        return true;
      }
      if (UserDemandState == UserDemand.ENABLE_INPUTS) {
        EnableInputsReading();
        return true;
      }
      if (UserDemandState == UserDemand.DISABLE_INPUTS) {
        DisableInputsReading();
        return true;
      }
      return false;
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SaveStatus(DeviceData.Combo25LTDeviceImageData c2id) {
      c2id.SetKomunikator(chb_komunikator.Checked);
      c2id.SetExpanderWyjsc(chb_expanderwyjsc.Checked);
      // The displayed speed is divided by speedDegree and rounded with Math.Round's default
      // to-even rule. For example, if speedDegree were 2, a shown 121 gives 60.5 and is stored as
      // 60.
      c2id.SetMaxSpeed((Int32)Math.Round(Convert.ToDouble(nud_makspred.Value) / speedDegree));
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SaveKonfiguracja(DeviceData.Combo25LTDeviceImageData c2id) {
      c2id.SetReakcjaNaZanikZasilania(chb_power_down.Checked);
      c2id.SetGpsDownTime((Int32)nud_gps_sleep.Value);
      // Same divide-and-round conversion as max speed, using backUpLowDegree.
      c2id.SetBackupLow((Int32)Math.Round(Convert.ToDouble(nud_punktdetekcjizasilaniarezerwowego.Value) / backUpLowDegree));
      c2id.SetRecNightTime((Int32)nud_czasrejstracjibezzaplonu.Value);
      c2id.SetRecTime((Int32)nud_czasrejestracjirekordow.Value);
      // This conversion truncates through the Int32 cast instead of rounding: a quotient of 2.9 is
      // stored as 2.
      c2id.SetInputTime((Int32)(Convert.ToDouble(nud_czasreakcjinawejscia.Value) / inputTimeDegree));
      // Saving the configuration always writes the super-tilt flag as off. Enabling it goes
      // through the separate ENABLE_TILT demand.
      c2id.SetSuperTilt(false);
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SaveWejscia(DeviceData.Combo25LTDeviceImageData c2id) {
      // Most input checkboxes are stored inverted, so a checked box writes false. The
      // reversed-input flag is the exception and is stored as is. InitWejscia applies the same
      // inversions, so the display stays consistent.
      c2id.SetWejscieNiskiegoZasilania(!chb_wejscieniskiegozasilania.Checked);
      c2id.SetWejsciePrzedzialuLadunkowego(!chb_wejscieprzedzialuladunkowego.Checked);
      c2id.SetOdwroconeWejsciePrzedzialuLadunkowego(chb_odwrocwejscieprzedzialu.Checked);
      c2id.SetInfoWejsciaNiskiegoZasilania(!chb_ti_niskiezasilanie.Checked);
      c2id.SetInfoWejsciaPrzedzialuLadunkowego(!chb_ti_przedzialuladunkowego.Checked);
      c2id.SetAlarmWejsciaPrzedzialuLadunkowego(!chb_alarmweprzedzialuladunkowego.Checked);
      c2id.SetAlarmWejsciaNiskiegoZasilania(!chb_alarmweniskiegozasilania.Checked);
      // Both engine voltage thresholds share engineVDegree and are rounded the same way as max
      // speed.
      c2id.SetEngine12((Int32)Math.Round(Convert.ToDouble(nud_engine12V.Value) / engineVDegree));
      c2id.SetEngine24((Int32)Math.Round(Convert.ToDouble(nud_engine24V.Value) / engineVDegree));
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SaveKomunikacja(DeviceData.Combo25LTDeviceImageData c2id) {
      c2id.SetGprsEnabled(chb_allow_gprs.Checked);
      c2id.SetRoaming(chb_roaming_gprs.Checked);
      c2id.SetContinous(chb_continous_gprs.Checked);
      c2id.SetApnPass(txb_apn_password.Text);
      c2id.SetPhoneNum(txb_apn_telephone.Text);
      c2id.SetApnUser(txb_apn_user.Text);
      c2id.SetPassWord0(txb_device_password.Text);
      c2id.SetAltIPPort(txb_apn_ipport_second.Text);
      // When a fixed APN name exists, InitKomunikacja fills this box with exactly this text.
      // Skipping it keeps that text from being written as the APN name.
      if (txb_apn_name.Text != "Ustaw stałą nazwę APN") {
        c2id.SetApnName(txb_apn_name.Text);
      }
      if (txb_apn_ipport.Text != "Ustaw stały adres IP") {
        c2id.SetIPPort(txb_apn_ipport.Text);
      }
      c2id.SetFixApnName(txb_apnfixedname.Text);
      c2id.SetFixIpPort(txb_apn_fixedipport.Text);
      // Read back after the fixed values are set: the APN name and IP boxes stay editable only
      // while their fixed value is empty.
      txb_apn_name.Enabled = c2id.GetFixApnName() == "";
      txb_apn_ipport.Enabled = c2id.GetFixIpPort() == "";
      c2id.SetSMSSpace((Int32)nud_smsspace.Value);
      c2id.SetServerLock(cmb_servertype.SelectedIndex);
      // Combo index 0 maps to Q2686 and 1 to M95. Any other index, including -1 for no selection,
      // falls through to M2629. This is the inverse of the mapping in InitKomunikacja.
      DeviceData.Combo25LTDeviceImageData.ModemOptions mo = DeviceData.Combo25LTDeviceImageData.ModemOptions.MO_M2629;
      if (cmb_modemType.SelectedIndex == 0) {
        mo = DeviceData.Combo25LTDeviceImageData.ModemOptions.MO_Q2686;
      } else if (cmb_modemType.SelectedIndex == 1) {
        mo = DeviceData.Combo25LTDeviceImageData.ModemOptions.MO_M95;
      } else {
        mo = DeviceData.Combo25LTDeviceImageData.ModemOptions.MO_M2629;
      }
      c2id.SetModemOptions(mo);
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void UpdateControls(DeviceData.DeviceData data) {
      if (data == null) {
        return;
      }
      if (!InvokeRequired) {
        entriesMapping.DeviceImageData = deviceData.DeviceImageData;
        entriesMapping.AllowMappingAddress = 0x16f;
        // InitKonfiguracja runs first, so the memory initializer and the role-based visibility are
        // set before the other tabs are filled.
        InitKonfiguracja(data);
        UpdateStatusStrip(status_strip, data);
        InitWejscia(data);
        InitKomunikacja(data);
      } else {
        tryBeginInvoke(() => UpdateControls(data));
      }
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitKomunikacja(DeviceData.DeviceData data) {
      DeviceData.Combo25LTDeviceImageData c2id = (DeviceData.Combo25LTDeviceImageData)data.DeviceImageData;
      chb_allow_gprs.Checked = c2id.GetGprsEnabled();
      chb_roaming_gprs.Checked = c2id.GetRoaming();
      chb_continous_gprs.Checked = c2id.GetContinous();
      // With a fixed value present, each box shows the fixed-value text and is disabled;
      // SaveKomunikacja recognises that exact text and skips writing it back.
      txb_apn_name.Text = (c2id.GetFixApnName() == "" ? c2id.GetApnName() : "Ustaw stałą nazwę APN");
      txb_apn_ipport.Text = (c2id.GetFixIpPort() == "" ? c2id.GetIPPort() : "Ustaw stały adres IP");
      txb_apn_name.Enabled = c2id.GetFixApnName() == "";
      txb_apn_ipport.Enabled = c2id.GetFixIpPort() == "";
      txb_apnfixedname.Text = c2id.GetFixApnName();
      txb_apn_fixedipport.Text = c2id.GetFixIpPort();
      txb_apn_password.Text = c2id.GetApnPass();
      txb_apn_telephone.Text = c2id.GetPhoneNum();
      txb_apn_user.Text = c2id.GetApnUser();
      txb_device_password.Text = c2id.GetPassWord0();
      txb_apn_ipport_second.Text = c2id.GetAltIPPort();
      nud_smsspace.Value = (decimal)c2id.GetSMSSpace();
      Int32 modemType = 0;
      cmb_servertype.SelectedIndex = c2id.GetServerLock();
      // Q2686 gives index 0, M95 index 1, and any other option index 2, matching the order
      // SaveKomunikacja expects.
      DeviceData.Combo25LTDeviceImageData.ModemOptions mo = c2id.GetModemOptions();
      modemType = 0;
      if (mo == DeviceData.Combo25LTDeviceImageData.ModemOptions.MO_Q2686) {
        modemType = 0;
      } else if (mo == DeviceData.Combo25LTDeviceImageData.ModemOptions.MO_M95) {
        modemType = 1;
      } else {
        modemType = 2;
      }
      cmb_modemType.SelectedIndex = modemType;
      // A stored repetition count of 0 is displayed as 256. Any other value is shown unchanged,
      // and the repetition time below follows the same rule.
      if (c2id.GetSuperTiltRep() != 0) {
        nud_SuperTiltRep.Value = (decimal)c2id.GetSuperTiltRep();
      } else {
        nud_SuperTiltRep.Value = (decimal)256;
      }

      if (c2id.GetSuperTiltRepTime() != 0) {
        nud_SuperTiltRepTime.Value = (decimal)c2id.GetSuperTiltRepTime();
      } else {
        nud_SuperTiltRepTime.Value = (decimal)256;
      }

      txb_superTiltOperatorPhoneNumber.Text = c2id.GetSuperTiltPhoneNum1();
      txb_superTiltOperatorPhoneNumber2.Text = c2id.GetSuperTiltPhoneNum2();
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitStatus(DeviceData.DeviceData data) {
      if (data == null) {
        return;
      }
      DeviceData.Combo25LTDeviceData c2dd = (DeviceData.Combo25LTDeviceData)data;
      DeviceData.Combo25LTDeviceImageData c2id = (DeviceData.Combo25LTDeviceImageData)data.DeviceImageData;

      chb_uspienie.Checked = c2id.GetStatusUspienie();
      chb_komunikator.Checked = c2id.GetKomunikator();
      chb_expanderwyjsc.Checked = c2id.GetExpanderWyjsc();
      nud_makspred.Value = (decimal)(c2id.GetMaxSpeed() * speedDegree);
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void tmr_status_Tick(object sender, EventArgs e) {
      if (currentDevice.Connected) {
        // The GPS/GSM flag on the device follows the status radio button on every connected tick.
        if (rdb_statusgps.Checked) {
          ((Combo25LTDevice)currentDevice).GpsGsm = true;
        } else {
          ((Combo25LTDevice)currentDevice).GpsGsm = false;
        }
        txb_in_voltage.BackColor = System.Drawing.Color.LightGreen;
        status_strip.Items["connection"].Text = DbTranslator.Translate("Połączony");
        status_strip.Items["connection"].BackColor = System.Drawing.Color.LightGreen;
        // The first connected tick after a disconnect returns to PLAY before the demand check
        // below picks the final state.
        if (state == State.DISCONNECTED) {
          state = State.PLAY;
        }
        // While a user demand is pending, the state and interval are left alone so polling does
        // not switch modes mid-request.
        if (userDemand == UserDemand.NONE) {
          // A TCP/IP link polls every 3 s in REMOTE. Other links poll every 1 s, with the state
          // taken from the selected tab and CancelAction cleared.
          if (currentDevice.Communication is TCPIPComunication) {
            tmr_status.Interval = 3 * 1000;
            state = State.REMOTE;
          } else {
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_statusgps"]) {
              tmr_status.Interval = 1 * 1000;
              state = State.GPS_GSM;
              currentDevice.CancelAction = false;
            } else {
              if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_superTilt"]) {
                tmr_status.Interval = 1 * 1000;
                state = State.SUPERTILT;
                currentDevice.CancelAction = false;
              } else {
                tmr_status.Interval = 1 * 1000;
                state = State.PLAY;
                currentDevice.CancelAction = false;
              }
            }
          }
        }
        // A tick that arrives while the worker is still busy starts nothing, so slow reads never
        // overlap.
        if (!backgroundWorker.IsBusy) {
          backgroundWorker.RunWorkerAsync();
        }
      } else {
        if (state == State.REMOTE) {
          DeviceManager.instance().LogMessage("Komunikacja zerwana. Uruchom program ponownie.");
          Close();
        } else {
          if (state != State.DISCONNECTED) {
            lastState = state;
            state = State.DISCONNECTED;
            txb_in_voltage.Text = "";
            txb_in_voltage.BackColor = System.Drawing.Color.Red;
            status_strip.Items["connection"].Text = DbTranslator.Translate("Rozłączony");
            status_strip.Items["connection"].BackColor = System.Drawing.Color.Red;
            EnableControls(tbc_properties, false);
            DetectDeviceForm.DetectDevice(currentDevice);
          }
        }
      }
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void InitStatusAsync(Object data) {
      if (InvokeRequired) {
        tryBeginInvoke(() => InitStatusAsync(data));
      } else {
        if (data == null) {
          return;
        }
        // In SUPERTILT the worker returns super-tilt data, so only the tilt control is refreshed.
        if (state == State.SUPERTILT) {
          superTiltControl.InitSuperTiltData(((DeviceData.Combo25LTDeviceData)data).SuperTiltData);
        } else {
          DeviceData.Combo25LTDeviceData c2dd = (DeviceData.Combo25LTDeviceData)data;
          if (c2dd == null) {
            return;
          }
          DeviceData.Combo25LTDeviceImageData c2id = (DeviceData.Combo25LTDeviceImageData)c2dd.DeviceImageData;
          if (c2id != null) {
            // The raw readings are multiplied by their factors and formatted to one decimal, so
            // for example 12.46 is shown as 12.5.
            txb_gps_voltage.Text = Convert.ToDecimal(c2dd.GetGPSVoltage() * gpsVoltageDegree).ToString("0.0") ?? "";
            txb_in_voltage.Text = Convert.ToDecimal(c2dd.GetInVoltage() * inVoltageDegree).ToString("0.0") ?? "";
            txb_additionalacc.Text = Convert.ToDecimal(c2dd.GetAdditionalVoltage() * 0.0013427734375).ToString("0.0") ?? "";
            nud_makspred.Value = (decimal)(c2id.GetMaxSpeed() * speedDegree);
            InitDeviceData(c2dd);
          }
          // The GPS and GSM groups are refreshed even when the image is null, as long as the data
          // object itself is present.
          grp_gps.InitGPS(data);
          grp_gsm.InitGSM(data);
        }
      }
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitDeviceData(DeviceData.DeviceData data) {
      // Only a null reference returns early here. A non-null object of another DeviceData type
      // makes the cast throw.
      if ((DeviceData.Combo25LTDeviceData)data == null) {
        return;
      }
      DeviceData.Combo25LTDeviceImageData c2id = (DeviceData.Combo25LTDeviceImageData)data.DeviceImageData;
      if (c2id == null) {
        return;
      }
      // The stored year is an offset that is added to 2000 before formatting; the install date
      // below is built the same way.
      txb_dataprodukcji.Text = Util.GetDateString(c2id.GetMDateY() + 2000, c2id.GetMDateM(), c2id.GetMDateD());
      // The serial number is left empty when no version data is attached.
      txb_numerseryjny.Text = data.DeviceVersionData == null ? "" : (data.DeviceVersionData.GetSerialNumber().ToString() ?? "");
      txb_liczbazalaczenurzadzenia.Text = c2id.GetPowerUp().ToString() ?? "";
      txb_datainstalacji.Text = Util.GetDateString(c2id.GetFDateY() + 2000, c2id.GetFDateM(), c2id.GetFDateD());
      txb_czaspracyurzadzenia.Text = c2id.GetHour().ToString() ?? "";
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitWejscia(DeviceData.DeviceData data) {
      if (data == null) {
        return;
      }
      DeviceData.Combo25LTDeviceImageData c2id = (DeviceData.Combo25LTDeviceImageData)data.DeviceImageData;
      chb_wejscieniskiegozasilania.Checked = !c2id.GetWejscieNiskiegoZasilania();
      chb_wejscieprzedzialuladunkowego.Checked = !c2id.GetWejsciePrzedzialuLadunkowego();
      chb_odwrocwejscieprzedzialu.Checked = c2id.GetOdwroconeWejsciePrzedzialuLadunkowego();
      chb_ti_niskiezasilanie.Checked = !c2id.GetInfoWejsciaNiskiegoZasilania();
      chb_ti_przedzialuladunkowego.Checked = !c2id.GetInfoWejsciaPrzedzialuLadunkowego();
      chb_alarmweniskiegozasilania.Checked = !c2id.GetAlarmWejsciaNiskiegoZasilania();
      chb_alarmweprzedzialuladunkowego.Checked = !c2id.GetAlarmWejsciaPrzedzialuLadunkowego();
      nud_engine12V.Value = Convert.ToDecimal(c2id.GetEngine12() * engineVDegree);
      nud_engine24V.Value = Convert.ToDecimal(c2id.GetEngine24() * engineVDegree);
    }

    [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitKonfiguracja(DeviceData.DeviceData data) {
      if (data.DeviceVersionData.GetSoftwareType() == 400) {
        DeviceData.MemoryAccessValidation.ComboMemoryAccessValidator.MemoryInitializer = new DeviceData.MemoryAccessValidation.Combo25LTSIMMemMapInitializer();
      }
      // The database menu entry is hidden when SaveToDb is null.
      if (SaveToDb == null) {
        bazaDanychToolStripMenuItem.Visible = false;
      }
      if (data.DeviceVersionData.GetSoftwareType() == 200) {
        DeviceData.MemoryAccessValidation.ComboMemoryAccessValidator.MemoryInitializer = new DeviceData.MemoryAccessValidation.Combo25LTMemMapInitializer();
      }
      // Advanced users get the extra groups, the entries mapping, the full file filters and saving
      // into the device. Normal users get these hidden and the short filters. For software type
      // 400, the communications tab is also removed for them. If neither role matches, visibility
      // is left unchanged.
      if (Configuration.ComboProgConfiguration.CheckUserRole(Configuration.ComboProgConfiguration.UserRoleType.Advanced)) {
        grp_zdanedodatkowe.Visible = true;
        grp_zkomunikacjaustawienia.Visible = true;
        Util.EnableSubControls(grp_zstatuswyjsc, false);
        entriesMapping.Visible = true;
        grp_gps_status.Visible = true;
        grp_fixedData.Visible = true;
        grp_daneRozszerzoneUrzadzenia.Visible = true;
        saveImageFileDialog.Filter = ComboDeviceMessage.Instance.FullLTFilesExtensions;
        openImageFileDialog.Filter = ComboDeviceMessage.Instance.FullLTFilesExtensions;
        saveIntoDeviceToolStripMenuItem.Visible = true;
        advancedSettingsGroup.Visible = true;
        superTiltControl.tiltAdvancedGroup.Visible = true;
        odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
      } else if (Configuration.ComboProgConfiguration.CheckUserRole(Configuration.ComboProgConfiguration.UserRoleType.Normal)) {
          if (data.DeviceVersionData.GetSoftwareType() == 400) {
            tbc_properties.TabPages.Remove(tbp_comm);
          }
        advancedSettingsGroup.Visible = false;
        grp_zdanedodatkowe.Visible = false;
        grp_zkomunikacjaustawienia.Visible = false;
        Util.EnableSubControls(grp_zstatuswyjsc, false);
        entriesMapping.Visible = false;
        grp_gps_status.Visible = false;
        grp_fixedData.Visible = false;
        grp_daneRozszerzoneUrzadzenia.Visible = false;
        saveImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortLTFilesExtensions;
        openImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortLTFilesExtensions;
        saveIntoDeviceToolStripMenuItem.Visible = false;
        superTiltControl.tiltAdvancedGroup.Visible = false;
        odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
      }
      if (data == null) {
        return;
      }
      DeviceData.Combo25LTDeviceImageData c2id = (DeviceData.Combo25LTDeviceImageData)data.DeviceImageData;
      chb_power_down.Checked = c2id.GetReakcjaNaZanikZasilania();
      nud_gps_sleep.Value = (decimal)c2id.GetGpsDownTime();
      nud_punktdetekcjizasilaniarezerwowego.Value = (decimal)(c2id.GetBackupLow() * backUpLowDegree);
      nud_czasrejstracjibezzaplonu.Value = (decimal)c2id.GetRecNightTime();
      nud_czasrejestracjirekordow.Value = (decimal)c2id.GetRecTime();
      // The displayed input time is the raw value times inputTimeDegree, truncated toward zero by
      // the Int32 cast, so 2.7 is shown as 2.
      nud_czasreakcjinawejscia.Value = (decimal)((Int32)Convert.ToDecimal(c2id.GetInputTime() * inputTimeDegree));
    }
  }
}
