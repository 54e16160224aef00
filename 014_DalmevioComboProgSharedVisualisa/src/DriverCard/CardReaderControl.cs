/*
 * Lets a user edit driver card reader settings and converts them to and from a packed
 * configuration byte array. The `CardCfg` setter unpacks the bytes into checkboxes, a combo box,
 * radio buttons and a number field. The getter packs the same controls back into a fresh 14-byte
 * array. Tachograph address, port, prefix and the hide-position flag are separate string and bool
 * properties outside that array. Event handlers enable or disable dependent controls, and an
 * optional mediator is asked to switch external card reader settings off or on when the reader
 * checkbox changes. `ValidateControl` marks bad input through the error provider and reports
 * overall success.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Dalmevio.Development.Translator;
using System.Text.RegularExpressions;
using Dalmevio.Combo.Prog.Shared.Data;
#endregion

namespace Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard
{
    public class CardReaderControl : UserControl
    {
        #region fields

        /// <summary>
        /// Display texts for the card type combo box, in the same order as the combo indexes used
        /// by `index2Code`.
        /// </summary>
        private List<object> cardTypes = new List<object>();
        /// <summary>
        /// Maps combo index to the card type code stored in the low five bits of the first
        /// parameter byte. Code 3 has no entry, so index 3 maps to code 4 and index 4 to code 5.
        /// </summary>
        private Dictionary<int, int> index2Code = new Dictionary<int, int>();
        /// <summary>
        /// Reverse of `index2Code`, filled from it in `initCardTypes`; a code missing here makes
        /// the setter fall back to index 0.
        /// </summary>
        private Dictionary<int, int> code2Index = new Dictionary<int, int>();

        private IContainer components;
        private GroupBox grpDrvierCard;
        private CheckBox cbDriveType;
        private CheckBox cbKidnaper;
        private CheckBox cbIdentityBuzzer;
        private CheckBox cbButtonBuzzer;
        private CheckBox cbCardTacho;
        private CheckBox cbCardBuzzer;
        private ComboBox cmbCardType;
        private Label lblCardType;
        private TextBox txbFirmNumber;
        private Label lblFirmNumber;
        private GroupBox grpOptions;
        private ErrorProvider errorProvider;
        private CheckBox cbCardReaderEnabled;
        private CheckBox cbRevertKidnaperLED;
        private CheckBox cbRevertDriveType;
        private CheckBox cbRevertDriveTypeLED;
        private GroupBox grpRevert;
        private GroupBox grpBuzzer;
        private GroupBox grpFunction;
        private TextBox txb_tachographPrefix;
        private Label label67;
        private TextBox txb_tachographPort;
        private Label label65;
        private TextBox txb_tachographIP;
        private Label label63;
        private CheckBox cbDriverCardOnIgnition;
        private CheckBox cbDriveTypeOnIgnition;
        private GroupBox grpDriverCardAccess;
        private RadioButton rbDriverCardInVicinity;
        private RadioButton rbDriverCardInSlot;
        private GroupBox grpTacho;
        private CheckBox cbHidePosition;

        #endregion
        #region constructor

        /// <summary>
        /// `InitializeComponent` must run first because the other two calls write to controls it
        /// creates. Setting the combo index in `initCardTypes` also fires the already attached
        /// selection handler, which sets the dependent enable states.
        /// </summary>
        public CardReaderControl()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            translateControl();
            initCardTypes();
        }

        #endregion
        #region control functions

        /// <summary>
        /// Replaces the texts set in `InitializeComponent` with translated ones; controls not
        /// listed here, such as the tachograph labels, keep their built-in texts.
        /// </summary>
        private void translateControl()
        {
            this.cbButtonBuzzer.Text = DbTranslator.Translate("Patrolpassbuzzer");
            this.cbCardBuzzer.Text = DbTranslator.Translate("Kartenbuzzer (unaktiv)");
            this.cbCardTacho.Text = DbTranslator.Translate("Kartenleser ist Tachograph");
            this.cbDriverCardOnIgnition.Text = DbTranslator.Translate("Patrolpass bei Zündung");
            this.cbDriveType.Text = DbTranslator.Translate("Fahrtart richtiges Stecken");
            this.cbDriveTypeOnIgnition.Text = DbTranslator.Translate("Fahrtart bei Zündung");
            this.cbIdentityBuzzer.Text = DbTranslator.Translate("PIN-Buzzer");
            this.cbKidnaper.Text = DbTranslator.Translate("Kindnapping");
            this.lblCardType.Text = DbTranslator.Translate("Kartenart");
            this.lblFirmNumber.Text = DbTranslator.Translate("Firmennummer");
            this.cbRevertKidnaperLED.Text = DbTranslator.Translate("Kindnapping als Duell");
            this.cbRevertDriveTypeLED.Text = DbTranslator.Translate("Fahrtart am Duell");
            this.cbRevertDriveType.Text = DbTranslator.Translate("Fahrtart vertauscht");
            this.cbCardReaderEnabled.Text = DbTranslator.Translate("Kartenesergerät ist verwendet");
            this.grpBuzzer.Text = DbTranslator.Translate("Summer");
            this.grpFunction.Text = DbTranslator.Translate("Funktionen");
            this.grpRevert.Text = DbTranslator.Translate("Vertauschungen");
            this.grpDriverCardAccess.Text = DbTranslator.Translate("Art des Zugriffs auf Patrolpass");
            this.rbDriverCardInSlot.Text = DbTranslator.Translate("kontaktbezogene Patrolpass");
            this.rbDriverCardInVicinity.Text = DbTranslator.Translate("RFI-Patrolpass");
            this.cbHidePosition.Text = DbTranslator.Translate("Position verstecken");
            this.grpDrvierCard.Text = DbTranslator.Translate("Kartenleserfunktionalität");
        }

        private void initCardTypes()
        {
            this.cardTypes.Add(DbTranslator.Translate("keine"));
            this.cardTypes.Add(DbTranslator.Translate(" Betriebskarte"));
            this.cardTypes.Add(DbTranslator.Translate("Fahrten- und Kontrollkarte"));
            this.cardTypes.Add(DbTranslator.Translate("Unternehmenskarte"));
            this.cardTypes.Add(DbTranslator.Translate("Werkstattkarte"));

            // fill combobox
            this.cmbCardType.Items.AddRange(cardTypes.ToArray());

            // fill index-to-code dictionary
            this.index2Code.Add(0, 0);
            this.index2Code.Add(1, 1);
            this.index2Code.Add(2, 2);
            this.index2Code.Add(3, 4);
            this.index2Code.Add(4, 5);

            // reverse dictionary
            foreach (KeyValuePair<int, int> kvp in this.index2Code)
            {
                code2Index.Add(kvp.Value, kvp.Key);
            }

            // Raises `cmbCardType_SelectedIndexChanged`, so the firm number and access radio
            // buttons get enable states that match "no card type".
            this.cmbCardType.SelectedIndex = 0;
        }

        /// <summary>
        /// The two zero bytes inserted in front shift every index by two, so `settings[2]` through
        /// `settings[7]` are input bytes 0 to 5. This matches the layout written by
        /// `getBytesFromUserControl`. Any bytes after the sixth are not read.
        /// </summary>
        private void setBytesToUserControl(byte[] settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(DbTranslator.Translate("Parameter 'settings' must not be null."));
            }
            // The length check runs on the caller's array, before the two padding bytes are added.
            if (settings.Length < 14)
            {
                throw new ArgumentException(DbTranslator.Translate("Byte parameter must be at least of length 14."));
            }

            List<byte> res = new List<byte>(settings);
            res.Insert(0, 0x00);
            res.Insert(0, 0x00);
            settings = res.ToArray();

            this.cbCardReaderEnabled.Checked = settings[2] == 0x06;

            // Little-endian: low byte first. For example, bytes 0x34 and 0x12 give 0x1234 = 4660.
            ushort firmNumber = (ushort)(settings[3] + (settings[4] << 8));
            this.txbFirmNumber.Text = firmNumber.ToString() + "";

            byte param = settings[5];
            int cardTypeIndex;
            // Only the low five bits select the card type. For example, a byte 0x45 masks to code
            // 5, which maps to index 4, and its 0x40 bit also checks the tachograph box. Codes not
            // in the table, such as 3, select index 0.
            if (code2Index.TryGetValue(param & 0x1F, out cardTypeIndex) && cardTypeIndex < this.cmbCardType.Items.Count)
            {
                this.cmbCardType.SelectedIndex = cardTypeIndex;
            }
            else
            {
                this.cmbCardType.SelectedIndex = 0;
            }
            this.cbCardBuzzer.Checked = ((param & 0x20) != 0);
            this.cbCardTacho.Checked = ((param & 0x40) != 0);
            this.cbButtonBuzzer.Checked = ((param & 0x80) != 0);

            param = settings[6];
            this.cbIdentityBuzzer.Checked = ((param & 0x80) != 0);

            param = settings[7];
            this.cbKidnaper.Checked = ((param & 0x01) != 0);
            this.cbDriveType.Checked = ((param & 0x02) != 0);
            this.cbRevertDriveType.Checked = ((param & 0x40) != 0);
            this.cbRevertDriveTypeLED.Checked = ((param & 0x20) != 0);
            this.cbRevertKidnaperLED.Checked = ((param & 0x80) != 0);
            this.cbDriveTypeOnIgnition.Checked = ((param & 0x04) != 0);
            this.cbDriverCardOnIgnition.Checked = ((param & 0x08) != 0);
            // A single bit drives both radio buttons: set means in-slot, clear means in vicinity.
            this.rbDriverCardInSlot.Checked = ((param & 0x10) != 0);
            this.rbDriverCardInVicinity.Checked = ((param & 0x10) == 0);
        }

        /// <summary>
        /// Builds a byte array depending on the settings the user has made 
        /// in the control.
        /// </summary>
        /// <returns>the byte array</returns>
        private byte[] getBytesFromUserControl()
        {
            // Only bytes 0 to 5 are written, and the remaining eight stay zero. Each call builds a
            // new array from the current control state.
            byte[] res = new byte[14];
            ushort firmNumber = 0;
            byte fn_high = 0;
            byte fn_low = 0;
            // Text that does not parse as 0 to 65535 leaves both bytes zero, so an empty or
            // invalid firm number is packed as 0. For example, 4660 gives low 0x34 and high 0x12.
            if (ushort.TryParse(this.txbFirmNumber.Text.Trim(), out firmNumber))
            {
                fn_low = (byte)(firmNumber & 0xFF);
                fn_high = (byte)(firmNumber >> 8);
            }

            // Param 1
            byte param = (byte)(index2Code[cmbCardType.SelectedIndex] & 0x1F);
            if (this.cbCardBuzzer.Checked) { param |= 0x20; }
            if (this.cbCardTacho.Checked) { param |= 0x40; }
            if (this.cbButtonBuzzer.Checked) { param |= 0x80; }

            // Param 2
            byte param2 = 0;
            if (this.cbIdentityBuzzer.Checked) { param2 |= 0x80; }

            // Param 3
            byte param3 = 0;
            if (this.cbKidnaper.Checked) { param3 |= 0x01; }
            if (this.cbDriveType.Checked) { param3 |= 0x02; }
            if (this.cbRevertDriveType.Checked) { param3 |= 0x40; }
            if (this.cbRevertDriveTypeLED.Checked) { param3 |= 0x20; }
            if (this.cbRevertKidnaperLED.Checked) { param3 |= 0x80; }
            if (this.cbDriveTypeOnIgnition.Checked) { param3 |= 0x04; }
            if (this.cbDriverCardOnIgnition.Checked) { param3 |= 0x08; }
            if (this.rbDriverCardInSlot.Checked) { param3 |= 0x10; }

            // Byte 0 is 0x06 when the reader is enabled, which is the value the setter tests for;
            // otherwise it is zero.
            res[0] = (this.cbCardReaderEnabled.Checked ? (byte)(0x06) : (byte)(0x00));
            res[1] = fn_low;
            res[2] = fn_high;
            res[3] = param;
            res[4] = param2;
            res[5] = param3;
            return res;
        }

        /// <summary>
        /// Round-trip point for the packed configuration. Setting it requires at least 14 bytes and
        /// throws on null or shorter input.
        /// </summary>
        public byte[] CardCfg
        {
            get { return getBytesFromUserControl(); }
            set { setBytesToUserControl(value); }
        }

        public string TachographIP
        {
            get { return this.txb_tachographIP.Text; }
            set { this.txb_tachographIP.Text = value; }
        }

        public string TachographPort
        {
            get { return this.txb_tachographPort.Text; }
            set { this.txb_tachographPort.Text = value; }
        }

        public string TachographPrefix
        {
            get { return this.txb_tachographPrefix.Text; }
            set { this.txb_tachographPrefix.Text = value; }
        }

        /// <summary>
        /// Kept outside the `CardCfg` byte array and only mirrors the checkbox.
        /// </summary>
        public bool HidePrivatePosition
        {
            get { return this.cbHidePosition.Checked; }
            set { this.cbHidePosition.Checked = value; }
        }

        /// <summary>
        /// Read-only; the checkbox can be set from outside only through the `CardCfg` setter.
        /// </summary>
        public bool CardReaderEnabled
        {
            get { return (this.cbCardReaderEnabled.Checked); }
        }

        #endregion
        #region validation

        /// <summary>
        /// Runs the tachograph checks first, then always checks the firm number as well, so both
        /// can get error marks in one pass. The firm number must parse as an unsigned 16-bit value,
        /// 0 to 65535.
        /// </summary>
        public bool ValidateControl()
        {
            bool ret = ValidateTachographControls();

            ushort number = 0;
            if (ushort.TryParse(this.txbFirmNumber.Text, out number))
            {
                errorProvider.SetError(this.txbFirmNumber, "");
                ret &= true;
            }
            else
            {
                errorProvider.SetError(this.txbFirmNumber, DbTranslator.Translate("Muss eine gültige Nummer sein (0 - 65535)."));
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Uses exceptions as early exits: the first failing field sets its error mark and throws,
        /// the catch turns that into false, and the fields after it keep whatever error mark they
        /// had before.
        /// </summary>
        private bool ValidateTachographControls()
        {
            try
            {
                // Validate Tcp port
                if (!Regex.Match(this.txb_tachographPort.Text, @"^(6553[0-5]|655[0-2][0-9]\d|65[0-4](\d){2}|6[0-4](\d){3}|[1-5](\d){4}|[1-9](\d){0,3}|\d)$").Success)
                {
                    this.errorProvider.SetError(this.txb_tachographPort, ComboDeviceMessage.Instance.ErrorPort);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                this.errorProvider.SetError(this.txb_tachographPort, "");
                // Validate Ip address
                var cIP = this.txb_tachographIP.Text;
                // The IP address is optional; blank or whitespace-only text skips the check and
                // leaves any previous IP error mark in place.
                if (cIP.Trim().Length > 0)
                {
                    // Accepts four dot-separated groups of one to three digits.
                    if (!Regex.Match(cIP, @"^(?:[0-9]{1,3}\.){3}[0-9]{1,3}$").Success)
                    {
                        this.errorProvider.SetError(this.txb_tachographIP, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    this.errorProvider.SetError(this.txb_tachographIP, "");
                }
                //Validate prefix
                if (!Regex.Match(this.txb_tachographPrefix.Text, @"^([-_=+a-zA-Z0-9\\\!\@\·\$\%\.\,\&\/\;\(\)\#]{4})$").Success && !String.IsNullOrEmpty(this.txb_tachographPrefix.Text))
                
                {
                    this.errorProvider.SetError(this.txb_tachographPrefix, ComboDeviceMessage.Instance.ErrorPrefix);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                this.errorProvider.SetError(this.txb_tachographPrefix, "");
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        #endregion
        #region events

        /// <summary>
        /// Enables or disables the card reader specific options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbEnableCardReader_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbCardReaderEnabled.Checked)
            {
                if (this.CardReaderControlMediator != null)
                {
                    // Disable external card reader => UserControlExternalCardReader
                    if (this.CardReaderControlMediator.DisableExternalCardReaderSettings())
                    {
                        this.grpDrvierCard.Enabled = true;
                    }
                    else
                    {
                        this.cbCardReaderEnabled.CheckedChanged -= cbEnableCardReader_CheckedChanged;
                        this.cbCardReaderEnabled.Checked = false;
                        this.cbCardReaderEnabled.CheckedChanged += cbEnableCardReader_CheckedChanged;
                    }
                }
            }
            else
            {
                // Unchecking always disables the whole option group, and the external reader
                // settings are re-enabled through the mediator when one is present.
                this.grpDrvierCard.Enabled = false;

                // Enables external card reader => UserControlExternalCardReader
                if (this.CardReaderControlMediator != null)
                {
                    this.CardReaderControlMediator.EnableExternalCardReaderSettings();
                }
            }
        }

        /// <summary>
        /// Indexes 1 and 2 enable the firm number. Any card type except index 0 enables in-slot
        /// access. Index 1 also forces in-slot access on, and vicinity access is enabled only for
        /// indexes above 1.
        /// </summary>
        void cmbCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblFirmNumber.Enabled = this.txbFirmNumber.Enabled = (this.cmbCardType.SelectedIndex == 1 || this.cmbCardType.SelectedIndex == 2);
            this.rbDriverCardInSlot.Enabled = (this.cmbCardType.SelectedIndex > 0);
            this.rbDriverCardInSlot.Checked = this.rbDriverCardInSlot.Checked || (this.cmbCardType.SelectedIndex == 1);
            this.rbDriverCardInVicinity.Enabled = (this.cmbCardType.SelectedIndex > 1);
        }

        /// <summary>
        /// The three tachograph text fields are editable only while the tachograph option is
        /// checked; their contents are kept when they are disabled.
        /// </summary>
        void cbCardTacho_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbCardTacho.Checked)
            {
                this.txb_tachographIP.Enabled = true;
                this.txb_tachographPort.Enabled = true;
                this.txb_tachographPrefix.Enabled = true;
            }
            else
            {
                this.txb_tachographIP.Enabled = false;
                this.txb_tachographPort.Enabled = false;
                this.txb_tachographPrefix.Enabled = false;
            }
        }
        #endregion

        ICardReaderControlMediator mn;
        /// <summary>
        /// Optional collaborator used by `cbEnableCardReader_CheckedChanged`; null means no
        /// coordination with external card reader settings.
        /// </summary>
        public ICardReaderControlMediator CardReaderControlMediator
        {
            get { return this.mn; }
            set { this.mn = value; }
        }

        /// <summary>
        /// The kidnapping option depends on the drive type option: it is enabled only while drive
        /// type is checked, and unchecking drive type also clears it.
        /// </summary>
        void cbDriveType_CheckedChanged(object sender, EventArgs e)
        {
            this.cbKidnaper.Enabled = this.cbDriveType.Checked;
            this.cbKidnaper.Checked &= this.cbDriveType.Checked;
        }

        #region designer

        /// <summary>
        /// Disposes the component container, which owns the error provider, before the base class
        /// releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and attaches the four event handlers. The option group, firm
        /// number and kidnapping box start disabled, and in-slot access starts checked, matching
        /// the states the handlers produce for the default selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.grpDrvierCard = new GroupBox();
            this.grpTacho = new GroupBox();
            this.cbCardTacho = new CheckBox();
            this.label63 = new Label();
            this.txb_tachographIP = new TextBox();
            this.txb_tachographPrefix = new TextBox();
            this.label65 = new Label();
            this.txb_tachographPort = new TextBox();
            this.label67 = new Label();
            this.grpOptions = new GroupBox();
            this.grpRevert = new GroupBox();
            this.cbRevertDriveTypeLED = new CheckBox();
            this.cbRevertDriveType = new CheckBox();
            this.cbRevertKidnaperLED = new CheckBox();
            this.grpBuzzer = new GroupBox();
            this.cbCardBuzzer = new CheckBox();
            this.cbIdentityBuzzer = new CheckBox();
            this.cbButtonBuzzer = new CheckBox();
            this.grpFunction = new GroupBox();
            this.cbHidePosition = new CheckBox();
            this.grpDriverCardAccess = new GroupBox();
            this.rbDriverCardInVicinity = new RadioButton();
            this.rbDriverCardInSlot = new RadioButton();
            this.cbDriverCardOnIgnition = new CheckBox();
            this.cbDriveTypeOnIgnition = new CheckBox();
            this.cbKidnaper = new CheckBox();
            this.cbDriveType = new CheckBox();
            this.cmbCardType = new ComboBox();
            this.lblCardType = new Label();
            this.txbFirmNumber = new TextBox();
            this.lblFirmNumber = new Label();
            this.errorProvider = new ErrorProvider(this.components);
            this.cbCardReaderEnabled = new CheckBox();
            this.grpDrvierCard.SuspendLayout();
            this.grpTacho.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.grpRevert.SuspendLayout();
            this.grpBuzzer.SuspendLayout();
            this.grpFunction.SuspendLayout();
            this.grpDriverCardAccess.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDrvierCard
            // 
            this.grpDrvierCard.Controls.Add(this.grpTacho);
            this.grpDrvierCard.Controls.Add(this.grpOptions);
            this.grpDrvierCard.Controls.Add(this.cmbCardType);
            this.grpDrvierCard.Controls.Add(this.lblCardType);
            this.grpDrvierCard.Controls.Add(this.txbFirmNumber);
            this.grpDrvierCard.Controls.Add(this.lblFirmNumber);
            this.grpDrvierCard.Dock = DockStyle.Bottom;
            this.grpDrvierCard.Enabled = false;
            this.grpDrvierCard.Location = new Point(0, 28);
            this.grpDrvierCard.Name = "grpDrvierCard";
            this.grpDrvierCard.Size = new Size(655, 296);
            this.grpDrvierCard.TabIndex = 0;
            this.grpDrvierCard.TabStop = false;
            this.grpDrvierCard.Text = "Kartenleserfunktionalität";
            // 
            // grpTacho
            // 
            this.grpTacho.Controls.Add(this.cbCardTacho);
            this.grpTacho.Controls.Add(this.label63);
            this.grpTacho.Controls.Add(this.txb_tachographIP);
            this.grpTacho.Controls.Add(this.txb_tachographPrefix);
            this.grpTacho.Controls.Add(this.label65);
            this.grpTacho.Controls.Add(this.txb_tachographPort);
            this.grpTacho.Controls.Add(this.label67);
            this.grpTacho.Location = new Point(284, 10);
            this.grpTacho.Name = "grpTacho";
            this.grpTacho.Size = new Size(364, 71);
            this.grpTacho.TabIndex = 12;
            this.grpTacho.TabStop = false;
            this.grpTacho.Text = "Tachograph";
            // 
            // cbCardTacho
            // 
            this.cbCardTacho.AutoSize = true;
            this.cbCardTacho.Location = new Point(14, 19);
            this.cbCardTacho.Name = "cbCardTacho";
            this.cbCardTacho.Size = new Size(139, 17);
            this.cbCardTacho.TabIndex = 5;
            this.cbCardTacho.Text = "Kartenleser ist Tachograph";
            this.cbCardTacho.UseVisualStyleBackColor = true;
            this.cbCardTacho.CheckedChanged += new EventHandler(this.cbCardTacho_CheckedChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ImeMode = ImeMode.NoControl;
            this.label63.Location = new Point(15, 45);
            this.label63.Name = "label63";
            this.label63.Size = new Size(20, 13);
            this.label63.TabIndex = 2;
            this.label63.Text = "IP:";
            // 
            // txb_tachographIP
            // 
            this.txb_tachographIP.Enabled = false;
            this.txb_tachographIP.Location = new Point(39, 42);
            this.txb_tachographIP.Name = "txb_tachographIP";
            this.txb_tachographIP.Size = new Size(85, 20);
            this.txb_tachographIP.TabIndex = 3;
            // 
            // txb_tachographPrefix
            // 
            this.txb_tachographPrefix.Enabled = false;
            this.txb_tachographPrefix.Location = new Point(238, 42);
            this.txb_tachographPrefix.Name = "txb_tachographPrefix";
            this.txb_tachographPrefix.Size = new Size(112, 20);
            this.txb_tachographPrefix.TabIndex = 7;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ImeMode = ImeMode.NoControl;
            this.label65.Location = new Point(127, 45);
            this.label65.Name = "label65";
            this.label65.Size = new Size(29, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "Port:";
            // 
            // txb_tachographPort
            // 
            this.txb_tachographPort.Enabled = false;
            this.txb_tachographPort.Location = new Point(157, 42);
            this.txb_tachographPort.Name = "txb_tachographPort";
            this.txb_tachographPort.Size = new Size(42, 20);
            this.txb_tachographPort.TabIndex = 5;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ImeMode = ImeMode.NoControl;
            this.label67.Location = new Point(202, 45);
            this.label67.Name = "label67";
            this.label67.Size = new Size(36, 13);
            this.label67.TabIndex = 6;
            this.label67.Text = "Prefix:";
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.grpRevert);
            this.grpOptions.Controls.Add(this.grpBuzzer);
            this.grpOptions.Controls.Add(this.grpFunction);
            this.grpOptions.Location = new Point(9, 87);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new Size(640, 203);
            this.grpOptions.TabIndex = 10;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "Optionen";
            // 
            // grpRevert
            // 
            this.grpRevert.Controls.Add(this.cbRevertDriveTypeLED);
            this.grpRevert.Controls.Add(this.cbRevertDriveType);
            this.grpRevert.Controls.Add(this.cbRevertKidnaperLED);
            this.grpRevert.Location = new Point(350, 111);
            this.grpRevert.Name = "grpRevert";
            this.grpRevert.Size = new Size(284, 78);
            this.grpRevert.TabIndex = 12;
            this.grpRevert.TabStop = false;
            this.grpRevert.Text = "Vertauschungen";
            // 
            // cbRevertDriveTypeLED
            // 
            this.cbRevertDriveTypeLED.AutoSize = true;
            this.cbRevertDriveTypeLED.Location = new Point(8, 38);
            this.cbRevertDriveTypeLED.Name = "cbRevertDriveTypeLED";
            this.cbRevertDriveTypeLED.Size = new Size(234, 17);
            this.cbRevertDriveTypeLED.TabIndex = 10;
            this.cbRevertDriveTypeLED.Text = "Fahrtart am Duell";
            this.cbRevertDriveTypeLED.UseVisualStyleBackColor = true;
            // 
            // cbRevertDriveType
            // 
            this.cbRevertDriveType.AutoSize = true;
            this.cbRevertDriveType.Location = new Point(8, 18);
            this.cbRevertDriveType.Name = "cbRevertDriveType";
            this.cbRevertDriveType.Size = new Size(170, 17);
            this.cbRevertDriveType.TabIndex = 11;
            this.cbRevertDriveType.Text = "Fahrtart vertauscht";
            this.cbRevertDriveType.UseVisualStyleBackColor = true;
            // 
            // cbRevertKidnaperLED
            // 
            this.cbRevertKidnaperLED.AutoSize = true;
            this.cbRevertKidnaperLED.Location = new Point(8, 58);
            this.cbRevertKidnaperLED.Name = "cbRevertKidnaperLED";
            this.cbRevertKidnaperLED.Size = new Size(217, 17);
            this.cbRevertKidnaperLED.TabIndex = 12;
            this.cbRevertKidnaperLED.Text = "Kindnapping als Duell";
            this.cbRevertKidnaperLED.UseVisualStyleBackColor = true;
            // 
            // grpBuzzer
            // 
            this.grpBuzzer.Controls.Add(this.cbCardBuzzer);
            this.grpBuzzer.Controls.Add(this.cbIdentityBuzzer);
            this.grpBuzzer.Controls.Add(this.cbButtonBuzzer);
            this.grpBuzzer.Location = new Point(350, 13);
            this.grpBuzzer.Name = "grpBuzzer";
            this.grpBuzzer.Size = new Size(284, 83);
            this.grpBuzzer.TabIndex = 12;
            this.grpBuzzer.TabStop = false;
            this.grpBuzzer.Text = "Summer";
            // 
            // cbCardBuzzer
            // 
            this.cbCardBuzzer.AutoSize = true;
            this.cbCardBuzzer.Location = new Point(8, 19);
            this.cbCardBuzzer.Name = "cbCardBuzzer";
            this.cbCardBuzzer.Size = new Size(201, 17);
            this.cbCardBuzzer.TabIndex = 4;
            this.cbCardBuzzer.Text = "Kartenbuzzer (unaktiv)";
            this.cbCardBuzzer.UseVisualStyleBackColor = true;
            // 
            // cbIdentityBuzzer
            // 
            this.cbIdentityBuzzer.AutoSize = true;
            this.cbIdentityBuzzer.Location = new Point(8, 59);
            this.cbIdentityBuzzer.Name = "cbIdentityBuzzer";
            this.cbIdentityBuzzer.Size = new Size(225, 17);
            this.cbIdentityBuzzer.TabIndex = 7;
            this.cbIdentityBuzzer.Text = "PIN-Buzzer";
            this.cbIdentityBuzzer.UseVisualStyleBackColor = true;
            // 
            // cbButtonBuzzer
            // 
            this.cbButtonBuzzer.AutoSize = true;
            this.cbButtonBuzzer.Location = new Point(8, 39);
            this.cbButtonBuzzer.Name = "cbButtonBuzzer";
            this.cbButtonBuzzer.Size = new Size(233, 17);
            this.cbButtonBuzzer.TabIndex = 6;
            this.cbButtonBuzzer.Text = "Patrolpassbuzzer";
            this.cbButtonBuzzer.UseVisualStyleBackColor = true;
            // 
            // grpFunction
            // 
            this.grpFunction.Controls.Add(this.cbHidePosition);
            this.grpFunction.Controls.Add(this.grpDriverCardAccess);
            this.grpFunction.Controls.Add(this.cbDriverCardOnIgnition);
            this.grpFunction.Controls.Add(this.cbDriveTypeOnIgnition);
            this.grpFunction.Controls.Add(this.cbKidnaper);
            this.grpFunction.Controls.Add(this.cbDriveType);
            this.grpFunction.Location = new Point(6, 13);
            this.grpFunction.Name = "grpFunction";
            this.grpFunction.Size = new Size(333, 176);
            this.grpFunction.TabIndex = 13;
            this.grpFunction.TabStop = false;
            this.grpFunction.Text = "Funktionen";
            // 
            // cbHidePosition
            // 
            this.cbHidePosition.AutoSize = true;
            this.cbHidePosition.ImeMode = ImeMode.NoControl;
            this.cbHidePosition.Location = new Point(8, 148);
            this.cbHidePosition.Name = "cbHidePosition";
            this.cbHidePosition.Size = new Size(215, 17);
            this.cbHidePosition.TabIndex = 42;
            this.cbHidePosition.Text = "Position verstecken";
            this.cbHidePosition.UseVisualStyleBackColor = true;
            // 
            // grpDriverCardAccess
            // 
            this.grpDriverCardAccess.Controls.Add(this.rbDriverCardInVicinity);
            this.grpDriverCardAccess.Controls.Add(this.rbDriverCardInSlot);
            this.grpDriverCardAccess.Location = new Point(8, 88);
            this.grpDriverCardAccess.Name = "grpDriverCardAccess";
            this.grpDriverCardAccess.Size = new Size(159, 59);
            this.grpDriverCardAccess.TabIndex = 12;
            this.grpDriverCardAccess.TabStop = false;
            this.grpDriverCardAccess.Text = "Art des Zugriffs auf Patrolpass";
            // 
            // rbDriverCardInVicinity
            // 
            this.rbDriverCardInVicinity.AutoSize = true;
            this.rbDriverCardInVicinity.Location = new Point(13, 35);
            this.rbDriverCardInVicinity.Name = "rbDriverCardInVicinity";
            this.rbDriverCardInVicinity.Size = new Size(107, 17);
            this.rbDriverCardInVicinity.TabIndex = 1;
            this.rbDriverCardInVicinity.Text = "RFI-Patrolpass";
            this.rbDriverCardInVicinity.UseVisualStyleBackColor = true;
            // 
            // rbDriverCardInSlot
            // 
            this.rbDriverCardInSlot.AutoSize = true;
            this.rbDriverCardInSlot.Checked = true;
            this.rbDriverCardInSlot.Location = new Point(13, 15);
            this.rbDriverCardInSlot.Name = "rbDriverCardInSlot";
            this.rbDriverCardInSlot.Size = new Size(135, 17);
            this.rbDriverCardInSlot.TabIndex = 0;
            this.rbDriverCardInSlot.TabStop = true;
            this.rbDriverCardInSlot.Text = "kontaktbezogene Patrolpass";
            this.rbDriverCardInSlot.UseVisualStyleBackColor = true;
            // 
            // cbDriverCardOnIgnition
            // 
            this.cbDriverCardOnIgnition.AutoSize = true;
            this.cbDriverCardOnIgnition.Location = new Point(8, 69);
            this.cbDriverCardOnIgnition.Name = "cbDriverCardOnIgnition";
            this.cbDriverCardOnIgnition.Size = new Size(317, 17);
            this.cbDriverCardOnIgnition.TabIndex = 10;
            this.cbDriverCardOnIgnition.Text = "Patrolpass bei Zündung";
            this.cbDriverCardOnIgnition.UseVisualStyleBackColor = true;
            // 
            // cbDriveTypeOnIgnition
            // 
            this.cbDriveTypeOnIgnition.AutoSize = true;
            this.cbDriveTypeOnIgnition.Location = new Point(8, 51);
            this.cbDriveTypeOnIgnition.Name = "cbDriveTypeOnIgnition";
            this.cbDriveTypeOnIgnition.Size = new Size(322, 17);
            this.cbDriveTypeOnIgnition.TabIndex = 11;
            this.cbDriveTypeOnIgnition.Text = "Fahrtart bei Zündung";
            this.cbDriveTypeOnIgnition.UseVisualStyleBackColor = true;
            // 
            // cbKidnaper
            // 
            this.cbKidnaper.AutoSize = true;
            this.cbKidnaper.Enabled = false;
            this.cbKidnaper.Location = new Point(8, 32);
            this.cbKidnaper.Name = "cbKidnaper";
            this.cbKidnaper.Size = new Size(99, 17);
            this.cbKidnaper.TabIndex = 8;
            this.cbKidnaper.Text = "Kindnapping";
            this.cbKidnaper.UseVisualStyleBackColor = true;
            // 
            // cbDriveType
            // 
            this.cbDriveType.AutoSize = true;
            this.cbDriveType.Location = new Point(8, 14);
            this.cbDriveType.Name = "cbDriveType";
            this.cbDriveType.Size = new Size(136, 17);
            this.cbDriveType.TabIndex = 9;
            this.cbDriveType.Text = "Fahrtart richtiges Stecken";
            this.cbDriveType.UseVisualStyleBackColor = true;
            this.cbDriveType.CheckedChanged += new EventHandler(this.cbDriveType_CheckedChanged);
            // 
            // cmbCardType
            // 
            this.cmbCardType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCardType.FormattingEnabled = true;
            this.cmbCardType.Location = new Point(139, 25);
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Size = new Size(140, 21);
            this.cmbCardType.TabIndex = 3;
            this.cmbCardType.SelectedIndexChanged += new EventHandler(this.cmbCardType_SelectedIndexChanged);
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Location = new Point(16, 30);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new Size(117, 13);
            this.lblCardType.TabIndex = 2;
            this.lblCardType.Text = "Kartenart";
            // 
            // txbFirmNumber
            // 
            this.txbFirmNumber.Enabled = false;
            this.txbFirmNumber.Location = new Point(138, 52);
            this.txbFirmNumber.Name = "txbFirmNumber";
            this.txbFirmNumber.Size = new Size(141, 20);
            this.txbFirmNumber.TabIndex = 1;
            // 
            // lblFirmNumber
            // 
            this.lblFirmNumber.AutoSize = true;
            this.lblFirmNumber.Enabled = false;
            this.lblFirmNumber.Location = new Point(16, 55);
            this.lblFirmNumber.Name = "lblFirmNumber";
            this.lblFirmNumber.Size = new Size(62, 13);
            this.lblFirmNumber.TabIndex = 0;
            this.lblFirmNumber.Text = "Firmennummer";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // cbCardReaderEnabled
            // 
            this.cbCardReaderEnabled.AutoSize = true;
            this.cbCardReaderEnabled.Location = new Point(3, 3);
            this.cbCardReaderEnabled.Name = "cbCardReaderEnabled";
            this.cbCardReaderEnabled.Size = new Size(115, 17);
            this.cbCardReaderEnabled.TabIndex = 11;
            this.cbCardReaderEnabled.Text = "Kartenesergerät ist verwendet";
            this.cbCardReaderEnabled.UseVisualStyleBackColor = true;
            this.cbCardReaderEnabled.CheckedChanged += new EventHandler(this.cbEnableCardReader_CheckedChanged);
            // 
            // CardReaderControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cbCardReaderEnabled);
            this.Controls.Add(this.grpDrvierCard);
            this.Name = "CardReaderControl";
            this.Size = new Size(655, 324);
            this.grpDrvierCard.ResumeLayout(false);
            this.grpDrvierCard.PerformLayout();
            this.grpTacho.ResumeLayout(false);
            this.grpTacho.PerformLayout();
            this.grpOptions.ResumeLayout(false);
            this.grpRevert.ResumeLayout(false);
            this.grpRevert.PerformLayout();
            this.grpBuzzer.ResumeLayout(false);
            this.grpBuzzer.PerformLayout();
            this.grpFunction.ResumeLayout(false);
            this.grpFunction.PerformLayout();
            this.grpDriverCardAccess.ResumeLayout(false);
            this.grpDriverCardAccess.PerformLayout();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
