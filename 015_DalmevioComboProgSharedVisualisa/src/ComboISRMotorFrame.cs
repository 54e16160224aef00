/*
 * Builds the main device window. The constructor sets up the logger, the status bitmaps, a file
 * dialog and an empty ID set. It then sets the thread culture, creates and translates the
 * controls, hooks events, sets the title and hides the XML tab. The Load handler only requests a
 * repaint.
 */
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Development.Translator;
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Utils;
using System.Xml.Linq;
using Console = System.Diagnostics.Debug;


namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboISRMotorFrame : ComboBaseForm, ICardReaderControlMediator
    {
        #region constructors
        public ComboISRMotorFrame()
        {
            log = LogManager.GetLogger(typeof(ComboISRMotorFrame));

            greenBitmap = Shared.Properties.Resources.zielony2;
            redBitmap = Shared.Properties.Resources.czerwony2;

            openXmlFileDialog = new OpenFileDialog();
            lastIds = new HashSet<string>();
            try
            {
                // The culture is set before InitializeComponent and TranslateForm, so controls are
                // built and translated under the configured culture.
                DbTranslator.SetThreadCulture(Shared.Configuration.ComboProgConfiguration.CURRENTCULTUREID);
                InitializeComponent();
                toolTip = new ToolTip();
                bazaDanychToolStripMenuItem.Visible = false;
                InitControls();
                this.Visible = false;
                Icon = Shared.Properties.Resources._32x32;
                // This handler is attached after InitializeComponent and InitControls.
                superTiltControl.OnEnableSuperTilt += titltEnableDevice_Click;

                oProgramieToolStripMenuItem.Click += oProgramieToolStripMenuItem_Click;

                TranslateForm();


                // Exceptions reported by DeviceData reach the device manager's log as message text
                // only.
                XmlData.DeviceData.OnExceptionOccured += delegate(Exception e)
                {
                    DeviceManagerInstance.LogMessage(e.Message);
                };
                this.Text = Shared.Configuration.Settings.ApplicationName + Configuration.ComboProgConfiguration.VERSION;
                this.Load += new EventHandler(ComboISRMotorFrame_Load);
                // The XML tab stays in the form but is taken off the tab control, so it is not
                // shown.
                tbc_properties.TabPages.Remove(tbp_xml);

            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, keeping its stack trace.
                throw;
            }
        }

        void ComboISRMotorFrame_Load(object sender, EventArgs e)
        {
            Invalidate();
        }
        #endregion
    }
}
