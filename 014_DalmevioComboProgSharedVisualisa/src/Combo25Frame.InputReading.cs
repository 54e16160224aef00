/*
 * Keeps the readingInput flag in step with the tab control: it is true only while the diagnostic
 * tab is selected and the output radio button is unchecked, and a delegate type is declared for
 * methods taking an array of device inputs.
 */
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Properties;
using log4net;
using ZedGraph;
using Timer = System.Windows.Forms.Timer;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25Frame : ComboBaseForm, ICanEdwControlMediator
    {
        private void TabEnabled()
        {
            // tbc_properties_Selected computes the same expression, so any change to this
            // condition must be made in both places.
            readingInput = tbc_properties.SelectedTab == tbp_diagnostic && !rdb_dgn_output.Checked;
        }

        private void tbc_properties_Selected()
        {
            readingInput = tbc_properties.SelectedTab == tbp_diagnostic && !rdb_dgn_output.Checked;
        }

        private delegate void InitInputsDelegateHandler(Combo25Device.DeviceInput[] acticeInputs);
    }
}
