using System.Windows.Forms;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>Shows in a window's corner when its live values were last refreshed and at what interval (ms).</summary>
    public class RefreshPresenter : Label
    {
        public void Show(int interval)
        {
            Text = string.Format("{0} {1:HH:mm:ss} ({2} ms)", DbTranslator.Translate("Odświeżono"), System.DateTime.Now, interval);
        }
    }
}
