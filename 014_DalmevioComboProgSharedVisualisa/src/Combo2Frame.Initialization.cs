/*
 * Fills the Combo2 device form from device data and keeps its controls in step with the user role
 * and the device software type. InitStatusAsync handles each status update: it refreshes the tilt
 * view during calibration, and otherwise refreshes fuel, voltage, GPS and GSM readouts and then
 * the device facts through InitDeviceData. InitControls sets the input ranges and the fuel chart's
 * memory addresses, and it wires the chart events. Those ranges must be in place before the Init
 * methods assign raw image values, or NumericUpDown rejects them. A fuel calibration runs between
 * fuelChartControl_OnNewCharacteristic and fuelChartControl_OnEndCharacteristic, and during it the
 * tab-change handler is swapped for a calibration guard. ValidateControls checks the communication
 * settings and the company number on the UI thread, and it reports the tab of the last failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using System.Threading;
using System.Runtime.CompilerServices;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo2Frame : ComboBaseForm
    {
        /// <summary>
        /// Both branches do the same work. The first marshals it onto the UI thread when called
        /// from another thread, and the second runs it in place when already on the UI thread. Null
        /// data is ignored in either case.
        /// </summary>
        protected override void InitStatusAsync(Object data)
        {
            // tryBeginInvoke only queues the lambda and does not wait for it. The caller returns
            // before the controls are updated, unlike in ValidateControls.
            if (this.InvokeRequired)
            {
                tryBeginInvoke(new System.Action(() =>
                {
                    // The null check sits inside the lambda because data is captured and read only
                    // when the UI thread runs the queued work.
                    if (data == null)
                    {
                        return;
                    }
                    // In calibration state only the tilt data is refreshed. Fuel, voltage, GPS and
                    // GSM fields keep their previous values until the state changes.
                    if (state == State.Calibration)
                    {
                        superTiltControl.InitSuperTiltData(((Combo2DeviceData)data).SuperTiltData);
                    }
                    else
                    {
                        // The cast throws for device data of another type, so this null check only
                        // catches a null that got past the earlier check.
                        Combo2DeviceData deviceData = (Combo2DeviceData)data;
                        if (deviceData == null)
                        {
                            return;
                        }
                        // The chart receives raw fuel readings, while the text boxes below show
                        // the same readings multiplied by fuelVoltageDegree.
                        fuelChartControl.Tank2Voltage = deviceData.GetFuelLevel2();
                        fuelChartControl.Tank1Voltage = deviceData.GetFuelLevel1();
                        // Without an image, the tank, voltage and device-fact fields are left as
                        // they were, but GPS and GSM below are still refreshed.
                        Combo2DeviceImageData imageData = (Combo2DeviceImageData)deviceData.DeviceImageData;
                        if (imageData != null) 
                        {
                            // A positive tank capacity counts as a fitted sensor. Zero or less
                            // replaces every tank 1 field with a translated notice.
                            if (imageData.GetFuel1Max() > 0)
                            {
                                // The voltage is shown with two decimals. For example, if scaling
                                // gives 3.456, the text is "3.46".
                                double actualVoltage = deviceData.GetFuelLevel1() * fuelVoltageDegree;
                                tb_poziompaliwa1.Text = Convert.ToDouble(actualVoltage).ToString("0.00");
                                tb_pojemnosc1.Text = Convert.ToDecimal(imageData.GetFuel1Max()).ToString();
                                // Only Advanced users see the low and high calibration voltages,
                                // which are scaled by the same factor as the live level. Other
                                // roles get a translated notice in both boxes.
                                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                                {
                                    tb_minnapieciezbiornik1.Text = Convert.ToDecimal(imageData.GetLow1Level() * fuelVoltageDegree).ToString("0.00");
                                    tb_maxnapieciezbiornik1.Text = Convert.ToDecimal(imageData.GetHigh1Level() * fuelVoltageDegree).ToString("0.00");
                                }
                                else
                                {
                                    tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate("Dostępne w trybie zaawansowanym", null, null);
                                }
                            }
                            else
                            {
                                // The litre box is written only on this path. When a sensor is
                                // present it keeps whatever it held before.
                                tb_pojemnosc1.Text = tb_poziomPaliwa1Litry.Text = tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text 
                                    = tb_poziompaliwa1.Text = DbTranslator.Translate("Brak wykrytego czujnika", null, null);
                            }
                            // Tank 2 follows the same rules as tank 1, using the Fuel2Max, Low2
                            // and High2 image values.
                            if (imageData.GetFuel2Max() > 0)
                            {
                                double actualVoltage = deviceData.GetFuelLevel2() * fuelVoltageDegree;
                                tb_poziompaliwa2.Text = Convert.ToDouble(actualVoltage).ToString("0.00");
                                tb_pojemnosczbiornik2.Text = Convert.ToDecimal(imageData.GetFuel2Max()).ToString();
                                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                                {
                                    tb_minnapieciezbiornik2.Text = Convert.ToDecimal(imageData.GetLow2Level() * fuelVoltageDegree).ToString("0.00");
                                    tb_maxnapieciezbiornik2.Text = Convert.ToDecimal(imageData.GetHigh2Level() * fuelVoltageDegree).ToString("0.00");
                                }
                                else
                                {
                                    tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = DbTranslator.Translate("Dostępne w trybie zaawansowanym", null, null);
                                }
                            }
                            else
                            {
                                tb_poziomPaliwa2Litry.Text = tb_pojemnosczbiornik2.Text = tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text 
                                    = tb_poziompaliwa2.Text = DbTranslator.Translate("Brak wykrytego czujnika", null, null);
                            }
                            // The GPS aerial voltage and the GPS voltage share one scale factor,
                            // and the input voltage uses its own.
                            txb_gps_aerial_voltage.Text = Convert.ToDecimal(deviceData.GetGpsAerialVoltage() * gpsVoltageDegree).ToString("0.00");
                            txb_gps_voltage.Text = Convert.ToDecimal(deviceData.GetGPSVoltage() * gpsVoltageDegree).ToString("0.00");
                            txb_in_voltage.Text = Convert.ToDecimal(deviceData.GetInVoltage() * inVoltageDegree).ToString("0.00");
                            // The additional voltage uses a fixed factor instead of a field. For
                            // example, a raw 1000 gives 1.3427734375, which is shown as "1.34".
                            txb_additionalacc.Text = Convert.ToDecimal(deviceData.GetAdditionalVoltage() * 0.0013427734375).ToString("0.00");
                            tb_temp.Text = deviceData.GetTemperature().ToString();
                            // Device facts such as dates, serial number and counters are refreshed
                            // only when an image exists, because InitDeviceData reads them from
                            // the image.
                            InitDeviceData((Combo2DeviceData)data);
                        }
                        // GPS and GSM groups receive the whole untyped data object and are updated
                        // even when the image is missing.
                        grp_gps.InitGPS(data);
                        grp_gsm.InitGSM(data);
                    }
                }));
            }
            else
            {
                // This is the same logic as the queued lambda above, run directly because the
                // caller is already on the UI thread.
                if (data == null)
                {
                    return;
                }
                // As in the marshalled path, calibration refreshes only the tilt control.
                if (state == State.Calibration)
                {
                    superTiltControl.InitSuperTiltData(((Combo2DeviceData)data).SuperTiltData);
                }
                else
                {
                    Combo2DeviceData deviceData = (Combo2DeviceData)data;
                    if (deviceData == null)
                    {
                        return;
                    }
                    // The chart gets raw readings, and the text boxes get scaled ones.
                    fuelChartControl.Tank2Voltage = deviceData.GetFuelLevel2();
                    fuelChartControl.Tank1Voltage = deviceData.GetFuelLevel1();
                    Combo2DeviceImageData imageData = (Combo2DeviceImageData)deviceData.DeviceImageData;
                    if (imageData != null)
                    {
                        // A positive capacity means a tank 1 sensor is present. Otherwise the
                        // notice text fills all tank 1 boxes.
                        if (imageData.GetFuel1Max() > 0)
                        {
                            double actualVoltage = deviceData.GetFuelLevel1() * fuelVoltageDegree;
                            tb_poziompaliwa1.Text = Convert.ToDouble(actualVoltage).ToString("0.00");
                            tb_pojemnosc1.Text = Convert.ToDecimal(imageData.GetFuel1Max()).ToString();
                            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                            {
                                tb_minnapieciezbiornik1.Text = Convert.ToDecimal(imageData.GetLow1Level() * fuelVoltageDegree).ToString("0.00");
                                tb_maxnapieciezbiornik1.Text = Convert.ToDecimal(imageData.GetHigh1Level() * fuelVoltageDegree).ToString("0.00");
                            }
                            else
                            {
                                tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate("Dostępne w trybie zaawansowanym", null, null);
                            }
                        }
                        else
                        {
                            // This is the only place the tank 1 litre box is set.
                            tb_pojemnosc1.Text = tb_poziomPaliwa1Litry.Text = tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text
                                = tb_poziompaliwa1.Text = DbTranslator.Translate("Brak wykrytego czujnika", null, null);
                        }
                        if (imageData.GetFuel2Max() > 0)
                        {
                            double actualVoltage = deviceData.GetFuelLevel2() * fuelVoltageDegree;
                            tb_poziompaliwa2.Text = Convert.ToDouble(actualVoltage).ToString("0.00");
                            tb_pojemnosczbiornik2.Text = Convert.ToDecimal(imageData.GetFuel2Max()).ToString();
                            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                            {
                                tb_minnapieciezbiornik2.Text = Convert.ToDecimal(imageData.GetLow2Level() * fuelVoltageDegree).ToString("0.00");
                                tb_maxnapieciezbiornik2.Text = Convert.ToDecimal(imageData.GetHigh2Level() * fuelVoltageDegree).ToString("0.00");
                            }
                            else
                            {
                                tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = DbTranslator.Translate("Dostępne w trybie zaawansowanym", null, null);
                            }
                        }
                        else
                        {
                            tb_poziomPaliwa2Litry.Text = tb_pojemnosczbiornik2.Text = tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text
                                = tb_poziompaliwa2.Text = DbTranslator.Translate("Brak wykrytego czujnika", null, null);
                        }
                        txb_gps_aerial_voltage.Text = Convert.ToDecimal(deviceData.GetGpsAerialVoltage() * gpsVoltageDegree).ToString("0.00");
                        txb_gps_voltage.Text = Convert.ToDecimal(deviceData.GetGPSVoltage() * gpsVoltageDegree).ToString("0.00");
                        txb_in_voltage.Text = Convert.ToDecimal(deviceData.GetInVoltage() * inVoltageDegree).ToString("0.00");
                        // The fixed factor here matches the marshalled branch, so both paths show
                        // the same additional voltage.
                        txb_additionalacc.Text = Convert.ToDecimal(deviceData.GetAdditionalVoltage() * 0.0013427734375).ToString("0.00");
                        tb_temp.Text = deviceData.GetTemperature().ToString();
                        InitDeviceData((Combo2DeviceData)data);
                    }
                    // This runs regardless of whether the image was present.
                    grp_gps.InitGPS(data);
                    grp_gsm.InitGSM(data);
                }
            }
        }

        /// <summary>
        /// Shows production date, serial number, power-up count, install date and working hours
        /// from the image and version data. It writes nothing if either the data or its image is
        /// null.
        /// </summary>
        private void InitDeviceData(DeviceData.DeviceData data)
        {
            // The cast throws for device data that is not Combo2, so only Combo2 data or null gets
            // past this line.
            if ((Combo2DeviceData)data == null)
            {
                return;
            }

            // Every field below except the serial number comes from the image, so a missing image
            // leaves all of them unchanged.
            Combo2DeviceImageData imageData = (Combo2DeviceImageData)data.DeviceImageData;
            if (imageData == null)
            {
                return;
            }
            // The image stores the year as an offset from 2000, so a stored year value y is shown
            // as year 2000 + y.
            txb_dataprodukcji.Text = Util.GetDateString(imageData.GetMDateY() + 2000, imageData.GetMDateM(), imageData.GetMDateD());

            // The serial number comes from version data instead of the image. Without version
            // data, the box is cleared to an empty string.
            txb_numerseryjny.Text = data.DeviceVersionData == null ? "" : 
                data.DeviceVersionData.GetSerialNumber().ToString();
            txb_liczbazalaczenurzadzenia.Text = imageData.GetPowerUp().ToString();
            txb_datainstalacji.Text = Util.GetDateString(imageData.GetFDateY() + 2000, imageData.GetFDateM(), imageData.GetFDateD());
            txb_czaspracyurzadzenia.Text = imageData.GetHour().ToString();
        }

        /// <summary>
        /// Sets the input check boxes and engine voltage fields from the image. The image is cast
        /// without a null check, so the data passed in must carry a Combo2 image.
        /// </summary>
        private void InitWejscia(DeviceData.DeviceData data)
        {
            if (data == null)
            {
                return;
            }
            Combo2DeviceImageData imageData = (Combo2DeviceImageData)data.DeviceImageData;
            // These boxes show the inverse of the image flag, so a false flag makes the box
            // checked.
            chb_wejsciedss.Checked = !imageData.GetWejscieDSS();
            chb_wejscieedw.Checked = !imageData.GetWejscieEDW();
            chb_wejscienaczepy.Checked = !imageData.GetWejscieNaczepy();
            chb_wejscienapadowe.Checked = !imageData.GetWejscieNapadowe();
            chb_wejscieniskiegozasilania.Checked = !imageData.GetWejscieNiskiegoZasilania();
            chb_wejscieprzedzialuladunkowego.Checked = !imageData.GetWejsciePrzedzialuLadunkowego();
            chb_wejscieprzyciskutypujazdy.Checked = !imageData.GetWejscieTypuJazdy();

            // The reversed-input boxes are the exception and show their flags unchanged.
            chb_odwrocwejscienaczepy.Checked = imageData.GetOdwroconeWejscieNaczepy();
            chb_odwrocwejscienapadowe.Checked = imageData.GetOdwroconeWejscieNapadowe();
            chb_odwrocwejscieprzcciskutypujazdy.Checked = imageData.GetOdwroconeWejscieTypuJazdy();
            chb_odwrocwejscieprzedzialu.Checked = imageData.GetOdwroconeWejsciePrzedzialuLadunkowego();

            // The info boxes, and the alarm boxes below, are inverted in the same way as the input
            // boxes above.
            chb_ti_niskiezasilanie.Checked = !imageData.GetInfoWejsciaNiskiegoZasilania();
            chb_ti_przedzialuladunkowego.Checked = !imageData.GetInfoWejsciaPrzedzialuLadunkowego();
            chb_ti_wejsciedss.Checked = !imageData.GetInfoWejsciaDSS();
            chb_ti_wejscieedw.Checked = !imageData.GetInfoWejsciaEDW();
            chb_ti_wejscienaczepy.Checked = !imageData.GetInfoWejsciaNaczepy();
            chb_ti_wejscienapadowe.Checked = !imageData.GetInfoWejsciaNapadowego();

            chb_alarmwedss.Checked = !imageData.GetAlarmWejsciaDSS();
            chb_alarmweedw.Checked = !imageData.GetAlarmWejsciaEDW();
            chb_alarmwenaczepy.Checked = !imageData.GetAlarmWejsciaNaczepy();
            chb_alarmwenapadowe.Checked = !imageData.GetAlarmWejsciaNapadowego();
            chb_alarmweniskiegozasilania.Checked = !imageData.GetAlarmWejsciaNiskiegoZasilania();
            chb_alarmweprzedzialuladunkowego.Checked = !imageData.GetAlarmWejsciaPrzedzialuLadunkowego();

            // The raw engine values are scaled by engineVDegree. InitControls caps these fields at
            // 255 * engineVDegree, so any raw byte value fits. Before InitControls runs, the
            // default maximum of 100 applies and a larger value makes NumericUpDown throw.
            nud_engine12V.Value = Convert.ToDecimal(imageData.GetEngine12() * engineVDegree);
            nud_engine24V.Value = Convert.ToDecimal(imageData.GetEngine24() * engineVDegree);
        }

        /// <summary>
        /// Adjusts which controls are visible for the device software type and the user role, and
        /// then loads the configuration fields from the image. The version data must be present,
        /// because the software type is read before any null check.
        /// </summary>
        private void InitKonfiguracja(DeviceData.DeviceData data)
        {
            // Software type 400 hides the communicator box and selects the SIM memory map for the
            // validator.
            if (data.DeviceVersionData.GetSoftwareType() == 400)
            {
                chb_komunikator.Visible = false;
                ComboMemoryAccessValidator.MemoryInitializer = new Combo2SIMMemMapInitializer();
            }

            // When nothing subscribes to SaveToDb, the database menu is hidden for every role.
            if (SaveToDb == null)
            {
                bazaDanychToolStripMenuItem.Visible = false;
            }
            // Software type 200 also hides the communicator box but selects the plain Combo2
            // memory map. Any other type leaves the validator's initializer unchanged.
            if (data.DeviceVersionData.GetSoftwareType() == 200)
            {
                chb_komunikator.Visible = false;
                ComboMemoryAccessValidator.MemoryInitializer = new Combo2MemMapInitializer();
            }
            // Normal and Advanced roles set the same controls to opposite states. A role that is
            // neither leaves them as the designer made them.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Normal))
            {
                if (data.DeviceVersionData.GetSoftwareType() == 400)
                {
                    // Normal users on type 400 lose the communication tab. ValidateControls
                    // likewise skips communication checks for non-Advanced users on that type.
                    tbc_properties.TabPages.Remove(tbp_comm);
                }
                // Advanced groups, GPS voltages, entry mapping and extended data are hidden, and
                // the server type cannot be changed.
                grp_konfiguracjazaawansowane.Visible = false;
                grp_komunikacjazaawansowane.Visible = false;
                grp_rstatuszaawansowane.Visible = false;
                // EnableSubControls(false) is called on the same three groups in both roles.
                grp_rstatuswyjsc.EnableSubControls(false);
                grp_rstatuszaawansowane.EnableSubControls(false);
                grp_zdaneurzadzenia.EnableSubControls(false);

                grp_gps_napiecia.Visible = false;
                entriesMapping.Visible = false;
                cmb_servertype.Enabled = false;

                grp_fixedData.Visible = false;
                grp_daneRozszerzoneUrzadzenia.Visible = false;
                grp_danerozszerzoneZb1.Visible = false;
                grp_daneRozszerzoneZb2.Visible = false;
                // Normal users get the short file filters, and Advanced users get the full ones.
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortSaveFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortOpenFilesExtensions;

                saveIntoDeviceToolStripMenuItem.Visible = false;

                superTiltControl.tiltAdvancedGroup.Visible = false;

                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;

            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {
                // Advanced users see every group hidden for Normal users, and they can write into
                // the device.
                grp_konfiguracjazaawansowane.Visible = true;
                grp_komunikacjazaawansowane.Visible = true;
                grp_rstatuszaawansowane.Visible = true;
                grp_rstatuswyjsc.EnableSubControls(false);
                grp_rstatuszaawansowane.EnableSubControls(false);
                grp_zdaneurzadzenia.EnableSubControls(false);

                grp_gps_napiecia.Visible = true;
                entriesMapping.Visible = true;
                cmb_servertype.Enabled = true;

                grp_fixedData.Visible = true;
                grp_daneRozszerzoneUrzadzenia.Visible = true;
                grp_danerozszerzoneZb1.Visible = true;
                grp_daneRozszerzoneZb2.Visible = true;
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.FullSaveFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.FullOpenFilesExtensions;

                saveIntoDeviceToolStripMenuItem.Visible = true;

                superTiltControl.tiltAdvancedGroup.Visible = true;

                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }
            if (data == null)
            {
                return;
            }
            // From here the image is cast and read without a null check, so the device data must
            // carry a Combo2 image.
            Combo2DeviceImageData imageData = (Combo2DeviceImageData)data.DeviceImageData;
            // The company number is shown as text, and ValidateControls later requires it to parse
            // as an int.
            txb_numerFirmy.Text = imageData.GetNumerFirmy().ToString();
            chb_driver_identification.Checked = imageData.GetIdentyfikacjaKierowcy();
            chb_drivetype.Checked = imageData.GetTypJazdy();
            chb_odwrocenietypujazdy.Checked = imageData.GetOdwrocTypJazdy();
            chb_detekcjasilnika.Checked = imageData.GetDetekcjaSilnikaPrzezZalaczenie();
            chb_odwroceniekolorudiody.Checked = imageData.GetOdwrocenieKoloruLEDTypuJazdy();
            chb_odwroceniepracydiody.Checked = imageData.GetOdwroceniePracyDiodyPodczasSymulacjiAlarmu();
            chb_ukryciepozycji.Checked = imageData.GetUkryciePozycji();
            chb_blokadapomiarupaliwa.Checked = imageData.GetBlokadaPomiaruPaliwa();
            chb_driver_identification.Checked = imageData.GetIdentyfikacjaKierowcy();
            chb_drivetype.Checked = imageData.GetTypJazdy();
            chb_buzzerDriverIdentification1.Checked = imageData.GetBuzzerPrzyIdentyfikacji();
            chb_buzzer_login_failed.Checked = imageData.GetSterowanieBuzzeremPodczasZatrzymania();
            chb_buzzer.Checked = imageData.GetBuzzerPrzyTypieJazdy();
            chb_kidnaperzamiasttypujazdy.Checked = imageData.GetProstyKidnaper();
            chb_power_down.Checked = imageData.GetReakcjaNaZanikZasilania();
            chb_alarm_simul.Checked = imageData.GetSymulacjaAlarmu();
            chb_buzzer.Checked = imageData.GetBuzzerPrzyTypieJazdy();
            chb_channel1_navigating.Checked = imageData.GetSterowanieKanal1();
            chb_channel2_navigating.Checked = imageData.GetSterowanieKanal2();
            // GPS sleep and the channel times are assigned unscaled. GPS sleep relies on the 0–255
            // range that InitControls sets.
            nud_gps_sleep.Value = imageData.GetGpsDownTime();
            nud_channel_1.Value = imageData.GetChannel0Time();
            nud_channel_2.Value = imageData.GetChannel1Time();
            // The backup low point and the input reaction time are stored as raw steps and scaled
            // for display, matching the scaled maximum and increment set in InitControls.
            nud_punktdetekcjizasilaniarezerwowego.Value = (decimal)(imageData.GetBackupLow() * backUpLowDegree);
            nud_czasreakcjinawejscia.Value = (decimal)(imageData.GetInputTime() * inputTimeDegree);
            nud_czasrejstracjibezzaplonu.Value = imageData.GetRecNightTime();
            nud_czasrejestracjirekordow.Value = imageData.GetRecTime();
            chb_superTilt.Checked = imageData.GetSuperTilt();
        }

        /// <summary>
        /// Sets input ranges, the entry mapping tables, and the fuel chart addresses and events. It
        /// has to run before the Init methods load values into these fields.
        /// </summary>
        private void InitControls()
        {
            // The raw 0–255 limits match one byte per setting.
            nud_gps_sleep.Minimum = 0;
            nud_gps_sleep.Maximum = 255;

            nud_punktdetekcjizasilaniarezerwowego.Minimum = 0;
            // Scaled fields allow 0 to 255 steps of their factor, and each arrow click moves one
            // raw step.
            nud_punktdetekcjizasilaniarezerwowego.Maximum = (decimal)(255 * backUpLowDegree);
            nud_punktdetekcjizasilaniarezerwowego.Increment = (decimal)backUpLowDegree;

            nud_czasreakcjinawejscia.Maximum = (decimal)(255 * inputTimeDegree);
            nud_czasreakcjinawejscia.Minimum = 0;
            nud_czasreakcjinawejscia.Increment = (decimal)inputTimeDegree;

            nud_czasrejstracjibezzaplonu.Minimum = 0;
            nud_czasrejstracjibezzaplonu.Maximum = 255;

            nud_czasrejestracjirekordow.Minimum = 0;
            nud_czasrejestracjirekordow.Maximum = 255;

            nud_smsspace.Minimum = 0;
            nud_smsspace.Maximum = 255;

            nud_engine12V.Minimum = 0;
            nud_engine12V.Maximum = (decimal)(255 * engineVDegree);
            nud_engine12V.Increment = (decimal)engineVDegree;

            nud_engine24V.Minimum = 0;
            nud_engine24V.Maximum = (decimal)(255 * engineVDegree);
            nud_engine24V.Increment = (decimal)engineVDegree;

            // The entry mapping gets both tables: one maps each entry name to its byte address,
            // and the other maps it to its bit mask.
            entriesMapping.Entries2Address = GetEntry2Address();
            entriesMapping.Entries2BitValue = GetEntry2BitValue();

            // The chart's own voltage factor is set here as a fixed value, separate from the
            // form's fuelVoltageDegree.
            fuelChartControl.VoltageDegree = 2.44140625;
            // The two tanks' characteristic tables start 256 bytes apart.
            fuelChartControl.Tank1TabAddress = 1280;
            fuelChartControl.Tank2TabAddress = 1536;

            // Each tank's capacity, low-voltage and high-voltage addresses are 2 bytes apart, and
            // tank 2's block sits 8 bytes after tank 1's: 224/226/228 against 232/234/236.
            fuelChartControl.Tank1HighVoltageAddress = 228;
            fuelChartControl.Tank1LowVoltageAddress = 226;
            fuelChartControl.Tank1MaxAddress = 224;

            fuelChartControl.Tank2HighVoltageAddress = 236;
            fuelChartControl.Tank2LowVoltageAddress = 234;
            fuelChartControl.Tank2MaxAddress = 232;

            // The chart asks for a tank type through OnTypeDefinedNeed and reports a finished
            // calibration through OnEndCharacteristic.
            fuelChartControl.OnTypeDefinedNeed +=fuelChartControl_OnNewCharacteristic;
            fuelChartControl.OnEndCharacteristic += fuelChartControl_OnEndCharacteristic;
        }

        /// <summary>
        /// Asks the user which tank to calibrate and sets the chart's tank type. It returns true
        /// only when a tank was chosen and the dialog was confirmed.
        /// </summary>
        private bool fuelChartControl_OnNewCharacteristic(object sender, object[] args)
        {
            // The chart gets the current image so it reads from the same data the form shows.
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;

            if (deviceData.DeviceImageData != null)
            {
                deviceData.DeviceImageData.GetByte(ComboMemoryAccessValidator.COMBOII_EXTENSIONS_CONFIG_ADDRESS);
            }

            ChooseTank ct = new ChooseTank();
            // With no arguments, the choice is limited by configuration bits. A cleared bit 0 or
            // bit 1 of byte 230 enables tank 1 or tank 2, and a cleared bit 1 of byte 238 enables
            // tanks 1 and 2 together. A missing image counts as all bits cleared, so every choice is
            // offered.
            if (args == null)
            {
                // For example, extConfig 0x01 with ademOptions 0x02 leaves only tank 2 enabled,
                // because the tank 1 and tanks 1+2 bits are both set.
                int extConfig = deviceData.DeviceImageData == null ? 0 : deviceData.DeviceImageData.GetByte(230);
                byte ademOptions = deviceData.DeviceImageData == null ? (byte)0 : deviceData.DeviceImageData.GetByte(238);

                if ((extConfig & 0x01) == 0)
                {
                    ct.Tank1Enabled = true;
                }

                if ((ademOptions & 0x02) == 0)
                {
                    ct.Tank12Enabled = true;
                }

                if ((extConfig & 0x02) == 0)
                {
                    ct.Tank2Enabled = true;
                }

                // When every choice is disabled, the dialog is never shown and no calibration
                // starts.
                if(!(ct.Tank1Enabled || ct.Tank2Enabled || ct.Tank12Enabled))
                {
                    return false;
                }
            }
            else
            {
                // With arguments, every tank is offered and the form is locked for calibration.
                // The main menu is disabled and tab changes are redirected to the calibration
                // guard. fuelChartControl_OnEndCharacteristic, or a cancelled tank choice, restores
                // them.
                ct.Tank2Enabled = true;
                ct.Tank1Enabled = true;
                ct.Tank12Enabled = true;
                menu_main.Enabled = false;
                tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged;
                tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged_Calibration;
            }
            
            // Cancelling, or confirming with nothing ticked, aborts the calibration.
            if (ct.ShowDialog() != DialogResult.OK || !(ct.Tank1 || ct.Tank12 || ct.Tank2))
            {
                // Only the args path locked the form, so only that path restores the menu and the
                // normal tab handler.
                if (args != null)
                {
                    menu_main.Enabled = true;
                    tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged_Calibration;
                    tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged;
                }
                return false;
            }
            
            // When several flags are set, tank 1 wins over tanks 1+2, and tanks 1+2 win over tank 2.
            if (ct.Tank1)
            {
                fuelChartControl.Tank = FuelConsts.TankType.TANK1;
            }
            else if (ct.Tank12)
            {
                fuelChartControl.Tank = FuelConsts.TankType.DOUBLE;
            }
            else if (ct.Tank2)
            {
                fuelChartControl.Tank = FuelConsts.TankType.TANK2;
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called when the chart finishes a calibration. It saves the run's statistics with the
        /// current local time and unlocks the form that fuelChartControl_OnNewCharacteristic
        /// locked.
        /// </summary>
        private void fuelChartControl_OnEndCharacteristic(object sender, TimeSpan elapsed,
            List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, FuelConsts.TankType tank, int source)
        {
            // Saving happens before the form is unlocked, so the user cannot switch tabs while the
            // statistics are stored.
            saveStatistic(elapsed, voltageInfo, points, (int)tank, source, DateTime.Now);
            menu_main.Enabled = true;
            // Removing a handler before adding it keeps it from being attached twice, and removing
            // a handler that is not attached does nothing.
            tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged_Calibration;
            tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged;
        }

        /// <summary>
        /// Active only during calibration. Selecting the calibration tab focuses the chart. Any
        /// other tab shows a message and forces the selection back to the calibration tab.
        /// </summary>
        private void tbc_properties_SelectedIndexChanged_Calibration(object sender, EventArgs e)
        {
            // Forcing the selection back to the calibration tab raises this event again, and that
            // second pass lands in this branch and focuses the chart.
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_calibration"])
            {
                fuelChartControl.Focus();
            }
            else
            {
                MessageBox.Show(DbTranslator.Translate("NIe możesz przejść na stronę główną.", null, null));
                tbc_properties.SelectedTab = tbc_properties.TabPages["tbp_calibration"];
            }
        }

        /// <summary>
        /// Maps each input entry to its byte address. The eight entries occupy consecutive
        /// addresses from 368 to 375.
        /// </summary>
        protected SortedDictionary<string, int> GetEntry2Address()
        {
            return new SortedDictionary<string, int>() 
            {
                {Entries.WE_NAPAD, 368},
                {Entries.WE_PRZEDZIAL_LADUNKOWY, 369},
                {Entries.WE_NACZEPA, 370},
                {Entries.WE_EDW, 371},
                {Entries.WE_DODATKOWE2, 372},
                {Entries.WE_STACYJKA, 373},
                {Entries.WE_DODATKOWE1, 374},
                {Entries.WE_KIDNAPER, 375},
                };
        }

        /// <summary>
        /// Gives each entry a distinct power-of-two mask from 1 to 128, so the eight entries fill
        /// one byte between them. For example, WE_EDW is address 371 in the other table and bit
        /// value 8 here.
        /// </summary>
        protected SortedDictionary<string, int> GetEntry2BitValue()
        {
            return new SortedDictionary<string, int>() 
            {
                {Entries.WE_NAPAD, 1},
                {Entries.WE_PRZEDZIAL_LADUNKOWY, 2},
                {Entries.WE_NACZEPA, 4},
                {Entries.WE_EDW, 8},
                {Entries.WE_DODATKOWE2, 16},
                {Entries.WE_STACYJKA, 32},
                {Entries.WE_DODATKOWE1, 64},
                {Entries.WE_KIDNAPER, 128},
                };
        }


        /// <summary>
        /// Returns whether the form's settings may be used. It records the tab of the failing
        /// control in lastTabPage and selects it.
        /// </summary>
        protected override bool ValidateControls()
        {
            // With data validation turned off in the settings, every check is skipped and the form
            // always counts as valid.
            if (!Settings.Instance.ValidateData)
            {
                return true;
            }

            // ret is captured by the lambda below, and the final return reads it only after the
            // lambda has finished.
            bool ret = true;
            if (this.InvokeRequired)
            {
                // Unlike InitStatusAsync, this call waits for the queued validation to finish
                // before returning.
                IAsyncResult result = tryBeginInvoke(new System.Action(() =>
                {
                    // On software type 400, communication controls are checked only for Advanced
                    // users, matching the tab that Normal users lose in InitKonfiguracja. Every
                    // other type, or unknown version data, always checks them.
                    if (deviceData != null && deviceData.DeviceVersionData != null
                        && deviceData.DeviceVersionData.GetSoftwareType() == 400)
                    {
                        if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                        {
                            ret = ValidateCommunicationControls();

                            if (ret == false)
                            {
                                lastTabPage = tbp_comm;

                            }
                        }
                    }
                    else
                    {
                        ret = ValidateCommunicationControls();

                        if (ret == false)
                        {
                            lastTabPage = tbp_comm;
                        }
                    }
                    // The inner catch marks the error and rethrows, and the outer catch turns that
                    // into ret = false. A bad company number therefore fails validation even when
                    // the communication checks passed.
                    try
                    {
                        try
                        {
                            // Any text that int.Parse rejects fails, including empty text,
                            // non-digits, and values outside the int range.
                            int temp_val = int.Parse(txb_numerFirmy.Text);
                            errorProvider.SetError(txb_numerFirmy, "");
                        }
                        catch (Exception)
                        {
                            // The company number is checked after the communication controls, so
                            // if both fail, the settings tab wins over the communication tab.
                            lastTabPage = tbp_ustawienia;
                            errorProvider.SetError(txb_numerFirmy, ComboDeviceMessage.Instance.ErrorCompanyId);
                            throw (new Exception(ComboDeviceMessage.Instance.ErrorCompanyId));
                        }
                    }
                    catch (Exception)
                    {
                        ret = false;
                    }

                    // The failed tab is selected on the UI thread, inside the same queued work.
                    if (ret == false)
                    {
                        SelectFailedTabPage(tbc_properties);
                    }
                }));
                // This blocks the calling thread until the UI thread has run the lambda, so ret
                // holds its final value.
                WaitHandle.WaitAll(new WaitHandle[] { result.AsyncWaitHandle });
            }
            else
            {
                // This is the direct path on the UI thread, with the same rules as the queued
                // lambda.
                if (deviceData != null && deviceData.DeviceVersionData != null
                    && deviceData.DeviceVersionData.GetSoftwareType() == 400)
                {
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                    {
                        ret = ValidateCommunicationControls();

                        if (ret == false)
                        {
                            lastTabPage = tbp_comm;

                        }
                    }
                }
                else
                {
                    ret = ValidateCommunicationControls();

                    if (ret == false)
                    {
                        lastTabPage = tbp_comm;
                    }
                }
                // A parse failure here also lands in the outer catch and sets ret to false.
                try
                {
                    try
                    {
                        int temp_val = int.Parse(txb_numerFirmy.Text);
                        errorProvider.SetError(txb_numerFirmy, "");
                    }
                    catch (Exception)
                    {
                        lastTabPage = tbp_ustawienia;
                        errorProvider.SetError(txb_numerFirmy, ComboDeviceMessage.Instance.ErrorCompanyId);
                        throw (new Exception(ComboDeviceMessage.Instance.ErrorCompanyId));
                    }
                }
                catch (Exception)
                {
                    ret = false;
                }

                // SelectFailedTabPage uses the lastTabPage recorded above, which is the settings
                // tab when the company number failed.
                if (ret == false)
                {
                    SelectFailedTabPage(tbc_properties);
                }
            }

            // In the marshalled case, this value was set inside the lambda before the wait
            // returned.
            return ret;
        }
    }
}
