using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl
{
    /// <summary>
    /// Dialog choosing the tank(s) of a fuel characteristic: tank 1, tank 2, or tanks 1 and 2
    /// together (Tank12). A tank that is not enabled cannot be chosen.
    /// </summary>
    public class ChooseTank : Form
    {
        private readonly CheckBox chb_tank1;
        private readonly CheckBox chb_tank2;
        private readonly CheckBox chb_tank12;

        public ChooseTank()
        {
            Text = DbTranslator.Translate("Wybierz zbiornik");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(260, 150);
            chb_tank1 = new CheckBox { Name = "chb_tank1", Location = new Point(16, 12), Size = new Size(230, 22), Text = DbTranslator.Translate("Zbiornik 1"), Enabled = false };
            chb_tank2 = new CheckBox { Name = "chb_tank2", Location = new Point(16, 40), Size = new Size(230, 22), Text = DbTranslator.Translate("Zbiornik 2"), Enabled = false };
            chb_tank12 = new CheckBox { Name = "chb_tank12", Location = new Point(16, 68), Size = new Size(230, 22), Text = DbTranslator.Translate("Zbiorniki 1 i 2"), Enabled = false };
            Button ok = new Button { Name = "btn_ok", Location = new Point(48, 108), Size = new Size(80, 26), Text = DbTranslator.Translate("OK"), DialogResult = DialogResult.OK };
            Button cancel = new Button { Name = "btn_cancel", Location = new Point(136, 108), Size = new Size(80, 26), Text = DbTranslator.Translate("Anuluj"), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { chb_tank1, chb_tank2, chb_tank12, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public bool Tank1 { get { return chb_tank1.Checked; } set { chb_tank1.Checked = value; } }
        public bool Tank2 { get { return chb_tank2.Checked; } set { chb_tank2.Checked = value; } }
        public bool Tank12 { get { return chb_tank12.Checked; } set { chb_tank12.Checked = value; } }

        public bool Tank1Enabled { get { return chb_tank1.Enabled; } set { chb_tank1.Enabled = value; } }
        public bool Tank2Enabled { get { return chb_tank2.Enabled; } set { chb_tank2.Enabled = value; } }
        public bool Tank12Enabled { get { return chb_tank12.Enabled; } set { chb_tank12.Enabled = value; } }

        /// <summary>The question the dialog asks (its title).</summary>
        public string Title { get { return Text; } set { Text = value; } }
    }
}
