using System.Drawing;
using System.Windows.Forms;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>A small mark that shows for a while after the window's status was refreshed.</summary>
    public class RefreshPresenter : Label
    {
        private readonly Timer hideTimer = new Timer();

        public RefreshPresenter()
        {
            ForeColor = Color.Green;
            Text = "\u25CF";
            Visible = false;
            hideTimer.Tick += (s, e) =>
            {
                hideTimer.Stop();
                Visible = false;
            };
        }

        /// <summary>Shows the mark for the given milliseconds.</summary>
        public void Show(int milliseconds)
        {
            Visible = true;
            hideTimer.Stop();
            hideTimer.Interval = milliseconds;
            hideTimer.Start();
        }
    }
}
