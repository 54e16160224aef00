using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Controls.General;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    [Collection("ComboProg UI")]
    public class UiMainWindowTests
    {
        public UiMainWindowTests()
        {
            Ui.Start();
            Ui.Reset();
        }

        /// <summary>Every visible control lies inside its parent and overlaps no visible sibling.</summary>
        internal static void AssertLaidOut(Control parent)
        {
            Control[] shown = parent.Controls.Cast<Control>().Where(c => c.Visible && !(c is ToolStrip) && !(c is TabPage)).ToArray();
            foreach (Control c in shown)
            {
                Assert.True(c.Width > 0 && c.Height > 0, c.Name + " has no size");
                Assert.True(parent.ClientRectangle.Contains(c.Bounds) || parent is ScrollableControl && ((ScrollableControl)parent).AutoScroll,
                    c.Name + " " + c.Bounds + " lies outside " + parent.Name + " " + parent.ClientRectangle);
                foreach (Control d in shown.Where(d => d != c && !(parent is TabControl)))
                {
                    Assert.False(c.Bounds.IntersectsWith(d.Bounds), c.Name + " overlaps " + d.Name);
                }
                if (!(c is UpDownBase))
                {
                    // (Mono lays an up-down's spinner over its own text box.)
                    AssertLaidOut(c);
                }
            }
        }

        /// <summary>A shown text is words: not the control's name, nor a translation key.</summary>
        internal static void AssertWord(string name, string text)
        {
            text = text ?? "";
            Assert.False(name != "" && text == name || text.EndsWith(".Text") || Regex.IsMatch(text, @"^(T-)?\w*_[\w-]*$"), name + " shows " + text);
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Items(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
        }

        /// <summary>The window, each of its controls (hidden tabs too) and menu items show words.</summary>
        internal static void AssertShowsWords(Control parent)
        {
            AssertWord(parent.Name, parent.Text);
            foreach (Control c in parent.Controls)
            {
                foreach (ToolStripItem item in c is ToolStrip ? Items(((ToolStrip)c).Items) : new ToolStripItem[0])
                {
                    AssertWord(item.Name, item.Text);
                }
                AssertShowsWords(c);
            }
        }

        [Fact]
        public void MainWindowOpensLaidOutWithTheTitleOfTheRoleInTheSettings()
        {
            // The running window: no role set, so the settings' default (Normal).
            Assert.Equal(Settings.ApplicationName, Ui.Get(() => Ui.Main.Text));
            Ui.Do(() =>
            {
                Assert.Equal(4, Ui.Field<TabControl>(Ui.Main, "tbc_devicedetector").TabPages.Count);
                foreach (TabPage page in Ui.Field<TabControl>(Ui.Main, "tbc_devicedetector").TabPages)
                {
                    AssertLaidOut(page);
                }
                AssertShowsWords(Ui.Main);
                // The TCP/IP status box holds the detector's longest status.
                TextBox status = Ui.Field<TextBox>(Ui.Main, "tcpipStatus");
                Assert.True(TextRenderer.MeasureText("Trwa próba połączenia do urządzenia", status.Font).Width < status.Width);
                // The password label and box show only while the password box is checked.
                CheckBox password = Ui.Field<CheckBox>(Ui.Main, "chb_passwordNeeded");
                Label label = Ui.Field<Label>(Ui.Main, "label1");
                Assert.False(password.Checked || label.Visible || Ui.Field<TextBox>(Ui.Main, "txb_password").Visible);
                password.Checked = true;
                Assert.True(label.Visible && Ui.Field<TextBox>(Ui.Main, "txb_password").Visible);
                password.Checked = false;
            });
            try
            {
                Settings.Instance.UserRole = "Technician";
                Settings.Instance.Save();
                typeof(Settings).GetField("instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
                DeviceDetectorForm technician = Ui.Get(() => new DeviceDetectorForm());
                Assert.Equal(Settings.ApplicationName + " - Technician", technician.Text);
                Assert.Equal(ComboDeviceMessage.Instance.AllDeviceShortOpenFilesExtensions, Ui.Field<OpenFileDialog>(technician, "openFileDialog").Filter);

                Settings.Instance.UserRole = "Advanced";
                DeviceDetectorForm advanced = Ui.Get(() => new DeviceDetectorForm());
                Assert.Equal(ComboDeviceMessage.Instance.TitleWithLicense, advanced.Text);
                Assert.Contains("Advanced", advanced.Text);
                Assert.Equal(ComboDeviceMessage.Instance.AllDeviceFullOpenFilesExtensions, Ui.Field<OpenFileDialog>(advanced, "openFileDialog").Filter);
            }
            finally
            {
                Settings.Instance.UserRole = "Normal";
                Settings.Instance.Save();
            }
        }

        [Fact]
        public void AboutShowsTheProgramNameAndVersion()
        {
            string product = null;
            Ui.Dialogs[typeof(AboutDialog)] = f =>
            {
                AssertShowsWords(f);
                product = ((AboutDialog)f).FullProductName;
                f.Close();
            };
            Ui.Post(() => Ui.Click(Ui.Main, "oProgramieToolStripMenuItem_Click"));
            Assert.True(Ui.WaitFor(() => product != null), "About dialog not shown");
            Assert.StartsWith(Settings.ApplicationName, product);
            Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<AboutDialog>().Any()));
        }

        [Fact]
        public void StartsWithoutWmiAndAUsbChangeRefreshesThePortList()
        {
            // Mono has no WMI: the constructor's StartDetectingUSBControllerChanges did not stop the
            // start (the window is up); the change handler rebuilds the list of serial ports.
            ComboBox ports = Ui.Get(() => Ui.Field<ComboBox>(Ui.Main, "cmb_port"));
            Ui.Do(() => ports.Items.Add("COM99"));
            Ui.Call(Ui.Main, "watcher_EventArrived", null, true);
            Assert.True(Ui.WaitFor(() => !ports.Items.Contains("COM99")));
        }
    }
}
