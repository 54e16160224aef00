/*
 * Keeps the readingInput flag in step with the diagnostic tab and output option, and declares a
 * delegate taking device inputs.
 */
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.XmlData;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25LTFrame : ComboBaseForm
    {
        private void localControlsChanged()
        {
            // True only with the diagnostic tab selected and output unchecked.
            readingInput = ((tbc_properties.SelectedTab == tbp_diagnostic) && (!rdb_dgn_output.Checked));
        }

        private void handleGeneralApiControlsChanged()
        {
            // Same rule as localControlsChanged, so either trigger yields the same flag.
            readingInput = ((tbc_properties.SelectedTab == tbp_diagnostic) && (!rdb_dgn_output.Checked));
        }

        private delegate void InitInputsDelegateHandler(Combo25LTDevice.DeviceInput[] acticeInputs);
    }
}
