using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Dialog choosing the source of a fuel characteristic: the analog probe, the digital probe or
    /// the CAN bus (neither probe chosen). A source that is not enabled cannot be chosen.
    /// </summary>
    public class ChooseFuelSource : Form
    {
        private readonly RadioButton rb_analog, rb_digital, rb_can;

        public ChooseFuelSource()
        {
            Text = DbTranslator.Translate("Wybierz źródło pomiaru paliwa");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(260, 150);
            rb_analog = new RadioButton { Name = "rb_analog", Location = new Point(16, 12), Size = new Size(230, 22), Text = DbTranslator.Translate("Sonda analogowa") };
            rb_digital = new RadioButton { Name = "rb_digital", Location = new Point(16, 40), Size = new Size(230, 22), Text = DbTranslator.Translate("Sonda cyfrowa") };
            rb_can = new RadioButton { Name = "rb_can", Location = new Point(16, 68), Size = new Size(230, 22), Text = DbTranslator.Translate("Magistrala CAN") };
            Button ok = new Button { Name = "btn_ok", Location = new Point(48, 108), Size = new Size(80, 26), Text = DbTranslator.Translate("OK"), DialogResult = DialogResult.OK };
            Button cancel = new Button { Name = "btn_cancel", Location = new Point(136, 108), Size = new Size(80, 26), Text = DbTranslator.Translate("Anuluj"), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { rb_analog, rb_digital, rb_can, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Shown += (s, e) =>
            {
                RadioButton first = rb_analog.Enabled ? rb_analog : rb_digital.Enabled ? rb_digital : rb_can;
                first.Checked = true;
            };
        }

        public bool SondAnalog { get { return rb_analog.Checked; } }
        public bool SondDigital { get { return rb_digital.Checked; } }

        public bool SondAnalogEnabled { get { return rb_analog.Enabled; } set { rb_analog.Enabled = value; } }
        public bool SondDigitalEnabled { get { return rb_digital.Enabled; } set { rb_digital.Enabled = value; } }
        public bool CanEnabled { get { return rb_can.Enabled; } set { rb_can.Enabled = value; } }
    }
}
