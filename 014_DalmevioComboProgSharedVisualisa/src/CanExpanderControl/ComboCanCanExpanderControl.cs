using System;
using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl
{
    /// <summary>
    /// The CAN expander settings of a COMBO CAN (section Can of its configuration): the expander on
    /// or off, fuel level 1 and the engine rotation read from CAN (the window is told through its
    /// mediators, as the analog fuel and the EDW rotation give way), the CAN configuration, and the
    /// CAN status of a status read.
    /// </summary>
    public class ComboCanCanExpanderControl : UserControl
    {
        private readonly CheckBox chb_canExpander, chb_fuelFromCan, chb_rotationFromCan;
        private readonly NumericUpDown nud_fuelCan1;
        private readonly TextBox txb_canConfiguration, txb_canStatus;
        private bool loading;

        public ComboCanCanExpanderControl()
        {
            chb_canExpander = new CheckBox { Name = "chb_canExpander", Location = new Point(8, 8), Size = new Size(260, 20) };
            chb_fuelFromCan = new CheckBox { Name = "chb_fuelFromCan", Location = new Point(8, 34), Size = new Size(260, 20) };
            chb_rotationFromCan = new CheckBox { Name = "chb_rotationFromCan", Location = new Point(8, 60), Size = new Size(260, 20) };
            Label lbl_fuelCan1 = new Label { Location = new Point(280, 36), Size = new Size(160, 20), Text = DbTranslator.Translate("Pojemność zbiornika CAN [l]") };
            nud_fuelCan1 = new NumericUpDown { Name = "nud_fuelCan1", Location = new Point(444, 34), Size = new Size(80, 20), Maximum = 10000 };
            Label lbl_configuration = new Label { Location = new Point(8, 88), Size = new Size(260, 20), Text = DbTranslator.Translate("Konfiguracja CAN (XML)") };
            txb_canConfiguration = new TextBox { Name = "txb_canConfiguration", Location = new Point(8, 110), Size = new Size(516, 80), Multiline = true, ScrollBars = ScrollBars.Vertical };
            Label lbl_status = new Label { Location = new Point(8, 198), Size = new Size(260, 20), Text = DbTranslator.Translate("Stan CAN") };
            txb_canStatus = new TextBox { Name = "txb_canStatus", Location = new Point(8, 220), Size = new Size(516, 80), Multiline = true, ReadOnly = true };
            chb_canExpander.Text = DbTranslator.Translate("Ekspander CAN włączony");
            chb_fuelFromCan.Text = DbTranslator.Translate("Poziom paliwa z CAN");
            chb_rotationFromCan.Text = DbTranslator.Translate("Obroty silnika z CAN");
            Controls.AddRange(new Control[] { chb_canExpander, chb_fuelFromCan, chb_rotationFromCan, lbl_fuelCan1, nud_fuelCan1, lbl_configuration, txb_canConfiguration, lbl_status, txb_canStatus });
            Size = new Size(540, 310);
            chb_canExpander.CheckedChanged += (s, e) => { Changed(); EnableOptions(); };
            chb_fuelFromCan.CheckedChanged += (s, e) => { Changed(); FuelSourceChanged(); };
            chb_rotationFromCan.CheckedChanged += (s, e) => { Changed(); RotationSourceChanged(); };
            nud_fuelCan1.ValueChanged += (s, e) => Changed();
            txb_canConfiguration.TextChanged += (s, e) => Changed();
            EnableOptions();
        }

        public ICanFuelControlMediator CanFuelControlMediator { get; set; }

        public ICanEdwControlMediator CanEdwControlMediator { get; set; }

        /// <summary>Whether the CAN settings were changed since they were set (and must be written).</summary>
        public bool NeedSave { get; set; }

        public bool CanExpanderEnabled
        {
            get { return chb_canExpander.Checked; }
            set { chb_canExpander.Checked = value; }
        }

        /// <summary>Version of the expander's CAN configuration (null: none read).</summary>
        public string CanExpanderVersion { get; set; }

        public void SetCanExpanderData(ComboCanDeviceData data)
        {
            loading = true;
            try
            {
                txb_canConfiguration.Text = data.CanData.CanXmlConfiguration;
                nud_fuelCan1.Value = Math.Max(nud_fuelCan1.Minimum, Math.Min(nud_fuelCan1.Maximum, data.CanData.FuelCan1));
                chb_fuelFromCan.Checked = data.ConfigData.ComboFuel1DataSource == ComboFuelDataSourceDescriptor.CAN1;
                chb_rotationFromCan.Checked = data.CanData.RotationFromCan;
                chb_canExpander.Checked = !string.IsNullOrEmpty(data.CanData.CanXmlConfiguration) || chb_fuelFromCan.Checked;
                NeedSave = false;
            }
            finally
            {
                loading = false;
            }
            FuelSourceChanged();
        }

        public void GetCanExpanderData(ref ComboCanDeviceData data)
        {
            data.CanData.NeedSave = NeedSave;
            data.CanData.CanXmlConfiguration = chb_canExpander.Checked ? txb_canConfiguration.Text : string.Empty;
            data.CanData.FuelCan1 = (int)nud_fuelCan1.Value;
            data.CanData.RotationFromCan = chb_canExpander.Checked && chb_rotationFromCan.Checked;
            if (chb_canExpander.Checked && chb_fuelFromCan.Checked)
                data.ConfigData.ComboFuel1DataSource = ComboFuelDataSourceDescriptor.CAN1;
            else if (data.ConfigData.ComboFuel1DataSource == ComboFuelDataSourceDescriptor.CAN1)
                data.ConfigData.ComboFuel1DataSource = ComboFuelDataSourceDescriptor.NotUsed;
        }

        /// <summary>Shows the CAN values of a status read.</summary>
        public void SetCanExpanderStatusData(ComboCanCanData data)
        {
            txb_canStatus.Text = DbTranslator.Translate("Poziom paliwa z CAN") + ": " + data.FuelCan1 + Environment.NewLine + data.CanXmlConfiguration;
        }

        /// <summary>The CAN configuration must be valid XML when the expander is on.</summary>
        public bool ValidateControls(bool showMessage)
        {
            if (!chb_canExpander.Checked || string.IsNullOrWhiteSpace(txb_canConfiguration.Text))
                return true;
            try
            {
                System.Xml.Linq.XElement.Parse("<c>" + txb_canConfiguration.Text + "</c>");
                return true;
            }
            catch (System.Xml.XmlException)
            {
                if (showMessage)
                    MessageBox.Show(this, DbTranslator.Translate("Niepoprawna konfiguracja CAN (XML)."));
                return false;
            }
        }

        private void Changed()
        {
            if (!loading)
                NeedSave = true;
        }

        private void EnableOptions()
        {
            chb_fuelFromCan.Enabled = chb_rotationFromCan.Enabled = txb_canConfiguration.Enabled = nud_fuelCan1.Enabled = chb_canExpander.Checked;
        }

        private void FuelSourceChanged()
        {
            if (CanFuelControlMediator == null)
                return;
            if (chb_canExpander.Checked && chb_fuelFromCan.Checked)
                CanFuelControlMediator.DisableAnalogFuel();
            else
                CanFuelControlMediator.EnableAnalogFuel();
        }

        private void RotationSourceChanged()
        {
            if (CanEdwControlMediator == null || loading)
                return;
            if (chb_rotationFromCan.Checked)
                CanEdwControlMediator.EnableEdwRotation(this);
            else
                CanEdwControlMediator.DisableEdwRotation();
        }
    }
}
