/*
 * Shows and edits the settings held in one device family's memory image, along with device data,
 * GPS/GSM status and live input states. Data comes from a device read, an opened file or
 * OpenImage, and reaches the controls through UpdateControls. SaveUstawienia, SaveUstawieniaSMS
 * and SaveCzasReakcji copy the controls back into the ComboSTSIMDeviceImageData before any write
 * to a file, the database or the device. A status timer picks a background state from the selected
 * tab, and user requests are queued in UserDemandState for the background worker, which reaches
 * this form through the overridden hooks HandleUserDemand, HandleProgramStateDemand,
 * ReadAsyncDeviceSettings and SaveAsyncDeviceSettings. Work that arrives off the UI thread goes
 * back to it through tryBeginInvoke or Invoke, and the async read and save paths block on the
 * returned wait handle.
 */
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    using Dalmevio.Combo.Prog.Data;
    using Dalmevio.Combo.Prog.Shared.Communications;
    using Dalmevio.Combo.Prog.Shared.Configuration;
    using Dalmevio.Combo.Prog.Shared.Data;
    using Dalmevio.Combo.Prog.Shared.Devices;
    using Dalmevio.Combo.Prog.Shared.DeviceData;
    using Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation;
    using Dalmevio.Combo.Prog.Shared.Properties;
    using Dalmevio.Combo.Prog.Shared.Utils;
    using Dalmevio.Combo.Prog.Utils;
    using Dalmevio.Development.Translator;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using System.Threading;

    /// <summary>
    /// Form bound either to one ComboSTSIMDevice (SetDevice rejects any other runtime type) or,
    /// when OpenImage runs with no device set, to an image being edited offline.
    /// </summary>
    public class ComboSTSIMFrame : ComboBaseForm
    {
        /// <summary>
        /// Millisecond step for the tilt, ignition and crash reaction times: the image stores a
        /// count and the form shows count × timeStep, so a stored 4 appears as 200 and the largest
        /// stored value 255 appears as 12750.
        /// </summary>
        private decimal timeStep = 50;

        /// <summary>
        /// Container released by Dispose(bool) when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menu_main;
        private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otwórzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zakonczToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adzenieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odczytajKonfiguracjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszKonfiguracjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
        /// <summary>
        /// Tab pages can be removed at run time (parameters for operators, diagnostics for TCP/IP
        /// or file editing), so code compares selected pages by reference and not by index.
        /// </summary>
        private System.Windows.Forms.TabControl tbc_properties;
        private System.Windows.Forms.StatusStrip status_strip;
        private System.Windows.Forms.ToolStripStatusLabel lbl_hardware;
        private System.Windows.Forms.ToolStripStatusLabel hard;
        private System.Windows.Forms.ToolStripStatusLabel lbl_program_type;
        private System.Windows.Forms.ToolStripStatusLabel soft;
        private System.Windows.Forms.ToolStripStatusLabel lbl_program_version;
        private System.Windows.Forms.ToolStripStatusLabel vsoft;
        private System.Windows.Forms.ToolStripStatusLabel lbl_loader;
        private System.Windows.Forms.ToolStripStatusLabel loader;
        private System.Windows.Forms.ToolStripStatusLabel lbl_date;
        private System.Windows.Forms.ToolStripStatusLabel date;
        private System.Windows.Forms.ToolStripStatusLabel lbl_connection_status;
        private System.Windows.Forms.ToolStripStatusLabel connection;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.TabPage tbp_status;
        private System.Windows.Forms.GroupBox grp_gps_napiecia;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox gps_aerial_voltage;
        private System.Windows.Forms.Label gps_aerial_voltageLabel;
        private System.Windows.Forms.TextBox gps_voltage;
        private System.Windows.Forms.Label gps_voltageLabel;
        private System.Windows.Forms.TabPage tbp_konfiguracja;
        private System.Windows.Forms.GroupBox grp_ustawienia;
        private System.Windows.Forms.Label gpsUspienieLabel;
        private System.Windows.Forms.CheckBox urzadzenieUspione;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown gpsUspienie;
        private System.Windows.Forms.Label urzadzenieUspioneLabel;
        private System.Windows.Forms.GroupBox grp_komunikacja;
        private System.Windows.Forms.TextBox urzadzenieNumerTelefonu2;
        private System.Windows.Forms.Label urzadzenieNumerTelefonu2Label;
        private System.Windows.Forms.TextBox urzadzenieNumerTelefonu;
        private System.Windows.Forms.Label urzadzenieNumerTelefonuLabel;
        /// <summary>
        /// Value written to the image by SaveUstawienia through SetSMSDown; InitKonfiguracja widens
        /// its range to 0..255 before loading it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown urzadzenieIloscSamoczynnychSMS;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasBlokadySMS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label urzadzenieIloscSamoczynnychSMSLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tbp_wejscia;
        private System.Windows.Forms.GroupBox grp_ustawieniaSms;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia;
        private System.Windows.Forms.Label urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia;
        private System.Windows.Forms.Label urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel;
        private System.Windows.Forms.NumericUpDown urzadzenieIloscPowtorzenSMSCzujnikPolozenia;
        private System.Windows.Forms.Label urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasPowtorzeniaSMSZanikZasilania;
        private System.Windows.Forms.Label urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel;
        private System.Windows.Forms.NumericUpDown urzadzenieIloscPowtorzenSMSZanikZasilania;
        private System.Windows.Forms.Label urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasPowtorzeniaSMSWypadek;
        private System.Windows.Forms.Label urzadzenieCzasPowtorzeniaSMSWypadekLabel;
        private System.Windows.Forms.NumericUpDown urzadzenieIloscPowtorzenSMSCzujnikWypadku;
        private System.Windows.Forms.Label urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TabPage tbp_diagnostic;
        private System.Windows.Forms.GroupBox grp_gpsgsm;
        /// <summary>
        /// Together with rdb_statusgps this chooses whether grp_gps or grp_gsm is shown and which
        /// one the device is told to report through GpsGsm.
        /// </summary>
        private System.Windows.Forms.RadioButton rdb_statusgsm;
        private System.Windows.Forms.RadioButton rdb_statusgps;
        private System.Windows.Forms.GroupBox grp_daneRozszerzoneUrzadzenia;
        private System.Windows.Forms.Label lbl_liczbazalaczenurzadzenia;
        private System.Windows.Forms.TextBox daneUrzadzeniaLiczbaZalaczenUrzadzenia;
        private System.Windows.Forms.Label lbl_czaspracyurzadzenia;
        private System.Windows.Forms.TextBox daneUrzadzeniaCzasPracyUrzadzenia;
        private System.Windows.Forms.TextBox daneUrzadzeniaDataInstalacji;
        private System.Windows.Forms.Label lbl_datainstalacjiurzadzenia;
        private System.Windows.Forms.GroupBox grp_zdaneurzadzenia;
        private System.Windows.Forms.TextBox daneUrzadzeniaNumerSeryjny;
        private System.Windows.Forms.Label lbl_nrseryjny;
        private System.Windows.Forms.TextBox daneUrzadzeniaDataProdukcji;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox urzadzenieHaslo;
        private System.Windows.Forms.Label urzadzenieHasloLabel;
        private System.Windows.Forms.GroupBox grp_czasReakcji;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasReakcjiStacyjka;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasReakcjiCzujnikPolozenia;
        private System.Windows.Forms.Label urzadzenieCzasReakcjiCzujnikPolozeniaLabel;
        private System.Windows.Forms.Label urzadzenieCzasReakcjiStacyjkaLabel;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasReakcjiWypadek;
        private System.Windows.Forms.Label urzadzenieCzasReakcjiWypadekLabel;
        private System.Windows.Forms.GroupBox grp_ustawieniaZaawansowane;
        private System.Windows.Forms.ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasTestu;
        private System.Windows.Forms.Label urzadzenieCzasTestuLabel;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown urzadzenieCzasReakcjiZanikZasilania;
        private System.Windows.Forms.Label urzadzenieCzasReakcjiZanikZasilaniaLabel;
        private System.Windows.Forms.GroupBox grp_dgn_inputsettings;
        private System.Windows.Forms.CheckBox chb_dgn_in_ignition;
        private System.Windows.Forms.CheckBox chb_dgn_powerDown;
        private System.Windows.Forms.CheckBox chb_dgn_in_signal;
        private System.Windows.Forms.ToolStripMenuItem bazaDanychToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszDoBazyDanychToolStripMenuItem;
        /// <summary>
        /// Custom status panels filled through InitGPS/InitGSM from UpdateControls and
        /// InitStatusAsync; only one is visible at a time.
        /// </summary>
        private GpsControl grp_gps;
        private GsmControl grp_gsm;
        private System.Windows.Forms.ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;

        /// <summary>
        /// Signature used by InitInputs to call itself again on the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void InitInputsDelegateHandler(ComboSTSIMDevice.DeviceInput[] acticeInputs);

        public ComboSTSIMFrame()
        {
            // Controls must exist before the device manager is stored and before TranslateForm
            // sets their texts.
            InitializeComponent();
            DeviceManagerInstance = DeviceManager.instance();
            // Form stays hidden until SetDevice (when IsAccessible) or OpenImage makes it visible.
            Visible = false;
            Icon = Properties.Resources._32x32;

            // InitializeComponent does not subscribe this menu item's Click, so the handler is
            // attached here.
            oProgramieToolStripMenuItem.Click += new EventHandler(oProgramieToolStripMenuItem_Click);
            // Runs after InitializeComponent, because ApplyResources there sets the resource texts
            // that this call then replaces.
            TranslateForm();
        }

        /// <summary>
        /// Overwrites the designer texts of menus, tabs, groups, labels and status items with the
        /// result of DbTranslator.Translate, passing each control's Polish text as the argument.
        /// </summary>
        private void TranslateForm()
        {
            adzenieToolStripMenuItem.Text = DbTranslator.Translate(@"Urządzenie");
            bazaDanychToolStripMenuItem.Text = DbTranslator.Translate(@"Baza danych");
            chb_dgn_in_ignition.Text = DbTranslator.Translate(@"Stacyjka");
            chb_dgn_in_signal.Text = DbTranslator.Translate(@"Czujnik polozenia");
            chb_dgn_powerDown.Text = DbTranslator.Translate(@"Czujnik wypadku (Zanik zasilania)");
            // Placeholder only: tmr_status_Tick replaces this text and its colour on every
            // connected tick and once on each disconnect.
            connection.Text = DbTranslator.Translate(@"---");
            gps_aerial_voltageLabel.Text = DbTranslator.Translate(@"Zasilanie anteny:");
            gps_voltageLabel.Text = DbTranslator.Translate(@"Napięcie zasilania:");
            gpsUspienieLabel.Text = DbTranslator.Translate(@"Czas usypiania w JF: [min]");
            grp_czasReakcji.Text = DbTranslator.Translate(@"Czas reakcji:");
            grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate(@"Dane rozszerzone:");
            grp_dgn_inputsettings.Text = DbTranslator.Translate(@"Wejścia urządzenia");
            grp_gps_napiecia.Text = DbTranslator.Translate(@"Napięcia:");
            grp_gpsgsm.Text = DbTranslator.Translate(@"Status:");
            grp_komunikacja.Text = DbTranslator.Translate(@"Komunikacja:");
            grp_ustawienia.Text = DbTranslator.Translate(@"Ustawienia:");
            grp_ustawieniaSms.Text = DbTranslator.Translate(@"Ustawienia SMS:");
            grp_ustawieniaZaawansowane.Text = DbTranslator.Translate(@"Ustawienia zaawansowane:");
            grp_zdaneurzadzenia.Text = DbTranslator.Translate(@"Dane urządzenia:");
            label11.Text = DbTranslator.Translate(@"Czujnik wypadku [s]");
            label12.Text = DbTranslator.Translate(@"Ilość powtórzeń SMS:");
            label13.Text = DbTranslator.Translate(@"Czas od redukcji SMS [min]");
            label16.Text = DbTranslator.Translate(@"Zanik zasilania [min]");
            label29.Text = DbTranslator.Translate(@"Czujnik polozenia [s]");
            label30.Text = DbTranslator.Translate(@"Stacyjka [s]");
            label31.Text = DbTranslator.Translate(@"Czujnik wypadku (zanik zasilania)");
            label32.Text = DbTranslator.Translate(@"Czujnik wypadku");
            label33.Text = DbTranslator.Translate(@"Czujnik polozenia");
            label34.Text = DbTranslator.Translate(@"Wpadka piewsza");
            label38.Text = DbTranslator.Translate(@"Zasilanie anteny:");
            label39.Text = DbTranslator.Translate(@"Napięcie zasilania:");
            label4.Text = DbTranslator.Translate(@"Czas usypiania [s]:");
            label46.Text = DbTranslator.Translate(@"Data produkcji:");
            label5.Text = DbTranslator.Translate(@"Czas zwłoki przed informowaniem o wejściu w stan diagnostyczny [s]:");
            lbl_connection_status.Text = DbTranslator.Translate(@"Status połaczenia:");
            lbl_czaspracyurzadzenia.Text = DbTranslator.Translate(@"Czas pracy[hh:mm:ss]:");
            lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate(@"Data instalacji:");
            lbl_date.Text = DbTranslator.Translate(@" Data:");
            lbl_hardware.Text = DbTranslator.Translate(@"Wersja sprzętowa:");
            lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate(@"Liczba załączeń urządzenia:");
            lbl_loader.Text = DbTranslator.Translate(@" Loader: ");
            lbl_nrseryjny.Text = DbTranslator.Translate(@"Numer seryjny:");
            lbl_program_type.Text = DbTranslator.Translate(@"Typ wersji programowej:");
            lbl_program_version.Text = DbTranslator.Translate(@"Wersja programowa:");
            menu_main.Text = DbTranslator.Translate(@"menuStrip1");
            odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate(@"Odczytaj i zapisz do pliku");
            odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate(@"Odczytaj konfigurację");
            oProgramieToolStripMenuItem.Text = DbTranslator.Translate(@"O programie");
            otwórzToolStripMenuItem.Text = DbTranslator.Translate(@"Otwórz");
            plikToolStripMenuItem.Text = DbTranslator.Translate(@"Plik");
            pomocToolStripMenuItem.Text = DbTranslator.Translate(@"Pomoc");
            rdb_statusgps.Text = DbTranslator.Translate(@"Czujnik GPS");
            rdb_statusgsm.Text = DbTranslator.Translate(@"Czujnik GSM");
            saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz do urządzenia");
            status_strip.Text = DbTranslator.Translate(@"statusStrip1");
            tbp_diagnostic.Text = DbTranslator.Translate(@"Diagnostyka");
            tbp_konfiguracja.Text = DbTranslator.Translate(@"Konfiguracja");
            tbp_status.Text = DbTranslator.Translate(@"Status");
            tbp_wejscia.Text = DbTranslator.Translate(@"Parametry");
            urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel.Text = DbTranslator.Translate(@"Czas opóźnienia wysłania SMS Czujnik położnia:");
            urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel.Text = DbTranslator.Translate(@"Czas powtórzenia SMS Czujnik położenia:");
            urzadzenieCzasPowtorzeniaSMSWypadekLabel.Text = DbTranslator.Translate(@"Czas powtórzenia SMS Czujnik wypadku::");
            urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel.Text = DbTranslator.Translate(@"Czas powtórzenia SMS Czujnik wypadku:");
            urzadzenieCzasReakcjiCzujnikPolozeniaLabel.Text = DbTranslator.Translate(@"Czujnik Położenia [s]");
            urzadzenieCzasReakcjiStacyjkaLabel.Text = DbTranslator.Translate(@"Stacyjka [s]");
            urzadzenieCzasReakcjiWypadekLabel.Text = DbTranslator.Translate(@"Czujnik wypadku [s]:");
            urzadzenieCzasReakcjiZanikZasilaniaLabel.Text = DbTranslator.Translate(@"Czas zaniku zasilania [min]");
            urzadzenieCzasTestuLabel.Text = DbTranslator.Translate(@"Czas trwania testu [min]");
            urzadzenieHasloLabel.Text = DbTranslator.Translate(@"Hasło urządzenia");
            urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel.Text = DbTranslator.Translate(@"Ilość powtórzeń SMS Czujnik położenia");
            urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel.Text = DbTranslator.Translate(@"Ilość powtórzeń SMS Czujnik wypadku");
            urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel.Text = DbTranslator.Translate(@"Ilość powtórzeń SMS Czujnik wypadku");
            urzadzenieIloscSamoczynnychSMSLabel.Text = DbTranslator.Translate(@"Ilość samoczynnych SMS dla każdej wpadki [1..255] :");
            urzadzenieNumerTelefonu2Label.Text = DbTranslator.Translate(@"Numer telefonu 2:");
            urzadzenieNumerTelefonuLabel.Text = DbTranslator.Translate(@"Numer telefonu:");
            urzadzenieUspioneLabel.Text = DbTranslator.Translate(@"Tryb uspienia");
            zakonczToolStripMenuItem.Text = DbTranslator.Translate(@"Zakończ");
            zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz do bazy danych");
            zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz jako");
            zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz konfigurację");
        }

        /// <summary>
        /// Copies the general settings from the controls into the image. Each NumericUpDown value
        /// is cast to int, which truncates any fraction. The password is trimmed before it is
        /// stored and the phone numbers are stored as typed. Called before every file, database and
        /// device write.
        /// </summary>
        private void SaveUstawienia(ComboSTSIMDeviceImageData c2id)
        {
            c2id.SetGPSDownTime((int)gpsUspienie.Value);
            c2id.SetTestTime((int)urzadzenieCzasTestu.Value);
            c2id.SetPhoneNum(urzadzenieNumerTelefonu.Text);
            c2id.SetPhoneNum2(urzadzenieNumerTelefonu2.Text);
            c2id.SetSleep(urzadzenieUspione.Checked);
            // Trimmed here to match ValidateCommunicationControls, which checks the trimmed text
            // for exactly four digits.
            c2id.SetPassWord0(urzadzenieHaslo.Text.Trim());
            c2id.SetSMSDown((int)urzadzenieIloscSamoczynnychSMS.Value);
        }

        /// <summary>
        /// Single entry point for filling the controls from a DeviceData. On a non-UI thread it
        /// posts itself through tryBeginInvoke and returns at once, so the caller does not wait for
        /// the controls to change.
        /// </summary>
        public void UpdateControls(DeviceData data)
        {
            if (!InvokeRequired)
            {
                // Runs first, because it also sets the memory-map initializer and applies the
                // role-based visibility that the later groups depend on.
                InitKonfiguracja(data);
                UpdateStatusStrip(status_strip, data);
                grp_gps.InitGPS(data);
                grp_gsm.InitGSM(data);
                InitDeviceData(data);
                // Both casts throw InvalidCastException when data is some other DeviceData
                // subclass.
                InitUstawieniaSMS((ComboSTSIMDeviceData)data);
                InitCzasReakcji((ComboSTSIMDeviceData)data);
            }
            else
                tryBeginInvoke(new Action(() =>
                {
                    UpdateControls(data);
                }));
        }

        private void InitKonfiguracja(DeviceData data)
        {
            // Software type 300 selects the SIM memory map and any other type the ST map. The
            // initializer is set through the type name, so it applies to every user of
            // ComboMemoryAccessValidator and not only to this form.
            if (data.DeviceVersionData.GetSoftwareType() == 300)
                ComboMemoryAccessValidator.MemoryInitializer = new ComboSTSIMMemMapInitializer();
            else
                ComboMemoryAccessValidator.MemoryInitializer = new ComboSTMemMapInitializer();

            // SaveToDb is the event declared in this class; with no subscriber the database menu
            // is hidden. Only DisableDbAccess shows it again.
            if (SaveToDb == null)
                bazaDanychToolStripMenuItem.Visible = false;

            // Operators get a reduced view and advanced users the full one. Any other role leaves
            // the designer's visibility unchanged.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
            {
                if (data.DeviceVersionData.GetSoftwareType() == 300)
                {
                    grp_komunikacja.Visible = false;
                }
                Util.EnableSubControls(grp_czasReakcji, false);
                Util.EnableSubControls(grp_ustawieniaSms, false);
                grp_daneRozszerzoneUrzadzenia.Visible = false;
                // Removing the parameters page shifts the positions of the later tabs, which is
                // why tab checks elsewhere compare pages by reference.
                tbc_properties.TabPages.Remove(tbp_wejscia);
                grp_ustawieniaZaawansowane.Visible = false;
                saveIntoDeviceToolStripMenuItem.Visible = false;

                // Operators open and save with the short file filters; the advanced branch below
                // uses the full ones.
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

                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }

            if (data != null)
            {
                // Throws InvalidCastException if the image is not a ComboSTSIMDeviceImageData.
                ComboSTSIMDeviceImageData c2id = (ComboSTSIMDeviceImageData)data.DeviceImageData;

                urzadzenieUspione.Checked = c2id.GetSleep();
                // The designer limits are 255 for gpsUspienie and 96 for urzadzenieCzasTestu, and
                // neither is widened here, so a larger stored value makes the Value setter throw
                // ArgumentOutOfRangeException.
                gpsUspienie.Value = (decimal)c2id.GetGPSDownTime();
                urzadzenieCzasTestu.Value = (decimal)c2id.GetTestTime();
                urzadzenieNumerTelefonu.Text = c2id.GetPhoneNum();
                urzadzenieNumerTelefonu2.Text = c2id.GetPhoneNum2();
                urzadzenieHaslo.Text = c2id.GetPassWord0();

                // Min and Max are set before Value because NumericUpDown throws when Value falls
                // outside them. urzadzenieCzasBlokadySMS goes from its designer maximum of 96 to
                // 255.
                urzadzenieIloscSamoczynnychSMS.Minimum = 0;
                urzadzenieCzasBlokadySMS.Minimum = 0;
                urzadzenieIloscSamoczynnychSMS.Maximum = 255;
                urzadzenieCzasBlokadySMS.Maximum = 255;
                urzadzenieIloscSamoczynnychSMS.Value = Convert.ToDecimal(c2id.GetSMSDown());
            }
        }

        /// <summary>
        /// Fills the read-only production, serial number, power-up, installation and working-time
        /// fields. It returns quietly when either the data or its image is null.
        /// </summary>
        private void InitDeviceData(DeviceData data)
        {

            // The cast throws InvalidCastException, rather than yielding null, for any DeviceData
            // that is not a ComboSTSIMDeviceData.
            if ((ComboSTSIMDeviceData)data == null)
                return;

            ComboSTSIMDeviceImageData c2id = (ComboSTSIMDeviceImageData)data.DeviceImageData;
            if (c2id == null)
                return;

            // The image stores the year as an offset from 2000; a stored 23 with month 5 and day 9
            // is passed to Util.GetDateString as 2023, 5, 9.
            daneUrzadzeniaDataProdukcji.Text = Util.GetDateString(c2id.GetMDateY() + 2000, c2id.GetMDateM(), c2id.GetMDateD());
            // The null-conditional makes a missing DeviceVersionData show an empty serial number.
            daneUrzadzeniaNumerSeryjny.Text = data.DeviceVersionData?.GetSerialNumber().ToString() ?? "";
            daneUrzadzeniaLiczbaZalaczenUrzadzenia.Text = c2id.GetPowerUp().ToString() ?? "";
            // The installation date uses the same 2000-based year offset as the production date.
            daneUrzadzeniaDataInstalacji.Text = Util.GetDateString(c2id.GetFDateY() + 2000, c2id.GetFDateM(), c2id.GetFDateD());
            daneUrzadzeniaCzasPracyUrzadzenia.Text = c2id.GetHour().ToString() ?? "";
        }

        /// <summary>
        /// Polling tick. While connected it picks the next background state and tick interval from
        /// the selected tab: 300 ms for statistics, 100 ms for inputs (the diagnostic tab) and
        /// 500 ms otherwise. The worker starts only when it is idle, so ticks never stack. On
        /// disconnect it runs the disconnect branch once and keeps the previous state in lastState.
        /// </summary>
        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            if (currentDevice.Connected)
            {
                if (rdb_statusgps.Checked == true)
                    ((ComboSTSIMDevice)currentDevice).GpsGsm = true;
                else
                    ((ComboSTSIMDevice)currentDevice).GpsGsm = false;

                // The status item is looked up by its Name in the strip's Items collection.
                status_strip.Items[connection.Name].Text = DbTranslator.Translate(@"Połączony");
                status_strip.Items[connection.Name].BackColor = Color.LightGreen;

                // Once the connection is back, the state leaves DISCONNECTED so the disconnect
                // branch below can run again on the next loss.
                if (state == State.DISCONNECTED)
                    state = State.NONE;
                // Only when no user request is pending: a TCP/IP link slows polling to 3000 ms and
                // marks the session REMOTE.
                if (userDemand == UserDemand.NONE)
                    if (currentDevice.Communication is TCPIPComunication)
                    {
                        tmr_status.Interval = 3000;
                        state = State.REMOTE;
                    }
                // Tabs are compared as pages: the parameters and diagnostic pages may be removed,
                // which shifts the positions of the others.
                if (tbp_status == tbc_properties.SelectedTab)
                {
                    tmr_status.Interval = 300;
                    state = State.GPS_GSM;
                    // Every connected branch clears CancelAction on the device before the worker
                    // may start.
                    currentDevice.CancelAction = false;
                }
                else if (tbc_properties.SelectedTab == tbp_diagnostic)
                {
                    tmr_status.Interval = 100;
                    state = State.NONE;
                    currentDevice.CancelAction = false;
                }
                else
                {
                    tmr_status.Interval = 500;
                    state = State.NONE;
                    currentDevice.CancelAction = false;
                }
                if (backgroundWorker.IsBusy == false)
                    backgroundWorker.RunWorkerAsync();
            }
            else
            {
                // A REMOTE session that loses its link logs a message and closes the form; no
                // reconnect is attempted.
                if (state == State.REMOTE)
                {
                    DeviceManager.instance().LogMessage(@"Nie można połączyć się z urządzeniem");
                    Close();
                    return;
                }
                // The guard makes this branch run once per disconnect. lastState keeps the state
                // before the loss, and SetDevice checks it later to decide whether settings must
                // be read again.
                if (state != State.DISCONNECTED)
                {
                    lastState = state;
                    state = State.DISCONNECTED;

                    status_strip.Items[connection.Name].Text = DbTranslator.Translate(@"Brak połączenia");
                    status_strip.Items[connection.Name].BackColor = Color.Red;

                    // Controls stay disabled until a reconnect passes through SetDevice, and
                    // DetectDeviceForm.DetectDevice is handed the device that was lost.
                    EnableControls(tbc_properties, false);
                    DetectDeviceForm.DetectDevice(currentDevice);
                }
            }
        }

        /// <summary>
        /// Pushes a status object into the GPS/GSM panels and the device-data fields. Null is
        /// ignored, and off-thread calls are posted to the UI thread without waiting.
        /// </summary>
        protected override void InitStatusAsync(object data)
        {
            if (data == null)
                return;

            if (InvokeRequired == false)
            {
                grp_gps.InitGPS(data);
                grp_gsm.InitGSM(data);
                // The cast throws InvalidCastException if the object is not a DeviceData.
                InitDeviceData((DeviceData)data);
            }
            else
                tryBeginInvoke(new Action(() => { InitStatusAsync(data); }));
        }

        private void InitWejscia(DeviceData data)
        {
        }

        /// <summary>
        /// Loads the seven SMS repeat counts, repeat times and tilt delay from the image. It
        /// returns quietly on a null data object or image.
        /// </summary>
        private void InitUstawieniaSMS(ComboSTSIMDeviceData data)
        {
            if (data == null)
                return;

            ComboSTSIMDeviceImageData c2id = (ComboSTSIMDeviceImageData)data.DeviceImageData;
            if (c2id == null)
                return;

            // The designer maximum for each of these is 96; all are widened to 0..255 before Value
            // is set, so stored values up to 255 load without ArgumentOutOfRangeException.
            urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Minimum = 0;
            urzadzenieIloscPowtorzenSMSCzujnikWypadku.Minimum = 0;
            urzadzenieIloscPowtorzenSMSZanikZasilania.Minimum = 0;
            urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Minimum = 0;
            urzadzenieCzasPowtorzeniaSMSWypadek.Minimum = 0;
            urzadzenieCzasPowtorzeniaSMSZanikZasilania.Minimum = 0;
            urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Minimum = 0;
            urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Maximum = 255;
            urzadzenieIloscPowtorzenSMSCzujnikWypadku.Maximum = 255;
            urzadzenieIloscPowtorzenSMSZanikZasilania.Maximum = 255;
            urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Maximum = 255;
            urzadzenieCzasPowtorzeniaSMSWypadek.Maximum = 255;
            urzadzenieCzasPowtorzeniaSMSZanikZasilania.Maximum = 255;
            urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Maximum = 255;

            urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Value = Convert.ToDecimal(c2id.GetTiltRep());
            urzadzenieIloscPowtorzenSMSCzujnikWypadku.Value = Convert.ToDecimal(c2id.GetCrashRep());
            urzadzenieIloscPowtorzenSMSZanikZasilania.Value = Convert.ToDecimal(c2id.GetPowerRep());
            urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Value = Convert.ToDecimal(c2id.GetTiltRepTime());
            urzadzenieCzasPowtorzeniaSMSWypadek.Value = Convert.ToDecimal(c2id.GetCrashRepTime());
            urzadzenieCzasPowtorzeniaSMSZanikZasilania.Value = Convert.ToDecimal(c2id.GetPowerRepTime());
            urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Value = Convert.ToDecimal(c2id.GetTiltDelay());
        }

        /// <summary>
        /// Inverse of InitUstawieniaSMS: each control value is cast to int and written to the
        /// matching setter. A null image is ignored.
        /// </summary>
        private void SaveUstawieniaSMS(ComboSTSIMDeviceImageData image)
        {
            if (image == null)
                return;

            image.SetTiltRep((int)urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Value);
            image.SetCrashRep((int)urzadzenieIloscPowtorzenSMSCzujnikWypadku.Value);
            image.SetPowerRep((int)urzadzenieIloscPowtorzenSMSZanikZasilania.Value);
            image.SetTiltRepTime((int)urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Value);
            image.SetCrashRepTime((int)urzadzenieCzasPowtorzeniaSMSWypadek.Value);
            image.SetPowerRepTime((int)urzadzenieCzasPowtorzeniaSMSZanikZasilania.Value);
            image.SetTiltDelay((int)urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Value);
        }

        /// <summary>
        /// Loads reaction times. Tilt, ignition and crash are shown as stored count × timeStep with
        /// Increment timeStep, so the arrows keep values on multiples of 50. Power-loss time is
        /// shown unscaled in 0..255.
        /// </summary>
        private void InitCzasReakcji(ComboSTSIMDeviceData data)
        {
            if (data == null)
                return;

            ComboSTSIMDeviceImageData c2id = (ComboSTSIMDeviceImageData)data.DeviceImageData;
            if (c2id == null)
                return;

            urzadzenieCzasReakcjiCzujnikPolozenia.Minimum = 0;
            urzadzenieCzasReakcjiStacyjka.Minimum = 0;
            urzadzenieCzasReakcjiWypadek.Minimum = 0;
            urzadzenieCzasReakcjiZanikZasilania.Minimum = 0;
            // The maximum becomes 255 × 50 = 12750 so that the largest stored count still fits
            // after scaling.
            urzadzenieCzasReakcjiCzujnikPolozenia.Maximum = 255 * timeStep;
            urzadzenieCzasReakcjiStacyjka.Maximum = 255 * timeStep;
            urzadzenieCzasReakcjiWypadek.Maximum = 255 * timeStep;
            urzadzenieCzasReakcjiZanikZasilania.Maximum = 255;
            urzadzenieCzasReakcjiCzujnikPolozenia.Increment = timeStep;
            urzadzenieCzasReakcjiStacyjka.Increment = timeStep;
            urzadzenieCzasReakcjiWypadek.Increment = timeStep;
            // A stored tilt count of 3 is shown as 150.
            urzadzenieCzasReakcjiCzujnikPolozenia.Value = timeStep * Convert.ToDecimal(c2id.GetTiltTime());
            urzadzenieCzasReakcjiStacyjka.Value = timeStep * Convert.ToDecimal(c2id.GetAccTime());
            urzadzenieCzasReakcjiWypadek.Value = timeStep * Convert.ToDecimal(c2id.GetCrashTime());
            urzadzenieCzasReakcjiZanikZasilania.Value = Convert.ToDecimal(c2id.GetPowerTime());
        }

        /// <summary>
        /// Turns the displayed reaction times back into counts by dividing by timeStep. The
        /// decimal-to-int cast truncates, so a displayed 175 gives 3.5 and is stored as 3 (150 ms).
        /// ValidateControls flags such values beforehand.
        /// </summary>
        private void SaveCzasReakcji(ComboSTSIMDeviceImageData image)
        {
            if (image == null)
                return;

            image.SetTiltTime((int)(urzadzenieCzasReakcjiCzujnikPolozenia.Value / timeStep));
            image.SetAccTime((int)(urzadzenieCzasReakcjiStacyjka.Value / timeStep));
            image.SetCrashTime((int)(urzadzenieCzasReakcjiWypadek.Value / timeStep));
            image.SetPowerTime((int)urzadzenieCzasReakcjiZanikZasilania.Value);
        }

        /// <summary>
        /// Returns true only for text of the form a.b.c.d:port where each of the four parts is at
        /// most 255.
        /// </summary>
        private bool CzyAdresIPv4JestPoprawny(string adres)
        {
            bool CzyPoprawny = true;

            if (Regex.IsMatch(adres, @"^(?:[0-9]{1,3}\.){3}[0-9]{1,3}\:[0-9]{0,4}$"))
            {
                string tmp1 = adres;
                string[] tmp2 = tmp1.Split(new char[] { '.' });
                string Oktet1 = tmp2[0];
                string Oktet2 = tmp2[1];
                string Oktet3 = tmp2[2];
                // The fourth dot part still carries the port, so it is split on the colon and only
                // the part before it is checked.
                string[] tmp3 = tmp2[3].Split(new char[] { ':' });
                string Oktet4 = tmp3[0];

                // int.Parse cannot fail here because the pattern already limits each part to one
                // to three digits.
                if (int.Parse(Oktet1) > 255 || int.Parse(Oktet2) > 255 || int.Parse(Oktet3) > 255 || int.Parse(Oktet4) > 255)
                    CzyPoprawny = false;
            }
            else
                CzyPoprawny = false;

            return CzyPoprawny;
        }

        /// <summary>
        /// Close handler. It stops polling, returns control to the detector window, clears the
        /// DeviceManager's current window and device, and then closes the link.
        /// </summary>
        private void Combo2Frame_Closing(object sender, CancelEventArgs e)
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            // The timer is stopped before the communication is closed, so no further tick can
            // start the worker on a closing link.
            this.tmr_status.Stop();
            LoadingDataInfoForm.CloseForm();

            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;

            // With no device, as in file editing, or no communication object, only the window
            // bookkeeping above is done.
            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }
        }

        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadDeviceSettings();
        }

        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings are written to the device only when every check passes; the failed fields
            // keep their error marks.
            if (ValidateControls())
                SaveDeviceSettings();
        }

        /// <summary>
        /// Returns true at once when Settings.Instance.ValidateData is off, leaving the existing
        /// error marks as they are. Otherwise every check runs even after an earlier failure, so
        /// all marks are refreshed in one pass. On a non-UI thread the validation is posted to the
        /// UI thread and this call blocks until it finishes.
        /// </summary>
        protected override bool ValidateControls()
        {
            if (Settings.Instance.ValidateData == false)
                return true;

            bool ret = true;

            if (InvokeRequired == false)
            {
                // For software type 300, only advanced users have the phone and password fields
                // checked. Operators cannot see that group for this type, because InitKonfiguracja
                // hides it.
                if (deviceData != null && deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetSoftwareType() == 300)
                {
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                        ret = ValidateCommunicationControls();
                    if (ret == false)
                        lastTabPage = tbp_konfiguracja;
                }
                else
                {
                    ret = ValidateCommunicationControls();
                    if (ret == false)
                        lastTabPage = tbp_konfiguracja;
                }

                // The divisor is the literal 50 while the message uses timeStep. A value of 120
                // leaves a remainder of 20 and is rejected.
                if (urzadzenieCzasReakcjiCzujnikPolozenia.Value % 50 != 0)
                {
                    errorProvider.SetError(urzadzenieCzasReakcjiCzujnikPolozenia, @"Właściwość musi być wielokrotnością " + timeStep.ToString() + @" ms!");
                    ret = false;
                }
                else
                    errorProvider.SetError(urzadzenieCzasReakcjiCzujnikPolozenia, null);

                if (urzadzenieCzasReakcjiStacyjka.Value % 50 != 0)
                {
                    errorProvider.SetError(urzadzenieCzasReakcjiStacyjka, @"Właściwość musi być wielokrotnością " + timeStep.ToString() + @" ms!");
                    ret = false;
                }
                else
                    errorProvider.SetError(urzadzenieCzasReakcjiStacyjka, null);

                if (urzadzenieCzasReakcjiWypadek.Value % 50 != 0)
                {
                    errorProvider.SetError(urzadzenieCzasReakcjiWypadek, @"Właściwość musi być wielokrotnością " + timeStep.ToString() + @" ms!");
                    ret = false;
                }
                else
                    errorProvider.SetError(urzadzenieCzasReakcjiWypadek, null);

                // On failure SelectFailedTabPage is called with the tab control; lastTabPage was
                // set to the configuration page above when the communication fields failed.
                if (!ret)
                    SelectFailedTabPage(tbc_properties);

                return ret;
            }
            else
            {
                // ret is captured by the lambda and assigned on the UI thread; waiting on
                // AsyncWaitHandle makes sure the returned value is the validated one.
                IAsyncResult R = (IAsyncResult)tryBeginInvoke(new Action(() =>
                    {
                        ret = ValidateControls();
                    })
                );
                WaitHandle.WaitAll(new WaitHandle[] { R.AsyncWaitHandle });
                return ret;
            }
        }

        /// <summary>
        /// Checks the phone numbers and the password, setting or clearing one error mark per field,
        /// and returns false if any field fails.
        /// </summary>
        private bool ValidateCommunicationControls()
        {
            if (Settings.Instance.ValidateData == false)
                return true;

            var ret = true;

            // The text must be '+' followed by 7 to 10 digits: "+1234567" passes, while an
            // 11-digit number, spaces or no leading '+' fail. The text is not trimmed first.
            if (!Regex.IsMatch(urzadzenieNumerTelefonu.Text, @"^\+[0-9]{7,10}$"))
            {
                errorProvider.SetError(urzadzenieNumerTelefonu, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                ret = false;
            }
            else
                errorProvider.SetError(urzadzenieNumerTelefonu, null);

            // The second number is optional. Blank or whitespace-only text clears its error, and
            // any other text must match the same pattern.
            if (urzadzenieNumerTelefonu2.Text.Trim().Length > 0)
                if (!Regex.IsMatch(urzadzenieNumerTelefonu2.Text, @"^\+[0-9]{7,10}$"))
                {
                    errorProvider.SetError(urzadzenieNumerTelefonu2, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    ret = false;
                }
                else
                    errorProvider.SetError(urzadzenieNumerTelefonu2, null);
            else
                errorProvider.SetError(urzadzenieNumerTelefonu2, null);

            // The trimmed password must be exactly four digits, so " 0042 " passes and "42" or
            // "00421" fail.
            if (!Regex.Match(urzadzenieHaslo.Text.Trim(), @"^[0-9]{4}$").Success)
            {
                errorProvider.SetError(urzadzenieHaslo, ComboDeviceMessage.Instance.ErrorDevicePassword);
                ret = false;
            }
            else
                errorProvider.SetError(urzadzenieHaslo, null);

            return ret;
        }

        private void Combo2Frame_Shown(object sender, EventArgs e)
        {
        }

        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        /// <summary>
        /// Save-as handler. It validates, asks for a file, copies the controls into the current
        /// image and writes that image, with version and statistics attached, together with
        /// deviceData through FileSerializer. Any exception is logged and no message box is shown.
        /// </summary>
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControls() == false)
                    return;

                if (saveImageFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                // Attributes of an existing target, such as read-only, are reset to Normal so that
                // the file can be overwritten.
                if (File.Exists(saveImageFileDialog.FileName))
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);

                XmlSerializer x = new XmlSerializer(typeof(DeviceImageData));

                ComboSTSIMDeviceImageData c2id = (ComboSTSIMDeviceImageData)deviceData.DeviceImageData;
                SaveUstawienia(c2id);
                SaveUstawieniaSMS(c2id);
                SaveCzasReakcji(c2id);

                // did still refers to the edited image object. deviceData gets a new image rebuilt
                // from its bytes, while the version and statistics below are attached to did, the
                // object that is serialized.
                DeviceImageData did = c2id;

                deviceData.DeviceImageData = new ComboSTSIMDeviceImageData(did.ToBytes());
                did.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
                did.DeviceVersion = deviceData.DeviceVersionData;
                did.DeviceStatisticData = DeviceStatisticData.GetStatisticData(c2id.DeviceStatisticData, DeviceManager.instance());
                Serializer serializer = new FileSerializer();
                serializer.Serialize(saveImageFileDialog.FileName, new Object[] { did, deviceData });
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// Open handler. It deserializes a DeviceImageData, rejects it when its short version
        /// differs from the known version, and merges it into deviceData before refreshing and
        /// validating the controls. Errors, including the version mismatch, are logged and leave
        /// the current data in place.
        /// </summary>
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openImageFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                DeviceImageData did = null;

                Serializer serializer = new FileSerializer();
                did = (DeviceImageData)serializer.Deserialize(openImageFileDialog.FileName);

                // The check is skipped when no version is known yet, so an offline session accepts
                // the file's version.
                if (deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(did.ShortDeviceVersion) != 0)
                    throw new InvalidCastException(@"Wybrane pliki z obrazem pamięci są niepoprawne");

                // The new image is built from both the current image bytes and the file's image;
                // the statistics then come from the file.
                deviceData.DeviceImageData = new ComboSTSIMDeviceImageData(deviceData.DeviceImageData.image, did.image);
                deviceData.DeviceImageData.DeviceStatisticData = did.DeviceStatisticData;

                if (deviceData.DeviceVersionData == null)
                    deviceData.DeviceVersionData = did.DeviceVersion;

                // UpdateControls applies the loaded values, and ValidateControls then marks any
                // that fail the checks.
                UpdateControls(deviceData);
                ValidateControls();
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// Subscribed only on rdb_statusgps, but it also fires when rdb_statusgsm is chosen because
        /// that unchecks the GPS button. It shows the matching panel and sets the device's GpsGsm
        /// flag. OpenImage disables these radios when no device is set, which keeps the cast away
        /// from a null device.
        /// </summary>
        private void rdb_statusgps_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_statusgps.Checked == true)
            {
                grp_gps.Visible = true;
                grp_gsm.Visible = false;
                ((ComboSTSIMDevice)currentDevice).GpsGsm = true;
            }
            else
            {
                grp_gps.Visible = false;
                grp_gsm.Visible = true;
                ((ComboSTSIMDevice)currentDevice).GpsGsm = false;
            }
            // A loading form is shown while the newly selected status is fetched.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
        }

        /// <summary>
        /// Runs validation on every tab switch. Entering the diagnostic (inputs) tab requests input
        /// reading. Leaving it requests that input reading stop.
        /// Both requests are made only when no other user request is pending.
        /// </summary>
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();
            // The status tab shows a loading form while tmr_status_Tick switches the worker to
            // GPS_GSM polling.
            if (tbc_properties.SelectedTab == tbp_status)
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            if (tbc_properties.SelectedTab == tbp_diagnostic)
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
                if (UserDemandState == UserDemand.NONE)
                    UserDemandState = UserDemand.ENABLE_INPUTS;
            }
            else if (lastTabPage == tbp_diagnostic && UserDemandState == UserDemand.NONE)
                UserDemandState = UserDemand.DISABLE_INPUTS;

            // lastTabPage is updated last, after the DISABLE_INPUTS check above has used the
            // previous page.
            tabChanged = true;
            lastTabPage = tbc_properties.SelectedTab;
        }

        /// <summary>
        /// Only queues the request, and only when none is pending. HandleUserDemand performs
        /// WriteFileIntoDevice on the worker.
        /// </summary>
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.userDemand == UserDemand.NONE)
                userDemand = UserDemand.WRITE_FILE_INTO_DEVICE;
        }

        /// <summary>
        /// Hides the base event of the same name. zapiszDoBazyDanychToolStripMenuItem_Click raises
        /// it with the edited image and version data, and InitKonfiguracja hides the database menu
        /// when it has no subscriber.
        /// </summary>
        public new event SaveToDbEventHandler SaveToDb;

        /// <summary>
        /// Subscribed to the device's OnEntriesChanged in SetDevice; it forwards the active-input
        /// list to InitInputs.
        /// </summary>
        protected void currentDevice_OnEntriesChanged(ComboSTSIMDevice.DeviceInput[] activeInputs)
        {
            InitInputs(activeInputs);
        }

        /// <summary>
        /// Shows the active inputs: all three boxes are cleared and then checked for each input in
        /// the array, so any input that is absent shows unchecked. Off-thread calls use Invoke,
        /// which blocks the caller until the boxes are updated. A null array makes the List
        /// constructor throw ArgumentNullException.
        /// </summary>
        protected void InitInputs(ComboSTSIMDevice.DeviceInput[] activeInputs)
        {
            List<ComboSTSIMDevice.DeviceInput> inputList = new List<ComboSTSIMDevice.DeviceInput>(activeInputs);
            if (InvokeRequired == false)
            {
                chb_dgn_in_ignition.Checked = false;
                chb_dgn_powerDown.Checked = false;
                chb_dgn_in_signal.Checked = false;

                if (inputList.Contains(ComboSTSIMDevice.DeviceInput.POWER_DOWN))
                    chb_dgn_powerDown.Checked = true;
                if (inputList.Contains(ComboSTSIMDevice.DeviceInput.IGNITION))
                    chb_dgn_in_ignition.Checked = true;
                if (inputList.Contains(ComboSTSIMDevice.DeviceInput.SIGNAL))
                    chb_dgn_in_signal.Checked = true;
            }
            else
                this.Invoke(new InitInputsDelegateHandler(InitInputs), activeInputs);
        }

        /// <summary>
        /// Copies the controls into the image, replaces deviceData's image with a copy rebuilt from
        /// its bytes and raises SaveToDb with it and the version data. No validation runs on this
        /// path, and nothing happens without a subscriber.
        /// </summary>
        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveToDb != null)
            {
                ComboSTSIMDeviceImageData c2id = (ComboSTSIMDeviceImageData)deviceData.DeviceImageData;
                SaveUstawienia(c2id);
                SaveUstawieniaSMS(c2id);
                SaveCzasReakcji(c2id);

                deviceData.DeviceImageData = new ComboSTSIMDeviceImageData(c2id.ToBytes());
                SaveToDb(deviceData.DeviceImageData, deviceData.DeviceVersionData);
            }
        }

        public override void SetDevice(Device dev)
        {
            // The exact runtime type is compared, so a subclass of ComboSTSIMDevice is rejected as
            // well.
            if (dev.GetType() != typeof(ComboSTSIMDevice))
                throw new Exception(@"Wskazane urządzenie nie pochodzi z rodziny Combo2");

            currentDevice = currentDevice is ComboSTSIM151Device ? (ComboSTSIMDevice)dev : (ComboSTSIMDevice)dev;

            ((ComboSTSIMDevice)currentDevice).OnEntriesChanged += new ComboSTSIMDevice.OnEntriesChangedDelegateHandler(currentDevice_OnEntriesChanged);

            // Both device events are subscribed on every call, so calling SetDevice again for the
            // same device adds the handlers a second time.
            currentDevice.IODataEvent += new Device.IODataEventHandler(currentDevice_IODataEvent);

            // A TCP/IP link gets no diagnostic tab, and the tab-change handler is detached so that
            // no input-reading requests are queued.
            if (currentDevice.Communication is TCPIPComunication)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged;
            }

            // lastState is READ_DEVICE_SETTINGS when a read was under way at the last disconnect.
            // The read is repeated and the controls stay disabled until ReadAsyncDeviceSettings
            // enables them.
            if (lastState == State.READ_DEVICE_SETTINGS)
            {
                ReadDeviceSettings();
                EnableControls(tbc_properties, false);
            }
            else
            {
                EnableControls(tbc_properties, true);
                UpdateStatusStrip(status_strip, deviceData);
            }
            // The CurrentDeviceChanged delegate is invoked directly after the null check, with the
            // current version data.
            if (DeviceManager.instance().CurrentDeviceChanged != null)
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);

            if (IsAccessible == true)
                Visible = true;
        }

        /// <summary>
        /// Passing true hides the database menu and passing false shows it.
        /// </summary>
        public override void DisableDbAccess(bool val)
        {
            bazaDanychToolStripMenuItem.Visible = val ? false : true;
        }

        /// <summary>
        /// Starts an offline editing session from a stored image. It builds a new
        /// ComboSTSIMDeviceData from the image bytes, copies the version, short version and
        /// statistics, and applies the role-based menu visibility. It then fills and validates the
        /// controls and, when no device is set, switches the form to file editing.
        /// </summary>
        public override void OpenImage(DeviceImageData data)
        {
            deviceData = new ComboSTSIMDeviceData();

            deviceData.DeviceImageData = new ComboSTSIMDeviceImageData(data.ToBytes());
            deviceData.DeviceImageData.ShortDeviceVersion = data.ShortDeviceVersion;
            deviceData.DeviceImageData.DeviceStatisticData = data.DeviceStatisticData;
            deviceData.DeviceImageData.DeviceVersion = data.DeviceVersion;

            // The version comes from the image when present; otherwise one is built from the short
            // version with 0 as the second argument.
            if (deviceData.DeviceVersionData == null)
                deviceData.DeviceVersionData = data.DeviceVersion;

            if (deviceData.DeviceVersionData == null)
                deviceData.DeviceVersionData = new DeviceVersionData(data.ShortDeviceVersion, 0);

            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR) == true)
            {
                // The check here is for software type 400 on the short version, while
                // InitKonfiguracja checks type 300 on the full version data; UpdateControls below
                // applies that second check as well.
                if (data.ShortDeviceVersion != null && data.ShortDeviceVersion.SoftwareType == 400)
                {
                    grp_komunikacja.Visible = false;
                }
                saveIntoDeviceToolStripMenuItem.Visible = false;

                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }
            else
            {
                saveIntoDeviceToolStripMenuItem.Visible = true;

                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
            }

            UpdateControls(deviceData);
            ValidateControls();

            if (DeviceManager.instance().CurrentDeviceChanged != null)
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);

            // No device means file editing: the diagnostic tab and the device menu are removed,
            // the tab handler is swapped for the file-editing one, and the GPS panel and status
            // radios are disabled.
            if (currentDevice == null)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                adzenieToolStripMenuItem.Visible = false;

                tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged_FileEditing;
                tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged;
                grp_gps.Enabled = false;
                grp_gpsgsm.Enabled = false;
            }

            Visible = true;
        }

        /// <summary>
        /// Runs on the background worker. It reads the selected tab on the UI thread, pauses input
        /// reading while on the diagnostic tab, reads the device data and refreshes the controls.
        /// Input reading is resumed after the try/catch even when the read fails. On failure the
        /// controls stay disabled and deviceData keeps its previous value, which is returned.
        /// </summary>
        protected override DeviceData ReadAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);

            // Controls may only be read on the UI thread, so the tab check is posted there and the
            // worker waits for it.
            IAsyncResult R = (IAsyncResult)tryBeginInvoke(new Action(() =>
            {
                readingInput = (tbc_properties.SelectedTab == tbp_diagnostic);
            }));
            WaitHandle.WaitAll(new WaitHandle[] { R.AsyncWaitHandle });

            if (readingInput)
                ((ComboSTSIMDevice)currentDevice).DisableInputsReading();

            EnableControls(tbc_properties, false);
            try
            {
                // Checked before reading so that a device which does not match this form's type is
                // caught before any data is taken from it.
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();
                UpdateControls(deviceData);
                EnableControls(tbc_properties, true);
                ValidateControls();
            }
            catch (Exception ex)
            {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);

                // A failed read in a REMOTE session closes the form after logging.
                if (state == State.REMOTE)
                {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Nie można połączyć z urządzeniem");
                    this.Close();
                }
            }

            if (readingInput)
                ((ComboSTSIMDevice)currentDevice).EnableInputsReading();

            // The request is cleared in every outcome, so new user requests are accepted again.
            UserDemandState = UserDemand.NONE;
            return deviceData;
        }

        /// <summary>
        /// Runs on the background worker. It reads the device's current data first and copies the
        /// controls into that fresh image on the UI thread, so image bytes the form does not show
        /// keep the device's values. It then writes the result back through SetDeviceData. Input
        /// reading is paused and resumed around the transfer as in ReadAsyncDeviceSettings.
        /// </summary>
        protected override void SaveAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);

            IAsyncResult R = (IAsyncResult)tryBeginInvoke(new Action(() =>
            {
                readingInput = (tbc_properties.SelectedTab == tbp_diagnostic);
            }));
            WaitHandle.WaitAll(new WaitHandle[] { R.AsyncWaitHandle });

            if (readingInput)
                ((ComboSTSIMDevice)currentDevice).DisableInputsReading();

            EnableControls(tbc_properties, false);
            try
            {
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();

                ComboSTSIMDeviceImageData c2id = (ComboSTSIMDeviceImageData)deviceData.DeviceImageData;
                DeviceImageData did = null;
                // The Save helpers read control values, so they run on the UI thread while the
                // worker waits on the handle.
                R = (IAsyncResult)tryBeginInvoke(new Action(() =>
                    {
                        SaveUstawienia(c2id);
                        SaveUstawieniaSMS(c2id);
                        SaveCzasReakcji(c2id);
                        did = c2id;
                        deviceData.DeviceImageData = new ComboSTSIMDeviceImageData(did.ToBytes());
                    })
                );
                WaitHandle.WaitAll(new WaitHandle[] { R.AsyncWaitHandle });

                ((ComboSTSIMDevice)currentDevice).SetDeviceData(deviceData);



                // The controls are refreshed from the data just written.
                UpdateControls(deviceData);
                EnableControls(tbc_properties, true);
            }
            catch (Exception ex)
            {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);

                if (state == State.REMOTE)
                {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Nie można połączyć z urządzeniem");
                    this.Close();
                }
            }

            if (readingInput)
                ((ComboSTSIMDevice)currentDevice).EnableInputsReading();

            UserDemandState = UserDemand.NONE;
        }

        /// <summary>
        /// Background work for the current program state. GPS_GSM returns the device's GPS/GSM
        /// status object, PLAY returns nothing, and every other state calls IsReady on the device
        /// and discards the result. It returns true in all cases.
        /// </summary>
        protected override bool HandleProgramStateDemand(out object ret)
        {
            ret = null;

            if (state == State.GPS_GSM)
            {
                ret = ((ComboSTSIMDevice)currentDevice).GetGpsGsmStatus();
                return true;
            }
            if (state == State.PLAY)
            {
                ret = null;
                return true;
            }

            ((ComboSTSIMDevice)currentDevice).IsReady();
            ret = null;
            return true;
        }

        /// <summary>
        /// Carries out the pending user request on the worker. Only READ_DEVICE puts data in ret.
        /// It returns false when UserDemandState is NONE or any value not listed here.
        /// </summary>
        protected override bool HandleUserDemand(out object ret)
        {
            ret = null;
            if (UserDemandState == UserDemand.WRITE_FILE_INTO_DEVICE)
            {
                WriteFileIntoDevice(tbc_properties);
                return true;
            }

            if (UserDemandState == UserDemand.READ_DEVICE)
            {
                ret = ReadAsyncDeviceSettings();
                return true;
            }
            if (UserDemandState == UserDemand.SAVE_DEVICE)
            {
                SaveAsyncDeviceSettings();
                return true;
            }
            if (UserDemandState == UserDemand.READ_AND_SAVE_FILE)
            {
                ReadAndSaveToFile(tbc_properties);
                return true;
            }
            // These two requests are queued by tbc_properties_SelectedIndexChanged when the
            // diagnostic tab is entered or left.
            if (UserDemandState == UserDemand.ENABLE_INPUTS)
            {
                EnableInputsReading();
                return true;
            }
            if (UserDemandState == UserDemand.DISABLE_INPUTS)
            {
                DisableInputsReading();
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form disposes the rest.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the controls, applies the localized resources, and wires the
        /// menu, tab, radio, Shown and Closing handlers. The designer maxima of 96 and 255 set here
        /// are the starting ranges that InitKonfiguracja, InitUstawieniaSMS and InitCzasReakcji
        /// widen when data is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboSTSIMFrame));
            this.menu_main = new System.Windows.Forms.MenuStrip();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveIntoDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adzenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odczytajKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bazaDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszDoBazyDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbc_properties = new System.Windows.Forms.TabControl();
            this.tbp_konfiguracja = new System.Windows.Forms.TabPage();
            this.grp_ustawieniaZaawansowane = new System.Windows.Forms.GroupBox();
            this.urzadzenieIloscSamoczynnychSMS = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieIloscSamoczynnychSMSLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.grp_komunikacja = new System.Windows.Forms.GroupBox();
            this.urzadzenieHaslo = new System.Windows.Forms.TextBox();
            this.urzadzenieNumerTelefonu2 = new System.Windows.Forms.TextBox();
            this.urzadzenieHasloLabel = new System.Windows.Forms.Label();
            this.urzadzenieNumerTelefonu2Label = new System.Windows.Forms.Label();
            this.urzadzenieNumerTelefonu = new System.Windows.Forms.TextBox();
            this.urzadzenieNumerTelefonuLabel = new System.Windows.Forms.Label();
            this.grp_ustawienia = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.urzadzenieCzasReakcjiZanikZasilania = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieCzasReakcjiZanikZasilaniaLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.urzadzenieCzasTestu = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieCzasTestuLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gpsUspienie = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieUspioneLabel = new System.Windows.Forms.Label();
            this.urzadzenieUspione = new System.Windows.Forms.CheckBox();
            this.gpsUspienieLabel = new System.Windows.Forms.Label();
            this.urzadzenieCzasBlokadySMS = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.tbp_wejscia = new System.Windows.Forms.TabPage();
            this.grp_ustawieniaSms = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel = new System.Windows.Forms.Label();
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel = new System.Windows.Forms.Label();
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel = new System.Windows.Forms.Label();
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilania = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel = new System.Windows.Forms.Label();
            this.urzadzenieIloscPowtorzenSMSZanikZasilania = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel = new System.Windows.Forms.Label();
            this.urzadzenieCzasPowtorzeniaSMSWypadek = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieCzasPowtorzeniaSMSWypadekLabel = new System.Windows.Forms.Label();
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadku = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel = new System.Windows.Forms.Label();
            this.grp_czasReakcji = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.urzadzenieCzasReakcjiStacyjka = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieCzasReakcjiCzujnikPolozenia = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieCzasReakcjiCzujnikPolozeniaLabel = new System.Windows.Forms.Label();
            this.urzadzenieCzasReakcjiStacyjkaLabel = new System.Windows.Forms.Label();
            this.urzadzenieCzasReakcjiWypadek = new System.Windows.Forms.NumericUpDown();
            this.urzadzenieCzasReakcjiWypadekLabel = new System.Windows.Forms.Label();
            this.tbp_status = new System.Windows.Forms.TabPage();
            this.grp_gps = new Dalmevio.Combo.Prog.Shared.Visualisation.GpsControl();
            this.grp_gsm = new Dalmevio.Combo.Prog.Shared.Visualisation.GsmControl();
            this.grp_daneRozszerzoneUrzadzenia = new System.Windows.Forms.GroupBox();
            this.lbl_liczbazalaczenurzadzenia = new System.Windows.Forms.Label();
            this.daneUrzadzeniaLiczbaZalaczenUrzadzenia = new System.Windows.Forms.TextBox();
            this.lbl_czaspracyurzadzenia = new System.Windows.Forms.Label();
            this.daneUrzadzeniaCzasPracyUrzadzenia = new System.Windows.Forms.TextBox();
            this.daneUrzadzeniaDataInstalacji = new System.Windows.Forms.TextBox();
            this.lbl_datainstalacjiurzadzenia = new System.Windows.Forms.Label();
            this.grp_zdaneurzadzenia = new System.Windows.Forms.GroupBox();
            this.daneUrzadzeniaNumerSeryjny = new System.Windows.Forms.TextBox();
            this.lbl_nrseryjny = new System.Windows.Forms.Label();
            this.daneUrzadzeniaDataProdukcji = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.grp_gpsgsm = new System.Windows.Forms.GroupBox();
            this.rdb_statusgsm = new System.Windows.Forms.RadioButton();
            this.rdb_statusgps = new System.Windows.Forms.RadioButton();
            this.grp_gps_napiecia = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.gps_aerial_voltage = new System.Windows.Forms.TextBox();
            this.gps_aerial_voltageLabel = new System.Windows.Forms.Label();
            this.gps_voltage = new System.Windows.Forms.TextBox();
            this.gps_voltageLabel = new System.Windows.Forms.Label();
            this.tbp_diagnostic = new System.Windows.Forms.TabPage();
            this.grp_dgn_inputsettings = new System.Windows.Forms.GroupBox();
            this.chb_dgn_in_signal = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_ignition = new System.Windows.Forms.CheckBox();
            this.chb_dgn_powerDown = new System.Windows.Forms.CheckBox();
            this.status_strip = new System.Windows.Forms.StatusStrip();
            this.lbl_hardware = new System.Windows.Forms.ToolStripStatusLabel();
            this.hard = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_program_type = new System.Windows.Forms.ToolStripStatusLabel();
            this.soft = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_program_version = new System.Windows.Forms.ToolStripStatusLabel();
            this.vsoft = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_date = new System.Windows.Forms.ToolStripStatusLabel();
            this.date = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_loader = new System.Windows.Forms.ToolStripStatusLabel();
            this.loader = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_connection_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.connection = new System.Windows.Forms.ToolStripStatusLabel();
            this.odczytajIZapiszDoPlikuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menu_main.SuspendLayout();
            this.tbc_properties.SuspendLayout();
            this.tbp_konfiguracja.SuspendLayout();
            this.grp_ustawieniaZaawansowane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieIloscSamoczynnychSMS)).BeginInit();
            this.grp_komunikacja.SuspendLayout();
            this.grp_ustawienia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasReakcjiZanikZasilania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasTestu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpsUspienie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasBlokadySMS)).BeginInit();
            this.tbp_wejscia.SuspendLayout();
            this.grp_ustawieniaSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasPowtorzeniaSMSZanikZasilania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieIloscPowtorzenSMSZanikZasilania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasPowtorzeniaSMSWypadek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieIloscPowtorzenSMSCzujnikWypadku)).BeginInit();
            this.grp_czasReakcji.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasReakcjiStacyjka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasReakcjiCzujnikPolozenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasReakcjiWypadek)).BeginInit();
            this.tbp_status.SuspendLayout();
            this.grp_daneRozszerzoneUrzadzenia.SuspendLayout();
            this.grp_zdaneurzadzenia.SuspendLayout();
            this.grp_gpsgsm.SuspendLayout();
            this.grp_gps_napiecia.SuspendLayout();
            this.tbp_diagnostic.SuspendLayout();
            this.grp_dgn_inputsettings.SuspendLayout();
            this.status_strip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_main
            // 
            this.menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.adzenieToolStripMenuItem,
            this.bazaDanychToolStripMenuItem,
            this.pomocToolStripMenuItem});
            resources.ApplyResources(this.menu_main, "menu_main");
            this.menu_main.Name = "menu_main";
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otwórzToolStripMenuItem,
            this.saveIntoDeviceToolStripMenuItem,
            this.zapiszJakoToolStripMenuItem,
            this.zakonczToolStripMenuItem});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            resources.ApplyResources(this.plikToolStripMenuItem, "plikToolStripMenuItem");
            // 
            // otwórzToolStripMenuItem
            // 
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            resources.ApplyResources(this.otwórzToolStripMenuItem, "otwórzToolStripMenuItem");
            this.otwórzToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
            // 
            // saveIntoDeviceToolStripMenuItem
            // 
            this.saveIntoDeviceToolStripMenuItem.Name = "saveIntoDeviceToolStripMenuItem";
            resources.ApplyResources(this.saveIntoDeviceToolStripMenuItem, "saveIntoDeviceToolStripMenuItem");
            this.saveIntoDeviceToolStripMenuItem.Click += new System.EventHandler(this.saveIntoDeviceToolStripMenuItem_Click);
            // 
            // zapiszJakoToolStripMenuItem
            // 
            this.zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
            resources.ApplyResources(this.zapiszJakoToolStripMenuItem, "zapiszJakoToolStripMenuItem");
            this.zapiszJakoToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
            // 
            // zakonczToolStripMenuItem
            // 
            this.zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
            resources.ApplyResources(this.zakonczToolStripMenuItem, "zakonczToolStripMenuItem");
            this.zakonczToolStripMenuItem.Click += new System.EventHandler(this.zakonczToolStripMenuItem_Click);
            // 
            // adzenieToolStripMenuItem
            // 
            this.adzenieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odczytajKonfiguracjeToolStripMenuItem,
            this.zapiszKonfiguracjeToolStripMenuItem,
            this.odczytajIZapiszDoPlikuToolStripMenuItem});
            this.adzenieToolStripMenuItem.Name = "adzenieToolStripMenuItem";
            resources.ApplyResources(this.adzenieToolStripMenuItem, "adzenieToolStripMenuItem");
            // 
            // odczytajKonfiguracjeToolStripMenuItem
            // 
            this.odczytajKonfiguracjeToolStripMenuItem.Name = "odczytajKonfiguracjeToolStripMenuItem";
            resources.ApplyResources(this.odczytajKonfiguracjeToolStripMenuItem, "odczytajKonfiguracjeToolStripMenuItem");
            this.odczytajKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.odczytajKonfiguracjeToolStripMenuItem_Click);
            // 
            // zapiszKonfiguracjeToolStripMenuItem
            // 
            this.zapiszKonfiguracjeToolStripMenuItem.Name = "zapiszKonfiguracjeToolStripMenuItem";
            resources.ApplyResources(this.zapiszKonfiguracjeToolStripMenuItem, "zapiszKonfiguracjeToolStripMenuItem");
            this.zapiszKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.zapiszKonfiguracjeToolStripMenuItem_Click);
            // 
            // bazaDanychToolStripMenuItem
            // 
            this.bazaDanychToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zapiszDoBazyDanychToolStripMenuItem});
            this.bazaDanychToolStripMenuItem.Name = "bazaDanychToolStripMenuItem";
            resources.ApplyResources(this.bazaDanychToolStripMenuItem, "bazaDanychToolStripMenuItem");
            // 
            // zapiszDoBazyDanychToolStripMenuItem
            // 
            this.zapiszDoBazyDanychToolStripMenuItem.Name = "zapiszDoBazyDanychToolStripMenuItem";
            resources.ApplyResources(this.zapiszDoBazyDanychToolStripMenuItem, "zapiszDoBazyDanychToolStripMenuItem");
            this.zapiszDoBazyDanychToolStripMenuItem.Click += new System.EventHandler(this.zapiszDoBazyDanychToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramieToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            resources.ApplyResources(this.pomocToolStripMenuItem, "pomocToolStripMenuItem");
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            resources.ApplyResources(this.oProgramieToolStripMenuItem, "oProgramieToolStripMenuItem");
            // 
            // tbc_properties
            // 
            resources.ApplyResources(this.tbc_properties, "tbc_properties");
            this.tbc_properties.Controls.Add(this.tbp_konfiguracja);
            this.tbc_properties.Controls.Add(this.tbp_wejscia);
            this.tbc_properties.Controls.Add(this.tbp_status);
            this.tbc_properties.Controls.Add(this.tbp_diagnostic);
            this.tbc_properties.Name = "tbc_properties";
            this.tbc_properties.SelectedIndex = 0;
            this.tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
            // 
            // tbp_konfiguracja
            // 
            this.tbp_konfiguracja.Controls.Add(this.grp_ustawieniaZaawansowane);
            this.tbp_konfiguracja.Controls.Add(this.label12);
            this.tbp_konfiguracja.Controls.Add(this.grp_komunikacja);
            this.tbp_konfiguracja.Controls.Add(this.grp_ustawienia);
            this.tbp_konfiguracja.Controls.Add(this.urzadzenieCzasBlokadySMS);
            this.tbp_konfiguracja.Controls.Add(this.label13);
            resources.ApplyResources(this.tbp_konfiguracja, "tbp_konfiguracja");
            this.tbp_konfiguracja.Name = "tbp_konfiguracja";
            this.tbp_konfiguracja.UseVisualStyleBackColor = true;
            // 
            // grp_ustawieniaZaawansowane
            // 
            this.grp_ustawieniaZaawansowane.Controls.Add(this.urzadzenieIloscSamoczynnychSMS);
            this.grp_ustawieniaZaawansowane.Controls.Add(this.urzadzenieIloscSamoczynnychSMSLabel);
            resources.ApplyResources(this.grp_ustawieniaZaawansowane, "grp_ustawieniaZaawansowane");
            this.grp_ustawieniaZaawansowane.Name = "grp_ustawieniaZaawansowane";
            this.grp_ustawieniaZaawansowane.TabStop = false;
            // 
            // urzadzenieIloscSamoczynnychSMS
            // 
            resources.ApplyResources(this.urzadzenieIloscSamoczynnychSMS, "urzadzenieIloscSamoczynnychSMS");
            this.urzadzenieIloscSamoczynnychSMS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.urzadzenieIloscSamoczynnychSMS.Name = "urzadzenieIloscSamoczynnychSMS";
            // 
            // urzadzenieIloscSamoczynnychSMSLabel
            // 
            resources.ApplyResources(this.urzadzenieIloscSamoczynnychSMSLabel, "urzadzenieIloscSamoczynnychSMSLabel");
            this.urzadzenieIloscSamoczynnychSMSLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieIloscSamoczynnychSMSLabel.Name = "urzadzenieIloscSamoczynnychSMSLabel";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // grp_komunikacja
            // 
            this.grp_komunikacja.Controls.Add(this.urzadzenieHaslo);
            this.grp_komunikacja.Controls.Add(this.urzadzenieNumerTelefonu2);
            this.grp_komunikacja.Controls.Add(this.urzadzenieHasloLabel);
            this.grp_komunikacja.Controls.Add(this.urzadzenieNumerTelefonu2Label);
            this.grp_komunikacja.Controls.Add(this.urzadzenieNumerTelefonu);
            this.grp_komunikacja.Controls.Add(this.urzadzenieNumerTelefonuLabel);
            resources.ApplyResources(this.grp_komunikacja, "grp_komunikacja");
            this.grp_komunikacja.Name = "grp_komunikacja";
            this.grp_komunikacja.TabStop = false;
            // 
            // urzadzenieHaslo
            // 
            resources.ApplyResources(this.urzadzenieHaslo, "urzadzenieHaslo");
            this.urzadzenieHaslo.Name = "urzadzenieHaslo";
            // 
            // urzadzenieNumerTelefonu2
            // 
            resources.ApplyResources(this.urzadzenieNumerTelefonu2, "urzadzenieNumerTelefonu2");
            this.urzadzenieNumerTelefonu2.Name = "urzadzenieNumerTelefonu2";
            // 
            // urzadzenieHasloLabel
            // 
            resources.ApplyResources(this.urzadzenieHasloLabel, "urzadzenieHasloLabel");
            this.urzadzenieHasloLabel.Name = "urzadzenieHasloLabel";
            // 
            // urzadzenieNumerTelefonu2Label
            // 
            resources.ApplyResources(this.urzadzenieNumerTelefonu2Label, "urzadzenieNumerTelefonu2Label");
            this.urzadzenieNumerTelefonu2Label.Name = "urzadzenieNumerTelefonu2Label";
            // 
            // urzadzenieNumerTelefonu
            // 
            resources.ApplyResources(this.urzadzenieNumerTelefonu, "urzadzenieNumerTelefonu");
            this.urzadzenieNumerTelefonu.Name = "urzadzenieNumerTelefonu";
            // 
            // urzadzenieNumerTelefonuLabel
            // 
            resources.ApplyResources(this.urzadzenieNumerTelefonuLabel, "urzadzenieNumerTelefonuLabel");
            this.urzadzenieNumerTelefonuLabel.Name = "urzadzenieNumerTelefonuLabel";
            // 
            // grp_ustawienia
            // 
            this.grp_ustawienia.Controls.Add(this.label30);
            this.grp_ustawienia.Controls.Add(this.urzadzenieCzasReakcjiZanikZasilania);
            this.grp_ustawienia.Controls.Add(this.urzadzenieCzasReakcjiZanikZasilaniaLabel);
            this.grp_ustawienia.Controls.Add(this.label5);
            this.grp_ustawienia.Controls.Add(this.urzadzenieCzasTestu);
            this.grp_ustawienia.Controls.Add(this.urzadzenieCzasTestuLabel);
            this.grp_ustawienia.Controls.Add(this.label4);
            this.grp_ustawienia.Controls.Add(this.gpsUspienie);
            this.grp_ustawienia.Controls.Add(this.urzadzenieUspioneLabel);
            this.grp_ustawienia.Controls.Add(this.urzadzenieUspione);
            this.grp_ustawienia.Controls.Add(this.gpsUspienieLabel);
            resources.ApplyResources(this.grp_ustawienia, "grp_ustawienia");
            this.grp_ustawienia.Name = "grp_ustawienia";
            this.grp_ustawienia.TabStop = false;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // urzadzenieCzasReakcjiZanikZasilania
            // 
            resources.ApplyResources(this.urzadzenieCzasReakcjiZanikZasilania, "urzadzenieCzasReakcjiZanikZasilania");
            this.urzadzenieCzasReakcjiZanikZasilania.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieCzasReakcjiZanikZasilania.Name = "urzadzenieCzasReakcjiZanikZasilania";
            // 
            // urzadzenieCzasReakcjiZanikZasilaniaLabel
            // 
            resources.ApplyResources(this.urzadzenieCzasReakcjiZanikZasilaniaLabel, "urzadzenieCzasReakcjiZanikZasilaniaLabel");
            this.urzadzenieCzasReakcjiZanikZasilaniaLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieCzasReakcjiZanikZasilaniaLabel.Name = "urzadzenieCzasReakcjiZanikZasilaniaLabel";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // urzadzenieCzasTestu
            // 
            resources.ApplyResources(this.urzadzenieCzasTestu, "urzadzenieCzasTestu");
            this.urzadzenieCzasTestu.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieCzasTestu.Name = "urzadzenieCzasTestu";
            // 
            // urzadzenieCzasTestuLabel
            // 
            resources.ApplyResources(this.urzadzenieCzasTestuLabel, "urzadzenieCzasTestuLabel");
            this.urzadzenieCzasTestuLabel.Name = "urzadzenieCzasTestuLabel";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // gpsUspienie
            // 
            resources.ApplyResources(this.gpsUspienie, "gpsUspienie");
            this.gpsUspienie.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.gpsUspienie.Name = "gpsUspienie";
            // 
            // urzadzenieUspioneLabel
            // 
            resources.ApplyResources(this.urzadzenieUspioneLabel, "urzadzenieUspioneLabel");
            this.urzadzenieUspioneLabel.Name = "urzadzenieUspioneLabel";
            // 
            // urzadzenieUspione
            // 
            resources.ApplyResources(this.urzadzenieUspione, "urzadzenieUspione");
            this.urzadzenieUspione.Name = "urzadzenieUspione";
            this.urzadzenieUspione.UseVisualStyleBackColor = true;
            // 
            // gpsUspienieLabel
            // 
            resources.ApplyResources(this.gpsUspienieLabel, "gpsUspienieLabel");
            this.gpsUspienieLabel.Name = "gpsUspienieLabel";
            // 
            // urzadzenieCzasBlokadySMS
            // 
            resources.ApplyResources(this.urzadzenieCzasBlokadySMS, "urzadzenieCzasBlokadySMS");
            this.urzadzenieCzasBlokadySMS.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieCzasBlokadySMS.Name = "urzadzenieCzasBlokadySMS";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.MaximumSize = new System.Drawing.Size(150, 0);
            this.label13.Name = "label13";
            // 
            // tbp_wejscia
            // 
            this.tbp_wejscia.Controls.Add(this.grp_ustawieniaSms);
            this.tbp_wejscia.Controls.Add(this.grp_czasReakcji);
            resources.ApplyResources(this.tbp_wejscia, "tbp_wejscia");
            this.tbp_wejscia.Name = "tbp_wejscia";
            this.tbp_wejscia.UseVisualStyleBackColor = true;
            // 
            // grp_ustawieniaSms
            // 
            this.grp_ustawieniaSms.Controls.Add(this.label34);
            this.grp_ustawieniaSms.Controls.Add(this.label33);
            this.grp_ustawieniaSms.Controls.Add(this.label32);
            this.grp_ustawieniaSms.Controls.Add(this.label31);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieCzasPowtorzeniaSMSZanikZasilania);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieIloscPowtorzenSMSZanikZasilania);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieCzasPowtorzeniaSMSWypadek);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieCzasPowtorzeniaSMSWypadekLabel);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieIloscPowtorzenSMSCzujnikWypadku);
            this.grp_ustawieniaSms.Controls.Add(this.urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel);
            resources.ApplyResources(this.grp_ustawieniaSms, "grp_ustawieniaSms");
            this.grp_ustawieniaSms.Name = "grp_ustawieniaSms";
            this.grp_ustawieniaSms.TabStop = false;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia
            // 
            resources.ApplyResources(this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia, "urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia");
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia.Name = "urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia";
            // 
            // urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel
            // 
            resources.ApplyResources(this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel, "urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel");
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel.Name = "urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel";
            // 
            // urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia
            // 
            resources.ApplyResources(this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia, "urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia");
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia.Name = "urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia";
            // 
            // urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel
            // 
            resources.ApplyResources(this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel, "urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel");
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel.Name = "urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel";
            // 
            // urzadzenieIloscPowtorzenSMSCzujnikPolozenia
            // 
            resources.ApplyResources(this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia, "urzadzenieIloscPowtorzenSMSCzujnikPolozenia");
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia.Name = "urzadzenieIloscPowtorzenSMSCzujnikPolozenia";
            // 
            // urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel
            // 
            resources.ApplyResources(this.urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel, "urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel");
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel.Name = "urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel";
            // 
            // urzadzenieCzasPowtorzeniaSMSZanikZasilania
            // 
            resources.ApplyResources(this.urzadzenieCzasPowtorzeniaSMSZanikZasilania, "urzadzenieCzasPowtorzeniaSMSZanikZasilania");
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilania.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilania.Name = "urzadzenieCzasPowtorzeniaSMSZanikZasilania";
            // 
            // urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel
            // 
            resources.ApplyResources(this.urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel, "urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel");
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel.Name = "urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel";
            // 
            // urzadzenieIloscPowtorzenSMSZanikZasilania
            // 
            resources.ApplyResources(this.urzadzenieIloscPowtorzenSMSZanikZasilania, "urzadzenieIloscPowtorzenSMSZanikZasilania");
            this.urzadzenieIloscPowtorzenSMSZanikZasilania.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieIloscPowtorzenSMSZanikZasilania.Name = "urzadzenieIloscPowtorzenSMSZanikZasilania";
            // 
            // urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel
            // 
            resources.ApplyResources(this.urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel, "urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel");
            this.urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel.Name = "urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel";
            // 
            // urzadzenieCzasPowtorzeniaSMSWypadek
            // 
            resources.ApplyResources(this.urzadzenieCzasPowtorzeniaSMSWypadek, "urzadzenieCzasPowtorzeniaSMSWypadek");
            this.urzadzenieCzasPowtorzeniaSMSWypadek.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieCzasPowtorzeniaSMSWypadek.Name = "urzadzenieCzasPowtorzeniaSMSWypadek";
            // 
            // urzadzenieCzasPowtorzeniaSMSWypadekLabel
            // 
            resources.ApplyResources(this.urzadzenieCzasPowtorzeniaSMSWypadekLabel, "urzadzenieCzasPowtorzeniaSMSWypadekLabel");
            this.urzadzenieCzasPowtorzeniaSMSWypadekLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieCzasPowtorzeniaSMSWypadekLabel.Name = "urzadzenieCzasPowtorzeniaSMSWypadekLabel";
            // 
            // urzadzenieIloscPowtorzenSMSCzujnikWypadku
            // 
            resources.ApplyResources(this.urzadzenieIloscPowtorzenSMSCzujnikWypadku, "urzadzenieIloscPowtorzenSMSCzujnikWypadku");
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadku.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadku.Name = "urzadzenieIloscPowtorzenSMSCzujnikWypadku";
            // 
            // urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel
            // 
            resources.ApplyResources(this.urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel, "urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel");
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel.Name = "urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel";
            // 
            // grp_czasReakcji
            // 
            this.grp_czasReakcji.Controls.Add(this.label29);
            this.grp_czasReakcji.Controls.Add(this.label16);
            this.grp_czasReakcji.Controls.Add(this.label11);
            this.grp_czasReakcji.Controls.Add(this.urzadzenieCzasReakcjiStacyjka);
            this.grp_czasReakcji.Controls.Add(this.urzadzenieCzasReakcjiCzujnikPolozenia);
            this.grp_czasReakcji.Controls.Add(this.urzadzenieCzasReakcjiCzujnikPolozeniaLabel);
            this.grp_czasReakcji.Controls.Add(this.urzadzenieCzasReakcjiStacyjkaLabel);
            this.grp_czasReakcji.Controls.Add(this.urzadzenieCzasReakcjiWypadek);
            this.grp_czasReakcji.Controls.Add(this.urzadzenieCzasReakcjiWypadekLabel);
            resources.ApplyResources(this.grp_czasReakcji, "grp_czasReakcji");
            this.grp_czasReakcji.Name = "grp_czasReakcji";
            this.grp_czasReakcji.TabStop = false;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // urzadzenieCzasReakcjiStacyjka
            // 
            resources.ApplyResources(this.urzadzenieCzasReakcjiStacyjka, "urzadzenieCzasReakcjiStacyjka");
            this.urzadzenieCzasReakcjiStacyjka.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.urzadzenieCzasReakcjiStacyjka.Name = "urzadzenieCzasReakcjiStacyjka";
            // 
            // urzadzenieCzasReakcjiCzujnikPolozenia
            // 
            resources.ApplyResources(this.urzadzenieCzasReakcjiCzujnikPolozenia, "urzadzenieCzasReakcjiCzujnikPolozenia");
            this.urzadzenieCzasReakcjiCzujnikPolozenia.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieCzasReakcjiCzujnikPolozenia.Name = "urzadzenieCzasReakcjiCzujnikPolozenia";
            // 
            // urzadzenieCzasReakcjiCzujnikPolozeniaLabel
            // 
            resources.ApplyResources(this.urzadzenieCzasReakcjiCzujnikPolozeniaLabel, "urzadzenieCzasReakcjiCzujnikPolozeniaLabel");
            this.urzadzenieCzasReakcjiCzujnikPolozeniaLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieCzasReakcjiCzujnikPolozeniaLabel.Name = "urzadzenieCzasReakcjiCzujnikPolozeniaLabel";
            // 
            // urzadzenieCzasReakcjiStacyjkaLabel
            // 
            resources.ApplyResources(this.urzadzenieCzasReakcjiStacyjkaLabel, "urzadzenieCzasReakcjiStacyjkaLabel");
            this.urzadzenieCzasReakcjiStacyjkaLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieCzasReakcjiStacyjkaLabel.Name = "urzadzenieCzasReakcjiStacyjkaLabel";
            // 
            // urzadzenieCzasReakcjiWypadek
            // 
            resources.ApplyResources(this.urzadzenieCzasReakcjiWypadek, "urzadzenieCzasReakcjiWypadek");
            this.urzadzenieCzasReakcjiWypadek.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.urzadzenieCzasReakcjiWypadek.Name = "urzadzenieCzasReakcjiWypadek";
            // 
            // urzadzenieCzasReakcjiWypadekLabel
            // 
            resources.ApplyResources(this.urzadzenieCzasReakcjiWypadekLabel, "urzadzenieCzasReakcjiWypadekLabel");
            this.urzadzenieCzasReakcjiWypadekLabel.MaximumSize = new System.Drawing.Size(150, 0);
            this.urzadzenieCzasReakcjiWypadekLabel.Name = "urzadzenieCzasReakcjiWypadekLabel";
            // 
            // tbp_status
            // 
            this.tbp_status.Controls.Add(this.grp_gps);
            this.tbp_status.Controls.Add(this.grp_gsm);
            this.tbp_status.Controls.Add(this.grp_daneRozszerzoneUrzadzenia);
            this.tbp_status.Controls.Add(this.grp_zdaneurzadzenia);
            this.tbp_status.Controls.Add(this.grp_gpsgsm);
            this.tbp_status.Controls.Add(this.grp_gps_napiecia);
            resources.ApplyResources(this.tbp_status, "tbp_status");
            this.tbp_status.Name = "tbp_status";
            this.tbp_status.UseVisualStyleBackColor = true;
            // 
            // grp_gps
            // 
            resources.ApplyResources(this.grp_gps, "grp_gps");
            this.grp_gps.Name = "grp_gps";
            // 
            // grp_gsm
            // 
            resources.ApplyResources(this.grp_gsm, "grp_gsm");
            this.grp_gsm.Name = "grp_gsm";
            // 
            // grp_daneRozszerzoneUrzadzenia
            // 
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_liczbazalaczenurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.daneUrzadzeniaLiczbaZalaczenUrzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_czaspracyurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.daneUrzadzeniaCzasPracyUrzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.daneUrzadzeniaDataInstalacji);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_datainstalacjiurzadzenia);
            resources.ApplyResources(this.grp_daneRozszerzoneUrzadzenia, "grp_daneRozszerzoneUrzadzenia");
            this.grp_daneRozszerzoneUrzadzenia.Name = "grp_daneRozszerzoneUrzadzenia";
            this.grp_daneRozszerzoneUrzadzenia.TabStop = false;
            // 
            // lbl_liczbazalaczenurzadzenia
            // 
            resources.ApplyResources(this.lbl_liczbazalaczenurzadzenia, "lbl_liczbazalaczenurzadzenia");
            this.lbl_liczbazalaczenurzadzenia.Name = "lbl_liczbazalaczenurzadzenia";
            // 
            // daneUrzadzeniaLiczbaZalaczenUrzadzenia
            // 
            resources.ApplyResources(this.daneUrzadzeniaLiczbaZalaczenUrzadzenia, "daneUrzadzeniaLiczbaZalaczenUrzadzenia");
            this.daneUrzadzeniaLiczbaZalaczenUrzadzenia.Name = "daneUrzadzeniaLiczbaZalaczenUrzadzenia";
            this.daneUrzadzeniaLiczbaZalaczenUrzadzenia.ReadOnly = true;
            // 
            // lbl_czaspracyurzadzenia
            // 
            resources.ApplyResources(this.lbl_czaspracyurzadzenia, "lbl_czaspracyurzadzenia");
            this.lbl_czaspracyurzadzenia.Name = "lbl_czaspracyurzadzenia";
            // 
            // daneUrzadzeniaCzasPracyUrzadzenia
            // 
            resources.ApplyResources(this.daneUrzadzeniaCzasPracyUrzadzenia, "daneUrzadzeniaCzasPracyUrzadzenia");
            this.daneUrzadzeniaCzasPracyUrzadzenia.Name = "daneUrzadzeniaCzasPracyUrzadzenia";
            this.daneUrzadzeniaCzasPracyUrzadzenia.ReadOnly = true;
            // 
            // daneUrzadzeniaDataInstalacji
            // 
            resources.ApplyResources(this.daneUrzadzeniaDataInstalacji, "daneUrzadzeniaDataInstalacji");
            this.daneUrzadzeniaDataInstalacji.Name = "daneUrzadzeniaDataInstalacji";
            this.daneUrzadzeniaDataInstalacji.ReadOnly = true;
            // 
            // lbl_datainstalacjiurzadzenia
            // 
            resources.ApplyResources(this.lbl_datainstalacjiurzadzenia, "lbl_datainstalacjiurzadzenia");
            this.lbl_datainstalacjiurzadzenia.Name = "lbl_datainstalacjiurzadzenia";
            // 
            // grp_zdaneurzadzenia
            // 
            this.grp_zdaneurzadzenia.Controls.Add(this.daneUrzadzeniaNumerSeryjny);
            this.grp_zdaneurzadzenia.Controls.Add(this.lbl_nrseryjny);
            this.grp_zdaneurzadzenia.Controls.Add(this.daneUrzadzeniaDataProdukcji);
            this.grp_zdaneurzadzenia.Controls.Add(this.label46);
            resources.ApplyResources(this.grp_zdaneurzadzenia, "grp_zdaneurzadzenia");
            this.grp_zdaneurzadzenia.Name = "grp_zdaneurzadzenia";
            this.grp_zdaneurzadzenia.TabStop = false;
            // 
            // daneUrzadzeniaNumerSeryjny
            // 
            resources.ApplyResources(this.daneUrzadzeniaNumerSeryjny, "daneUrzadzeniaNumerSeryjny");
            this.daneUrzadzeniaNumerSeryjny.Name = "daneUrzadzeniaNumerSeryjny";
            this.daneUrzadzeniaNumerSeryjny.ReadOnly = true;
            // 
            // lbl_nrseryjny
            // 
            resources.ApplyResources(this.lbl_nrseryjny, "lbl_nrseryjny");
            this.lbl_nrseryjny.Name = "lbl_nrseryjny";
            // 
            // daneUrzadzeniaDataProdukcji
            // 
            resources.ApplyResources(this.daneUrzadzeniaDataProdukcji, "daneUrzadzeniaDataProdukcji");
            this.daneUrzadzeniaDataProdukcji.Name = "daneUrzadzeniaDataProdukcji";
            this.daneUrzadzeniaDataProdukcji.ReadOnly = true;
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // grp_gpsgsm
            // 
            this.grp_gpsgsm.Controls.Add(this.rdb_statusgsm);
            this.grp_gpsgsm.Controls.Add(this.rdb_statusgps);
            resources.ApplyResources(this.grp_gpsgsm, "grp_gpsgsm");
            this.grp_gpsgsm.Name = "grp_gpsgsm";
            this.grp_gpsgsm.TabStop = false;
            // 
            // rdb_statusgsm
            // 
            resources.ApplyResources(this.rdb_statusgsm, "rdb_statusgsm");
            this.rdb_statusgsm.Name = "rdb_statusgsm";
            this.rdb_statusgsm.UseVisualStyleBackColor = true;
            // 
            // rdb_statusgps
            // 
            resources.ApplyResources(this.rdb_statusgps, "rdb_statusgps");
            this.rdb_statusgps.Checked = true;
            this.rdb_statusgps.Name = "rdb_statusgps";
            this.rdb_statusgps.TabStop = true;
            this.rdb_statusgps.UseVisualStyleBackColor = true;
            this.rdb_statusgps.CheckedChanged += new System.EventHandler(this.rdb_statusgps_CheckedChanged);
            // 
            // grp_gps_napiecia
            // 
            this.grp_gps_napiecia.Controls.Add(this.label38);
            this.grp_gps_napiecia.Controls.Add(this.label39);
            this.grp_gps_napiecia.Controls.Add(this.gps_aerial_voltage);
            this.grp_gps_napiecia.Controls.Add(this.gps_aerial_voltageLabel);
            this.grp_gps_napiecia.Controls.Add(this.gps_voltage);
            this.grp_gps_napiecia.Controls.Add(this.gps_voltageLabel);
            resources.ApplyResources(this.grp_gps_napiecia, "grp_gps_napiecia");
            this.grp_gps_napiecia.Name = "grp_gps_napiecia";
            this.grp_gps_napiecia.TabStop = false;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // gps_aerial_voltage
            // 
            resources.ApplyResources(this.gps_aerial_voltage, "gps_aerial_voltage");
            this.gps_aerial_voltage.Name = "gps_aerial_voltage";
            this.gps_aerial_voltage.ReadOnly = true;
            // 
            // gps_aerial_voltageLabel
            // 
            resources.ApplyResources(this.gps_aerial_voltageLabel, "gps_aerial_voltageLabel");
            this.gps_aerial_voltageLabel.Name = "gps_aerial_voltageLabel";
            // 
            // gps_voltage
            // 
            resources.ApplyResources(this.gps_voltage, "gps_voltage");
            this.gps_voltage.Name = "gps_voltage";
            this.gps_voltage.ReadOnly = true;
            // 
            // gps_voltageLabel
            // 
            resources.ApplyResources(this.gps_voltageLabel, "gps_voltageLabel");
            this.gps_voltageLabel.Name = "gps_voltageLabel";
            // 
            // tbp_diagnostic
            // 
            this.tbp_diagnostic.Controls.Add(this.grp_dgn_inputsettings);
            resources.ApplyResources(this.tbp_diagnostic, "tbp_diagnostic");
            this.tbp_diagnostic.Name = "tbp_diagnostic";
            this.tbp_diagnostic.UseVisualStyleBackColor = true;
            // 
            // grp_dgn_inputsettings
            // 
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_signal);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_ignition);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_powerDown);
            resources.ApplyResources(this.grp_dgn_inputsettings, "grp_dgn_inputsettings");
            this.grp_dgn_inputsettings.Name = "grp_dgn_inputsettings";
            this.grp_dgn_inputsettings.TabStop = false;
            // 
            // chb_dgn_in_signal
            // 
            resources.ApplyResources(this.chb_dgn_in_signal, "chb_dgn_in_signal");
            this.chb_dgn_in_signal.Name = "chb_dgn_in_signal";
            this.chb_dgn_in_signal.UseVisualStyleBackColor = true;
            // 
            // chb_dgn_in_ignition
            // 
            resources.ApplyResources(this.chb_dgn_in_ignition, "chb_dgn_in_ignition");
            this.chb_dgn_in_ignition.Name = "chb_dgn_in_ignition";
            this.chb_dgn_in_ignition.UseVisualStyleBackColor = true;
            // 
            // chb_dgn_powerDown
            // 
            resources.ApplyResources(this.chb_dgn_powerDown, "chb_dgn_powerDown");
            this.chb_dgn_powerDown.Name = "chb_dgn_powerDown";
            this.chb_dgn_powerDown.UseVisualStyleBackColor = true;
            // 
            // status_strip
            // 
            this.status_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_hardware,
            this.hard,
            this.lbl_program_type,
            this.soft,
            this.lbl_program_version,
            this.vsoft,
            this.lbl_date,
            this.date,
            this.lbl_loader,
            this.loader,
            this.lbl_connection_status,
            this.connection});
            resources.ApplyResources(this.status_strip, "status_strip");
            this.status_strip.Name = "status_strip";
            // 
            // lbl_hardware
            // 
            this.lbl_hardware.Name = "lbl_hardware";
            resources.ApplyResources(this.lbl_hardware, "lbl_hardware");
            // 
            // hard
            // 
            this.hard.Name = "hard";
            resources.ApplyResources(this.hard, "hard");
            // 
            // lbl_program_type
            // 
            this.lbl_program_type.Name = "lbl_program_type";
            resources.ApplyResources(this.lbl_program_type, "lbl_program_type");
            // 
            // soft
            // 
            this.soft.Name = "soft";
            resources.ApplyResources(this.soft, "soft");
            // 
            // lbl_program_version
            // 
            this.lbl_program_version.Name = "lbl_program_version";
            resources.ApplyResources(this.lbl_program_version, "lbl_program_version");
            // 
            // vsoft
            // 
            this.vsoft.Name = "vsoft";
            resources.ApplyResources(this.vsoft, "vsoft");
            // 
            // lbl_date
            // 
            this.lbl_date.Name = "lbl_date";
            resources.ApplyResources(this.lbl_date, "lbl_date");
            // 
            // date
            // 
            this.date.Name = "date";
            resources.ApplyResources(this.date, "date");
            // 
            // lbl_loader
            // 
            this.lbl_loader.Name = "lbl_loader";
            resources.ApplyResources(this.lbl_loader, "lbl_loader");
            // 
            // loader
            // 
            this.loader.Name = "loader";
            resources.ApplyResources(this.loader, "loader");
            // 
            // lbl_connection_status
            // 
            this.lbl_connection_status.Name = "lbl_connection_status";
            resources.ApplyResources(this.lbl_connection_status, "lbl_connection_status");
            // 
            // connection
            // 
            this.connection.Name = "connection";
            resources.ApplyResources(this.connection, "connection");
            // 
            // odczytajIZapiszDoPlikuToolStripMenuItem
            // 
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Name = "odczytajIZapiszDoPlikuToolStripMenuItem";
            resources.ApplyResources(this.odczytajIZapiszDoPlikuToolStripMenuItem, "odczytajIZapiszDoPlikuToolStripMenuItem");
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Click += new System.EventHandler(this.odczytajIZapiszDoPlikuToolStripMenuItem_Click);
            // 
            // ComboSTSIMFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.status_strip);
            this.Controls.Add(this.tbc_properties);
            this.Controls.Add(this.menu_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menu_main;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComboSTSIMFrame";
            this.Shown += new System.EventHandler(this.Combo2Frame_Shown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Combo2Frame_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menu_main.ResumeLayout(false);
            this.menu_main.PerformLayout();
            this.tbc_properties.ResumeLayout(false);
            this.tbp_konfiguracja.ResumeLayout(false);
            this.tbp_konfiguracja.PerformLayout();
            this.grp_ustawieniaZaawansowane.ResumeLayout(false);
            this.grp_ustawieniaZaawansowane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieIloscSamoczynnychSMS)).EndInit();
            this.grp_komunikacja.ResumeLayout(false);
            this.grp_komunikacja.PerformLayout();
            this.grp_ustawienia.ResumeLayout(false);
            this.grp_ustawienia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasReakcjiZanikZasilania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasTestu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpsUspienie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasBlokadySMS)).EndInit();
            this.tbp_wejscia.ResumeLayout(false);
            this.grp_ustawieniaSms.ResumeLayout(false);
            this.grp_ustawieniaSms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieIloscPowtorzenSMSCzujnikPolozenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasPowtorzeniaSMSZanikZasilania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieIloscPowtorzenSMSZanikZasilania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasPowtorzeniaSMSWypadek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieIloscPowtorzenSMSCzujnikWypadku)).EndInit();
            this.grp_czasReakcji.ResumeLayout(false);
            this.grp_czasReakcji.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasReakcjiStacyjka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasReakcjiCzujnikPolozenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urzadzenieCzasReakcjiWypadek)).EndInit();
            this.tbp_status.ResumeLayout(false);
            this.grp_daneRozszerzoneUrzadzenia.ResumeLayout(false);
            this.grp_daneRozszerzoneUrzadzenia.PerformLayout();
            this.grp_zdaneurzadzenia.ResumeLayout(false);
            this.grp_zdaneurzadzenia.PerformLayout();
            this.grp_gpsgsm.ResumeLayout(false);
            this.grp_gpsgsm.PerformLayout();
            this.grp_gps_napiecia.ResumeLayout(false);
            this.grp_gps_napiecia.PerformLayout();
            this.tbp_diagnostic.ResumeLayout(false);
            this.grp_dgn_inputsettings.ResumeLayout(false);
            this.grp_dgn_inputsettings.PerformLayout();
            this.status_strip.ResumeLayout(false);
            this.status_strip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
