using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.XmlData.ComboMini;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl
{
    /// <summary>
    /// CAN expander of a COMBO MINI CAN (hardware 141): whether it reads the car's CAN bus and the
    /// car it is set up for (CanData.CanCarId; 0 = off). Laid out in code.
    /// </summary>
    public class ComboMiniCanExpanderControl : UserControl
    {
        private readonly CheckBox chb_canExpander;
        private readonly NumericUpDown nud_carId;
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        public ComboMiniCanExpanderControl()
        {
            chb_canExpander = new CheckBox { Name = "chb_canExpander", Location = new Point(10, 10), Size = new Size(300, 24), Text = DbTranslator.Translate("Ekspander CAN włączony") };
            Label lbl_carId = new Label { Location = new Point(10, 44), Size = new Size(140, 20), Text = DbTranslator.Translate("Numer samochodu CAN") };
            nud_carId = new NumericUpDown { Name = "nud_carId", Location = new Point(160, 42), Size = new Size(100, 20), Maximum = 65535 };
            chb_canExpander.CheckedChanged += (s, e) => nud_carId.Enabled = chb_canExpander.Checked;
            Controls.AddRange(new Control[] { chb_canExpander, lbl_carId, nud_carId });
            Size = new Size(400, 80);
        }

        public ICanEdwControlMediator CanEdwControlMediator { get; set; }

        public ICanFuelControlMediator CanFuelControlMediator { get; set; }

        /// <summary>Whether the device has a CAN expander (set by the window).</summary>
        public bool CanExpanderEnabled { get; set; }

        public object CanExpanderVersion { get; set; }

        private bool offered = true;

        /// <summary>
        /// Whether the window offers the expander (hardware 141). Unlike Control.Enabled it does not
        /// follow the tab page, which the window disables while it talks to the device.
        /// </summary>
        public new bool Enabled
        {
            get { return offered; }
            set { offered = value; base.Enabled = value; }
        }

        public void SetCanExpanderData(ComboMiniDeviceData data)
        {
            int carId = data.CanData.CanCarId;
            chb_canExpander.Checked = carId != 0;
            nud_carId.Enabled = carId != 0;
            nud_carId.Value = carId;
        }

        public void GetCanExpanderData(ref ComboMiniDeviceData data)
        {
            data.CanData.CanCarId = chb_canExpander.Checked ? (int)nud_carId.Value : 0;
        }

        /// <summary>An expander that is on needs its car.</summary>
        public bool ValidateControls(bool showErrors)
        {
            bool ok = !chb_canExpander.Checked || nud_carId.Value != 0;
            errorProvider.SetError(nud_carId, ok || !showErrors ? "" : DbTranslator.Translate("Wybierz numer samochodu CAN."));
            return ok;
        }
    }
}
