using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl
{
    /// <summary>
    /// TEMPORARY, until the CAN expander control of issue 13 is merged (the lead keeps that one): the
    /// members the ISR window's designer sets, so that the window compiles. It shows nothing.
    /// </summary>
    public class CanExpanderControl : UserControl
    {
        public bool CanExpanderEnabled { get; set; }

        public int? CanExpanderVersion { get; set; }

        public IDeviceManager DeviceManager { get; set; }
    }
}
