using System;
using System.IO;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;

namespace ComboProg
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // What the program logs goes to ComboProg.log beside the exe.
            PatternLayout layout = new PatternLayout("%date %-5level %logger - %message%newline");
            layout.ActivateOptions();
            FileAppender log = new FileAppender { File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ComboProg.log"), Layout = layout };
            log.ActivateOptions();
            BasicConfigurator.Configure(log);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DeviceDetectorForm form = new DeviceDetectorForm();
            DeviceManager.instance().DeviceDetectorForm = form;
            Application.Run(form);
        }
    }
}
