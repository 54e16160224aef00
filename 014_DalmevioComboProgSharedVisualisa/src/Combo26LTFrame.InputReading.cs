/*
 * Keeps the readingInput flag in step with the diagnostic tab and output radio button, and
 * declares a delegate type over an array of device inputs.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;

using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
  public partial class Combo26LTFrame : ComboBaseForm
  {
    private void OutChange()
    {
      // True only while the diagnostic tab is selected and output is unchecked; leaving the tab
      // clears it.
      readingInput = (tbc_properties.SelectedTab == tbp_diagnostic) && !rdb_dgn_output.Checked;
    }
    
    private void rdb_dgn_output_CheckedChanged()
    {
      readingInput = (tbc_properties.SelectedTab == tbp_diagnostic) && !rdb_dgn_output.Checked;
    }
    
    private delegate void InitInputsDelegateHandler(Combo26LTDevice.DeviceInput[] acticeInputs);
  }
}
