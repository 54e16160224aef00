/*
 * Moves Combo2 device settings between the form and the device, and drives the periodic status
 * polling. The timer tick checks the connection, picks a polling state and interval from the
 * transport or the selected tab, and starts the background worker. The demand handlers then either
 * poll the device for that state or run a pending user request such as a read or a write. A read
 * fills every tab from the device image through UpdateControls and the Init methods. A write runs
 * SaveCycle on the UI thread, where the Save methods copy the controls back into a fresh image
 * before it is sent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
  public partial class Combo2Frame : ComboBaseForm
  {
    /// <summary>
    /// Reads the settings off the UI thread. It waits until the UI thread has shown the loading
    /// form, pauses input reading while the device is busy, then fills and re-validates the
    /// controls. Input reading is resumed and UserDemandState is reset to NONE after both success
    /// and failure. The reset stops HandleUserDemand from picking up the same read again. On
    /// failure the property tabs stay disabled, and a remote session closes the form.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override Dalmevio.Combo.Prog.Shared.DeviceData.DeviceData ReadAsyncDeviceSettings()
    {
      LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
      // The Display flag is set through the UI thread, and the wait blocks until that delegate has
      // finished. The loading form is therefore visible before the device transfer starts.
      IAsyncResult result = tryBeginInvoke((Action) (() => LoadingDataInfoForm.Display = true));
      WaitHandle.WaitAll(new WaitHandle[1]
      {
        result.AsyncWaitHandle
      });
      // Input reading is paused so that its traffic does not interleave with the settings
      // transfer. The matching resume after the try block runs whether or not the transfer threw.
      if (this.readingInput)
        ((Combo2Device) this.currentDevice).DisableInputsReading();
      // The tabs are locked during the transfer so the user cannot edit values while they are
      // being replaced. They are re-enabled only on the success path.
      this.EnableControls(this.tbc_properties, false);
      try
      {
        // CheckDeviceFormType runs first, so an exception from it skips the read and lands in the
        // catch block with the tabs still disabled.
        DeviceManager.instance().CheckDeviceFormType(this.GetType(), this.currentDevice);
        this.deviceData = this.currentDevice.GetDeviceData();
        this.UpdateControls(this.deviceData);
        this.EnableControls(this.tbc_properties, true);
        this.ValidateControls();
      }
      catch (Exception ex)
      {
        this.EnableControls(this.tbc_properties, false);
        DeviceManager.instance().LogError(ex);
        // In the remote state a failed transfer is treated as a lost session: it is logged and the
        // form is closed. Local sessions only log the error.
        if (this.state == ComboBaseForm.State.REMOTE)
        {
          this.state = ComboBaseForm.State.REMOTE;
          DeviceManager.instance().LogMessage(Resources.TryToReestablishConnection);
          this.Close();
        }
      }
      if (this.readingInput)
        ((Combo2Device) this.currentDevice).EnableInputsReading();
      // Clearing the demand here ends the request, so the next worker pass falls back to state
      // polling.
      this.UserDemandState = ComboBaseForm.UserDemand.NONE;
      return this.deviceData;
    }

    /// <summary>
    /// Writes the settings using the same pause, lock and resume framing as the read. It first
    /// fetches the device's current data, so that image is the base the controls are written into.
    /// Any field the Save methods leave untouched keeps the value just read. SaveCycle replaces
    /// deviceData.DeviceImageData, so the UpdateControls call afterwards shows the image that was
    /// actually sent.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void SaveAsyncDeviceSettings()
    {
      LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
      IAsyncResult result = tryBeginInvoke((Action) (() => LoadingDataInfoForm.Display = true));
      WaitHandle.WaitAll(new WaitHandle[1]
      {
        result.AsyncWaitHandle
      });
      if (this.readingInput)
        ((Combo2Device) this.currentDevice).DisableInputsReading();
      this.EnableControls(this.tbc_properties, false);
      try
      {
        DeviceManager.instance().CheckDeviceFormType(this.GetType(), this.currentDevice);
        this.deviceData = this.currentDevice.GetDeviceData();
        Combo2DeviceImageData c2id = null;
        DeviceImageData did = null;
        // SaveCycle reads WinForms controls, so it is marshalled to the UI thread. This worker
        // thread then waits for it to finish before refreshing the controls.
        result = this.tryBeginInvoke((Action) (() =>
        {
          did = this.deviceData.DeviceImageData;
          c2id = (Combo2DeviceImageData) did;
          this.SaveCycle(c2id);
        }));
        WaitHandle.WaitAll(new WaitHandle[1]
        {
          result.AsyncWaitHandle
        });
        this.UpdateControls(this.deviceData);
        this.EnableControls(this.tbc_properties, true);
      }
      catch (Exception ex)
      {
        this.EnableControls(this.tbc_properties, false);
        DeviceManager.instance().LogError(ex);
        if (this.state == ComboBaseForm.State.REMOTE)
        {
          this.state = ComboBaseForm.State.REMOTE;
          DeviceManager.instance().LogMessage(Resources.TryToReestablishConnection);
          this.Close();
        }
      }
      if (this.readingInput)
        ((Combo2Device) this.currentDevice).EnableInputsReading();
      this.UserDemandState = ComboBaseForm.UserDemand.NONE;
    }

    /// <summary>
    /// The write itself: the settings shown are put into the image (tab pages first, then the
    /// mapping, EDW and fuel controls), the image is rebuilt from its bytes and written to the
    /// device. Runs on the UI thread, because it reads the controls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveCycle(Combo2DeviceImageData c2id)
    {
      // The order matters: the four tab sections write first, then the mapping, EDW and fuel
      // controls. These three take the image by ref and may replace the reference. The last writer
      // of an overlapping field wins.
      this.SaveKomunikacja(c2id);
      this.SaveWejscia(c2id);
      this.SaveKonfiguracja(c2id);
      this.SaveStatus(c2id);
      DeviceImageData did = c2id;
      this.entriesMapping.WriteSettings(ref did);
      this.edwControl.GetEdwSettings(ref did);
      this.fuelChartControl.WriteToDeviceImage(ref did);
      // The image is rebuilt from its own bytes, so the data handed to SetDeviceData is a new
      // object created from the serialized state.
      this.deviceData.DeviceImageData = new Combo2DeviceImageData(did.ToBytes());
      this.currentDevice.SetDeviceData(this.deviceData);
    }

    /// <summary>
    /// Polls the device according to the state chosen by tmr_status_Tick and hands the result out
    /// through ret. It returns true for every state. FUEL, GPS_GSM and SUPERTILT fetch their own
    /// data. PLAY waits one second and yields null. REMOTE only calls IsReady and yields null. Any
    /// other state, TILT and NONE included, falls through to the general status read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override bool HandleProgramStateDemand(out object ret)
    {
      ret = null;
      if (this.state == ComboBaseForm.State.FUEL)
      {
        ret = ((Combo2Device) this.currentDevice).GetFuelStatusDeviceData();
        return true;
      }
      if (this.state == ComboBaseForm.State.GPS_GSM)
      {
        ret = ((Combo2Device) this.currentDevice).GetGpsGsmStatus();
        return true;
      }
      if (this.state == ComboBaseForm.State.PLAY)
      {
        Thread.Sleep(1000);
        ret = null;
        return true;
      }
      if (this.state == ComboBaseForm.State.SUPERTILT)
      {
        ret = ((Combo2Device) this.currentDevice).GetSuperTiltData();
        return true;
      }
      if (this.state == ComboBaseForm.State.REMOTE)
      {
        this.currentDevice.IsReady();
        ret = null;
        return true;
      }
      ret = ((Combo2Device) this.currentDevice).GetStatusDeviceData();
      return true;
    }

    /// <summary>
    /// Dispatches the pending user request, returning true when one was handled and false when
    /// UserDemandState matches none of these. Only READ_DEVICE puts a value in ret, namely the
    /// device data it read. The others leave ret null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override bool HandleUserDemand(out object ret)
    {
      ret = null;
      if (this.UserDemandState == ComboBaseForm.UserDemand.WRITE_FILE_INTO_DEVICE)
      {
        this.WriteFileIntoDevice(this.tbc_properties);
        return true;
      }
      if (this.UserDemandState == ComboBaseForm.UserDemand.ENABLE_TILT)
      {
        this.EnableTilt(this.tbc_properties);
        return true;
      }
      if (this.UserDemandState == ComboBaseForm.UserDemand.READ_DEVICE)
      {
        ret = this.ReadAsyncDeviceSettings();
        return true;
      }
      if (this.UserDemandState == ComboBaseForm.UserDemand.SAVE_DEVICE)
      {
        this.SaveAsyncDeviceSettings();
        return true;
      }
      if (this.UserDemandState == ComboBaseForm.UserDemand.READ_AND_SAVE_FILE)
      {
        this.ReadAndSaveToFile(this.tbc_properties);
        return true;
      }
      if (this.UserDemandState == ComboBaseForm.UserDemand.ENABLE_INPUTS)
      {
        this.EnableInputsReading();
        return true;
      }
      if (this.UserDemandState == ComboBaseForm.UserDemand.DISABLE_INPUTS)
      {
        this.DisableInputsReading();
        return true;
      }
      return false;
    }

    /// <summary>
    /// Max speed is stored as steps of speedDegree. For example, with a step of 2 a displayed 91
    /// gives 45.5, which Math.Round's default to-even rounding makes 46. InitStatus multiplies by
    /// the same step to show the value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveStatus(Combo2DeviceImageData c2id)
    {
      c2id.SetKomunikator(this.chb_komunikator.Checked);
      c2id.SetExpanderWyjsc(this.chb_expanderwyjsc.Checked);
      c2id.SetMaxSpeed((int) Math.Round(Convert.ToDouble(this.nud_makspred.Value) / this.speedDegree));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveKonfiguracja(Combo2DeviceImageData c2id)
    {
      // If the company number text does not parse, TryParse leaves result at 0, and 0 is what gets
      // written.
      int result;
      int.TryParse(this.txb_numerFirmy.Text, out result);
      c2id.SetNumerFirmy(result);
      c2id.SetOdwrocTypJazdy(this.chb_odwrocenietypujazdy.Checked);
      c2id.SetDetekcjaSilnikaPrzezZalaczenie(this.chb_detekcjasilnika.Checked);
      c2id.SetOdwrocenieKoloruLEDTypuJazdy(this.chb_odwroceniekolorudiody.Checked);
      c2id.SetOdwroceniePracyDiodyPodczasSymulacjiAlarmu(this.chb_odwroceniepracydiody.Checked);
      c2id.SetUkryciePozycji(this.chb_ukryciepozycji.Checked);
      c2id.SetBlokadaPommiaruPaliwa(this.chb_blokadapomiarupaliwa.Checked);
      c2id.SetSterowanieBuzzeremPodczasZatrzymania(this.chb_buzzer_login_failed.Checked);
      c2id.SetBuzzerPrzyIdentyfikacji(this.chb_buzzerDriverIdentification1.Checked);
      c2id.SetBuzzerPrzyTypieJazdy(this.chb_buzzer.Checked);
      c2id.SetProstyKidnaper(this.chb_kidnaperzamiasttypujazdy.Checked);
      c2id.SetReakcjaNaZanikZasilania(this.chb_power_down.Checked);
      c2id.SetSymulacjaAlarmu(this.chb_alarm_simul.Checked);
      c2id.SetIdentyfikacjaKierowcy(this.chb_driver_identification.Checked);
      c2id.SetTypJazdy(this.chb_drivetype.Checked);
      c2id.SetSterowanieKanal1(this.chb_channel1_navigating.Checked);
      c2id.SetSterowanieKanal2(this.chb_channel2_navigating.Checked);
      c2id.SetGpsDownTime((int) this.nud_gps_sleep.Value);
      c2id.SetChannel0Time((int) this.nud_channel_1.Value);
      c2id.SetChannel1Time((int) this.nud_channel_2.Value);
      // Backup-low uses Math.Round on the division. The input time on the next line uses a plain
      // int cast, which truncates instead: with a step of 0.5, an input of 3.7 gives 7.4 and is
      // written as 7.
      c2id.SetBackupLow((int) Math.Round(Convert.ToDouble(this.nud_punktdetekcjizasilaniarezerwowego.Value) / this.backUpLowDegree));
      c2id.SetInputTime((int) (Convert.ToDouble(this.nud_czasreakcjinawejscia.Value) / this.inputTimeDegree));
      c2id.SetRecNightTime((int) this.nud_czasrejstracjibezzaplonu.Value);
      c2id.SetRecTime((int) this.nud_czasrejestracjirekordow.Value);
      // Super tilt is always written as off here, whatever the form shows.
      c2id.SetSuperTilt(false);
    }

    /// <summary>
    /// Most enable, info and alarm flags are written as the negation of their checkbox: a checked
    /// box writes false. The Odwrocone flags and the two engine voltage thresholds are written
    /// directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveWejscia(Combo2DeviceImageData c2id)
    {
      c2id.SetWejscieDSS(!this.chb_wejsciedss.Checked);
      c2id.SetWejscieEDW(!this.chb_wejscieedw.Checked);
      c2id.SetWejscieNaczepy(!this.chb_wejscienaczepy.Checked);
      c2id.SetWejscieNapadowe(!this.chb_wejscienapadowe.Checked);
      c2id.SetWejscieNiskiegoZasilania(!this.chb_wejscieniskiegozasilania.Checked);
      c2id.SetWejsciePrzedzialuLadunkowego(!this.chb_wejscieprzedzialuladunkowego.Checked);
      c2id.SetWejscieTypuJazdy(!this.chb_wejscieprzyciskutypujazdy.Checked);
      c2id.SetOdwroconeWejscieNaczepy(this.chb_odwrocwejscienaczepy.Checked);
      c2id.SetOdwroconeWejscieNapadowe(this.chb_odwrocwejscienapadowe.Checked);
      c2id.SetOdwroconeWejscietypuJazdy(this.chb_odwrocwejscieprzcciskutypujazdy.Checked);
      c2id.SetOdwroconeWejsciePrzedzialuLadunkowego(this.chb_odwrocwejscieprzedzialu.Checked);
      c2id.SetInfoWejsciaNiskiegoZasilania(!this.chb_ti_niskiezasilanie.Checked);
      c2id.SetInfoWejsciaPrzedzialuLadunkowego(!this.chb_ti_przedzialuladunkowego.Checked);
      c2id.SetInfoWejsciaDSS(!this.chb_ti_wejsciedss.Checked);
      c2id.SetInfoWejsciaEDW(!this.chb_ti_wejscieedw.Checked);
      c2id.SetInfoWejsciaNaczepy(!this.chb_ti_wejscienaczepy.Checked);
      c2id.SetInfoWejsciaNapadowego(!this.chb_ti_wejscienapadowe.Checked);
      c2id.SetAlarmWejsciaDSS(!this.chb_alarmwedss.Checked);
      c2id.SetAlarmWejsciaEDW(!this.chb_alarmweedw.Checked);
      c2id.SetAlarmWejsciaNaczepy(!this.chb_alarmwenaczepy.Checked);
      c2id.SetAlarmWejsciaNapadowego(!this.chb_alarmwenapadowe.Checked);
      c2id.SetAlarmWejsciaNiskiegoZasilania(!this.chb_alarmweniskiegozasilania.Checked);
      c2id.SetAlarmWejsciaPrzedzialuLadunkowego(!this.chb_alarmweprzedzialuladunkowego.Checked);
      // Both engine thresholds divide by the same engineVDegree step and round to the nearest
      // integer, as the other scaled values in this file do.
      c2id.SetEngine12((int) Math.Round(Convert.ToDouble(this.nud_engine12V.Value) / this.engineVDegree));
      c2id.SetEngine24((int) Math.Round(Convert.ToDouble(this.nud_engine24V.Value) / this.engineVDegree));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveKomunikacja(Combo2DeviceImageData c2id)
    {
      c2id.SetGprsEnabled(this.chb_allow_gprs.Checked);
      c2id.SetRoaming(this.chb_roaming_gprs.Checked);
      c2id.SetContinous(this.chb_continous_gprs.Checked);
      c2id.SetApnPass(this.txb_apn_password.Text);
      c2id.SetPhoneNum(this.txb_apn_telephone.Text);
      c2id.SetApnUser(this.txb_apn_user.Text);
      c2id.SetPassWord0(this.txb_device_password.Text);
      c2id.SetAltIPPort(this.txb_apn_ipport_second.Text);
      // "0000" is what InitKomunikacja shows when a fixed name is set. Skipping the write for that
      // text keeps the image's existing APN name instead of storing the displayed text. The IP
      // port check below works the same way.
      if (this.txb_apn_name.Text != "0000")
        c2id.SetApnName(this.txb_apn_name.Text);
      if (this.txb_apn_ipport.Text != "0000")
        c2id.SetIPPort(this.txb_apn_ipport.Text);
      c2id.SetFixApnName(this.txb_apnfixedname.Text);
      c2id.SetFixIpPort(this.txb_apn_fixedipport.Text);
      // After the fixed values are stored, the editable APN fields are re-enabled only when the
      // image's fixed value is empty. This matches the rule InitKomunikacja applies when loading.
      this.txb_apn_name.Enabled = c2id.GetFixApnName() == "";
      this.txb_apn_ipport.Enabled = c2id.GetFixIpPort() == "";
      c2id.SetSMSSpace((int) this.nud_smsspace.Value);
      // Combo index to EDW option: 0 gives DISABLED, 1 gives ENABLE_AND_STOP and 2 gives
      // SHOW_MESSAGE. Any other index, including -1 for no selection, leaves the DISABLED default.
      Combo2DeviceImageData.EdwOptions edwOptions = Combo2DeviceImageData.EdwOptions.DISABLED;
      if (this.cmb_edwoptions.SelectedIndex == 0)
        edwOptions = Combo2DeviceImageData.EdwOptions.DISABLED;
      if (this.cmb_edwoptions.SelectedIndex == 1)
        edwOptions = Combo2DeviceImageData.EdwOptions.ENABLE_AND_STOP;
      if (this.cmb_edwoptions.SelectedIndex == 2)
        edwOptions = Combo2DeviceImageData.EdwOptions.SHOW_MESSAGE;
      c2id.SetEdwOptions(edwOptions);
      // The server type index is written as a raw number, so the combo's item order must match the
      // values the image expects.
      c2id.SetServerLock(this.cmb_servertype.SelectedIndex);
      Combo2DeviceImageData.ModemOptions modemOptions = Combo2DeviceImageData.ModemOptions.MODEM_QMC_PSDA;
      // Index 0 gives EU and 1 gives AT_T. Every other index, including -1, gives PSDA, mirroring
      // the default branch in InitKomunikacja.
      if (this.cmb_modemType.SelectedIndex == 0)
        modemOptions = Combo2DeviceImageData.ModemOptions.MODEM_QMC_EU;
      else if (this.cmb_modemType.SelectedIndex == 1)
        modemOptions = Combo2DeviceImageData.ModemOptions.MODEM_QMC_AT_T;
      else
        modemOptions = Combo2DeviceImageData.ModemOptions.MODEM_QMC_PSDA;
      c2id.SetModemOptions(modemOptions);
      // When super tilt is unchecked the method stops here. The repeat and phone fields then keep
      // whatever the image read from the device held.
      if (!this.chb_superTilt.Checked)
        return;
      c2id.SetSuperTiltRep((int) this.nud_SuperTiltRep.Value);
      c2id.SetSuperTiltRepTime((int) this.nud_SuperTiltRepTime.Value);
      c2id.SetSuperTiltPhoneNum1(this.txb_superTiltOperatorPhoneNumber.Text);
      c2id.SetSuperTiltPhoneNum2(this.txb_superTiltOperatorPhoneNumber2.Text);
    }

    /// <summary>
    /// Fills all tabs from device data on the UI thread. A call from another thread re-queues
    /// itself through tryBeginInvoke and returns without waiting. The three embedded controls are
    /// bound to this.deviceData's image, while the Init methods read the data argument. Both
    /// callers in this file pass this.deviceData.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateControls(Dalmevio.Combo.Prog.Shared.DeviceData.DeviceData data)
    {
      if (!this.InvokeRequired)
      {
        this.edwControl.DeviceImage = this.deviceData.DeviceImageData;
        this.entriesMapping.DeviceImageData = this.deviceData.DeviceImageData;
        // The mapping control is given a fixed address value each time it is rebound.
        this.entriesMapping.AllowMappingAddress = 367;
        this.fuelChartControl.DeviceImageData = this.deviceData.DeviceImageData;
        // Each Init method casts the image to its Combo2 type, so data must hold a Combo2 image.
        this.InitKonfiguracja(data);
        this.UpdateStatusStrip(this.status_strip, data);
        this.InitWejscia(data);
        this.InitStatus(data);
        this.InitKomunikacja(data);
        this.grp_gps.InitGPS(data);
        this.grp_gsm.InitGSM(data);
      }
      else
        this.tryBeginInvoke((Action) (() => this.UpdateControls(data)));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitKomunikacja(Dalmevio.Combo.Prog.Shared.DeviceData.DeviceData data)
    {
      Combo2DeviceImageData deviceImageData = (Combo2DeviceImageData) data.DeviceImageData;
      this.chb_allow_gprs.Checked = deviceImageData.GetGprsEnabled();
      this.chb_roaming_gprs.Checked = deviceImageData.GetRoaming();
      this.chb_continous_gprs.Checked = deviceImageData.GetContinous();
      // A non-empty fixed APN name or port overrides the editable field. The field then shows
      // "0000" and is disabled, and SaveKomunikacja skips writing that text back.
      this.txb_apn_name.Text = !(deviceImageData.GetFixApnName() == "") ? "0000" : deviceImageData.GetApnName();
      this.txb_apn_ipport.Text = !(deviceImageData.GetFixIpPort() == "") ? "0000" : deviceImageData.GetIPPort();
      this.txb_apn_name.Enabled = deviceImageData.GetFixApnName() == "";
      this.txb_apn_ipport.Enabled = deviceImageData.GetFixIpPort() == "";
      this.txb_apnfixedname.Text = deviceImageData.GetFixApnName();
      this.txb_apn_fixedipport.Text = deviceImageData.GetFixIpPort();
      this.txb_apn_password.Text = deviceImageData.GetApnPass();
      this.txb_apn_telephone.Text = deviceImageData.GetPhoneNum();
      this.txb_apn_user.Text = deviceImageData.GetApnUser();
      this.txb_device_password.Text = deviceImageData.GetPassWord0();
      this.txb_apn_ipport_second.Text = deviceImageData.GetAltIPPort();
      this.nud_smsspace.Value = (Decimal) deviceImageData.GetSMSSpace();
      // The switch is the inverse of the index mapping in SaveKomunikacja. Unknown EDW values show
      // as index 0, and unknown modem values as index 2.
      switch (deviceImageData.GetEdwOptions())
      {
        case Combo2DeviceImageData.EdwOptions.ENABLE_AND_STOP:
          this.cmb_edwoptions.SelectedIndex = 1;
          break;
        case Combo2DeviceImageData.EdwOptions.SHOW_MESSAGE:
          this.cmb_edwoptions.SelectedIndex = 2;
          break;
        default:
          this.cmb_edwoptions.SelectedIndex = 0;
          break;
      }
      this.cmb_servertype.SelectedIndex = deviceImageData.GetServerLock();
      switch (deviceImageData.GetModemOptions())
      {
        case Combo2DeviceImageData.ModemOptions.MODEM_QMC_EU:
          this.cmb_modemType.SelectedIndex = 0;
          break;
        case Combo2DeviceImageData.ModemOptions.MODEM_QMC_AT_T:
          this.cmb_modemType.SelectedIndex = 1;
          break;
        default:
          this.cmb_modemType.SelectedIndex = 2;
          break;
      }
      // A stored zero for the super tilt repeat count or repeat time is shown as 256 instead.
      // Saving with super tilt checked then writes 256 into the image.
      if (deviceImageData.GetSuperTiltRep() != 0)
        this.nud_SuperTiltRep.Value = (Decimal) deviceImageData.GetSuperTiltRep();
      else
        this.nud_SuperTiltRep.Value = new Decimal(256);
      if (deviceImageData.GetSuperTiltRepTime() != 0)
        this.nud_SuperTiltRepTime.Value = (Decimal) deviceImageData.GetSuperTiltRepTime();
      else
        this.nud_SuperTiltRepTime.Value = new Decimal(256);
      this.txb_superTiltOperatorPhoneNumber.Text = deviceImageData.GetSuperTiltPhoneNum1();
      this.txb_superTiltOperatorPhoneNumber2.Text = deviceImageData.GetSuperTiltPhoneNum2();
    }

    /// <summary>
    /// Returns without touching the controls when data is null. Otherwise it fills the status tab
    /// and passes data on to InitStatusAsync.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitStatus(Dalmevio.Combo.Prog.Shared.DeviceData.DeviceData data)
    {
      if (data == null)
        return;
      Combo2DeviceData combo2DeviceData = (Combo2DeviceData) data;
      Combo2DeviceImageData deviceImageData = (Combo2DeviceImageData) data.DeviceImageData;
      this.chb_wyjscie1aktywne.Checked = deviceImageData.GetStatusWyjscia1();
      this.chb_wyjscie2aktywne.Checked = deviceImageData.GetStatusWyjscia2();
      this.chb_wyjscieAlarmowe.Checked = deviceImageData.GetStatusTypJazdy();
      this.chb_uspienie.Checked = deviceImageData.GetStatusUspienie();
      this.chb_komunikator.Checked = deviceImageData.GetKomunikator();
      this.chb_expanderwyjsc.Checked = deviceImageData.GetExpanderWyjsc();
      this.chb_pomiarcanexpander.Checked = deviceImageData.GetPaliwo1PomiarZCanExpandera();
      this.chb_pomiarciagly.Checked = deviceImageData.GetPaliwo1PomiarCiagly();
      // When fuel 1 is measured through the CAN expander, the three measurement checkboxes below
      // are shown cleared whatever their own flags hold.
      this.chb_pomiarpaliwa1.Checked = deviceImageData.GetPaliwo1Mierzone() && !deviceImageData.GetPaliwo1PomiarZCanExpandera();
      this.chb_pomiarpaliwa2.Checked = deviceImageData.GetPaliwo2Mierzone() && !deviceImageData.GetPaliwo1PomiarZCanExpandera();
      this.chb_pomiarroznicowy.Checked = deviceImageData.GetPaliwo1PomiarRoznicowy() && !deviceImageData.GetPaliwo1PomiarZCanExpandera();
      this.chb_korekcjadlasondy1.Checked = deviceImageData.GetPaliwo2KorekcjaDlaSondy();
      this.chb_korekcjadlasondy2.Checked = deviceImageData.GetPaliwo2KorekcjaDlaSondy();
      // This is the inverse of SaveStatus: the stored step count times speedDegree, so 46 steps
      // with a step of 2 shows 92.
      this.nud_makspred.Value = (Decimal) (deviceImageData.GetMaxSpeed() * this.speedDegree);
      this.InitStatusAsync((object) data);
    }

    /// <summary>
    /// Timer-driven state machine. While connected, and only when no user demand is pending, it
    /// picks the polling state and interval, then starts the background worker unless a pass is
    /// still running. Ticks that arrive while the worker is busy are dropped. A lost connection
    /// closes a remote session. A local session is switched to DISCONNECTED and device detection is
    /// started.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void tmr_status_Tick(object sender, EventArgs e)
    {
      if (this.currentDevice.Connected)
      {
        ((Combo2Device) this.currentDevice).GpsGsm = this.rdb_statusgps.Checked;
        this.txb_in_voltage.BackColor = Color.LightGreen;
        ((ToolStripItem) this.status_strip.Items["connection"]).Text = DbTranslator.Translate("LANG_CONNECTED_WITH_DEVICE", (string) null, (List<string>) null);
        ((ToolStripItem) this.status_strip.Items["connection"]).BackColor = Color.LightGreen;
        // Reconnection moves DISCONNECTED back to NONE, so the disconnect branch can fire again
        // after a later loss.
        if (this.state == ComboBaseForm.State.DISCONNECTED)
          this.state = ComboBaseForm.State.NONE;
        if (this.userDemand == ComboBaseForm.UserDemand.NONE)
        {
          // TCP/IP takes priority over the tab choice: a network session always polls as REMOTE
          // every 3000 ms, whichever tab is open.
          if (this.currentDevice.Communication is TCPIPComunication)
          {
            this.state = ComboBaseForm.State.REMOTE;
            this.tmr_status.Interval = 3000;
          }
          else if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_calibration"])
          {
            this.state = ComboBaseForm.State.FUEL;
            this.tmr_status.Interval = 1500;
            // On the calibration and tilt tabs CancelAction is set to true. On every other tab it
            // is cleared.
            this.currentDevice.CancelAction = true;
          }
          else if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_tilt"])
          {
            this.tmr_status.Interval = 300;
            this.state = ComboBaseForm.State.TILT;
            this.currentDevice.CancelAction = true;
          }
          else if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_diagnostic"])
          {
            this.tmr_status.Interval = 3000;
            this.state = ComboBaseForm.State.PLAY;
            this.currentDevice.CancelAction = false;
          }
          else if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_statusgps"])
          {
            this.tmr_status.Interval = 300;
            this.state = ComboBaseForm.State.GPS_GSM;
            this.currentDevice.CancelAction = false;
          }
          else if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_supertilt"])
          {
            this.tmr_status.Interval = 100;
            this.state = ComboBaseForm.State.SUPERTILT;
            this.currentDevice.CancelAction = false;
          }
          else
          {
            this.tmr_status.Interval = 1000;
            this.state = ComboBaseForm.State.NONE;
            this.currentDevice.CancelAction = false;
          }
        }
        // The worker must not be started twice. If it is still busy, this tick only updates the
        // state and the interval.
        if (this.backgroundWorker.IsBusy)
          return;
        this.backgroundWorker.RunWorkerAsync();
      }
      else if (this.state == ComboBaseForm.State.REMOTE)
      {
        DeviceManager.instance().LogMessage(Resources.TryToReestablishConnection);
        this.Close();
      }
      else
      {
        // Only the first tick after losing the connection runs this branch. Later ticks return
        // early, so the controls are not disabled again and detection is not restarted.
        if (this.state == ComboBaseForm.State.DISCONNECTED)
          return;
        // The state in force before the loss is saved in lastState before it is overwritten with
        // DISCONNECTED.
        this.lastState = this.state;
        this.state = ComboBaseForm.State.DISCONNECTED;
        this.txb_in_voltage.Text = string.Empty;
        this.txb_in_voltage.BackColor = Color.Red;
        ((ToolStripItem) this.status_strip.Items["connection"]).Text = DbTranslator.Translate("LANG_NOT_CONNECTED", (string) null, (List<string>) null);
        ((ToolStripItem) this.status_strip.Items["connection"]).BackColor = Color.Red;
        this.EnableControls(this.tbc_properties, false);
        // Device detection is passed the current device once the controls are locked and the
        // status strip shows not connected.
        DetectDeviceForm.DetectDevice(this.currentDevice);
      }
    }
  }
}
