/*
 * Moves the settings of a ComboSTSIM151 device between its device data and this form's controls.
 * UpdateControls runs on the UI thread and fills the controls through the Init methods. The Save
 * methods write control values back into a ComboSTSIM151DeviceImageData. The EDW part shares
 * state: edwDictionary maps each EdwEntry to a 10-byte pattern, the position in edwEntriesList is
 * cast straight to EdwEntry, and for entries 1 to 9 the edwTimeList position supplies byte 0.
 * InitEDW() must build the dictionary before InitEDW(data) or SaveEDW look patterns up, and
 * InitUstawienia also picks the memory map initializer and shows or hides controls by user role.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboSTSIM151Frame : ComboBaseForm
    {
        /// <summary>
        /// Writes the general settings, phone numbers, button flags, roaming flags and service flag
        /// from the controls into the image. The EDW pattern itself is written separately by
        /// SaveEDW.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveUstawienia(ComboSTSIM151DeviceImageData c2id)
        {
            c2id.SetGPSDownTime((int)gpsUspienie.Value);
            c2id.SetTestTime((int)urzadzenieCzasTestu.Value);
            
            c2id.SetPhoneNum(urzadzenieNumerTelefonu.Text);
            c2id.SetPhoneNum2(urzadzenieNumerTelefonu2.Text);
            c2id.SetSleep(urzadzenieUspione.Checked);
            // Only the password is trimmed, so its leading and trailing spaces are dropped; the
            // phone numbers are stored as typed.
            c2id.SetPassWord0(urzadzenieHaslo.Text.Trim());

            // Positions 0 and 1 match the ones InitEDW(data) selects for _af and sda. Any other
            // position stores none, including -1 when nothing is selected.
            if (edwOptionsList.SelectedIndex == 0)
            {
                c2id.SetEdwOptions(ComboSTSIM151DeviceImageData.EdwOptions._af);
            }else if (edwOptionsList.SelectedIndex == 1)
            {
                c2id.SetEdwOptions(ComboSTSIM151DeviceImageData.EdwOptions.sda);
            }
	        else
	        {
                c2id.SetEdwOptions(ComboSTSIM151DeviceImageData.EdwOptions.none);
	        }

            // The spinners show the stored value times powerDegree, so dividing gives back the
            // stored unit. The cast truncates, so with a step of 10 a typed 25 is stored as 2.
            c2id.SetPowerEngine((int)(numPowerEngine.Value / powerDegree));
            c2id.SetPowerLeveLEE((int)(numPowerLevel.Value / powerDegree));
            c2id.SetRingMelody((int)numRingMelody.Value);

            // These four button flags, like the four roaming flags below, store the negation of
            // the checkbox state: a checked box writes false.
            c2id.SetSMSRedButton(!chbRedButton.Checked);
            c2id.SetSMSYellowButton(!chbYellowButton.Checked);
            c2id.SetSMSBlueButton(!chbBlueButton.Checked);
            c2id.SetSMSYellowBlueButton(!chbYellowBlueButton.Checked);

            c2id.SetRoamingSMS(!chbRoamingSMS.Checked);
            c2id.SetRoamingReceiveAlarmCalls(!chbRoamingReceiveAlarmConnections.Checked);
            c2id.SetRoamingCallAllNumbers(!chbRoamingAllNumbers.Checked);
            c2id.SetRoamingCallAlarmNumbers(!chbRoamingAlarmNumbers.Checked);
            // IncomingEn and ServiceMode, unlike the flags above, are stored exactly as checked.
            c2id.SetIncomingEn(chbIncomingEn.Checked);
            c2id.SetBPhoneNum(urzadzenieNumerTelefonuB.Text);
            c2id.SetC0PhoneNum(urzadzenieNumerTelefonuC0.Text);
            c2id.SetC1PhoneNum(urzadzenieNumerTelefonuC1.Text);
            c2id.SetC2PhoneNum(urzadzenieNumerTelefonuC2.Text);
            c2id.SetC3PhoneNum(urzadzenieNumerTelefonuC3.Text);
            c2id.SetHPhoneNum(urzadzenieNumerTelefonuH.Text);
            c2id.SetRPhoneNum(urzadzenieNumerTelefonuR.Text);
            c2id.SetYPhoneNum(urzadzenieNumerTelefonuY.Text);
            c2id.SetServiceMode(chbServiceMode.Checked);
            
        }

        /// <summary>
        /// Writes the five input flags, one per checkbox, with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveWejscia(ComboSTSIM151DeviceImageData c2id)
        {
            c2id.SetWejscieBleduCzujnika(entryTiltError.Checked);
            c2id.SetWejscieEDW(entryEDW.Checked);
            c2id.SetWejscieHolowania(entryTowing.Checked);
            c2id.SetWejscieNiskiegoZasilania(entryLowPower.Checked);
            c2id.SetWejscieWypadek(entryAccident.Checked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveCzasReakcji(ComboSTSIM151DeviceImageData image)
        {
            // The inverse of InitCzasReakcji: three times in steps of timeStep, the power-loss time raw.
            // InitUstawieniaSMS shows the tilt, crash and power-loss bytes too: written last, these win.
            if (image == null)
            {
                return;
            }
            // Dividing by timeStep gives a step count, and the cast drops any remainder, so a
            // value off the timeStep grid is stored as the step below it.
            image.SetTiltRepTime((int)(this.urzadzenieCzasReakcjiCzujnikPolozenia.Value / this.timeStep));
            image.SetAccTime((int)(this.urzadzenieCzasReakcjiStacyjka.Value / this.timeStep));
            image.SetCrashRepTime((int)(this.urzadzenieCzasReakcjiWypadek.Value / this.timeStep));
            image.SetPowerRepTime((int)this.urzadzenieCzasReakcjiZanikZasilania.Value);
        }

        /// <summary>
        /// Refreshes every part of the form from data. When called from another thread, it hands
        /// itself to tryBeginInvoke and returns, so the controls are only touched on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateControls(DeviceData.DeviceData data)
        {
            if (InvokeRequired)
            {
                tryBeginInvoke(() => UpdateControls(data));
            }
            else
            {
                // InitUstawienia must run first: through InitEDW() it builds edwDictionary, which
                // InitEDW(image) below needs to match the stored pattern.
                InitUstawienia(data);
                UpdateStatusStrip(status_strip, data);
                grp_gps.InitGPS(data);
                grp_gsm.InitGSM(data);
                InitDeviceData(data);
                // These casts need data to be a ComboSTSIM151DeviceData whose image is a
                // ComboSTSIM151DeviceImageData. Any other type throws InvalidCastException here.
                InitUstawieniaSMS((ComboSTSIM151DeviceData)data);
                InitCzasReakcji((ComboSTSIM151DeviceData)data);
                InitEDW((ComboSTSIM151DeviceImageData)data.DeviceImageData);
                InitWejscia(data);
            }
        }

        /// <summary>
        /// Prepares the form for the current device and user role. Then, when data is given, it
        /// fills the general settings controls from the image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitUstawienia(DeviceData.DeviceData data)
        {
            // Software type 300 selects the SIM151 memory map and any other type selects the ST151
            // map. The choice is stored on the ComboMemoryAccessValidator type, not on this form,
            // so it is shared state.
            if (data.DeviceVersionData.GetSoftwareType() == 300)
            {
                ComboMemoryAccessValidator.MemoryInitializer = new ComboSTSIM151MemMapInitializer();
            }
            else
            {
                ComboMemoryAccessValidator.MemoryInitializer = new ComboST151MemMapInitializer();
            }

            // For a device that is not a ComboSTSIM151Device, the superTilt tab and the dgn input
            // checkbox are hidden. The Contains check limits the removal to an update where the
            // tab is still present.
            if (currentDevice as ComboSTSIM151Device == null)
            { 
                if (tbc_properties.TabPages.Contains(tbp_superTilt))
                {
                    tbc_properties.TabPages.Remove(tbp_superTilt);
                }
                chb_dgn_in_signal.Visible = false;
            }

            // Without a SaveToDb target, the database menu item is hidden.
            if(SaveToDb == null)
            {
                bazaDanychToolStripMenuItem.Visible = false;
            }

            // A new dictionary is created on each call, so running this on every update never
            // meets duplicate keys in Dictionary.Add.
            InitEDW();

            // Only the operator and advanced roles change the controls. For any other role, the controls
            // keep their current state.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
            {
                Util.EnableSubControls(grp_czasReakcji, false);
                Util.EnableSubControls(grp_ustawieniaSms, false);
                grp_daneRozszerzoneUrzadzenia.Visible = false;
                // Operators lose the inputs tab; the advanced branch below leaves the tab list as
                // it is.
                tbc_properties.TabPages.Remove(tbp_wejscia);
                grp_ustawieniaZaawansowane.Visible = false;
                saveIntoDeviceToolStripMenuItem.Visible = false;
                superTiltControl.tiltAdvancedGroup.Visible = false;
                edwOptionsList.Enabled = false;
                // Operators' open and save dialogs use the short LT extension list, while the
                // advanced role gets the full one.
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortLTFilesExtensions;
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortLTFilesExtensions;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {
                Util.EnableSubControls(grp_czasReakcji, true);
                Util.EnableSubControls(grp_ustawieniaSms, true);
                grp_daneRozszerzoneUrzadzenia.Visible = true;
                grp_ustawieniaZaawansowane.Visible = true;
                saveIntoDeviceToolStripMenuItem.Visible = true;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.FullLTFilesExtensions;
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.FullLTFilesExtensions;
                superTiltControl.tiltAdvancedGroup.Visible = true;
                edwOptionsList.Enabled = true;
                // The read-and-save-to-file menu item stays hidden for both roles.
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }

            if (data != null)
            {
                ComboSTSIM151DeviceImageData dimg = (ComboSTSIM151DeviceImageData)data.DeviceImageData;
                // Each spinner's range is set before its Value, because NumericUpDown throws
                // ArgumentOutOfRangeException for a value outside Minimum and Maximum.
                urzadzenieCzasTestuPrzedGPS.Minimum = 0;
                urzadzenieCzasTestuPrzedGPS.Maximum = 255;
                urzadzenieUspione.Checked = dimg.GetSleep();
                gpsUspienie.Value = dimg.GetGPSDownTime();
                urzadzenieCzasTestu.Value = dimg.GetTestTime();
                // The shown value is the stored one plus one, kept to a byte: stored 0 shows 1,
                // stored 254 shows 255, and stored 255 wraps to 0.
                urzadzenieCzasTestuPrzedGPS.Value = (dimg.GetTestPre() + 1) & 0x0ff;
                urzadzenieNumerTelefonu.Text = dimg.GetPhoneNum();
                urzadzenieNumerTelefonu2.Text = dimg.GetPhoneNum2();
                urzadzenieHaslo.Text = dimg.GetPassWord0();
                urzadzenieIloscSamoczynnychSMS.Minimum = 0;
                urzadzenieCzasBlokadySMS.Minimum = 0;
                urzadzenieIloscSamoczynnychSMS.Maximum = 255;
                urzadzenieCzasBlokadySMS.Maximum = 255;
                urzadzenieIloscSamoczynnychSMS.Value = Convert.ToDecimal(dimg.GetSMSDownTime());

                // With Increment equal to powerDegree, one arrow click changes the stored value by
                // one unit, since the shown value is the stored value times powerDegree.
                numPowerEngine.Increment = powerDegree;
                numPowerLevel.Increment = powerDegree;
                numPowerEngine.Value = dimg.GetPowerEngine() * powerDegree;
                numPowerLevel.Value = dimg.GetPowerLeveLEE() * powerDegree;
                numRingMelody.Value = dimg.GetRingMelody();

                chbRedButton.Checked = dimg.GetSMSRedButton();
                chbYellowButton.Checked = dimg.GetSMSYellowButton();
                chbBlueButton.Checked = dimg.GetSMSBlueButton();
                chbYellowBlueButton.Checked = dimg.GetSMSYellowBlueButton();

                chbRoamingSMS.Checked = dimg.GetRoamingSMS();
                chbRoamingReceiveAlarmConnections.Checked = dimg.GetRoamingReceiveAlarmCalls();
                chbRoamingAllNumbers.Checked = dimg.GetRoamingCallAllNumbers();
                chbRoamingAlarmNumbers.Checked = dimg.GetRoamingCallAlarmNumbers();
                chbIncomingEn.Checked = dimg.GetIncomingEn();
                urzadzenieNumerTelefonuB.Text = dimg.GetBPhoneNum();
                urzadzenieNumerTelefonuC0.Text = dimg.GetC0PhoneNum();
                urzadzenieNumerTelefonuC1.Text = dimg.GetC1PhoneNum();
                urzadzenieNumerTelefonuC2.Text = dimg.GetC2PhoneNum();
                urzadzenieNumerTelefonuC3.Text = dimg.GetC3PhoneNum();
                urzadzenieNumerTelefonuH.Text = dimg.GetHPhoneNum();
                urzadzenieNumerTelefonuR.Text = dimg.GetRPhoneNum();
                urzadzenieNumerTelefonuY.Text = dimg.GetYPhoneNum();
                chbServiceMode.Checked = dimg.GetServiceMode();
            }
        }

        /// <summary>
        /// Builds the translated full entry list and resets the delay list. Then it creates
        /// edwDictionary with a 10-byte pattern for each of the 13 EdwEntry keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitEDW()
        {
            InitEdwEntriesList();
            InitEdwTimeList();
            edwDictionary = new Dictionary<EdwEntry, byte[]>();
            // Each key's integer value must equal the position of its text in edwEntriesList,
            // because SaveEDW and GetIndexOf cast between the two.
            edwDictionary.Add(EdwEntry.off, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.rAdd, new byte[] { 0x01, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.rAddAcc, new byte[] { 0x01, 0x01 | 0x08 | 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.rAddWOAcc, new byte[] { 0x01, 0x01 | 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.rAddOff, new byte[] { 0x01, 0x01 | 0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.rAddOffAcc, new byte[] { 0x01, 0x01 | 0x08 | 0x04 | 0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.rAddOffWOAcc, new byte[] { 0x01, 0x01 | 0x04 | 0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.silent, new byte[] { 0x01, 0x10, 0x02, 0x00, 0x00, 0x00, 0x00, 0x31, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.silentAcc, new byte[] { 0x01, 0x10 | 0x08 | 0x04, 0x02, 0x00, 0x00, 0x00, 0x00, 0x31, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.silentWOAcc, new byte[] { 0x01, 0x10 | 0x04, 0x02, 0x00, 0x00, 0x00, 0x00, 0x31, 0x00, 0x00 });
            edwDictionary.Add(EdwEntry.rect, new byte[] { 0x04, 0x00 | 0x20, 0x02, 0x00, 0xCA, 0x02, 0x05, 0x31, 0x07, 0x40 });
            edwDictionary.Add(EdwEntry.rectAcc, new byte[] { 0x04, 0x00 | 0x20 | 0x04 | 0x08, 0x02, 0x00, 0xCA, 0x02, 0x05, 0x31, 0x07, 0x40 });
            edwDictionary.Add(EdwEntry.rectWOAcc, new byte[] { 0x04, 0x00 | 0x20 | 0x04, 0x02, 0x00, 0xCA, 0x02, 0x05, 0x31, 0x07, 0x40 });
        }

        /// <summary>
        /// Shows the EDW settings from an image: the option, the entry whose pattern matches the
        /// stored 10 bytes and, for entries 1 to 9, the delay kept in byte 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitEDW(ComboSTSIM151DeviceImageData data)
        {
            if (data == null)
                return;

            // The options handler is detached while SelectedIndex is set from code, so loading the
            // image does not fire it. It is reattached on both exit paths.
            edwOptionsList.SelectedIndexChanged -= edwOptionsList_SelectedIndexChanged;
            ComboSTSIM151DeviceImageData.EdwOptions edwOpt = data.GetEdwOptions();

            InitEdwEntriesList(edwOpt);
            InitEdwTimeList();

            // With no EDW option, the entry list holds only its first item, so the delay list is
            // disabled and no pattern is matched.
            if (edwOpt == ComboSTSIM151DeviceImageData.EdwOptions.none)
            {
                edwTimeList.Enabled = false;
                edwOptionsList.SelectedIndex = 2;
                edwOptionsList.SelectedIndexChanged += edwOptionsList_SelectedIndexChanged;
                return;
            }
            
            if (edwOpt == ComboSTSIM151DeviceImageData.EdwOptions._af)
            {
                edwOptionsList.SelectedIndex = 0;
            }
            else if (edwOpt == ComboSTSIM151DeviceImageData.EdwOptions.sda)
            {
                edwOptionsList.SelectedIndex = 1;
            }
            edwTimeList.Enabled = true;

            byte[] tab = data.GetEDWTab();
            // The delay is read here, before the retry below overwrites byte 0.
            byte delay = tab[0];
            // Entries 1 to 9 are listed with 0x01 in byte 0, so a stored delay other than 1 fails
            // the exact match. Resetting byte 0 to 1 and searching again finds the entry: a rAdd
            // pattern saved with delay 3 matches index 1 on the second try.
            int idx = GetIndexOf(tab);
            if (idx == -1)
            {
                tab[0] = 1;
                idx = GetIndexOf(tab);
            }
            // An index past the list falls back to the first item. With sda the list ends at
            // position 9, so a stored rect pattern (10 to 12) shows the first entry.
            if (idx > -1 && idx < edwEntriesList.Items.Count)
            {
                // Setting the entry fires Com_SelectedIndexChanged, which refills the delay list
                // and selects its first item. The stored delay must therefore be applied after
                // this line.
                edwEntriesList.SelectedIndex = idx;
            }else
            {
                edwEntriesList.SelectedIndex = 0;
            }
            if (idx > -1 && idx < 10)
            {
                // Item k of the delay list reads 50*(k+1), so delay 3 selects index 2, shown as
                // 150. For entry 0 the delay byte is 0, so the index becomes -1 and the selection
                // is cleared.
                edwTimeList.SelectedIndex = delay - 1;
            }

            edwOptionsList.SelectedIndexChanged += edwOptionsList_SelectedIndexChanged;
        }

        /// <summary>
        /// Returns the EdwEntry value of the first pattern for which Util.CompareByteArrays returns
        /// 0, or -1 when none does. The 13 patterns all differ in byte 1, so at most one can match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetIndexOf(byte[] tab)
        {
            foreach (KeyValuePair<EdwEntry, byte[]> kv in edwDictionary)
            {
                if (Util.CompareByteArrays(kv.Value, tab) == 0)
                {
                    return (int)kv.Key;
                }
            }
            return -1;
        }

        /// <summary>
        /// Copies the selected entry's pattern into a new array, so setting the delay byte leaves
        /// the dictionary's array unchanged. The selected position must be one of the 13 keys, or
        /// the dictionary lookup throws KeyNotFoundException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SaveEDW(ComboSTSIM151DeviceImageData data)
        {
            byte[] tab = new byte[10];
            Array.Copy(edwDictionary[(EdwEntry) edwEntriesList.SelectedIndex], tab, tab.Length);
            if (edwEntriesList.SelectedIndex < 10 && edwEntriesList.SelectedIndex != 0)
            {
                // For entries 1 to 9, byte 0 takes the delay list position plus one: the item 150
                // at position 2 stores 3.
                tab[0] = (byte)((edwTimeList.SelectedIndex + 1) & 0xff);
            }
            data.SetEdwTab(tab);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitEdwEntriesList()
        {
            edwEntriesList.Items.Clear();
            edwEntriesList.Items.Add(DbTranslator.Translate("Antena Off"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Aktywacja radiowa"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Aktywacja radiowa + Antena On"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Aktywacja radiowa + Antena On (bez kontroli przyspieszenia)"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Aktywacja radiowa + Antena Off"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Aktywacja radiowa + Antena Off + Antena On"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Aktywacja radiowa + Antena Off + Antena On (bez kontroli przyspieszenia)"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Przechwytywanie cichej aktywacji radiowej"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Przechwytywanie cichej aktywacji radiowej + Antena On"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Przechwytywanie cichej aktywacji radiowej + Antena On (bez kontroli przyspieszenia)"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Sterowanie zapłonem"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Sterowanie zapłonem + Antena On"));
            edwEntriesList.Items.Add(DbTranslator.Translate("Sterowanie zapłonem + Antena On (bez kontroli przyspieszenia)"));
            // The handler is removed before it is added, so repeated calls leave exactly one
            // subscription; removing a handler that is not attached does nothing.
            edwEntriesList.SelectedIndexChanged -= Com_SelectedIndexChanged;
            edwEntriesList.SelectedIndexChanged += Com_SelectedIndexChanged;
            // After Clear the selection is -1, so selecting 0 fires Com_SelectedIndexChanged,
            // which disables the delay list for this entry.
            edwEntriesList.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the entry list for one EDW option. It adds only the first entry for none or any
        /// other option, the first 10 for sda and all 13 for _af, so positions still line up with
        /// EdwEntry values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitEdwEntriesList(ComboSTSIM151DeviceImageData.EdwOptions edwOpt)
        {
            edwEntriesList.Items.Clear();
            edwEntriesList.Items.Add("Antena Off");
            if (edwOpt == ComboSTSIM151DeviceImageData.EdwOptions.sda ||
                edwOpt == ComboSTSIM151DeviceImageData.EdwOptions._af)
            {
                edwEntriesList.Items.Add("Aktywacja radiowa");
                edwEntriesList.Items.Add("Aktywacja radiowa + Antena On");
                edwEntriesList.Items.Add("Aktywacja radiowa + Antena On (bez kontroli przyspieszenia)");
                edwEntriesList.Items.Add("Aktywacja radiowa + Antena Off");
                edwEntriesList.Items.Add("Aktywacja radiowa + Antena Off + Antena On");
                edwEntriesList.Items.Add("Aktywacja radiowa + Antena Off + Antena On (bez kontroli przyspieszenia)");
                edwEntriesList.Items.Add("Przechwytywanie cichej aktywacji radiowej");
                edwEntriesList.Items.Add("Przechwytywanie cichej aktywacji radiowej + Antena On");
                edwEntriesList.Items.Add("Przechwytywanie cichej aktywacji radiowej + Antena On (bez kontroli przyspieszenia)");
            }
            if (edwOpt == ComboSTSIM151DeviceImageData.EdwOptions._af)
            {
                edwEntriesList.Items.Add("Sterowanie zapłonem");
                edwEntriesList.Items.Add("Sterowanie zapłonem + Antena On");
                edwEntriesList.Items.Add("Sterowanie zapłonem + Antena On (bez kontroli przyspieszenia)");
            }
            edwEntriesList.SelectedIndexChanged -= Com_SelectedIndexChanged;
            edwEntriesList.SelectedIndexChanged += Com_SelectedIndexChanged;
            edwEntriesList.SelectedIndex = 0;
        }

        /// <summary>The delay list follows the chosen EDW entry.</summary>
        private void Com_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilding resets the delay to its first item whenever the entry changes, including
            // changes made from code.
            InitEdwTimeList();
        }

        /// <summary>
        /// Fills the delay list only for entries 1 to 9, whose patterns carry a delay in byte 0.
        /// For any other selection the list stays empty and disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitEdwTimeList()
        {
            edwTimeList.Items.Clear();
            if (edwEntriesList.SelectedIndex > -1 && edwEntriesList.SelectedIndex < 10 && edwEntriesList.SelectedIndex != 0)
            {
                edwTimeList.Enabled = true;
                if (edwTimeList.Items.Count == 0)
                {
                    // Adds 256 items, from 50 to 12800 in steps of 50, so position k reads
                    // 50*(k+1) and position 255 is the last.
                    for (int i = 50; i < 12850; i += 50)
                    {
                        edwTimeList.Items.Add(i.ToString());
                    }
                }
                
                // The first item, 50, corresponds to a delay byte of 1.
                edwTimeList.SelectedIndex = 0;
            }
            else
            {
                edwTimeList.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the production date, installation date, serial number, power-up count and hours
        /// from the image. It does nothing for other data types or a missing image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitDeviceData(DeviceData.DeviceData data)
        {
            if (!(data is ComboSTSIM151DeviceData))
                return;

            ComboSTSIM151DeviceImageData d = (ComboSTSIM151DeviceImageData)data.DeviceImageData;

            if (d == null)
                return;

            // The image keeps the year as an offset from 2000, which is added back before
            // formatting.
            daneUrzadzeniaDataProdukcji.Text = Util.GetDateString(d.GetMDateY()+2000, d.GetMDateM(), d.GetMDateD());

            // When DeviceVersionData is null, the whole chain gives null and the field shows an
            // empty string.
            daneUrzadzeniaNumerSeryjny.Text = data.DeviceVersionData?.GetSerialNumber().ToString() ?? "";

            daneUrzadzeniaLiczbaZalaczenUrzadzenia.Text = d.GetPowerUp().ToString() ?? "";

            daneUrzadzeniaDataInstalacji.Text = Util.GetDateString(d.GetFDateY() + 2000, d.GetFDateM(), d.GetFDateD());

            daneUrzadzeniaCzasPracyUrzadzenia.Text = d.GetHour().ToString() ?? "";

        }
    }
}
