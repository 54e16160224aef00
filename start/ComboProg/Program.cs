using System;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;

namespace ComboProg
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DeviceDetectorForm form = new DeviceDetectorForm();
            DeviceManager.instance().DeviceDetectorForm = form;
            Application.Run(form);
        }
    }
}
