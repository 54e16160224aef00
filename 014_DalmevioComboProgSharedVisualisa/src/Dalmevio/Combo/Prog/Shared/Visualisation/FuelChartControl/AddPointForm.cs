using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl
{
    /// <summary>
    /// Dialog adding a point to a fuel characteristic: the sensor voltage and the fuel level
    /// measured at it. The first point of a characteristic is the empty tank (level 0).
    /// </summary>
    public class AddPointForm : Form
    {
        private readonly NumericUpDown nud_voltage;
        private readonly NumericUpDown nud_level;
        private readonly Label lbl_first;

        public AddPointForm()
        {
            Text = DbTranslator.Translate("Dodaj punkt");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(280, 150);
            Controls.Add(new Label { Location = new Point(12, 14), Size = new Size(130, 20), Text = DbTranslator.Translate("Napięcie [mV]") });
            nud_voltage = new NumericUpDown { Name = "nud_voltage", Location = new Point(150, 12), Size = new Size(110, 20), Maximum = 100000 };
            Controls.Add(new Label { Location = new Point(12, 44), Size = new Size(130, 20), Text = DbTranslator.Translate("Poziom paliwa [l]") });
            nud_level = new NumericUpDown { Name = "nud_level", Location = new Point(150, 42), Size = new Size(110, 20), DecimalPlaces = 1, Maximum = 100000 };
            lbl_first = new Label { Location = new Point(12, 72), Size = new Size(256, 20), Text = DbTranslator.Translate("Pierwszy punkt: pusty zbiornik"), Visible = false };
            Button ok = new Button { Name = "btn_ok", Location = new Point(60, 110), Size = new Size(75, 26), Text = DbTranslator.Translate("OK"), DialogResult = DialogResult.OK };
            Button cancel = new Button { Name = "btn_cancel", Location = new Point(145, 110), Size = new Size(75, 26), Text = DbTranslator.Translate("Anuluj"), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { nud_voltage, nud_level, lbl_first, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public bool FirstPoint
        {
            get { return lbl_first.Visible; }
            set { lbl_first.Visible = value; }
        }

        public double FuelVoltage
        {
            get { return (double)nud_voltage.Value; }
        }

        public double FuelLevel
        {
            get { return (double)nud_level.Value; }
            set { nud_level.Value = (decimal)value; }
        }
    
        /// <summary>The reading is a CAN value instead of a voltage for the CAN source.</summary>
        public void SetSource(Dalmevio.Combo.Prog.Utils.FuelSourceEnum source)
        {
            Controls[0].Text = DbTranslator.Translate(source == Dalmevio.Combo.Prog.Utils.FuelSourceEnum.Can ? "Wartość CAN" : "Napięcie [mV]");
        }

        /// <summary>The chart's range, 0 to its largest reading, and the live reading the dialog starts from (NaN: none).</summary>
        public void SetRange(double maximum, double reading)
        {
            nud_voltage.Maximum = (decimal)maximum;
            if (!double.IsNaN(reading))
            {
                nud_voltage.Value = (decimal)System.Math.Max(0, System.Math.Min(maximum, System.Math.Round(reading)));
            }
        }
    }
}
