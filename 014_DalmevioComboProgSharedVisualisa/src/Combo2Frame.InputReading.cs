using System;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Utils;
using log4net;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Frame for the COMBO2 device
    /// </summary>
    public partial class Combo2Frame : ComboBaseForm
    {        
        /// <summary>
        /// Takes the active inputs array.
        /// </summary>
        private delegate void InitInputsDelegateHandler(Combo2Device.DeviceInput[] acticeInputs);

        #region GUI-Controls event methods
        /// <summary>
        /// tbc_konto selected index changed event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void tbc_konto_Selected(object sender, EventArgs e)
        {
            // readingInput is true only while the diagnostic tab is selected and the output radio
            // button is unchecked; any other tab, or outputs shown, clears it.
            readingInput = tbc_properties.SelectedTab == tbp_diagnostic && rdb_dgn_output.Checked == false;
        }
        /// <summary>
        /// Decides how inputs are read and shown
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void tbp_diagns_Click(object sender, EventArgs e)
        {
            // Same rule as on tab change, re-evaluated on click so the flag follows the radio
            // button state while the diagnostic tab stays open.
            readingInput = tbc_properties.SelectedTab == tbp_diagnostic && rdb_dgn_output.Checked == false;
        }
        #endregion
    }
}
