/*
 * Two-way binding between this form's controls and a Combo GPRS device image: the Init* methods
 * fill the controls from the image, and the Save* methods write the edited values back through its
 * setters. Several stored values are scaled on the way in and out, and a stored 0xFF is treated as
 * "use the default". UpdateControls runs the Init* methods on the UI thread in one pass.
 * tmr_status_Tick polls the connection, picks a polling state and timer interval from the
 * transport and the selected tab, and starts the background worker. During a tank calibration the
 * fuel chart events swap the tab-change handler so the user cannot leave the calibration tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Formatka do obsługi urządzeń Combo.2-GPRS i ComBOX
    /// </summary>
    public partial class ComboGprsFrame : ComboBaseForm
    {
        /// <summary>
        /// Writes back only the fuel-measurement and measurement-correction flags; the other Status
        /// tab checkboxes are filled by InitStatus but are not saved here.
        /// </summary>
        private void SaveStatus(ComboGprsDeviceImageData c2id)
        {
            c2id.SetPaliwoMierzone(chb_pomiarpaliwa1.Checked);
            c2id.SetUltraFuel(chb_korektapomiaru.Checked);
        }

        /// <summary>
        /// Reverses the scaling that InitKonfiguracja applies when it shows these values, so a
        /// value read and saved without edits goes back to the device unchanged.
        /// </summary>
        private void SaveKonfiguracja(ComboGprsDeviceImageData c2id)
        {
            // The control shows half-units, so the stored count is twice the value: 3.5 is stored
            // as 7, and the control's maximum of 127 is stored as 254.
            c2id.SetGpsDownTime((int)(nud_gps_sleep.Value * 2));
            c2id.SetChannel0Time((int)nud_channel_1.Value);
            c2id.SetChannel1Time((int)nud_channel_2.Value);
            // The value is converted to a count of inputTimeDegree steps, and the int cast
            // truncates. A value 2.7 steps wide is stored as 2, unlike the engine voltages below,
            // which are rounded.
            c2id.SetInputTime((int)(Convert.ToDouble(nud_czasreakcjinawejscia.Value) / inputTimeDegree));
            c2id.SetRecNightTime((int)nud_czasrejstracjibezzaplonu.Value);
            c2id.SetRecTime((int)nud_czasrejestracjirekordow.Value);
            // The GPRS flag is stored together with the timing values and is read back by
            // InitKonfiguracja.
            c2id.SetGprsEnabled(chb_allow_gprs.Checked);
        }

        /// <summary>
        /// Writes four groups of flags for the same six inputs: enabled, inverted, info and alarm.
        /// It then writes the two engine voltage thresholds as step counts.
        /// </summary>
        private void SaveWejscia(ComboGprsDeviceImageData c2id)
        {
            c2id.SetWejscieDSS(chb_wejsciedss.Checked);
            c2id.SetWejscieDodatkowe2(chb_wejsciedodatkoweplus.Checked);
            c2id.SetWejscieMechaniczne(chb_wejsciemechaniczne.Checked);
            c2id.SetWejscieNapadowe(chb_wejscienapadowe.Checked);
            c2id.SetWejscieNiskiegoZasilania(chb_wejscieniskiegozasilania.Checked);
            c2id.SetWejscieDodatkowe1(chb_wejsciedodatkowemin.Checked);

            c2id.SetOdwroconeWejscieMechaniczne(chb_odwrocwejsciemechaniczne.Checked);
            c2id.SetOdwroconeWejscieNapadowe(chb_odwrocwejscienapadowe.Checked);
            c2id.SetOdwroconeWejscieDodatkowe1(chb_odwrocwejsciedodatkoweminus.Checked);
            c2id.SetOdwroconeWejscieDodatkowe2(chb_odwrocwejsciedodatkoweplus.Checked);
            c2id.SetOdwroconeWejscieNiskiegoZasilania(chb_odwrocwejscieniskiegozasilania.Checked);
            c2id.SetOdwroconeWejscieDSS(chb_odwrocwejsciedss.Checked);
            
            c2id.SetInfoWejsciaNiskiegoZasilania(chb_ti_niskiezasilanie.Checked);
            c2id.SetInfoWejsciaDodatkowego1(chb_ti_wejsciedodatkoweminus.Checked);
            c2id.SetInfoWejsciaDSS(chb_ti_wejsciedss.Checked);
            c2id.SetInfoWejsciaDodatkowego2(chb_ti_wejsciedodatkoweplus.Checked);
            c2id.SetInfoWejsciaMechanicznego(chb_ti_wejsciemechaniczne.Checked);
            c2id.SetInfoWejsciaNapadowego(chb_ti_wejscienapadowe.Checked);

            c2id.SetAlarmWejsciaDSS(chb_alarmwedss.Checked);
            c2id.SetAlarmWejsciaDodatkowego2(chb_alarmwedodatkoweplus.Checked);
            c2id.SetAlarmWejsciaMechanicznego(chb_alarmwemechaniczne.Checked);
            c2id.SetAlarmWejsciaNapadowego(chb_alarmwenapadowe.Checked);
            c2id.SetAlarmWejsciaNiskiegoZasilania(chb_alarmweniskiegozasilania.Checked);
            c2id.SetAlarmWejsciaDodatkowego1(chb_alarmwedodatkoweminus.Checked);
            // The voltage is divided by engineVDegree and rounded to the nearest whole step. This
            // is the inverse of the multiplication InitWejscia uses when it shows the value.
            c2id.SetEngine12((int)Math.Round((Convert.ToDouble(nud_engine12V.Value) / engineVDegree)));
            c2id.SetEngine24((int)Math.Round((Convert.ToDouble(nud_engine24V.Value) / engineVDegree)));
        }

        /// <summary>
        /// The strings are passed on exactly as typed; no length or format check is made here.
        /// </summary>
        private void SaveKomunikacja(ComboGprsDeviceImageData c2id)
        {
            c2id.SetApnName(txb_apn_name.Text);
            c2id.SetApnPass(txb_apn_password.Text);
            c2id.SetApnUser(txb_apn_user.Text);
            c2id.SetPassWord0(txb_device_password.Text);
            c2id.SetIPPort(txb_apn_ipport.Text);
            c2id.SetAltIPPort(txb_apn_ipport_second.Text);
            c2id.SetPhoneNum(txb_centertelephone.Text);
        }

        /// <summary>
        /// Refreshes every tab from the given data. If called from a worker thread, it re-queues
        /// itself on the UI thread and returns at once, so the caller does not wait for the update.
        /// </summary>
        public void UpdateControls(DeviceData.DeviceData data)
        {
            if (InvokeRequired)
            {
                // The lambda captures data, so the queued call gets the same object when it later
                // runs on the UI thread.
                tryBeginInvoke(delegate() { UpdateControls(data); });
                
                return;
            }
            
            // A null argument leaves all controls as they were.
            if (data == null)
            {
                return;
            }

            //Zapisz dane
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;

            //Inicjalizuj konfigurację
            InitKonfiguracja(data);

            //Załadowanie aktualnego statusu paska
            UpdateStatusStrip(status_strip, data);
            
            //Inicjalizuj dane wejść
            InitWejscia(data);

            //Inicjalizuj pomiary z formatki "Status"
            InitStatus(data);

            // The communication fields are filled last; InitKomunikacja may skip them when the
            // device type cannot be worked out.
            InitKomunikacja(data);
        }

        /// <summary>
        /// Chooses the image type from the connected device. When there is no device, it uses the
        /// hardware version in the form's own deviceData, not in the argument. If nothing matches,
        /// the text boxes keep their old contents.
        /// </summary>
        private void InitKomunikacja(DeviceData.DeviceData data)
        {
            ComboGprsDeviceImageData c2id = null;
            if (currentDevice is Devices.ComboGprsDevice)
            {
                c2id = (ComboGprsDeviceImageData)data.DeviceImageData;
            }
            else if (currentDevice is Devices.ComboGprsX25Device)
            {
                // The result is assigned to a ComboGprsDeviceImageData variable, so the X25 image
                // type must derive from it; only the runtime type check differs.
                c2id = (ComboGprsX25DeviceImageData)data.DeviceImageData;
            }
            else if (currentDevice == null && deviceData.DeviceVersionData != null)
            {
                // With no device object, hardware version 103 selects the plain GPRS cast and
                // every other version selects the X25 cast.
                if (deviceData.DeviceVersionData.GetHardwareVersion() == 103)
                {
                    c2id = (ComboGprsDeviceImageData)data.DeviceImageData;
                }
                else
                {
                    c2id = (ComboGprsX25DeviceImageData)data.DeviceImageData;
                }
            }

            // Reached when currentDevice is of another type, or is null while deviceData has no
            // version data.
            if (c2id == null)
            {
                return;
            }

            txb_apn_name.Text = c2id.GetApnName();
            txb_apn_password.Text = c2id.GetApnPass();
            txb_apn_user.Text = c2id.GetApnUser();
            txb_device_password.Text = c2id.GetPassWord0();
            txb_apn_ipport.Text = c2id.GetIPPort();
            txb_apn_ipport_second.Text = c2id.GetAltIPPort();
            txb_centertelephone.Text = c2id.GetPhoneNum();
        }

        /// <summary>
        /// Fills the Status tab: output and power-state flags, fuel options, production and
        /// installation dates, serial number and counters. It then hands the live readings to
        /// InitStatusAsync.
        /// </summary>
        private void InitStatus(DeviceData.DeviceData data)
        {
            if (data == null)
            {
                return;
            }

            //Inicjalizacja informacji o pomiarach
            ComboGprsDeviceData c2d = (ComboGprsDeviceData)data;
            ComboGprsDeviceImageData c2id = (ComboGprsDeviceImageData)data.DeviceImageData;

            chb_wyjscie1aktywne.Checked = c2id.GetStatusWyjscia1();
            chb_wyjscie2aktywne.Checked = c2id.GetStatusWyjscia2();

            chb_wyjscieblokadazaplonu.Checked = c2id.GetStatusBlokadyZaplonu();
            chb_wyjscieuspienie.Checked = c2id.GetStatusUspienie();

            chb_korektapomiaru.Checked = c2id.GetUltraFuel();
            chb_pomiarciagly.Checked = c2id.GetContinousFuel();
            chb_pomiarpaliwa1.Checked = c2id.GetPaliwoMierzone();

            // The device stores a two-digit year, so 2000 is added: a stored 15 is shown as 2015.
            // InitStatus uses the same rule for the installation date below.
            txb_dataprodukcji.Text = Util.GetDateString(c2id.GetMDateY() + 2000, c2id.GetMDateM(), c2id.GetMDateD());
            // The serial box is left empty when the data carries no version block.
            txb_numerseryjny.Text = data.DeviceVersionData == null ? "" : (data.DeviceVersionData.GetSerialNumber().ToString() ?? "");

            txb_liczbazalaczenurzadzenia.Text = c2id.GetPowerUp().ToString();
            txb_datainstalacji.Text = Util.GetDateString(c2id.GetFDateY() + 2000, c2id.GetFDateM(), c2id.GetFDateD());
            txb_czaspracyurzadzenia.Text = c2id.GetHour().ToString();
            // Fuel levels and input voltage are shared with the periodic refresh path, which is
            // why they live in a separate method.
            InitStatusAsync(data);
        }

        /// <summary>
        /// Each tick checks the connection. While connected, it chooses a polling state and
        /// interval and starts the worker if it is idle. When the link drops, a remote session
        /// closes the form, and a local one switches once into the DISCONNECTED state and starts
        /// device detection.
        /// </summary>
        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            if (currentDevice.Connected)
            {
                txb_in_voltage.BackColor = Color.LightGreen;

                if(status_strip.Items[Strings.CONNECTED_DEVICE_LABEL] != null)
                {
                    status_strip.Items[Strings.CONNECTED_DEVICE_LABEL].Text = DbTranslator.Translate("GUI_PODLACZONE_URZADZENIE");
                    status_strip.Items[Strings.CONNECTED_DEVICE_LABEL].BackColor = Color.LightGreen;
                }

                // A restored connection clears DISCONNECTED, so the mode chosen below, or NONE,
                // takes over.
                if (state == State.DISCONNECTED)
                {
                    state = State.NONE;
                }

                // The mode is changed only when no user request is pending; otherwise the current
                // state and interval are kept for that request.
                if (userDemand == UserDemand.NONE)
                {
                    if (currentDevice.Communication is Communications.TCPIPComunication)
                    {
                        // A TCP/IP link always uses REMOTE mode with the slowest poll (3000 ms),
                        // whichever tab is open.
                        state = State.REMOTE;
						tmr_status.Interval = 3000;
                    }
                    else
                    {
                        if (tbc_properties.SelectedTab == tbc_properties.TabPages[Strings.STATUS_TAB_NAME])
                        {
                            // On the Status tab over a local link, fuel is polled every 1500 ms
                            // and CancelAction is raised. In every other case CancelAction is
                            // cleared and the interval is 1000 ms.
                            state = State.FUEL;
                            tmr_status.Interval = 1500;

                            //jeżeli okno statusu jest otwarte to nie zajmuj się kopiowaniem palety
                            currentDevice.CancelAction = true;
                        }
                        else if (tbc_properties.SelectedTab == tbc_properties.TabPages[Strings.SETTINGS_TAB_NAME])
                        {
                            tmr_status.Interval = 1000;
                            state = State.NONE;
                            //pozwól odczytać informacje konfiguracyjne
                            currentDevice.CancelAction = false;
                        }
                        else
                        {
                            tmr_status.Interval = 1000;
                            state = State.NONE;
                            //pozwól odczytać informacje konfiguracyjne
                            currentDevice.CancelAction = false;
                        }
                    }
                }

                // A tick that arrives while the worker is still busy starts nothing, so runs never
                // overlap.
                if (!backgroundWorker.IsBusy)
                {
                    backgroundWorker.RunWorkerAsync();
                }
            }
            else
            {
                // A lost remote link is not retried: a message is logged and the form closes.
                if (state == State.REMOTE)
                {
                    DeviceManager.instance().LogMessage("TEXT_CHECK_COM_PORT");
                    Close();
                }
                else
                {
                    // This guard makes the block run once per disconnection. Later ticks see
                    // DISCONNECTED and do nothing until the link returns. lastState keeps the mode
                    // that was active before the drop.
                    if (state != State.DISCONNECTED)
                    {
                        lastState = state;
                        state = State.DISCONNECTED;
                        txb_in_voltage.Text = "-";
                        txb_in_voltage.BackColor = Color.Red;
                        // Disabling the tabs and starting device detection happen only when the
                        // status strip has the connected-device label.
                        if (status_strip.Items[Strings.CONNECTED_DEVICE_LABEL] != null)
                        {
                            status_strip.Items[Strings.CONNECTED_DEVICE_LABEL].Text = DbTranslator.Translate("TEXT_NOCONNECTED");
                            status_strip.Items[Strings.CONNECTED_DEVICE_LABEL].BackColor = Color.Red;
                            EnableControls(tbc_properties, false);
                            DetectDeviceForm.DetectDevice(currentDevice);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the live readings: tank voltages for the chart, fuel level and capacity text,
        /// and input voltage. Like UpdateControls, it marshals itself to the UI thread first.
        /// </summary>
        protected override void InitStatusAsync(object data)
        {
            if (InvokeRequired)
            {
                tryBeginInvoke(delegate() { InitStatusAsync(data); });
                
                return;
            }

            if (data == null)
            {
                return;
            }

            ComboGprsDeviceData c2d = (ComboGprsDeviceData)data;

            if (c2d == null)
            {
                return;
            }
            // The chart always gets both raw tank readings, even when tank 1 has no capacity set.
            fuelChartControl.Tank2Voltage = c2d.GetFuelLevel2();
            fuelChartControl.Tank1Voltage = c2d.GetFuelLevel1();

            ComboGprsDeviceImageData c2id = (ComboGprsDeviceImageData)c2d.DeviceImageData;
            if (c2id == null)
            {
                return;
            }

            // A capacity above zero means tank 1 is in use. Otherwise every tank 1 box, including
            // the litres box, shows the translated "not restricted" text.
            if (c2id.GetFuel1Max() > 0)
            {
                // The raw level is converted to volts with fuelVoltageDegree and shown to two
                // decimals. The min and max thresholds below use the same factor.
                double val = c2d.GetFuelLevel1() * fuelVoltageDegree;
                tb_poziompaliwa1.Text = Convert.ToDouble(val).ToString("f2") ?? "";
                tb_pojemnosc1.Text = Convert.ToDecimal(c2id.GetFuel1Max()).ToString();
                
                // Only the Advanced role sees the tank's voltage range; any other role sees the
                // translated placeholder in both boxes.
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                {
                    tb_minnapieciezbiornik1.Text = Convert.ToDecimal(c2id.GetLow1Level() * fuelVoltageDegree).ToString("f2") ?? "";
                    tb_maxnapieciezbiornik1.Text = Convert.ToDecimal(c2id.GetHigh1Level() * fuelVoltageDegree).ToString("f2") ?? "";
                }
                else
                {
                    tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate("TEXT_NOTRESTRICTED");
                }
            }
            else
            {
                // This is the only place in this method that writes the litres box.
                tb_poziompaliwa1.Text = tb_poziomPaliwa1Litry.Text = 
                tb_pojemnosc1.Text = 
                tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate("TEXT_NOTRESTRICTED");
            }

            // The raw input voltage times inVoltageDegree is shown to one decimal; a raw value of
            // 120 with a factor of 0.1 gives "12.0".
            txb_in_voltage.Text = Convert.ToDecimal(c2d.GetInVoltage() * inVoltageDegree).ToString("f1");
        }

        /// <summary>
        /// Copies the enabled, inverted, info and alarm flags of the six inputs into their
        /// checkboxes. It then shows the engine voltage thresholds in volts, using a default when
        /// the device holds 0xFF.
        /// </summary>
        private void InitWejscia(DeviceData.DeviceData data)
        {
            if (data == null)
            {
                return;
            }

            ComboGprsDeviceImageData c2id = (ComboGprsDeviceImageData)data.DeviceImageData;
            chb_wejsciedss.Checked = c2id.GetWejscieDSS();
            chb_wejsciedodatkoweplus.Checked = c2id.GetWejscieDodatkowe2();
            chb_wejsciedodatkowemin.Checked = c2id.GetWejscieDodatkowe1();

            chb_wejscienapadowe.Checked = c2id.GetWejscieNapadowe();
            chb_wejscieniskiegozasilania.Checked = c2id.GetWejscieNiskiegoZasilania();
            chb_wejsciedss.Checked = c2id.GetWejscieDSS();
            chb_wejsciemechaniczne.Checked = c2id.GetWejscieMechaniczne();

            chb_odwrocwejsciemechaniczne.Checked = c2id.GetOdwroconeWejscieMechaniczne();
            chb_odwrocwejscienapadowe.Checked = c2id.GetOdwroconeWejscieNapadowe();
            chb_odwrocwejsciedodatkoweplus.Checked = c2id.GetOdwroconeWejscieDodatkowe2();
            chb_odwrocwejsciedodatkoweminus.Checked = c2id.GetOdwroconeWejscieDodatkowe1();
            chb_odwrocwejsciedss.Checked = c2id.GetOdwroconeWejscieDSS();
            chb_odwrocwejscieniskiegozasilania.Checked = c2id.GetOdwroconeWejscieNiskiegoZasilania();

            chb_ti_niskiezasilanie.Checked = c2id.GetInfoWejsciaNiskiegoZasilania();
            chb_ti_wejsciedodatkoweminus.Checked = c2id.GetInfoWejsciaDodatkowego1();
            chb_ti_wejsciedss.Checked = c2id.GetInfoWejsciaDSS();
            chb_ti_wejsciedodatkoweplus.Checked = c2id.GetInfoWejsciaDodatkowego2();
            chb_ti_wejsciemechaniczne.Checked = c2id.GetInfoWejsciaMechanicznego();
            chb_ti_wejscienapadowe.Checked = c2id.GetInfoWejsciaNapadowego();

            chb_alarmwedss.Checked = c2id.GetAlarmWejsciaDSS();
            chb_alarmwedodatkoweplus.Checked = c2id.GetAlarmWejsciaDodatkowego2();
            chb_alarmwemechaniczne.Checked = c2id.GetAlarmWejsciaMechanicznego();
            chb_alarmwenapadowe.Checked = c2id.GetAlarmWejsciaNapadowego();
            chb_alarmweniskiegozasilania.Checked = c2id.GetAlarmWejsciaNiskiegoZasilania();
            chb_alarmwedodatkoweminus.Checked = c2id.GetAlarmWejsciaDodatkowego1();

            // A stored value is a step count; it is shown as count times engineVDegree, matching
            // the rounding in SaveWejscia.
            if (c2id.GetEngine12() != 0xFF) //0xFF oznacza ustawienie domyślne
            {
                nud_engine12V.Value = Convert.ToDecimal(c2id.GetEngine12() * engineVDegree);
            }
            else
            {
                // The default is about 13 V; dividing and multiplying by the step gives back 13 up
                // to floating-point error. The 24 V input uses 26 V in the same way.
                nud_engine12V.Value = Convert.ToDecimal((13d / engineVDegree) * engineVDegree);
            }

            if (c2id.GetEngine24() != 0xFF)
            {
                nud_engine24V.Value = Convert.ToDecimal(c2id.GetEngine24() * engineVDegree);
            }
            else
            {
                nud_engine24V.Value = Convert.ToDecimal((26d / engineVDegree) * engineVDegree);
            }
        }

        /// <summary>
        /// Sets up the form for the software type and user role, then fills the Settings tab from
        /// the image. Every setting that holds 0xFF gets a fixed default instead.
        /// </summary>
        private void InitKonfiguracja(DeviceData.DeviceData data)
        {
            // Without a SaveToDb subscriber the database menu has no target, so it is hidden.
            if (saveToDbHandler == null)
            {
                bazaDanychToolStripMenuItem.Visible = false;
            }

            // The memory initializer is replaced only for these two software types; for any other
            // type the one already set stays in place.
            if (data.DeviceVersionData.GetSoftwareType() == (int)ComboProgConfiguration.SoftwareType.Combo2GPRS3Sim)
            {
                ComboMemoryAccessValidator.MemoryInitializer = new ComboGprsSIMMemMapInitializer();
            }
            else if (data.DeviceVersionData.GetSoftwareType() == (int)ComboProgConfiguration.SoftwareType.Combo2GPRS2)
            {
                ComboMemoryAccessValidator.MemoryInitializer = new ComboGprsMemMapInitializer();
            }

            // Roles are checked Technician first. A technician gets reduced groups, short file
            // filters and no save-to-device menu, and also loses the communication and GPRS groups
            // on the 3-SIM software. If neither role matches, these controls are left as they are.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician))
            {
                if (data.DeviceVersionData.GetSoftwareType() == (int)ComboProgConfiguration.SoftwareType.Combo2GPRS3Sim)
                {
                    grp_comm.Visible = false;
                    grp_gprs.Visible = false;
                }

                Util.EnableSubControls(grp_rstatuswyjsc, false);
                Util.EnableSubControls(grp_rstatuszaawansowane, false);
                Util.EnableSubControls(grp_daneRozszerzoneUrzadzenia, false);

                grp_daneRozszerzoneUrzadzenia.Visible = false;
                grp_danerozszerzoneZb1.Visible = false;

                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortSaveFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortOpenFilesExtensions;
                grp_rstatuszaawansowane.Visible = false;
                saveIntoDeviceToolStripMenuItem.Visible = false;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {
                // The Advanced role sees the extended data groups but cannot edit them, and uses
                // the full file filters.
                Util.EnableSubControls(grp_rstatuswyjsc, false);
                Util.EnableSubControls(grp_rstatuszaawansowane, false);
                Util.EnableSubControls(grp_daneRozszerzoneUrzadzenia, false);

                grp_daneRozszerzoneUrzadzenia.Visible = true;
                grp_danerozszerzoneZb1.Visible = true;

                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.FullSaveFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.FullOpenFilesExtensions;
                grp_rstatuszaawansowane.Visible = true;
                saveIntoDeviceToolStripMenuItem.Visible = true;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }

            if (data == null)
            {
                return;
            }

            ComboGprsDeviceImageData c2id = (ComboGprsDeviceImageData)data.DeviceImageData;

            // A stored count is halved for display (7 shows as 3.5); 0xFF shows 0.
            if (c2id.GetGpsDownTime() != 0xFF)
            {
                nud_gps_sleep.Value = Convert.ToDecimal(0.5 * c2id.GetGpsDownTime());
            }
            else
            {
                nud_gps_sleep.Value = decimal.Zero;
            }

            nud_channel_1.Value = (decimal)c2id.GetChannel0Time();
            nud_channel_2.Value = (decimal)c2id.GetChannel1Time();

            if (c2id.GetInputTime() != 0xFF)
            {
                // The stored step count is shown multiplied by inputTimeDegree; 0xFF shows 1000.
                nud_czasreakcjinawejscia.Value = (decimal)(c2id.GetInputTime() * inputTimeDegree);
            }
            else
            {
                nud_czasreakcjinawejscia.Value = new decimal(1000);
            }

            // Both recording times are shown as stored, and 0xFF shows 1. Their controls stop at
            // 254, so a saved value cannot become the 0xFF marker.
            if (c2id.GetRecNightTime() != 0xFF)
            {
                nud_czasrejstracjibezzaplonu.Value = (decimal)(c2id.GetRecNightTime());
            }
            else
            {
                nud_czasrejstracjibezzaplonu.Value = decimal.One;
            }

            if (c2id.GetRecTime() != 0xFF)
            {
                nud_czasrejestracjirekordow.Value = (decimal)c2id.GetRecTime();
            }
            else
            {
                nud_czasrejestracjirekordow.Value = decimal.One;
            }

            // The GPRS flag has no default case; it is shown as stored.
            chb_allow_gprs.Checked = c2id.GetGprsEnabled();
        }

        /// <summary>
        /// Sets control ranges and steps so that each value fits the device's byte encoding. It
        /// also gives the fuel chart its scale and fixed image addresses and hooks its calibration
        /// events.
        /// </summary>
        private void InitControls()
        {
            nud_gps_sleep.Minimum           = decimal.Zero;
            // 127 half-units is stored as 254, so the largest GPS value stays below 0xFF.
            nud_gps_sleep.Maximum           = new decimal(127);

            // The range matches a one-byte device count: 0 to 255 steps of inputTimeDegree (a
            // minimum of 1 was stored as 0 steps, which then could not be shown).
            nud_czasreakcjinawejscia.Maximum = (decimal)(255 * inputTimeDegree);
            nud_czasreakcjinawejscia.Minimum = decimal.Zero;
            nud_czasreakcjinawejscia.Increment = (decimal)inputTimeDegree;

            nud_czasrejstracjibezzaplonu.Minimum = decimal.Zero;
            nud_czasrejstracjibezzaplonu.Maximum = new decimal(254);

            nud_czasrejestracjirekordow.Minimum = decimal.Zero;
            nud_czasrejestracjirekordow.Maximum = new decimal(254);

            // The engine thresholds move in whole steps of engineVDegree, from 0 up to 255 steps.
            nud_engine12V.Minimum = decimal.Zero;
            nud_engine12V.Maximum = Convert.ToDecimal(255 * engineVDegree);
            nud_engine12V.Increment = Convert.ToDecimal(engineVDegree);

            nud_engine24V.Minimum = decimal.Zero;
            nud_engine24V.Maximum = Convert.ToDecimal(255 * engineVDegree);
            nud_engine24V.Increment = Convert.ToDecimal(engineVDegree);

            //inicjalizacja wykresu paliwowego
            fuelChartControl.VoltageDegree          = 7.32421875;
            // These are fixed addresses in the device image that the chart reads tank 1 data from;
            // they are set before the events are hooked.
            fuelChartControl.FuelInfo1Address       = -1;
            fuelChartControl.Tank1TabAddress        = 1536;
            fuelChartControl.Tank1HighVoltageAddress= 1429;
            fuelChartControl.Tank1LowVoltageAddress = 1427;
            fuelChartControl.Tank1MaxAddress        = 1424;
           
            // These event handlers are attached here, so InitControls should run only once per
            // form; a second call would attach them again.
            fuelChartControl.OnTypeDefinedNeed += fuelChartControl_OnNewCharacteristic;
            fuelChartControl.OnEndCharacteristic += fuelChartControl_OnEndCharacteristic;
        }

        /// <summary>
        /// Starts a new characteristic: it gives the chart the current image and tank 1, and always
        /// returns true.
        /// </summary>
        private bool fuelChartControl_OnNewCharacteristic(object sender, object[] args)
        {
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
            fuelChartControl.Tank = FuelConsts.TankType.TANK1;
            // With arguments, a calibration begins. The main menu is disabled, and the normal tab
            // handler is replaced with the calibration one until OnEndCharacteristic swaps them
            // back.
            if (args != null)
            {
                menu_main.Enabled = false;
                // The old handler is removed before the new one is added, so only one of the two
                // is attached at a time.
                tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged;
                tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged_Calibration;
            }
            return true;
        }

        /// <summary>
        /// Ends a calibration. It stores the run's statistics with the current time, then undoes
        /// the menu and handler changes made when the calibration started.
        /// </summary>
        private void fuelChartControl_OnEndCharacteristic(object sender, TimeSpan elapsed, List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, FuelConsts.TankType tank, int source)
        {
            base.saveStatistic(elapsed, voltageInfo, points, (int)tank, source, DateTime.Now);
            menu_main.Enabled = true;
            // The removal is done first, so the normal handler ends up attached once.
            tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged_Calibration;
            tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged;
        }

        /// <summary>
        /// While a calibration runs, any tab change other than to the calibration tab shows a
        /// message and sends the user back to the Status tab.
        /// </summary>
        protected void tbc_properties_SelectedIndexChanged_Calibration(object sender, EventArgs e)
        {
            if (tbc_properties.SelectedTab == tbc_properties.TabPages[Strings.TANK_CALIBRATION_TAB_NAME])
            {
                fuelChartControl.Focus();
            }
            else
            {
                // The user is told that calibration is required before the tab is switched to
                // Status.
                MessageBox.Show(DbTranslator.Translate("TEXT_WBAZIEDANYCHISKALIBRACJAZBKONIECZNEJEST"));
                tbc_properties.SelectedTab = tbc_properties.TabPages[Strings.STATUS_TAB_NAME];
            }
        }
    }
}
