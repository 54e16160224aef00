using System;
using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Dialog asking which device a configuration file without version data is for: the hardware
    /// version and software type of a device registered in DeviceManager.
    /// </summary>
    public class ChooseComboForm : Form
    {
        private readonly NumericUpDown nud_hardware;
        private readonly NumericUpDown nud_software;
        private readonly Label lbl_device;
        private readonly Button btn_ok;

        public ChooseComboForm()
        {
            Text = DbTranslator.Translate("Wybierz urządzenie");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(300, 150);
            Controls.Add(new Label { Location = new Point(12, 14), Size = new Size(150, 20), Text = DbTranslator.Translate("Wersja sprzętu") });
            nud_hardware = new NumericUpDown { Name = "nud_hardware", Location = new Point(170, 12), Size = new Size(110, 20), Maximum = 65535 };
            Controls.Add(new Label { Location = new Point(12, 44), Size = new Size(150, 20), Text = DbTranslator.Translate("Typ oprogramowania") });
            nud_software = new NumericUpDown { Name = "nud_software", Location = new Point(170, 42), Size = new Size(110, 20), Maximum = 65535 };
            lbl_device = new Label { Location = new Point(12, 74), Size = new Size(276, 20) };
            btn_ok = new Button { Name = "btn_ok", Location = new Point(70, 110), Size = new Size(75, 26), Text = DbTranslator.Translate("OK"), DialogResult = DialogResult.OK, Enabled = false };
            Button cancel = new Button { Name = "btn_cancel", Location = new Point(155, 110), Size = new Size(75, 26), Text = DbTranslator.Translate("Anuluj"), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { nud_hardware, nud_software, lbl_device, btn_ok, cancel });
            AcceptButton = btn_ok;
            CancelButton = cancel;
            nud_hardware.ValueChanged += (s, e) => ShowDevice();
            nud_software.ValueChanged += (s, e) => ShowDevice();
        }

        /// <summary>Only a registered pair can be chosen.</summary>
        private void ShowDevice()
        {
            Type type = DeviceManager.instance().GetDeviceTypeByNumbers((int)nud_hardware.Value, (int)nud_software.Value);
            lbl_device.Text = type == null ? DbTranslator.Translate("Nieznane urządzenie") : type.Name;
            btn_ok.Enabled = type != null;
        }

        public ShortDeviceVersionData ShortDeviceVersion
        {
            get { return new ShortDeviceVersionData((int)nud_hardware.Value, (int)nud_software.Value); }
        }
    }
}
