/*
 * Constructor of the main window, which implements the CAN fuel, CAN EDW and card reader mediator
 * interfaces. It first sets the form's starting field values, then, inside a try block, sets the
 * thread culture, builds the designer controls and takes the device manager singleton. It then
 * hides the database menu item, runs further control setup and wires the super tilt and
 * about-program handlers. Last, it translates the form and routes device data exceptions to the
 * device manager's log.
 */
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Development.Translator;
using log4net;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Main program's window
    /// </summary>
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Combo3Frame" /> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Combo3Frame()
        {
            this.log = LogManager.GetLogger(typeof(Combo3Frame));
            currentDeviceCanConfiguration = string.Empty;
            currentDeviceEdwConfiguration = string.Empty;
            green = Resources.zielony2;
            red = Resources.czerwony2;
            toOutputsXmlLock = new object();
            outputXml = string.Empty;
            openXmlFileDialog = new OpenFileDialog();

            try
            {
                // Runs before InitializeComponent and TranslateForm, so both work under the
                // configured culture.
                DbTranslator.SetThreadCulture(ComboProgConfiguration.CURRENTCULTUREID);

                InitializeComponent();

                this.DeviceManagerInstance = (IDeviceManager)DeviceManager.instance();

                this.toolTip = new System.Windows.Forms.ToolTip();

                this.bazaDanychToolStripMenuItem.Visible = false;

                // Runs after InitializeComponent and after DeviceManagerInstance is assigned, so
                // it can use both.
                this.InitControls();

                this.Visible = false;

                this.Icon = Properties.Resources._32x32;
                this.superTiltControl.OnEnableSuperTilt += this.titltEnableDevice_Click;
                this.oProgramieToolStripMenuItem.Click += this.oProgramieToolStripMenuItem_Click;

                this.TranslateForm();

                XmlData.DeviceData.OnExceptionOccured += (e) =>
                    {
                        // Only the exception message is logged; the exception does not propagate
                        // further.
                        DeviceManager.instance().LogMessage(e.Message);

                        return;
                    };
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so callers see the same exception the
                // constructor hit.
                throw;
            }
        }
    }
}
