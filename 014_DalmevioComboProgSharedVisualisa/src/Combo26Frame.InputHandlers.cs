/*
 * Handles the Combo26 form's user events. It loads a device image or chart file into deviceData
 * and all sub-controls, and toggles checkboxes that depend on one another. It also asks for device
 * writes, input switching and output commands through UserDemandState, and assembles the image
 * that goes to the SaveToDb callback. Device input reports go into InitInputs, which moves to the
 * UI thread, records them in inputCache along with the form's current checkbox state, redraws the
 * input checkboxes, and colours one picture per input from the cache's answer. InitInputsStability
 * repaints the same pictures from the cache alone, or grey when input mode is off. Both input
 * paths hold toInitInputsLock while they touch inputCache and the pictures.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Utils;

using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo26Frame : ComboBaseForm, ICanEdwControlMediator
    {
        // Messages and the fuel tab's name, as Combo2Frame gives them; the translated ones are keys
        // of the translation table.
        private const string SHARED_DEVICE_FORM_SAVE_FAILED = "Przerwane przez użytkownika.";
        /// <summary>
        /// Used as a TabPages key, so it must equal the Name of the fuel tab page, not its visible
        /// caption.
        /// </summary>
        private const string SHARED_DEVICE_FUEL = "tbp_calibration";
        private const string SHARED_DEVICE_UNKNOWN_DEVICE_FILE = "Invalid cast type: ";
        private const string SHARED_DEVICE_INCOMPATIBLE_VERSION = "Invalid device version.";
        private const string SHARED_DEVICE_FILE_NOT_MATCH = "WrongFileSelected";
        private const string SHARED_DEVICE_CONSTANT_VOLUME = "Sonda cyfrowa podaje objętość paliwa sama: charakterystyka zbiornika 1 nie jest używana.";
        private const string SHARED_DEVICE_FREQUENCY_FUEL = "Pomiar paliwa nie jest włączony dla obu zbiorników. Włączyć sondę cyfrową?";
        private const string SHARED_INFORMATION = "Informacja";
        private const string SHARED_WARNING = "Ostrzeżenie";



        /// <summary>
        /// Loads a file chosen in openImageFileDialog. A DeviceChartData file replaces only the
        /// chart of the image the form already holds, after the user picks tanks. A DeviceImageData
        /// file supplies a whole image. After the version check a new Combo26DeviceImageData is
        /// built and handed to every sub-control. Every exception, including a cancelled tank
        /// dialog, ends in DeviceManager's LogError instead of leaving the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends up as the source of the new image: the form's own current image for a chart
            // file, or the deserialized image for an image file.
            DeviceImageData chartData = null;

            try
            {
                if (openImageFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Serializer ser = new FileSerializer();
                    // Deserialize returns a plain object; the type tests below choose the branch,
                    // and DeviceChartData is tested first.
                    object oo = ser.Deserialize(openImageFileDialog.FileName);
                    if (oo is DeviceChartData)
                    {
                        // DeviceImageData is a reference type (it is initialised to null), so
                        // chartData is the form's live image here, and the chart assignment below
                        // changes that image directly.
                        chartData = deviceData.DeviceImageData;

                        if (oo != null)
                        {
                            // All three tank choices are enabled and Tank1 is preselected, so the
                            // dialog opens with tank 1 chosen.
                            FuelChartControl.ChooseTank tankOption = new FuelChartControl.ChooseTank();
                            tankOption.Tank1 = true;
                            tankOption.Tank1Enabled = true;
                            tankOption.Tank12Enabled = true;
                            tankOption.Tank2Enabled = true;

                            // Cancel throws, which skips every step below, including the tab
                            // switch and the image rebuild; the catch only logs the message.
                            if (tankOption.ShowDialog() == DialogResult.OK)
                            {
                                chartData.DeviceChartData = (DeviceChartData)oo;
                                // Tank is reset to NONE and then overwritten by each selected
                                // option in turn, so if more than one flag were true the last wins
                                // in the order TANK1, DOUBLE, TANK2; with none selected it stays
                                // NONE.
                                fuelChartControl.Tank = FuelConsts.TankType.NONE;
                                fuelChartControl.Tank = (tankOption.Tank1) ? FuelConsts.TankType.TANK1 : fuelChartControl.Tank;
                                fuelChartControl.Tank = (tankOption.Tank12) ? FuelConsts.TankType.DOUBLE : fuelChartControl.Tank;
                                fuelChartControl.Tank = (tankOption.Tank2) ? FuelConsts.TankType.TANK2 : fuelChartControl.Tank;

                                // Curves for tanks not chosen are set to null, so only the chosen
                                // part of the file survives. Example: picking Tank2 keeps tank2
                                // and nulls tank1 and tank12.
                                chartData.DeviceChartData.tank1 = tankOption.Tank1 ? chartData.DeviceChartData.tank1 : null;
                                chartData.DeviceChartData.tank12 = tankOption.Tank12 ? chartData.DeviceChartData.tank12 : null;
                                chartData.DeviceChartData.tank2 = tankOption.Tank2 ? chartData.DeviceChartData.tank2 : null;
                            }
                            else
                            {
                                throw new Exception(SHARED_DEVICE_FORM_SAVE_FAILED);
                            }
                        }

                        // Only the chart-file branch switches to the fuel tab, where the loaded
                        // curve is shown.
                        this.tbc_properties.SelectedTab = this.tbc_properties.TabPages[SHARED_DEVICE_FUEL];
                    }
                    else if (oo is DeviceImageData)
                    {
                        chartData = (DeviceImageData)oo;
                    }
                    else
                    {
                        // Any other deserialized type is reported as InvalidCastException, so the
                        // catch also logs the translated wrong-file message.
                        throw new InvalidCastException(SHARED_DEVICE_UNKNOWN_DEVICE_FILE + oo.GetType().ToString());
                    }
                    


                    // Checked only when a device version is already stored. Any difference between
                    // its short form and chartData's short version throws before
                    // deviceData.DeviceImageData is replaced, and the catch treats it as a wrong
                    // file.
                    if (deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(chartData.ShortDeviceVersion) != 0)
                    {
                        throw new InvalidCastException(SHARED_DEVICE_INCOMPATIBLE_VERSION);
                    }
                    // The new image is built from two inputs: the current image's image field and
                    // the source's image field. Chart and statistics are then copied from
                    // chartData, so for a chart file they are the chart chosen above.
                    deviceData.DeviceImageData = new Combo26DeviceImageData(deviceData.DeviceImageData.image, chartData.image);
                    deviceData.DeviceImageData.DeviceChartData = chartData.DeviceChartData;
                    deviceData.DeviceImageData.DeviceStatisticData = chartData.DeviceStatisticData;

                    // When no device version is stored yet, the version compare above is skipped
                    // and the version carried by the loaded file is taken.
                    if (deviceData.DeviceVersionData == null)
                        deviceData.DeviceVersionData = chartData.DeviceVersion;

                    //Ustawiamy ZAWSZE wszystko, nie tylko wykres
                    this.edwControl.DeviceImage = deviceData.DeviceImageData;
                    // The expander and translator controls receive the new image object and the
                    // matching sub-versions from DeviceVersionData, which the step above fills
                    // from the file when it was missing.
                    this.canExpanderControl.SetDeviceImageData(deviceData.DeviceImageData);
                    this.canExpanderControl.CanExpanderVersion = deviceData.DeviceVersionData.CanExapnderVersion;
                    this.canTranslatorControl.SetDeviceImageData(deviceData.DeviceImageData);
                    this.canTranslatorControl.CanTranslatorVersion = deviceData.DeviceVersionData.CanTranslatorVersion;

                    // entriesMapping is pointed at the same new image as the other sub-controls.
                    entriesMapping.DeviceImageData = deviceData.DeviceImageData;

                    //Ustawiamy ZAWSZE wykres
                    fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
                    // The chart control reads its characteristic from the image and then writes it
                    // back, so the image ends up holding the curve exactly as the control now has
                    // it.
                    fuelChartControl.ReadCharacteristicFromImage();
                    fuelChartControl.WriteCharacteristicToDeviceImage();

                    // AllowMappingAddress is set to this fixed value on every successful load.
                    entriesMapping.AllowMappingAddress = 0x16F;
                    
                    // UpdateControls fills the form from deviceData before ValidateControls runs,
                    // so validation sees the loaded values.
                    this.UpdateControls(deviceData);
                    this.ValidateControls();
                }
            }
            catch (Exception exception)
            {
                // InvalidCastException stands for both an unknown file type and a version
                // mismatch; for those the translated wrong-file message is logged before the
                // exception itself.
                if (exception is InvalidCastException)
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate(SHARED_DEVICE_FILE_NOT_MATCH));
                }

                DeviceManager.instance().LogError(exception);
            }
        }

        /// <summary>
        /// Returns the tab control to lastTabPage after a failed validation, or to the first tab
        /// when none is recorded. SelectedIndexChanged is detached first so that this switch done
        /// in code does not run tbc_properties_SelectedIndexChanged. It is attached again only when
        /// currentDevice is set; otherwise it stays detached after this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SelectFailedTabPage(TabControl tbc_properties)
        {
            tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged);
            if (lastTabPage != null)
            {
                tbc_properties.SelectedTab = lastTabPage;

                //Test pod katem ktorego CAN TAB jest niepoprawny
                if (lastTabPage == tbp_can)
                {
                    try
                    {
                        this.canTranslatorControl.ValidateControls(false);
                    }
                    catch
                    {
                        canTabControl.SelectedTab = canTranslatorTabPage;
                    }
                    try
                    {
                        this.canExpanderControl.ValidateControls(false);
                    }
                    catch
                    {
                        canTabControl.SelectedTab = canExpanderTabPage;
                    }
                }
            }
            else
            {
                tbc_properties.SelectedIndex = 0;
            }

            if (currentDevice != null)
            {
                tbc_properties.SelectedIndexChanged += new EventHandler(this.tbc_properties_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Unchecking disables the driver identification group and unchecks its checkboxes through
        /// Util.CheckSubCheckBoxes, so no sub-option stays set while the feature is off. Checking
        /// again only re-enables the group; the sub-options come back unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_driver_identification_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_driver_identification.Checked == true)
                grp_driverIdentification.Enabled = true;
            else
            {
                grp_driverIdentification.Enabled = false;
                Util.CheckSubCheckBoxes(grp_driverIdentification, false);
            }
        }

        /// <summary>
        /// Same rule as driver identification, applied to the drive type group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_drivetype_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_drivetype.Checked == true)
                grp_driveType.Enabled = true;
            else
            {
                grp_driveType.Enabled = false;
                Util.CheckSubCheckBoxes(grp_driveType, false);
            }
        }

        /// <summary>
        /// Shows either the GPS or the GSM group and stores the choice in the device's GpsGsm flag,
        /// true meaning GPS. currentDevice must be a Combo26Device or the cast throws. The handler
        /// opens the loading form without closing it and sets tabChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdb_statusgps_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_statusgps.Checked == true)
            {
                grp_gps.Visible = true;
                grp_gsm.Visible = false;
                ((Combo26Device)currentDevice).GpsGsm = true;

            }
            else
            {
                grp_gps.Visible = false;
                grp_gsm.Visible = true;
                ((Combo26Device)currentDevice).GpsGsm = false;
            }
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            tabChanged = true;
        }


        /// <summary>
        /// Checking the main input checkbox disables and unchecks its dependent options. Unchecking
        /// only re-enables them, so they come back unchecked and must be set again. The next five
        /// handlers follow the same pattern for their own inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieniskiegozasilania_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscieniskiegozasilania.Checked == true)
            {
                chb_alarmweniskiegozasilania.Enabled = false;
                chb_ti_niskiezasilanie.Enabled = false;
                chb_alarmweniskiegozasilania.Checked = false;
                chb_ti_niskiezasilanie.Checked = false;
            }
            else
            {
                chb_alarmweniskiegozasilania.Enabled = true;
                chb_ti_niskiezasilanie.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern; this input also has an invert option that is cleared with the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscienapadowe_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscienapadowe.Checked == true)
            {
                chb_alarmwenapadowe.Enabled = false;
                chb_ti_wejscienapadowe.Enabled = false;
                chb_odwrocwejscienapadowe.Enabled = false;
                chb_alarmwenapadowe.Checked = false;
                chb_ti_wejscienapadowe.Checked = false;
                chb_odwrocwejscienapadowe.Checked = false;
            }
            else
            {
                chb_alarmwenapadowe.Enabled = true;
                chb_ti_wejscienapadowe.Enabled = true;
                chb_odwrocwejscienapadowe.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern with alarm, ti and invert options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscienaczepy_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscienaczepy.Checked == true)
            {
                chb_alarmwenaczepy.Enabled = false;
                chb_ti_wejscienaczepy.Enabled = false;
                chb_odwrocwejscienaczepy.Enabled = false;
                chb_alarmwenaczepy.Checked = false;
                chb_ti_wejscienaczepy.Checked = false;
                chb_odwrocwejscienaczepy.Checked = false;
            }
            else
            {
                chb_alarmwenaczepy.Enabled = true;
                chb_ti_wejscienaczepy.Enabled = true;
                chb_odwrocwejscienaczepy.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern with alarm, ti and invert options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieprzedzialuladunkowego_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscieprzedzialuladunkowego.Checked == true)
            {
                chb_alarmweprzedzialuladunkowego.Enabled = false;
                chb_ti_przedzialuladunkowego.Enabled = false;
                chb_odwrocwejscieprzedzialu.Enabled = false;
                chb_alarmweprzedzialuladunkowego.Checked = false;
                chb_ti_przedzialuladunkowego.Checked = false;
                chb_odwrocwejscieprzedzialu.Checked = false;
            }
            else
            {
                chb_alarmweprzedzialuladunkowego.Enabled = true;
                chb_ti_przedzialuladunkowego.Enabled = true;
                chb_odwrocwejscieprzedzialu.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern with alarm and ti options only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieedw_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscieedw.Checked == true)
            {
                chb_alarmweedw.Enabled = false;
                chb_ti_wejscieedw.Enabled = false;
                chb_alarmweedw.Checked = false;
                chb_ti_wejscieedw.Checked = false;
            }
            else
            {
                chb_alarmweedw.Enabled = true;
                chb_ti_wejscieedw.Enabled = true;
            }
        }

        /// <summary>
        /// Only the invert option depends on this checkbox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieprzyciskutypujazdy_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscieprzyciskutypujazdy.Checked == true)
            {
                chb_odwrocwejscieprzcciskutypujazdy.Enabled = false;
                chb_odwrocwejscieprzcciskutypujazdy.Checked = false;
            }
            else
            {
                chb_odwrocwejscieprzcciskutypujazdy.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern with alarm and ti options only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejsciedss_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejsciedss.Checked == true)
            {
                chb_alarmwedss.Enabled = false;
                chb_ti_wejsciedss.Enabled = false;
                chb_alarmwedss.Checked = false;
                chb_ti_wejsciedss.Checked = false;
            }
            else
            {
                chb_alarmwedss.Enabled = true;
                chb_ti_wejsciedss.Enabled = true;
            }
        }

        /// <summary>
        /// The write is only requested through UserDemandState; if another demand is already
        /// pending, the click is dropped rather than queued.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.UserDemandState == ComboBaseForm.UserDemand.NONE)
            {
                this.UserDemandState = ComboBaseForm.UserDemand.WRITE_FILE_INTO_DEVICE;
            }
        }

        /// <summary>
        /// A non-empty fixed APN name locks the editable APN box. Clearing the fixed name unlocks
        /// that box and empties it, so an old value never sits under a newly unlocked field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txb_apnfixedname_TextChanged(object sender, EventArgs e)
        {
            if (txb_apnfixedname.Text.Length == 0)
            {
                txb_apn_name.Enabled = true;
                txb_apn_name.Text = "";
            }
            else
            {
                txb_apn_name.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as the APN name, applied to the IP and port pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txb_apn_fixedipport_TextChanged(object sender, EventArgs e)
        {
            {
                if (txb_apn_fixedipport.Text.Length == 0)
                {
                    txb_apn_ipport.Text = "";
                    txb_apn_ipport.Enabled = true;
                }
                else
                {
                    txb_apn_ipport.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The information box appears on every change, checked or unchecked. When the box is
        /// checked and an image exists, bit 0 of the image bytes at offsets 230 and 238 is tested.
        /// If either bit is clear the user is asked to confirm, and Cancel unchecks the box. That
        /// uncheck raises this handler again, which shows only the information box. Example: bytes
        /// 0x01 and 0x00 lead to the question; 0x01 and 0x03 do not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_digitFuelSond1_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(DbTranslator.Translate(SHARED_DEVICE_CONSTANT_VOLUME), DbTranslator.Translate(SHARED_INFORMATION), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (deviceData.DeviceImageData != null)
            {

                if (chb_digitFuelSond1.Checked == true)
                {
                    byte fuel1frequencyCheckBox = deviceData.DeviceImageData.GetByte(230);
                    byte fuel2frequencyCheckBox = deviceData.DeviceImageData.GetByte(238);


                    if (((fuel1frequencyCheckBox & 0x01) == 0) || ((fuel2frequencyCheckBox & 0x01) == 0))
                    {
                        if (System.Windows.Forms.MessageBox.Show(DbTranslator.Translate(SHARED_DEVICE_FREQUENCY_FUEL), DbTranslator.Translate(SHARED_WARNING), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel)
                        {
                            chb_digitFuelSond1.Checked = false;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Does nothing unless a SaveToDb handler is attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveToDb != null)
            {
                Combo26DeviceImageData dataImage = (Combo26DeviceImageData)deviceData.DeviceImageData;

                // The four Save methods copy the form's own tab fields into the image before the
                // sub-controls write theirs.
                SaveKomunikacja(dataImage);
                SaveWejscia(dataImage);
                SaveKonfiguracja(dataImage);
                SaveStatus(dataImage);


                // ref arguments must match the parameter type exactly, so the image is passed
                // through a DeviceImageData variable. Each call may replace the object, and the
                // next call works on whatever the previous one left there.
                DeviceImageData dataImageOld = dataImage;

                this.entriesMapping.WriteSettings(ref dataImageOld);
                this.canTranslatorControl.GetCanTranslatorData(ref dataImageOld);
                this.edwControl.GetEdwSettings(ref dataImageOld);
                this.fuelChartControl.WriteToDeviceImage(ref dataImageOld);
                this.canExpanderControl.GetCanExpanderData(ref dataImageOld);
                
                // The result goes through ToBytes into a fresh Combo26DeviceImageData, so
                // deviceData keeps a Combo26 image whatever object the last ref call produced.
                deviceData.DeviceImageData = new Combo26DeviceImageData(dataImageOld.ToBytes());

                SaveToDb(deviceData.DeviceImageData, deviceData.DeviceVersionData);
            }
        }

        #region DGN

        /// <summary>
        /// Output mode enables the output settings and disables the input ones, and asks for
        /// DISABLE_INPUTS. Input mode does the opposite and asks for ENABLE_INPUTS. In both cases
        /// the request is made only when no other demand is pending, so the group toggle can take
        /// effect without any device request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdb_dgn_output_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdb_dgn_output.Checked)
            {
                this.grp_dgn_outputsettings.Enabled = true;
                this.grp_dgn_inputsettings.Enabled = false;

                if (this.UserDemandState == ComboBaseForm.UserDemand.NONE)
                {
                    this.UserDemandState = ComboBaseForm.UserDemand.DISABLE_INPUTS;
                }               

            }
            else
            {
                this.grp_dgn_outputsettings.Enabled = false;
                this.grp_dgn_inputsettings.Enabled = true;


                if (this.UserDemandState == ComboBaseForm.UserDemand.NONE)
                {
                    this.UserDemandState = ComboBaseForm.UserDemand.ENABLE_INPUTS;
                }         
            }
        }

        /// <summary>
        /// Ignored while any demand is pending. Unchecking the diode box sends Command_CUSTOM;
        /// unchecking any other box sends an empty output list. Checking a box sends the single
        /// command mapped to it, and a checked sender that is not in the list sends nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_dgn_out_CheckedChanged(object sender, EventArgs e)
        {
            if (this.UserDemandState != UserDemand.NONE)
                return;
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingData, true);
            CheckBox tempCheckBox = (CheckBox)sender;
            try
            {
                if(tempCheckBox.Checked == false)
                {
                    if (tempCheckBox.Equals(this.chb_out_dioda))
                    {
                        ((Combo26Device)currentDevice).SetDeviceOutput(new Combo26Device.DeviceOutput[] { Combo26Device.DeviceOutput.Command_CUSTOM });
                    }
                    else
                    {
                        ((Combo26Device)currentDevice).SetDeviceOutput(new Combo26Device.DeviceOutput[] { });
                    }
                }
                else
                {
                    if (sender.Equals(this.chb_out_ch1))
                    {
                        ((Combo26Device)currentDevice).SetDeviceOutput(new Combo26Device.DeviceOutput[] { Combo26Device.DeviceOutput.Command_CENTRALLOCK_UNLOCK });
                    }
                    else if (sender.Equals(this.chb_out_ch2))
                    {
                        ((Combo26Device)currentDevice).SetDeviceOutput(new Combo26Device.DeviceOutput[] { Combo26Device.DeviceOutput.Command_CENTRALLOCK_LOCK });
                    }
                    else if (sender.Equals(this.chb_out_stop))
                    {
                        ((Combo26Device)currentDevice).SetDeviceOutput(new Combo26Device.DeviceOutput[] { Combo26Device.DeviceOutput.Command_STOPLAMP });
                    }
                    else if (sender.Equals(this.chb_out_buzzer))
                    {
                        ((Combo26Device)currentDevice).SetDeviceOutput(new Combo26Device.DeviceOutput[] { Combo26Device.DeviceOutput.Command_BUZZER });
                    }
                    else if (sender.Equals(this.chb_out_dioda))
                    {
                        ((Combo26Device)currentDevice).SetDeviceOutput(new Combo26Device.DeviceOutput[] { Combo26Device.DeviceOutput.Command_CUSTOM });

                    }
                    
                    else if (sender.Equals(this.chb_out_diodaGreen))
                    {
                        ((Combo26Device)currentDevice).SetDeviceOutput(new Combo26Device.DeviceOutput[] { Combo26Device.DeviceOutput.Command_DIODE_GREEN });

                    }
                    else if (sender.Equals(this.chb_out_diodaRed))
                    {
                        ((Combo26Device)currentDevice).SetDeviceOutput(new Combo26Device.DeviceOutput[] { Combo26Device.DeviceOutput.Command_DIODE_RED });

                    }
                }
                
            }
            catch(Exception)
            {

            }
            // Reached whether or not SetDeviceOutput threw, because the catch above takes every
            // exception, so the saving form is always closed.
            LoadingDataInfoForm.CloseForm();

        }

        /// <summary>
        /// Device callback that may arrive on any thread; InitInputs handles the move to the UI
        /// thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void currentDevice_OnEntriesChanged(Combo26Device.DeviceInput[] activeInputs)
        {
            InitInputs(activeInputs);
        }

        /// <summary>
        /// Runs on the UI thread under toInitInputsLock. It records a device input report in
        /// inputCache, redraws the input checkboxes from the report, and colours the pictures from
        /// the cache's answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitInputs(Combo26Device.DeviceInput[] activeInputs)
        {
            // Off the UI thread, Invoke calls this method again on the UI thread and waits for it
            // to finish.
            if (!this.InvokeRequired)
            {
                lock (toInitInputsLock)
                {
                    List<Combo26Device.DeviceInput> activeInputsList = new List<Combo26Device.DeviceInput>(activeInputs);
                    int[] activeIntInputs = Array.ConvertAll(activeInputs, c => (int)c);
                    // Every defined DeviceInput value as an int, used as the full set the cache
                    // compares against.
                    int[] fullIntInputs = Array.ConvertAll((Combo26Device.DeviceInput[])Enum.GetValues(typeof(Combo26Device.DeviceInput)), c => (int)c);


                    // The form's state is read before initInputs overwrites the checkboxes, so the
                    // cache gets the previous display next to the new report.
                    int[] currentlySetInputs = this.getCurrentlySetInputsOnForm();

                    this.inputCache.AddInputs(activeIntInputs, fullIntInputs, currentlySetInputs);
                    
                    initInputs(activeInputsList);

                    // Expected to contain keys 0 to 7 in the same input order as the pictures,
                    // because initInputsPictures indexes every one of them.
                    Dictionary<int, bool> wasThereAChange = this.inputCache.AreStable(fullIntInputs, currentlySetInputs);

                    this.initInputsPictures(wasThereAChange);
                }
            }
            else
            {
                // The delegate receives the same array, so the UI-thread call sees exactly this
                // report.
                this.Invoke(new InitInputsDelegateHandler(InitInputs), new object[] { activeInputs });
            }
        }


        /// <summary>
        /// Encodes the eight DGN input checkboxes as signed codes: k when checked, -k when not,
        /// with k running from 1 for attack to 8 for alarm. The result always has eight entries in
        /// that order. Example: only trailer and ignition checked gives [-1, 2, -3, -4, 5, -6, -7,
        /// -8].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int[] getCurrentlySetInputsOnForm()
        {
            List<int> checkedList = new List<int>();
            if (chb_dgn_in_attack.Checked)
            {
                checkedList.Add(1);
            }
            else
            {
                checkedList.Add(-1);
            }

            if (chb_dgn_in_trailer.Checked)
            {
                checkedList.Add(2);
            }
            else
            {
                checkedList.Add(-2);
            }

            if (chb_dgn_in_buggage.Checked)
            {
                checkedList.Add(3);
            }
            else
            {
                checkedList.Add(-3);
            }

            if (chb_dgn_in_additional.Checked)
            {
                checkedList.Add(4);
            }
            else
            {
                checkedList.Add(-4);
            }

            if (chb_dgn_in_ignition.Checked)
            {
                checkedList.Add(5);
            }
            else
            {
                checkedList.Add(-5);
            }

            if (chb_dgn_in_driveType.Checked)
            {
                checkedList.Add(6);
            }
            else
            {
                checkedList.Add(-6);
            }

            if (chb_dgn_in_dss.Checked)
            {
                checkedList.Add(7);
            }
            else
            {
                checkedList.Add(-7);
            }

            if (chb_dgn_in_alarm.Checked)
            {
                checkedList.Add(8);
            }
            else
            {
                checkedList.Add(-8);
            }
            return checkedList.ToArray();
        }

        /// <summary>
        /// Keys 0 to 7 follow the same input order as getCurrentlySetInputsOnForm: attack, trailer,
        /// luggage, additional, ignition, drive type, dss, alarm. False shows the green image and
        /// true the red one. A missing key throws KeyNotFoundException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initInputsPictures(Dictionary<int, bool> stableInputs)
        {
            if (!stableInputs[0])
            {
                this.attackInputPicture.Image = this.green;
            }
            else
            {
                this.attackInputPicture.Image = this.red;
            }

            if (!stableInputs[1])
            {
                this.trailerInputPicture.Image = this.green;
            }
            else
            {
                this.trailerInputPicture.Image = this.red;
            }

            if (!stableInputs[2])
            {
                this.luggageInputPicture.Image = this.green;
            }
            else
            {
                this.luggageInputPicture.Image = this.red;
            }

            if (!stableInputs[3])
            {
                this.addInputPicture.Image = this.green;
            }
            else
            {
                this.addInputPicture.Image = this.red;
            }

            if (!stableInputs[4])
            {
                this.ignitionInputPicture.Image = this.green;
            }
            else
            {
                this.ignitionInputPicture.Image = this.red;
            }

            if (!stableInputs[5])
            {
                this.driveTypeInputPicture.Image = this.green;
            }
            else
            {
                this.driveTypeInputPicture.Image = this.red;
            }

            if (!stableInputs[6])
            {
                this.dssInputPicture.Image = this.green;
            }
            else
            {
                this.dssInputPicture.Image = this.red;
            }

            if (!stableInputs[7])
            {
                this.alarmInputPicture.Image = this.green;
            }
            else
            {
                this.alarmInputPicture.Image = this.red;
            }
        }

        /// <summary>
        /// Every checkbox is cleared before the listed inputs are checked, so any input absent from
        /// the list ends unchecked, and an empty list clears all eight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initInputs(List<Combo26Device.DeviceInput> activeInputsList)
        {
            this.chb_dgn_in_additional.Checked = false;
            this.chb_dgn_in_attack.Checked = false;
            this.chb_dgn_in_buggage.Checked = false;
            this.chb_dgn_in_alarm.Checked = false;
            this.chb_dgn_in_driveType.Checked = false;
            this.chb_dgn_in_dss.Checked = false;
            this.chb_dgn_in_ignition.Checked = false;
            this.chb_dgn_in_trailer.Checked = false;
      

            if (activeInputsList.Contains(Combo26Device.DeviceInput.Dgn_input_attack))
            {
                this.chb_dgn_in_attack.Checked = true;
            }

            if (activeInputsList.Contains(Combo26Device.DeviceInput.Dgn_input_trailer))
            {
                this.chb_dgn_in_trailer.Checked = true;
            }

            if (activeInputsList.Contains(Combo26Device.DeviceInput.Dgn_input_luggage))
            {
                this.chb_dgn_in_buggage.Checked = true;
            }


            if (activeInputsList.Contains(Combo26Device.DeviceInput.Dgn_input_additional))
            {
                this.chb_dgn_in_additional.Checked = true;
            }


            if (activeInputsList.Contains(Combo26Device.DeviceInput.Dgn_input_ignition))
            {
                this.chb_dgn_in_ignition.Checked = true;
            }

            if (activeInputsList.Contains(Combo26Device.DeviceInput.Dgn_input_driveType))
            {
                this.chb_dgn_in_driveType.Checked = true;
            }

            if (activeInputsList.Contains(Combo26Device.DeviceInput.Dgn_input_dss))
            {
                this.chb_dgn_in_dss.Checked = true;
            }

            if (activeInputsList.Contains(Combo26Device.DeviceInput.Dgn_input_alarm))
            {
                this.chb_dgn_in_alarm.Checked = true;
            }
        }
        

        /// <summary>
        /// Repaints the input pictures from the cache alone, without a new device report. The
        /// object parameter is not read, which lets the method fit an Action&lt;object&gt;.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitInputsStability(object o)
        {

            // Off the UI thread the method invokes itself with a single null argument.
            if (!this.InvokeRequired)
            {
                lock (toInitInputsLock)
                {
                    // Outside input mode the pictures turn grey and the cache is not consulted.
                    if (!this.rdb_dgn_inputs.Checked)
                    {
                        this.attackInputPicture.Image = this.grey;
                        this.trailerInputPicture.Image = this.grey;
                        this.luggageInputPicture.Image = this.grey;
                        this.addInputPicture.Image = this.grey;
                        this.ignitionInputPicture.Image = this.grey;
                        this.driveTypeInputPicture.Image = this.grey;
                        this.dssInputPicture.Image = this.grey;
                        this.alarmInputPicture.Image = this.grey;

                        return;
                    }

                    // Same full input set as InitInputs builds, here produced through Cast<int>
                    // instead of ConvertAll.
                    int[] fullIntInputs = Enum.GetValues(typeof(Combo26Device.DeviceInput)).Cast<int>().ToArray();


                    // This overload takes only the full set; no form state is passed.
                    Dictionary<int, bool> wasThereAChange = this.inputCache.AreStable(fullIntInputs);

                    this.initInputsPictures(wasThereAChange);

                }
            }
            else
            {
                this.Invoke(new Action<object>(InitInputsStability), new object[1]);
            }
        }
        #endregion
    }
}
