using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Settings of the EDW (external warning device) table: EdwEntries bytes at EDWTabAddress of the
    /// image, one per EDW channel, edited as numbers (0-255). TT is the table type the device
    /// reads. The analog-rotations part is shown only where AnalogRotationsTabPageVisibility is set.
    /// </summary>
    public class EdwControl : UserControl
    {
        public const int EdwEntries = 8;

        private readonly NumericUpDown[] values = new NumericUpDown[EdwEntries];
        private readonly GroupBox grp_analogRotations;
        private DeviceImageData deviceImage;

        public EdwControl()
        {
            for (int i = 0; i < EdwEntries; i++)
            {
                Controls.Add(new Label { Location = new Point(8 + (i % 2) * 200, 8 + (i / 2) * 30), Size = new Size(50, 20), Text = "EDW " + (i + 1) });
                values[i] = new NumericUpDown { Name = "nud_edw" + (i + 1), Location = new Point(60 + (i % 2) * 200, 6 + (i / 2) * 30), Size = new Size(60, 20), Maximum = 255 };
                Controls.Add(values[i]);
            }
            grp_analogRotations = new GroupBox { Location = new Point(8, 130), Size = new Size(400, 40), Text = DbTranslator.Translate("Obroty analogowe") };
            Controls.Add(grp_analogRotations);
            grp_analogRotations.Controls.Add(chb_edwRotation);
        }

        public int EDWTabAddress { get; set; }

        public int TT { get; set; }

        public bool AnalogRotationsTabPageVisibility
        {
            get { return grp_analogRotations.Visible; }
            set { grp_analogRotations.Visible = value; }
        }

        public DeviceImageData DeviceImage
        {
            get { return deviceImage; }
            set
            {
                deviceImage = value;
                if (value != null)
                {
                    for (int i = 0; i < EdwEntries; i++)
                    {
                        values[i].Value = value.GetByte(EDWTabAddress + i);
                    }
                }
            }
        }

        /// <summary>Writes the EDW table shown into the image.</summary>
        public void GetEdwSettings(ref DeviceImageData image)
        {
            if (image == null)
            {
                return;
            }
            for (int i = 0; i < EdwEntries; i++)
            {
                image.image[EDWTabAddress + i] = (byte)values[i].Value;
            }
        }
    
        /// <summary>Ticked while the CAN expander gives the EDW the engine rotations (its ROTATION option).</summary>
        private readonly CheckBox chb_edwRotation = new CheckBox { Location = new Point(8, 16), Size = new Size(380, 20), AutoCheck = false, Text = DbTranslator.Translate("Obroty z CAN expandera") };

        public bool IsEDWRotationEnabled
        {
            get { return chb_edwRotation.Checked; }
        }

        public void EnableEdwRotationRotationCheckBox()
        {
            chb_edwRotation.Checked = true;
        }

        public void DisableEdwRotationCheckBox()
        {
            chb_edwRotation.Checked = false;
        }

        /// <summary>Largest EDW rotation divider the window allows.</summary>
        public decimal EdwRotationDividerMaxValue { get; set; }
}
}
