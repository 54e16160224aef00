/*
 * Localises the ComboMiniFrame form's texts through DbTranslator and copies the form's settings
 * into a ComboMiniDeviceData. TranslateForm selects this form's window context, looks up each
 * control's text by a key made of the control name plus ".Text", then clears the context.
 * SaveKonfiguracja runs three steps in fixed order: numeric fields go into the config object, the
 * acceleration event flags are set from the detection switches, then checkbox flags and the GPS
 * night rule are applied. SaveConfiguration3 reads data.ConfigData.GPSTimeToStandby, which
 * SaveConfiguration1 has set when it was handed that same object, so step one must run before step
 * three.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboMini;
using Dalmevio.Development.Translator;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboMiniFrame : ComboBaseForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TranslateForm()
        {
            // The window name chosen here applies to every Translate call below, until
            // SetWindow(null) at the end.
            DbTranslator.SetWindow("ComboMiniFrame");
            adzenieToolStripMenuItem.Text = DbTranslator.Translate("adzenieToolStripMenuItem.Text");
            bazaDanychToolStripMenuItem.Text = DbTranslator.Translate("bazaDanychToolStripMenuItem.Text");
            btn_sendCommand.Text = DbTranslator.Translate("btn_sendCommand.Text");
            btn_sendFile.Text = DbTranslator.Translate("btn_sendFile.Text");
            canExpanderTabPage.Text = DbTranslator.Translate("canExpanderTabPage.Text");
            canTranslatorTabPage.Text = DbTranslator.Translate("canTranslatorTabPage.Text");
            chb_allow_gprs.Text = DbTranslator.Translate("chb_allow_gprs.Text");
            chb_continous_gprs.Text = DbTranslator.Translate("chb_continous_gprs.Text");
            chb_powerGsm.Text = DbTranslator.Translate("chb_powerGsm.Text");
            chb_roaming_gprs.Text = DbTranslator.Translate("chb_roaming_gprs.Text");
            chb_roamingSMS.Text = DbTranslator.Translate("chb_roamingSMS.Text");
            comboFindFix.Text = DbTranslator.Translate("comboFindFix.Text");
            comboTurnDetect.Text = DbTranslator.Translate("comboTurnDetect.Text");
            connection.Text = DbTranslator.Translate("connection.Text");
            grb_engine_detect.Text = DbTranslator.Translate("grb_engine_detect.Text");
            groupBox3.Text = DbTranslator.Translate("groupBox3.Text");
            groupBox4.Text = DbTranslator.Translate("groupBox4.Text");
            groupBox8.Text = DbTranslator.Translate("groupBox8.Text");
            // The suffix is appended after the lookup, so it is not translated and reads the same
            // in every language.
            grp_dostepDoUrzadzenia.Text = DbTranslator.Translate("grp_dostepDoUrzadzenia.Text") + " SN|PRGVER:";
            grp_entriesMatrix.Text = DbTranslator.Translate("grp_entriesMatrix.Text");
            grp_komunikacja.Text = DbTranslator.Translate("grp_komunikacja.Text");
            grpb_gprs.Text = DbTranslator.Translate("grpb_gprs.Text");
            label1.Text = DbTranslator.Translate("label1.Text");
            label16.Text = DbTranslator.Translate("label16.Text");
            label19.Text = DbTranslator.Translate("label19.Text");
            // Unit suffixes are plain literals added to the translated text, so changing a unit
            // means editing this code, not the translation data.
            label2.Text = DbTranslator.Translate("label2.Text") + " kità";
            label23.Text = DbTranslator.Translate("label23.Text");
            label24.Text = DbTranslator.Translate("label24.Text");
            label25.Text = DbTranslator.Translate("label25.Text");
            label28.Text = DbTranslator.Translate("label28.Text");
            label29.Text = DbTranslator.Translate("label29.Text");
            label3.Text = DbTranslator.Translate("label3.Text") + " m";
            label38.Text = DbTranslator.Translate("label38.Text");
            label4.Text = DbTranslator.Translate("label4.Text");
            label47.Text = DbTranslator.Translate("label47.Text");
            label5.Text = DbTranslator.Translate("label5.Text") + " m/s";
            label59.Text = DbTranslator.Translate("label59.Text");
            label6.Text = DbTranslator.Translate("label6.Text") + " kmh";
            label60.Text = DbTranslator.Translate("label60.Text");
            lbl_we2.Text = DbTranslator.Translate("lbl_we2.Text");
            label79.Text = DbTranslator.Translate("label79.Text");
            label8.Text = DbTranslator.Translate("label8.Text") + " gon";
            label81.Text = DbTranslator.Translate("label81.Text");
            label83.Text = DbTranslator.Translate("label83.Text") + " kw";
            label84.Text = DbTranslator.Translate("label84.Text");
            label9.Text = DbTranslator.Translate("label9.Text") + " stp";
            // Each of these labels gets ": -" after its caption, so it shows a dash where a value
            // would go.
            lbl_12V.Text = DbTranslator.Translate("lbl_12V.Text") + ": -";
            lbl_24V.Text = DbTranslator.Translate("lbl_24V.Text") + ": -";
            lbl_apn_ip.Text = DbTranslator.Translate("lbl_apn_ip.Text") + ": -";
            lbl_apn_name.Text = DbTranslator.Translate("lbl_apn_name.Text") + ": -";
            lbl_apn_telephone.Text = DbTranslator.Translate("lbl_apn_telephone.Text") + ": -";
            lbl_apn_user.Text = DbTranslator.Translate("lbl_apn_user.Text") + ": -";
            lbl_connection_status.Text = DbTranslator.Translate("lbl_connection_status.Text") + ": -";
            lbl_date.Text = DbTranslator.Translate("lbl_date.Text") + ": -";
            lbl_GPS_sleep.Text = DbTranslator.Translate("lbl_GPS_sleep.Text") + ": -";
            lbl_hardware.Text = DbTranslator.Translate("lbl_hardware.Text") + ": -";
            lbl_loader.Text = DbTranslator.Translate("lbl_loader.Text") + ": -";
            lbl_program_type.Text = DbTranslator.Translate("lbl_program_type.Text") + ": -";
            lbl_program_version.Text = DbTranslator.Translate("lbl_program_version.Text") + ": -";
            lbl_second_apn_ip.Text = DbTranslator.Translate("lbl_second_apn_ip.Text") + ": -";
            lbl_sn.Text = DbTranslator.Translate("lbl_sn.Text") + ": -";
            menu_main.Text = DbTranslator.Translate("menu_main.Text");
            odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate("odczytajIZapiszDoPlikuToolStripMenuItem.Text");
            odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("odczytajKonfiguracjeToolStripMenuItem.Text");
            oProgramieToolStripMenuItem.Text = DbTranslator.Translate("oProgramieToolStripMenuItem.Text");
            otwórzToolStripMenuItem.Text = DbTranslator.Translate("otwórzToolStripMenuItem.Text");
            plikToolStripMenuItem.Text = DbTranslator.Translate("plikToolStripMenuItem.Text");
            pomocToolStripMenuItem.Text = DbTranslator.Translate("pomocToolStripMenuItem.Text");
            saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate("saveIntoDeviceToolStripMenuItem.Text");
            status_strip.Text = DbTranslator.Translate("status_strip.Text");
            tbp_can.Text = DbTranslator.Translate("tbp_can.Text");
            tbp_comm.Text = DbTranslator.Translate("tbp_comm.Text");
            tbp_customCommand.Text = DbTranslator.Translate("tbp_customCommand.Text");
            tbp_entries.Text = DbTranslator.Translate("tbp_entries.Text");
            tbp_ustawienia.Text = DbTranslator.Translate("tbp_ustawienia.Text");
            zakonczToolStripMenuItem.Text = DbTranslator.Translate("zakonczToolStripMenuItem.Text");
            zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate("zapiszDoBazyDanychToolStripMenuItem.Text");
            zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate("zapiszJakoToolStripMenuItem.Text");
            zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("zapiszKonfiguracjeToolStripMenuItem.Text");
            // These two controls are looked up under the keys label52 and label53 rather than
            // under their own names, so renaming the key here would lose the existing translation.
            roamingZzaplonemLabel.Text = DbTranslator.Translate("label52.Text") + " m";
            roamingBezZaplonu.Text = DbTranslator.Translate("label53.Text") + " m";
            turnDetectAngleLabel.Text = DbTranslator.Translate("turnDetectAngleLabel.Text") + " gon";
            turnDetectTimeLabel.Text = DbTranslator.Translate("turnDetectTimeLabel.Text") + " sekund";
            roamingInfoSms.Text = DbTranslator.Translate("roamingInfoSms.Text");
            // Unlike the labels above, these get only "-" with no colon.
            lblHomeNetworkCode.Text = DbTranslator.Translate("lblHomeNetworkCode.Text") + "-";
            lblHomeNetworkTime.Text = DbTranslator.Translate("lblHomeNetworkTime.Text") + "-";
            grpHomeNetwork.Text = DbTranslator.Translate("grpHomeNetwork.Text");
            label7.Text = DbTranslator.Translate("label7.Text");
            label55.Text = DbTranslator.Translate("label55.Text");
            // Resets the window chosen at the start so the context does not stay set once this
            // form's texts are done.
            DbTranslator.SetWindow(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveConfiguration1(ComboMiniConfigData cData)
        {
            // The decimal is turned into a double, multiplied by 60 and truncated toward zero: 2.5
            // gives 150, and 0 gives 0, which SaveConfiguration3 checks.
            cData.GPSTimeToStandby = (int) ((double) nud_gps_sleep.Value*60.0);
            cData.RecorderStandbyTime = (int) ((double) nud_czasrejstracjibezzaplonu.Value*60.0);
            cData.RoamingStandbyTime = (int) ((double) nud_czasrejestracjiroamingbezzaplonu.Value*60.0);
            // These two record times are copied without the factor of 60 used for the standby
            // times.
            cData.RoamingRecorderTime = (int) nud_czasrejestracjiroaming.Value;
            cData.RecorderTime = (int) nud_czasrejestracjirekordow.Value;
            // Multiplying by 100 keeps two decimals in an integer, e.g. 12.34 becomes 1234 and
            // 12.345 also becomes 1234. An explicit decimal-to-ushort conversion throws
            // OverflowException outside 0 to 65535, so anything above 655.35 fails here.
            cData.EngineLevel12V = (ushort) (nud_engine12V.Value*100.0M);
            cData.EngineLevel24V = (ushort) (nud_engine24V.Value*100.0M);
            cData.TimeToStandby = (int) ((double) nud_czaspozanikuzasilania.Value*60.0);
            // A decimal-to-byte cast drops the fraction and throws OverflowException for values
            // outside 0 to 255.
            cData.TurnDetectAngle = (byte) nud_turnDetectAngle.Value;
            cData.TurnDetectTime = (byte) nud_turnDetectTime.Value;
        }

        /// <summary>
        /// Maps a pulse setting code to its display text: 7, 8 and 9 give one pulse per metre, per
        /// 25 cm and per 10 cm, and any other code gives an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getImpulsLost(int p){
            const string i = "1 impuls/m";
            const string i2 = "1 impuls/25cm";
            const string i3 = "1 impuls/10cm";
            switch (p){
                case 7:
                    return i;
                case 8:
                    return i2;
                case 9:
                    return i3;
                default:
                    return string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveConfiguration2(ComboMiniDeviceData data){

            // All three event flags are set together, so afterwards each one equals AccidentDetect
            // || TrailDetect; turning either detection on enables all three, and turning both off
            // clears all three.
            if (data.AccelerationData.AccidentDetect || data.AccelerationData.TrailDetect){
                data.AccelerationData.AccWypadekEvent = true;
                data.AccelerationData.AccHolEvent = true;
                data.AccelerationData.FaultEvent = true;
            }
            else{
                data.AccelerationData.AccWypadekEvent = false;
                data.AccelerationData.AccHolEvent = false;
                data.AccelerationData.FaultEvent = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveConfiguration3(ComboMiniDeviceData data){

            // Only checkbox states are copied here; the numeric settings were written in
            // SaveConfiguration1.
            data.ConfigData.ComboTurnDetection = comboTurnDetect.Checked;
            data.ConfigData.ComboFindFix = comboFindFix.Checked;

            // A GPS sleep time of 0 forces GPSOnAtNight to true. Any other value leaves
            // GPSOnAtNight as it was instead of clearing it.
            if (data.ConfigData.GPSTimeToStandby == 0){
                data.GpsData.GPSOnAtNight = true;
            }
            data.GsmData.SMSonRoaming = roamingInfoSms.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveKonfiguracja(ComboMiniDeviceData data){
            // A fresh ComboMiniConfigData is used when the device data has none, so
            // SaveConfiguration1 always gets an object to write into.
            ComboMiniConfigData cData = data.ConfigData == null ? new ComboMiniConfigData() : data.ConfigData;
            // Numeric fields are written first, because SaveConfiguration3 reads GPSTimeToStandby
            // from data.ConfigData.
            SaveConfiguration1(cData);
            SaveConfiguration2(data);
            SaveConfiguration3(data);
        }
    }
}
