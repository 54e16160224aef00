using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Mapping of the device's logical inputs to its physical inputs. Each logical input
    /// (Entries2Address key) has a byte in the image holding the bit of the physical input it is
    /// read from (the bits are the Entries2BitValue values); the byte at AllowMappingAddress turns
    /// the mapping on (non-zero) or off.
    /// </summary>
    public class EntriesMapping : UserControl
    {
        private readonly CheckBox chb_allowMapping;
        private readonly Dictionary<string, ComboBox> inputs = new Dictionary<string, ComboBox>();
        private SortedDictionary<string, int> entries2Address;
        private DeviceImageData deviceImageData;

        public EntriesMapping()
        {
            chb_allowMapping = new CheckBox { Location = new Point(8, 4), Size = new Size(300, 22), Text = DbTranslator.Translate("Zezwól na mapowanie wejść") };
            Controls.Add(chb_allowMapping);
        }

        public int AllowMappingAddress { get; set; }

        public SortedDictionary<string, int> Entries2BitValue { get; set; }

        public SortedDictionary<string, int> Entries2Address
        {
            get { return entries2Address; }
            set
            {
                entries2Address = value;
                foreach (ComboBox c in inputs.Values)
                {
                    Controls.Remove(c);
                }
                inputs.Clear();
                if (value == null)
                {
                    return;
                }
                int line = 0;
                foreach (string entry in value.Keys)
                {
                    Controls.Add(new Label { Location = new Point(8, 34 + line * 26), Size = new Size(160, 20), Text = DbTranslator.Translate(entry) });
                    ComboBox box = new ComboBox { Name = "cmb_" + entry, Location = new Point(172, 32 + line * 26), Size = new Size(160, 21), DropDownStyle = ComboBoxStyle.DropDownList };
                    box.Items.AddRange(value.Keys.Select(k => (object)DbTranslator.Translate(k)).ToArray());
                    inputs[entry] = box;
                    Controls.Add(box);
                    line++;
                }
                LoadMapping();
            }
        }

        public DeviceImageData DeviceImageData
        {
            get { return deviceImageData; }
            set
            {
                deviceImageData = value;
                LoadMapping();
            }
        }

        private void LoadMapping()
        {
            if (deviceImageData == null || entries2Address == null || Entries2BitValue == null)
            {
                return;
            }
            chb_allowMapping.Checked = deviceImageData.GetByte(AllowMappingAddress) != 0;
            List<string> keys = entries2Address.Keys.ToList();
            foreach (KeyValuePair<string, ComboBox> input in inputs)
            {
                int bit = deviceImageData.GetByte(entries2Address[input.Key]);
                input.Value.SelectedIndex = keys.FindIndex(k => Entries2BitValue[k] == bit);
            }
        }

        /// <summary>Writes the mapping shown into the image.</summary>
        public void WriteSettings(ref DeviceImageData image)
        {
            if (image == null || entries2Address == null || Entries2BitValue == null)
            {
                return;
            }
            image.image[AllowMappingAddress] = (byte)(chb_allowMapping.Checked ? 1 : 0);
            List<string> keys = entries2Address.Keys.ToList();
            foreach (KeyValuePair<string, ComboBox> input in inputs)
            {
                int i = input.Value.SelectedIndex;
                image.image[entries2Address[input.Key]] = (byte)(i < 0 ? Entries2BitValue[input.Key] : Entries2BitValue[keys[i]]);
            }
        }
    }
}
