// Stand-in for the host's Dalmevio.Controls.Wpf pseudo-dialog contract (the web-client shell's control library is
// not in this repository): a control the shell shows and that closes itself with a result.
using System.Windows;

namespace Dalmevio.Controls.Wpf.Interfaces
{
    public partial interface ICloseable
    {
        event RoutedEventHandler Loaded;
        event NeedToCloseEventHandler NeedToClose;
        Dalmevio.Controls.Wpf.Data.DialogControlResult DialogResult { get; set; }
        void Close(CloseReason closeReason);
    }
}

namespace Dalmevio.Controls.Wpf.Data
{
    /// <summary>Ok and OK are both spelled by the callers; they mean the same answer.</summary>
    public enum DialogControlResult { None, Ok, OK = Ok, Cancel, Yes, No }
}
